/*
 * Exposes a single-operation WCF service, hosted in SharePoint, that returns the URL of the
 * SharePoint web the current request targets.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;
using Microsoft.SharePoint.Client.Services;

namespace AzureCustSVC
{
    [BasicHttpBindingServiceMetadataExchangeEndpointAttribute]
    [AspNetCompatibilityRequirementsAttribute(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class GetCustomers : IGetCustomers
    {
        public string GetCurrentWebURL()
        {
            // Reads from the request's SharePoint context, which relies on ASP.NET compatibility
            // mode being required above.
            return Microsoft.SharePoint.SPContext.Current.Web.Url;
        }
    }

    [ServiceContract]
    public interface IGetCustomers
    {
        [OperationContract]
        string GetCurrentWebURL();
    }
}
