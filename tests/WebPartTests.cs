using System.IO;
using System.Web.UI;
using Xunit;

namespace Tests
{
    public class WebPartTests
    {
        /// <summary>Renders a web part's child controls, as the host page does on Mono.</summary>
        internal static string RenderChildren(Control part)
        {
            part.FindControl("none"); // builds the child controls, as the page's PreRender does
            StringWriter text = new StringWriter();
            using (HtmlTextWriter writer = new HtmlTextWriter(text))
                foreach (Control child in part.Controls)
                    child.RenderControl(writer);
            return text.ToString();
        }

        [Fact]
        public void SalesChartPutsOutTheChartObjectWithThePackageSource()
        {
            string html = RenderChildren(new SPSalesChartProject.SalesChart.SalesChart());

            Assert.StartsWith("<object data='data:application/x-silverlight,' type='application/x-silverlight'", html);
            Assert.Contains("<param name='source' value='http://demo-server.example/XAPS/Chart_Sample.xap'/></object>", html);
        }
    }
}
