/*
 * Checks a SharePoint site's web parts over HTTP, along with its customer pages and services, plus
 * assembly code called in process. PostBack and Rows are shared helpers that ImageSiteTests also
 * uses. PostBack fetches a page, carries its hidden fields back and posts them URL-encoded. Rows
 * turns one table into arrays of cell HTML. The remaining tests read grids filled by postbacks and
 * check URLs the service builds from the host asked for. They also check the entity service's null
 * and missing cases, and reach calculateTrend through reflection.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using CustomerBDCModel.AzureCustomers;
using Xunit;

namespace Tests
{
    /// <summary>The web parts, 001's service and 009's model, as the SharePoint stand-in site runs them.</summary>
    public class SharePointSiteTests
    {
        const string Portal = "http://localhost:8080/default.aspx";

        /// <summary>Posts the page's form back with the given fields, as a browser does.</summary>
        internal static string PostBack(string page, NameValueCollection fields)
        {
            // WebClient here keeps no cookies, so each PostBack is a separate session with only
            // the view state carried over.
            WebClient web = new WebClient();
            string html = web.DownloadString(page);
            NameValueCollection form = new NameValueCollection();
            // Same hidden-input pattern as Browser.Post; HTML-decoded values go back as the
            // browser would send them.
            foreach (Match hidden in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            // Names are used as given, with no suffix matching, so callers pass full control names
            // such as "mortgage$ctl02"; they overwrite any hidden field of the same name.
            foreach (string name in fields)
                form[name] = fields[name];
            // UploadValues posts the collection URL-encoded, and the reply bytes are decoded as
            // UTF-8.
            return Encoding.UTF8.GetString(web.UploadValues(page, form));
        }

        internal static string[][] Rows(string html, string tableId)
        {
            // The match runs to the first "</table>" after the id; with no such table it is empty
            // and no rows result.
            string table = Regex.Match(html, "<table[^>]*id=\"" + tableId + "\".*?</table>", RegexOptions.Singleline).Value;
            // Only "<tr>" with no attributes counts as a row; cells come from both td and th, so
            // the header is element 0, and a cell spanning lines is not matched.
            return Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(row => Regex.Matches(row.Value, "<t[dh][^>]*>(.*?)</t[dh]>").Cast<Match>().Select(c => c.Groups[1].Value).ToArray())
                .ToArray();
        }

        [Fact]
        public void PortalPageShowsTheSalesChartObject()
        {
            Assert.Contains("<param name='source' value='http://demo-server.example/XAPS/Chart_Sample.xap'/></object>", new WebClient().DownloadString(Portal));
        }

        [Fact]
        public void RefreshDataFillsTheMortgageGridFromTheDailyRates()
        {
            // The rates are fetched live so the grid can be checked against the same day's values.
            double[] daily = AzureRoleTests.Service1Soap().getDailyInterestRate();

            string[][] rows = Rows(PostBack(Portal, new NameValueCollection { { "__EVENTTARGET", "mortgage$ctl02" } }), "mortgage_ctl01");

            Assert.Equal(new[] { "ID", "Products", "Rate", "APR", "Change", "Trend" }, rows[0]);
            Assert.Equal(new[] { "30 YR Fixed", "15 YR Fixed", "3/1 ARM", "5/1 ARM", "7/1 ARM", "10/1 ARM" }, rows.Skip(1).Select(r => r[1]));
            // Each Rate is the daily value plus 0.13, rounded to six places to absorb
            // floating-point error; row 1 shows 0.5, so its daily value is 0.37.
            Assert.Equal(daily.Select(d => Math.Round(d + 0.13, 6)), rows.Skip(1).Select(r => Math.Round(double.Parse(r[2]), 6)));
            Assert.Equal(new[] { "1", "30 YR Fixed", "0.5", "0.68", "0.14", "+" }, rows[1]);
        }

        [Fact]
        public void CrimeButtonFillsTheGridFromGetDallasData()
        {
            // The button is posted by name with its caption, as a submit button sends it.
            string[][] rows = Rows(PostBack(Portal, new NameValueCollection { { "crime$ctl00$btnGetData", "Get Crime Data" } }), "crime_ctl00_datagrdDallasData");

            Assert.Equal(new[] { "Seattle", "Spokane", "Tacoma", "Portland", "Dallas" }, rows.Skip(1).Select(r => r[0]));
            Assert.Equal(new[] { "Seattle", "2008", "591833", "3718", "1499", "35617", "6512" }, rows[1]);
        }

        [Theory]
        [InlineData("localhost")]
        [InlineData("127.0.0.1")]
        public void GetCurrentWebUrlIsTheSiteOfTheRequest(string host)
        {
            // Each host is tried so the answer is shown to follow the host the request was made
            // to.
            string site = "http://" + host + ":8080";
            AzureCustSVC.IGetCustomers service = new ChannelFactory<AzureCustSVC.IGetCustomers>(new BasicHttpBinding(),
                new EndpointAddress(site + "/_vti_bin/AzureCustSVC/GetCustomers.svc")).CreateChannel();

            Assert.Equal(site, service.GetCurrentWebURL());
        }

        [Fact]
        public void CustomerPageListsTheCustomersAndShowsTheOneAskedFor()
        {
            string html = new WebClient().DownloadString("http://localhost:8080/customers.aspx?id=2");

            // Column 2 of the list holds first names, in id order.
            Assert.Equal(new[] { "Ada", "Ben", "Cleo" }, Rows(html, "customerList").Skip(1).Select(r => r[2]));
            // Row 2 of the detail table pairs a field name with its value for customer 2.
            Assert.Equal(new[] { "custFirstName", "Ben" }, Rows(html, "customerItem")[2]);
            // The score must lie between 550 and 799, as the pattern allows.
            Assert.Matches("Credit score: (5[5-9][0-9]|[67][0-9][0-9])<", html);
            // A non-numeric id shows the FormatException's type name in the page.
            Assert.Contains("System.FormatException", new WebClient().DownloadString("http://localhost:8080/customers.aspx?id=abc"));
        }

        [Fact]
        public void ReadItemWithAnIdThatIsNoNumberThrowsFormatException()
        {
            Assert.Throws<FormatException>(() => CustomerEntityService.ReadItem("abc"));
        }

        [Fact]
        public void ReadListAndReadItemPassNullFieldsOnAsNullAndAnIdThatNoOneHasIsNotFound()
        {
            // Customer 3 has no email, so null must pass through both ReadList and ReadItem while
            // other fields keep their values.
            CustomerEntity cleo = CustomerEntityService.ReadList().Single(c => c.Identifier1 == "3");
            CustomerEntity item = CustomerEntityService.ReadItem("3");

            Assert.Null(cleo.custEmail);
            Assert.Equal("425-555-0143", cleo.custPhone);
            Assert.Null(item.custEmail);
            Assert.Equal("Cleo", item.custFirstName);
            // An unknown id returns null rather than throwing.
            Assert.Null(CustomerEntityService.ReadItem("99"));
        }

        [Theory]
        [InlineData(0.5, 0.36, "+")]
        [InlineData(0.3, 0.36, "-")]
        [InlineData(0.36, 0.36, "NC")]
        public void TrendIsPlusMinusOrNoChange(double current, double past, string trend)
        {
            // calculateTrend is private, so it is found by reflection; a current above past gives
            // "+", below gives "-", and equal gives "NC".
            MethodInfo calculateTrend = typeof(MortgateWebPart.MortgateInformation.MortgateInformation)
                .GetMethod("calculateTrend", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.Equal(trend, calculateTrend.Invoke(new MortgateWebPart.MortgateInformation.MortgateInformation(), new object[] { current, past }));
        }
    }
}
