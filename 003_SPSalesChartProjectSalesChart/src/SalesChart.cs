/*
 * Shows a 1500 by 500 Silverlight plug-in inside a web part by adding fixed object markup to the
 * control tree when child controls are built.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;


namespace SPSalesChartProject.SalesChart
{
    [ToolboxItem(false)]
    public class SalesChart : WebPart
    {
        /// <summary>
        /// Null until CreateChildControls sets it.
        /// </summary>
        private string htmlObjectCode = null;

        protected override void CreateChildControls()
        {
            htmlObjectCode = "<object data='data:application/x-silverlight,' type='application/x-silverlight' width='1500' height='500'>"+
                                "<param name='source' value='http://demo-server.example/XAPS/Chart_Sample.xap'/></object>";

            // LiteralControl writes the string without encoding, so the browser gets a real object
            // tag.
            this.Controls.Add(new LiteralControl(htmlObjectCode));


        }

    }
}
