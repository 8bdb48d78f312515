/*
 * Serves customer, store and population records built in code, a fixed rate, a rate series, and
 * crime rows fetched over HTTP from an OData Atom feed. Each of the customer, city and population
 * getters first calls its generate method to append hard-coded records to an instance list, then
 * returns copies of them. getCrimeData instead downloads the feed and parses the XML into its
 * list. The lists start empty in each new instance, and the generate methods append without
 * clearing, so an instance that ran the same call twice would hold every record twice.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;
namespace WCFServiceWebRole1
{
	// Each call gets a new instance, as .NET gives a binding without sessions; the lists below are
	// filled per call.
	[System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.PerCall)]
	public class Service1 : IService1
	{
		/// <summary>
		/// Filled only by generateCustomerData and read by both customer lookups.
		/// </summary>
		private List<Customer> myCustomerList = new List<Customer>();

		private List<Population> populationData = new List<Population>();

		private List<City> cityData = new List<City>();

		/// <summary>
		/// Filled by getCrimeData, which returns this list itself rather than a copy.
		/// </summary>
		private List<CrimeData> listOfCrimesInWashington = new List<CrimeData>();

		/// <summary>
		/// Sent together with myAccountKey as the network credentials of the feed request.
		/// </summary>
		private string myUniqueUserId = "<Your Live ID here>";

		private string myAccountKey = "<Your Azure DataMarket Key here>";

		/// <summary>
		/// The myDallasURL app setting overrides this value. Without it, the default query asks for
		/// rows whose State is Washington, at most 100 of them.
		/// </summary>
		private string myDallasURL = System.Configuration.ConfigurationManager.AppSettings["myDallasURL"] ?? "https://api.datamarket.azure.com/Data.ashx/data.gov/Crimes/CityCrime?$filter=State%20eq%20%27Washington%27&$top=100";

		public string[] getACustomer(int custID)
		{
			// IDs are stored as text, so the int is turned into its decimal string; for example, 3
			// becomes "3" and matches the third generated record.
			string strCustID = custID.ToString();
			generateCustomerData();
			// The six slots hold ID, title, first name, last name, email and phone, in that order.
			// With no match they all stay null and the array is still returned, so custID 11 gives
			// six nulls.
			string[] customerFields = new string[6];
			Customer[] matchingCustomers = myCustomerList.Where((Customer customer) => customer.tempCustID == strCustID).ToArray();
			// The generated IDs are distinct, so at most one record matches. If several matched,
			// each would overwrite the slots and the last one's values would remain.
			foreach (Customer customer in matchingCustomers)
			{
				customerFields[0] = customer.tempCustID;
				customerFields[1] = customer.tempCustTitle;
				customerFields[2] = customer.tempCustFirstName;
				customerFields[3] = customer.tempCustLastName;
				customerFields[4] = customer.tempCustEmail;
				customerFields[5] = customer.tempCustPhone;
			}
			return customerFields;
		}

		public List<Customer> getAllCustomers()
		{
			generateCustomerData();
			// The result holds new Customer objects, so callers never get the instances kept in
			// myCustomerList; with the generated data it has 10 entries.
			List<Customer> list = new List<Customer>();
			Customer[] customers = (from customer in myCustomerList
			select customer).ToArray();
			foreach (Customer customer in customers)
			{
				Customer customerCopy = new Customer();
				customerCopy.tempCustID = customer.tempCustID;
				customerCopy.tempCustTitle = customer.tempCustTitle;
				customerCopy.tempCustFirstName = customer.tempCustFirstName;
				customerCopy.tempCustLastName = customer.tempCustLastName;
				customerCopy.tempCustEmail = customer.tempCustEmail;
				customerCopy.tempCustPhone = customer.tempCustPhone;
				list.Add(customerCopy);
			}
			return list;
		}

		public List<City> getCityInformation()
		{
			generateCityData();
			List<City> list = new List<City>();
			// Copies each of the seven generated stores field by field, so the returned objects
			// are not the ones held in cityData.
			City[] cities = (from city in cityData
			select city).ToArray();
			foreach (City city in cities)
			{
				City cityCopy = new City();
				cityCopy.cityName = city.cityName;
				cityCopy.storename = city.storename;
				cityCopy.storeLatitude = city.storeLatitude;
				cityCopy.storeLongitude = city.storeLongitude;
				cityCopy.storeRating = city.storeRating;
				list.Add(cityCopy);
			}
			return list;
		}

		public List<Population> getPopulationData()
		{
			generatePopulationData();
			List<Population> list = new List<Population>();
			// Copies the eight generated rows into new Population objects, keeping their original
			// order.
			Population[] populations = (from city in populationData
			select city).ToArray();
			foreach (Population population in populations)
			{
				Population populationCopy = new Population();
				populationCopy.cityID = population.cityID;
				populationCopy.cityName = population.cityName;
				populationCopy.cityPopulation = population.cityPopulation;
				list.Add(populationCopy);
			}
			return list;
		}

		public List<CrimeData> getCrimeData()
		{
			// Builds the request from the configured or default URL and attaches the user id and
			// account key as credentials.
			WebRequest webRequest = WebRequest.Create(myDallasURL);
			webRequest.Credentials = new NetworkCredential(myUniqueUserId, myAccountKey);
			// GetResponse throws a WebException on an error status or a network failure, and
			// nothing here catches it.
			// The response, its stream and the reader are disposed when the method is left, also
			// when reading or parsing throws.
			using HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
			using System.IO.Stream responseStream = httpWebResponse.GetResponseStream();
			using System.IO.StreamReader streamReader = new System.IO.StreamReader(responseStream);
			// The whole body is read into one string before parsing; XDocument.Parse throws an
			// XmlException if the text is not well-formed XML.
			string xml = streamReader.ReadToEnd();
			XDocument xDocument = XDocument.Parse(xml);
			// The Atom namespace holds entry and content, the metadata namespace holds properties,
			// and the data services namespace holds the seven field elements.
			XNamespace nsContent = "http://www.w3.org/2005/Atom";
			XNamespace nsProperties = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
			XNamespace nsValue = "http://schemas.microsoft.com/ado/2007/08/dataservices";
			// The query is lazy and only runs in the foreach below. Each entry must have content,
			// properties and all seven fields, because Element returns null for a missing element
			// and reading Value on null throws a NullReferenceException.
			IEnumerable<CrimeData> parsedRows = from q in xDocument.Descendants(nsContent + "entry")
			select new CrimeData
			{
				City = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "City").Value,
				Year = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "Year").Value,
				Population = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "Population").Value,
				ViolentCrime = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "ViolentCrime").Value,
				Robbery = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "Robbery").Value,
				PropertyCrime = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "PropertyCrime").Value,
				Burglary = q.Element(nsContent + "content").Element(nsProperties + "properties").Element(nsValue + "Burglary").Value
			};
			// Each parsed row is copied into a new CrimeData and appended, so the list keeps the
			// order of entries in the feed.
			foreach (CrimeData parsedRow in parsedRows)
			{
				CrimeData item = new CrimeData
				{
					City = parsedRow.City,
					Year = parsedRow.Year,
					Population = parsedRow.Population,
					ViolentCrime = parsedRow.ViolentCrime,
					Robbery = parsedRow.Robbery,
					PropertyCrime = parsedRow.PropertyCrime,
					Burglary = parsedRow.Burglary
				};
				listOfCrimesInWashington.Add(item);
			}
			streamReader.Close();
			responseStream.Close();
			httpWebResponse.Close();
			// An empty feed with no entry elements gives an empty list.
			return listOfCrimesInWashington;
		}

		public int getRate()
		{
			// Returns a constant that no input or state affects.
			return 5;
		}

		public double[] getDailyInterestRate()
		{
			// Base of 0.13, to which the steps below are added.
			double rate = getTheDailyInterestRate();
			// Each element assigns back to rate, so the values are cumulative: 0.13 becomes 0.37,
			// 0.57, 0.76, 0.93, 1.09 and then 1.22, up to double rounding.
			return new double[6]
			{
				rate = rate + 0.24,
				rate = rate + 0.2,
				rate = rate + 0.19,
				rate = rate + 0.17,
				rate = rate + 0.16,
				rate = rate + 0.13
			};
		}

		private double getTheDailyInterestRate()
		{
			// Fixed base that getDailyInterestRate adds its six steps to.
			return 0.13;
		}

		private void generatePopulationData()
		{
			// Appends eight rows with IDs "1" to "8"; the fourth and eighth rows carry the same
			// population text.
			Population population = new Population();
			population.cityID = "1";
			population.cityName = "Redmond - Redmond Sports Inc.";
			population.cityPopulation = "582,130";
			populationData.Add(population);
			Population population2 = new Population();
			population2.cityID = "2";
			population2.cityName = "Bothell - Bothell Recreational";
			population2.cityPopulation = "349,378";
			populationData.Add(population2);
			Population population3 = new Population();
			population3.cityID = "3";
			population3.cityName = "Woodinville - Kelly's Outdoor Sports";
			population3.cityPopulation = "404,155";
			populationData.Add(population3);
			Population population4 = new Population();
			population4.cityID = "4";
			population4.cityName = "Seattle - Fabrikam Sports";
			population4.cityPopulation = "2,115,358";
			populationData.Add(population4);
			Population population5 = new Population();
			population5.cityID = "5";
			population5.cityName = "Mountlake Terrace - Bob's Recreational";
			population5.cityPopulation = "267,641";
			populationData.Add(population5);
			Population population6 = new Population();
			population6.cityID = "6";
			population6.cityName = "Seattle - Nike Store";
			population6.cityPopulation = "2,851,268";
			populationData.Add(population6);
			Population population7 = new Population();
			population7.cityID = "7";
			population7.cityName = "Everett - King Sports";
			population7.cityPopulation = "521,253";
			populationData.Add(population7);
			Population population8 = new Population();
			population8.cityID = "8";
			population8.cityName = "Seattle - Blue Yonder Outdoorsmen";
			population8.cityPopulation = "2,115,358";
			populationData.Add(population8);
		}

		private void generateCustomerData()
		{
			// Appends ten records with IDs "1" to "10" in order. Each ID appears once, which is
			// why getACustomer finds at most one match.
			Customer customer = new Customer();
			customer.tempCustTitle = "Dr.";
			customer.tempCustID = "1";
			customer.tempCustFirstName = "Jane";
			customer.tempCustLastName = "Doe";
			customer.tempCustEmail = "jane.doe@nortatec.example";
			customer.tempCustPhone = "425-555-0101";
			myCustomerList.Add(customer);
			Customer customer2 = new Customer();
			customer2.tempCustTitle = "Dr.";
			customer2.tempCustID = "2";
			customer2.tempCustFirstName = "John";
			customer2.tempCustLastName = "Doe";
			customer2.tempCustEmail = "john.doe@nortatec.example";
			customer2.tempCustPhone = "425-555-0102";
			myCustomerList.Add(customer2);
			Customer customer3 = new Customer();
			customer3.tempCustTitle = "Dr.";
			customer3.tempCustID = "3";
			customer3.tempCustFirstName = "Ravi";
			customer3.tempCustLastName = "Bennett";
			customer3.tempCustEmail = "ravib@blueyonder.example";
			customer3.tempCustPhone = "425-555-0103";
			myCustomerList.Add(customer3);
			Customer customer4 = new Customer();
			customer4.tempCustTitle = "Mrs.";
			customer4.tempCustID = "4";
			customer4.tempCustFirstName = "Nora";
			customer4.tempCustLastName = "Carter";
			customer4.tempCustEmail = "ncarter@fabrikam.example";
			customer4.tempCustPhone = "425-555-0104";
			myCustomerList.Add(customer4);
			Customer customer5 = new Customer();
			customer5.tempCustTitle = "Ms.";
			customer5.tempCustID = "5";
			customer5.tempCustFirstName = "Lena";
			customer5.tempCustLastName = "Hollis";
			customer5.tempCustEmail = "lena@nortatec.example";
			customer5.tempCustPhone = "425-555-0105";
			myCustomerList.Add(customer5);
			Customer customer6 = new Customer();
			customer6.tempCustTitle = "Mrs.";
			customer6.tempCustID = "6";
			customer6.tempCustFirstName = "Maya";
			customer6.tempCustLastName = "Carter";
			customer6.tempCustEmail = "mcarter@nortatec.example";
			customer6.tempCustPhone = "425-555-0106";
			myCustomerList.Add(customer6);
			Customer customer7 = new Customer();
			customer7.tempCustTitle = "Dr.";
			customer7.tempCustID = "7";
			customer7.tempCustFirstName = "Omar";
			customer7.tempCustLastName = "Quill";
			customer7.tempCustEmail = "omarq@contoso.example";
			customer7.tempCustPhone = "425-555-0107";
			myCustomerList.Add(customer7);
			Customer customer8 = new Customer();
			customer8.tempCustTitle = "Dr.";
			customer8.tempCustID = "8";
			customer8.tempCustFirstName = "Theo";
			customer8.tempCustLastName = "Bennett";
			customer8.tempCustEmail = "theo.bennett@contoso.example";
			customer8.tempCustPhone = "425-555-0108";
			myCustomerList.Add(customer8);
			Customer customer9 = new Customer();
			customer9.tempCustTitle = "Mr.";
			customer9.tempCustID = "9";
			customer9.tempCustFirstName = "Paul";
			customer9.tempCustLastName = "Carter";
			customer9.tempCustEmail = "paul.carter@nortatec.example";
			customer9.tempCustPhone = "425-555-0109";
			myCustomerList.Add(customer9);
			Customer customer10 = new Customer();
			customer10.tempCustTitle = "Dr.";
			customer10.tempCustID = "10";
			customer10.tempCustFirstName = "Ines";
			customer10.tempCustLastName = "Marlow";
			customer10.tempCustEmail = "i.marlow@contoso.example";
			customer10.tempCustPhone = "425-555-0110";
			myCustomerList.Add(customer10);
		}

		private void generateCityData()
		{
			// Appends seven stores. The first three carry identical coordinates, and three stores
			// share the city name Seattle.
			City city = new City();
			city.cityName = "Redmond";
			city.storename = "Redmond Sports Inc.";
			city.storeLatitude = "47.6741667";
			city.storeLongitude = "-122.1202778";
			city.storeRating = 2;
			cityData.Add(city);
			City city2 = new City();
			city2.cityName = "Bothell";
			city2.storename = "Bothell Recreational.";
			city2.storeLatitude = "47.6741667";
			city2.storeLongitude = "-122.1202778";
			city2.storeRating = 4;
			cityData.Add(city2);
			City city3 = new City();
			city3.cityName = "Woodenville";
			city3.storename = "Randy's Outdoor Sports";
			city3.storeLatitude = "47.6741667";
			city3.storeLongitude = "-122.1202778";
			city3.storeRating = 2;
			cityData.Add(city3);
			City city4 = new City();
			city4.cityName = "Seattle";
			city4.storename = "Fabrikam Sports Limited";
			city4.storeLatitude = "47.6063889";
			city4.storeLongitude = "-122.3308333";
			city4.storeRating = 3;
			cityData.Add(city4);
			City city5 = new City();
			city5.cityName = "Seattle";
			city5.storename = "Blue Yonder Outdoorsmen";
			city5.storeLatitude = "47.6223489";
			city5.storeLongitude = "-122.3308333";
			city5.storeRating = 5;
			cityData.Add(city5);
			City city6 = new City();
			city6.cityName = "Seattle";
			city6.storename = "Nike Store";
			city6.storeLatitude = "47.612189";
			city6.storeLongitude = "-122.3308333";
			city6.storeRating = 1;
			cityData.Add(city6);
			City city7 = new City();
			city7.cityName = "Everett";
			city7.storename = "King Sports";
			city7.storeLatitude = "47.9791667";
			city7.storeLongitude = "-122.2008333";
			city7.storeRating = 1;
			cityData.Add(city7);
		}
	}
}
