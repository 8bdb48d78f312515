/*
 * Tests that expect services listening on localhost ports 8081, 7833 and 8090: Service1 over SOAP
 * and over HTTP GET, the Dallas crime data service, and the city crime feed. They also start the
 * role host in a child process. Service1Soap builds its client in code from a default
 * BasicHttpBinding and a fixed address, so no client config is needed. The role test runs the host
 * under mono against a temporary copy of the role's configuration file, edits that copy, and reads
 * the host's console lines through Lines. Lines kills the host and fails the test when the lines
 * do not come within 30 seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using MortgateWebPart.AzureService;
using Xunit;

namespace Tests
{
    /// <summary>Service1 and GetDallasData as start.sh hosts them, and the role start.</summary>
    public class AzureRoleTests
    {
        internal const string Service1 = "http://localhost:8081/Service1.svc";

        /// <summary>The project's folder (the tests run from tests/bin).</summary>
        internal static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../.."));

        internal static Service1Client Service1Soap()
        {
            // A default BasicHttpBinding has no security and sends SOAP 1.1 text, so the service
            // must expose a matching endpoint at that address.
            return new Service1Client(new BasicHttpBinding(), new EndpointAddress(Service1));
        }

        [Fact]
        public void Service1AnswersEveryOperationOverSoap()
        {
            Service1Client client = Service1Soap();

            // getACustomer gives the customer as six strings in field order: ID, title, first
            // name, last name, email and phone.
            Assert.Equal(new[] { "3", "Dr.", "Ravi", "Bennett", "ravib@blueyonder.example", "425-555-0103" }, client.getACustomer(3));
            Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), client.getAllCustomers().Select(c => c.tempCustID));
            Assert.Equal(7, client.getCityInformation().Length);
            Assert.Equal("2,115,358", client.getPopulationData()[3].cityPopulation);
            Assert.Equal(5, client.getRate());
            Assert.Equal(6, client.getDailyInterestRate().Length);
        }

        [Fact]
        public void Service1AnswersHttpGetWithQueryStringParameters()
        {
            XNamespace arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
            // Over HTTP GET the string array comes back as DataContract XML, whose items are
            // string elements in the Serialization/Arrays namespace, so the lookup needs that
            // namespace.
            XDocument customer = XDocument.Parse(new WebClient().DownloadString(Service1 + "/web/getACustomer?custID=3"));

            Assert.Equal(new[] { "3", "Dr.", "Ravi", "Bennett", "ravib@blueyonder.example", "425-555-0103" },
                customer.Root.Elements(arrays + "string").Select(e => e.Value));
        }

        [Fact]
        public void CustomerThatNoOneHasGivesSixEmptySlots()
        {
            // An unknown ID gives an array of six nulls (new string[6]), not an empty array or a
            // fault.
            Assert.Equal(new string[6], Service1Soap().getACustomer(99));
        }

        [Fact]
        public void DailyInterestRatesAreARunningTotalFromTheBaseRate()
        {
            double[] rates = Service1Soap().getDailyInterestRate();

            // Values are rounded to ten places because sums of doubles can differ from the decimal
            // literals in the last bits. The steps between the values are 0.20, 0.19, 0.17, 0.16
            // and 0.13.
            Assert.Equal(new[] { 0.37, 0.57, 0.76, 0.93, 1.09, 1.22 }, rates.Select(r => Math.Round(r, 10)));
        }

        [Fact]
        public void CrimeDataIsTheFeedsRowsOfTheStateAskedFor()
        {
            MortgateWebPart.AzureService.CrimeData[] service1 = Service1Soap().getCrimeData();
            DallasCrimeDataWebPart.DallasCrimeDataSvc.DallasCrimeDataClient dallas = new DallasCrimeDataWebPart.DallasCrimeDataSvc.DallasCrimeDataClient(
                new BasicHttpBinding(), new EndpointAddress("http://localhost:7833/DallasCrimeData.svc"));

            // With no argument, Service1 gives the same Washington rows, in file order, that the
            // Dallas service gives when asked for Washington.
            Assert.Equal(new[] { "Seattle", "Spokane", "Tacoma" }, service1.Select(c => c.City));
            Assert.Equal(new[] { "Seattle", "Spokane", "Tacoma" }, dallas.GetCrimeData("Washington").Select(c => c.City));
            Assert.Equal(new[] { "Portland" }, dallas.GetCrimeData("Oregon").Select(c => c.City));
            Assert.Equal("35617", service1[0].PropertyCrime);
        }

        [Fact]
        public void CrimeFeedHonoursTheStateFilterAndTop()
        {
            // The feed answers 401 until an Authorization header comes. WebClient sends these
            // credentials only after that challenge, and the feed takes any name and key.
            WebClient web = new WebClient { Credentials = new NetworkCredential("any", "key") };
            Func<string, string[]> cities = query => XDocument.Parse(web.DownloadString("http://localhost:8090/Data.ashx/data.gov/Crimes/CityCrime?" + query))
                .Descendants(XName.Get("City", "http://schemas.microsoft.com/ado/2007/08/dataservices")).Select(e => e.Value).ToArray();

            // $top is applied after the filter: Washington has three rows, and the first two are
            // kept.
            Assert.Equal(new[] { "Seattle", "Spokane" }, cities("$filter=State%20eq%20%27Washington%27&$top=2"));
            Assert.Equal(new[] { "Portland" }, cities("$filter=State%20eq%20%27Oregon%27"));
            Assert.Empty(cities("$filter=State%20eq%20%27Maine%27"));
            // An empty query applies no filter and no $top, so every row of the file comes back.
            Assert.Equal(5, cities("").Length);
        }

        [Fact]
        public void RoleRestartsWhenASettingChangesAndNotWhenTheTopologyDoes()
        {
            // The test edits a temporary copy, so the project's own configuration file stays
            // unchanged.
            string cscfg = Path.GetTempFileName();
            string role = Path.Combine(Root, "016_WCFServiceWebRole1/src/WCFServiceWebRole1/");
            File.Copy(role + "ServiceConfiguration.cscfg", cscfg, true);
            // The stub runtime assembly holds RoleHost's Main, which takes the role assembly and
            // the configuration file as its two arguments.
            ProcessStartInfo start = new ProcessStartInfo("mono",
                typeof(Microsoft.WindowsAzure.ServiceRuntime.RoleEntryPoint).Assembly.Location + " " + role + "bin/WCFServiceWebRole1.dll " + cscfg)
            { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            using (Process host = Process.Start(start))
            {
                // The first of the two lines is the diagnostics line; restart[1] below shows the
                // same line after the restart.
                Assert.Contains("OnStart returned True", Lines(host, 2).Last());

                // Changing the instance count is a topology change. The test expects it to print
                // nothing, since the next line it reads must be the restart.
                File.WriteAllText(cscfg, File.ReadAllText(cscfg).Replace("count=\"1\"", "count=\"2\""));
                // The host polls once a second, so after 2.5 seconds it has seen the count change
                // on its own. The setting change below is then raised as a separate Changing
                // event.
                Thread.Sleep(2500);
                // Changing this setting's value gives a configuration setting change, and the test
                // expects the role to cancel for it and restart.
                File.WriteAllText(cscfg, File.ReadAllText(cscfg).Replace("UseDevelopmentStorage=true", "UseDevelopmentStorage=true;DevelopmentStorageProxyUri=http://127.0.0.1"));
                string[] restart = Lines(host, 3);
                // Any input line ends the host's polling loop, so it exits.
                host.StandardInput.WriteLine();
                host.WaitForExit();

                Assert.Equal("Role WCFServiceWebRole1.WebRole: restarting for the change", restart[0]);
                Assert.Contains("DevelopmentStorageProxyUri", restart[1]);
                Assert.Contains("OnStart returned True", restart[2]);
            }
        }

        /// <summary>The next lines that the process prints, waiting for them 30 seconds at most.</summary>
        private static string[] Lines(Process process, int count)
        {
            // Reading on a task lets a host that prints nothing time out instead of blocking the
            // test forever.
            System.Threading.Tasks.Task<string[]> read = System.Threading.Tasks.Task.Run(() =>
                Enumerable.Range(0, count).Select(i => process.StandardOutput.ReadLine()).ToArray());
            if (!read.Wait(TimeSpan.FromSeconds(30)))
            {
                // Killing the host ends its output, so the blocked read does not keep the process
                // waiting.
                process.Kill();
                Assert.Fail("The role host printed fewer than " + count + " lines");
            }
            return read.Result;
        }
    }
}
