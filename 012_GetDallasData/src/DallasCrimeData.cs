/*
 * Queries an OData feed of city crime statistics over HTTP and turns its Atom entries into
 * CrimeData objects. GetCrimeData builds the request URL from the base address, an optional state
 * filter and a 100-row limit, then sends it with fixed network credentials. It reads the whole
 * response as text, parses it as XML, and a LINQ query maps each entry onto a new CrimeData. The
 * results are copied into the list returned to service callers, and every call makes a fresh
 * request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Xml.Linq;

namespace GetDallasData
{
    public class DallasCrimeData : IDallasCrimeData
    {
        string myUniqueUserId = "crime.user@mail.example";
        string myAccountKey = "YOUR_ACCOUNT_KEY";

        /// <summary>
        /// The appSettings key myDallasURL overrides the base address. The literal is used only
        /// when the key is absent, because an empty configured value is not null and would be used
        /// as is.
        /// </summary>
        string myDallasURL = System.Configuration.ConfigurationManager.AppSettings["myDallasURL"] ?? "https://api.datamarket.azure.com/Data.ashx/data.gov/Crimes/CityCrime";

        // at most 100 rows of the state asked for; a null or empty state asks for every state
        public List<CrimeData> GetCrimeData(string stateFilter)
        {
            List<CrimeData> crimeData = new List<CrimeData>();
            // an OData string literal doubles its quotes
            string filter = string.IsNullOrEmpty(stateFilter) ? "" : "$filter=" + System.Uri.EscapeDataString("State eq '" + stateFilter.Replace("'", "''") + "'") + "&";
            // For example, stateFilter O'Brien becomes State eq 'O''Brien', which is
            // percent-escaped to give base?$filter=...&$top=100. With no filter the URL is just
            // base?$top=100.
            WebRequest request = WebRequest.Create(myDallasURL + "?" + filter + "$top=100");
            request.Credentials = new NetworkCredential(myUniqueUserId, myAccountKey);

            // GetResponse throws WebException for failed requests and error statuses, and nothing
            // here catches it, so the exception reaches the caller.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string result = reader.ReadToEnd();
                        // The full body is buffered before parsing, and a body that is not XML
                        // throws XmlException.
                        XDocument recentResults = XDocument.Parse(result);
                        // These are the Atom, OData metadata and OData data namespaces, and each
                        // element lookup must use the matching one or it finds nothing.
                        XNamespace nsContent = "http://www.w3.org/2005/Atom";
                        XNamespace nsProperties = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
                        XNamespace nsValue = "http://schemas.microsoft.com/ado/2007/08/dataservices";

                        // Return a collection of CrimeData objects
                        var crimeDataQuery = from q in recentResults.Descendants(nsContent + "entry")
                                             select new CrimeData()
                                             {
                                                // the elements are accessed by name
                                                 City = q.Element(nsContent + "content")
                                                      .Element(nsProperties + "properties")
                                                      .Element(nsValue + "City").Value,
                                                   Year = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Year").Value,
                                                    Population = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Population").Value,
                                                    ViolentCrime = q.Element(nsContent + "content")
                                                      .Element(nsProperties + "properties")
                                                      .Element(nsValue + "ViolentCrime").Value, 
                                                    Robbery = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Robbery").Value,
                                                    PropertyCrime = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "PropertyCrime").Value,
                                                    Burglary = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Burglary").Value
                                             };

                        // Each entry must have content, properties and all seven fields, or the
                        // Element chain yields null and .Value throws. That exception surfaces
                        // here, because the query runs only when it is enumerated.
                        foreach (CrimeData crime in crimeDataQuery)
                        {
                            crimeData.Add(crime);
                        }

                    }
                }
            }

            // A feed with no entries returns an empty list, not null.
            return crimeData;
        }



    }
}
