/*
 * Checks that one sales listing comes back identically by three WCF basic-HTTP routes: from the
 * listener service, through the forwarder, and through the generated SharePointCallingService
 * client. Each test joins the returned fields with "|" and compares them with the same expected
 * rows. The last test runs the listener in process against a tab-separated list file it writes
 * itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace Tests
{
    /// <summary>The forwarder role's contract, as a client of it declares it.</summary>
    [ServiceContract(Name = "ICloudToOnPremForwarder")]
    public interface ICloudToOnPremForwarderClient
    {
        /// <summary>
        /// The contract name matches the forwarder's, so this local interface is enough to open a
        /// channel and call GetEmployees.
        /// </summary>
        [OperationContract]
        List<Shared.Sales> GetEmployees();
    }

    /// <summary>SPListenerService, the forwarder and the SharePointCallingService client, as start.sh runs them.</summary>
    public class SalesServiceTests
    {
        /// <summary>
        /// Each entry is company, contact and three yearly figures joined by "|"; figures are
        /// compared as text, thousands separators included.
        /// </summary>
        static readonly string[] Companies = { "Contoso Ltd|Anna Lind|1,200,000|1,350,500|1,410,000", "Fabrikam Inc|Raj Patel|980,000|1,020,250|1,105,000", "Northwind Traders|Mia Chen|455,300|470,000|512,750" };

        static T Client<T>(string address)
        {
            // Every call builds a new factory with a default BasicHttpBinding; the returned proxy
            // is the typed channel.
            return new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
        }

        [Fact]
        public void SalesServicePrintsItsBannerAndGetSalesReadsTheSalesList()
        {
            // The log must begin with the banner the service writes at startup.
            Assert.StartsWith("Sales Data info service is running.", File.ReadAllText(Path.Combine(AzureRoleTests.Root, "run/sales-service.log")));

            List<Resources.Sales> sales = Client<Resources.IEmployeeInfoSvc>("http://localhost:8010/SPListenerSvc").GetSales();

            Assert.Equal(Companies, sales.Select(s => string.Join("|", s.Company, s.Contact, s.FY09Sales, s.FY10Sales, s.FY11Sales)));
        }

        [Fact]
        public void ForwarderGetsTheEmployeesThroughTheRelay()
        {
            List<Shared.Sales> sales = Client<ICloudToOnPremForwarderClient>("http://localhost:8082/CloudToOnPremForwarder.svc").GetEmployees();

            Assert.Equal(Companies, sales.Select(s => string.Join("|", s.Company, s.Contact, s.FY09Sales, s.FY10Sales, s.FY11Sales)));
        }

        [Fact]
        public void SharePointCallingServiceClientGetsTheEmployees()
        {
            SharePointCallingSvc.SPSalesDataService.SharePointCallingServiceClient client = new SharePointCallingSvc.SPSalesDataService.SharePointCallingServiceClient(
                new BasicHttpBinding(), new EndpointAddress("http://localhost:8092/SharePointCallingService.svc"));

            Assert.Equal(Companies, client.GetEmployees().Select(s => string.Join("|", s.Company, s.Contact, s.FY09Sales, s.FY10Sales, s.FY11Sales)));
        }

        [Fact]
        public void AnEmptyFieldPassesAsEmptyAndOtherValuesPassAsWritten()
        {
            // The file is written in the test's base directory, where the in-process service's
            // GetSales is expected to read it.
            string list = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sales-list.tsv");
            Resources.IEmployeeInfoSvc service = new SPListenerService.SPListenerSvc();

            // The header line yields no row, and the fields come through unchanged: the leading
            // space, "n/a", "-7" and an unescaped "&".
            File.WriteAllText(list, "Title\tContact\tFY09\tFY10\tFY11\nA & B\tJo Li\t 1.5e3\tn/a\t-7\n");
            Assert.Equal(new[] { "A & B|Jo Li| 1.5e3|n/a|-7" }, service.GetSales().Select(s => string.Join("|", s.Company, s.Contact, s.FY09Sales, s.FY10Sales, s.FY11Sales)));

            // A second write replaces the first; an empty contact cell comes back as an empty
            // string, not dropped, so the row reads "C||4|5|6".
            File.WriteAllText(list, "Title\tContact\tFY09\tFY10\tFY11\nA & B\tJo Li\t1\t2\t3\nC\t\t4\t5\t6\n");
            Assert.Equal(new[] { "A & B|Jo Li|1|2|3", "C||4|5|6" }, service.GetSales().Select(s => string.Join("|", s.Company, s.Contact, s.FY09Sales, s.FY10Sales, s.FY11Sales)));
        }
    }
}
