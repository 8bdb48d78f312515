using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.ComponentModel;

namespace DallasCrimeDataWebPart.CrimeDataVisualWebPart
{
    /// <summary>
    /// WebPart for contacting the DallasCrimeDataService and
    /// displaying the results in the user control GridView.
    /// </summary>
    [ToolboxItemAttribute(false)]
    public class CrimeDataVisualWebPart : WebPart
    {
        // placeholder for the path to the WebPart usercontrol
        const string _ascxPath = @"~/_CONTROLTEMPLATES/DallasCrimeDataWebPart/CrimeDataVisualWebPart/CrimeDataVisualWebPartUserControl.ascx";

        /// <summary>
        /// Init the WebPart and add the .ascx usercontrol to it at
        /// startup
        /// </summary>
        protected override void CreateChildControls()
        {
            // The control is loaded on each request, so the button's click handler is attached
            // again on every postback.
            Control control = Page.LoadControl(_ascxPath);
            Controls.Add(control);
        }
    }

    /// <summary>
    /// Class and methods for the WebPart usercontrol, defined in the
    /// CrimeDataVisualWebPartUserControl.ascx file.
    /// </summary>
    public class CrimeDataVisualWebPartUserControl : UserControl
    {
        /// <summary>
        /// These fields must match the control IDs in the .ascx markup so that ASP.NET wires them
        /// up.
        /// </summary>
        protected System.Web.UI.WebControls.GridView datagrdDallasData;
        protected System.Web.UI.WebControls.Button btnGetData;

        /// <summary>
        /// basic Page load functionality.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Function that handles setting up the communication with the
        /// DallasCrimeDataService SOAP service, running the query to
        /// retrieve the Dallas crime data and displaying that data in
        /// the GridView
        /// </summary>
        /// <param name="sender">
        /// Sender, in this case the GetData button
        /// </param>
        /// <param name="e"></param>
        protected void btnGetData_Click(object sender, EventArgs e)
        {
            // Create SOAP connection to localhost
            // uses BasicHTTP and the service name as defined in the
            // DallasCrimeDataService solution
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
            // The address is fixed in code, so changing the service host or port means rebuilding
            // this part.
            UriBuilder endpoint = new UriBuilder("http://localhost:7833/DallasCrimeData.svc");

            // call the SOAP function
            DallasCrimeDataSvc.DallasCrimeDataClient Client = new DallasCrimeDataSvc.DallasCrimeDataClient(binding, 
                new System.ServiceModel.EndpointAddress(endpoint.Uri));
            // convert CrimeData objects to the ReturnCrimeData class
            // moving to a different class to avoid conflicts with SOAP
            // object reference caching and to gain the flexibility of
            // adding functionality if needed in the future
            // don't want to use the SOAP object all the way through the
            // display logic as this is the display web part, not the
            // web service.
            var prettyCrimeData = new System.Collections.Generic.List<ReturnCrimeData>();
            try
            {
                // Passing null asks the service for every row with no state filter; the call blocks
                // the postback until the reply arrives or the binding's timeout throws.
                var returnVal = Client.GetCrimeData(null);

                // A null array from the service would throw here, before the grid is bound.
                foreach (DallasCrimeDataSvc.CrimeData crimeData in returnVal)
                {
                    ReturnCrimeData returnCrime = new ReturnCrimeData();
                    returnCrime.City = crimeData.City;
                    returnCrime.Year = crimeData.Year;
                    returnCrime.Population = crimeData.Population;
                    returnCrime.ViolentCrime = crimeData.ViolentCrime;
                    returnCrime.Robbery = crimeData.Robbery;
                    returnCrime.PropertyCrime = crimeData.PropertyCrime;
                    returnCrime.Burglary = crimeData.Burglary;
                    // Copying into plain objects keeps the grid independent of the generated proxy
                    // type and its change notifications.
                    prettyCrimeData.Add(returnCrime);
                }

                // close connection to SOAP
                Client.Close();
            }
            catch
            {
                // a call that timed out, faulted or gave no array leaves the client to be aborted
                Client.Abort();
                throw;
            }

            // bind data source to the GridView
            datagrdDallasData.DataSource = prettyCrimeData;
            // An empty result binds an empty list, so the grid shows its empty state instead of
            // keeping older rows.
            datagrdDallasData.DataBind();
        }
    }
}
