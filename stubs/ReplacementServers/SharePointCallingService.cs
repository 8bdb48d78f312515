// Replacement for the SharePointCallingService that 002's client calls: hands each call on to
// SPListenerService's GetSales (the client endpoint "SPListenerService" of App.config).
using System.ServiceModel;
using SharePointCallingSvc.SPSalesDataService;

namespace ReplacementServers
{
    public class SharePointCallingService : ISharePointCallingService
    {
        public Resources.Sales[] GetEmployees()
        {
            ChannelFactory<Resources.IEmployeeInfoSvc> factory = new ChannelFactory<Resources.IEmployeeInfoSvc>("SPListenerService");
            try
            {
                return factory.CreateChannel().GetSales().ToArray();
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
