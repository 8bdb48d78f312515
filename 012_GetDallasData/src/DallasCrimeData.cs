using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Xml.Linq;

namespace GetDallasData
{
    public class DallasCrimeData : IDallasCrimeData
    {
        string myAccountKey = "crime.user@mail.example";
        string myUniqueUserId = "YOUR_ACCOUNT_KEY";

        string myDallasURL = System.Configuration.ConfigurationManager.AppSettings["myDallasURL"] ?? "https://api.datamarket.azure.com/Data.ashx/data.gov/Crimes/CityCrime";

        // at most 100 rows of the state asked for; a null or empty state asks for every state
        public List<CrimeData> GetCrimeData(string stateFilter)
        {
            List<CrimeData> crimeData = new List<CrimeData>();
            // an OData string literal doubles its quotes
            string filter = string.IsNullOrEmpty(stateFilter) ? "" : "$filter=" + System.Uri.EscapeDataString("State eq '" + stateFilter.Replace("'", "''") + "'") + "&";
            WebRequest request = WebRequest.Create(myDallasURL + "?" + filter + "$top=100");
            request.Credentials = new NetworkCredential(myAccountKey, myUniqueUserId);

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string result = reader.ReadToEnd();
                        XDocument recentResults = XDocument.Parse(result);
                        XNamespace nsContent = "http://www.w3.org/2005/Atom";
                        XNamespace nsProperties = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
                        XNamespace nsValue = "http://schemas.microsoft.com/ado/2007/08/dataservices";

                        // Return a collection of CrimeData objects
                        var resultProducts = from q in recentResults.Descendants(nsContent + "entry")
                                             select new CrimeData()
                                             {
                                                // the elements are accessed by name
                                                 City = q.Element(nsContent + "content")
                                                      .Element(nsProperties + "properties")
                                                      .Element(nsValue + "City").Value.ToString(),
                                                   Year = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Year").Value.ToString(),
                                                    Population = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Population").Value.ToString(),
                                                    ViolentCrime = q.Element(nsContent + "content")
                                                      .Element(nsProperties + "properties")
                                                      .Element(nsValue + "ViolentCrime").Value.ToString(), 
                                                    Robbery = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Robbery").Value.ToString(),
                                                    PropertyCrime = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "PropertyCrime").Value.ToString(),
                                                    Burglary = q.Element(nsContent + "content")
                                                       .Element(nsProperties + "properties")
                                                       .Element(nsValue + "Burglary").Value.ToString()
                                             };

                        foreach (CrimeData crime in resultProducts)
                        {
                            crimeData.Add(crime);
                        }

                    }
                }
            }

            return crimeData;
        }



    }
}
