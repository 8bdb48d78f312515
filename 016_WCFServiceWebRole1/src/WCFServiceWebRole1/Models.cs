/*
 * Plain data classes that the service returns. Each wraps a private backing field in a get/set
 * property that does no checks. Every value is a string except City.storeRating, so populations
 * and coordinates keep their text form, such as "582,130" or "47.6741667".
 */
namespace WCFServiceWebRole1
{
	/// <summary>
	/// One store, with its city, its name, its coordinates as text and an int rating; the service's
	/// generated data uses ratings from 1 to 5.
	/// </summary>
	public class City
	{
		private string cityNamevar;

		private string storenamevar;

		private string storeLatitudevar;

		private string storeLongitudevar;

		private int storeRatingvar;

		public string cityName
		{
			get
			{
				return cityNamevar;
			}
			set
			{
				cityNamevar = value;
			}
		}

		public string storename
		{
			get
			{
				return storenamevar;
			}
			set
			{
				storenamevar = value;
			}
		}

		public string storeLatitude
		{
			get
			{
				return storeLatitudevar;
			}
			set
			{
				storeLatitudevar = value;
			}
		}

		public string storeLongitude
		{
			get
			{
				return storeLongitudevar;
			}
			set
			{
				storeLongitudevar = value;
			}
		}

		public int storeRating
		{
			get
			{
				return storeRatingvar;
			}
			set
			{
				storeRatingvar = value;
			}
		}
	}
	/// <summary>
	/// One row of the crime feed. Every field holds the text of the matching XML element unchanged,
	/// so Year and the counts are never parsed and may be any text the feed sends.
	/// </summary>
	public class CrimeData
	{
		private string cityvar;

		private string yearvar;

		private string populationvar;

		private string violentCrimevar;

		private string robberyvar;

		private string propertyCrimevar;

		private string burglaryvar;

		public string City
		{
			get
			{
				return cityvar;
			}
			set
			{
				cityvar = value;
			}
		}

		public string Year
		{
			get
			{
				return yearvar;
			}
			set
			{
				yearvar = value;
			}
		}

		public string Population
		{
			get
			{
				return populationvar;
			}
			set
			{
				populationvar = value;
			}
		}

		public string ViolentCrime
		{
			get
			{
				return violentCrimevar;
			}
			set
			{
				violentCrimevar = value;
			}
		}

		public string Robbery
		{
			get
			{
				return robberyvar;
			}
			set
			{
				robberyvar = value;
			}
		}

		public string PropertyCrime
		{
			get
			{
				return propertyCrimevar;
			}
			set
			{
				propertyCrimevar = value;
			}
		}

		public string Burglary
		{
			get
			{
				return burglaryvar;
			}
			set
			{
				burglaryvar = value;
			}
		}
	}
	/// <summary>
	/// A customer record. Because tempCustID is a string, a lookup by number must compare against
	/// the number's decimal text, which is what getACustomer does.
	/// </summary>
	public class Customer
	{
		private string tempCustIDvar;

		private string tempCustTitlevar;

		private string tempCustFirstNamevar;

		private string tempCustLastNamevar;

		private string tempCustEmailvar;

		private string tempCustPhonevar;

		public string tempCustID
		{
			get
			{
				return tempCustIDvar;
			}
			set
			{
				tempCustIDvar = value;
			}
		}

		public string tempCustTitle
		{
			get
			{
				return tempCustTitlevar;
			}
			set
			{
				tempCustTitlevar = value;
			}
		}

		public string tempCustFirstName
		{
			get
			{
				return tempCustFirstNamevar;
			}
			set
			{
				tempCustFirstNamevar = value;
			}
		}

		public string tempCustLastName
		{
			get
			{
				return tempCustLastNamevar;
			}
			set
			{
				tempCustLastNamevar = value;
			}
		}

		public string tempCustEmail
		{
			get
			{
				return tempCustEmailvar;
			}
			set
			{
				tempCustEmailvar = value;
			}
		}

		public string tempCustPhone
		{
			get
			{
				return tempCustPhonevar;
			}
			set
			{
				tempCustPhonevar = value;
			}
		}
	}
	/// <summary>
	/// A city population row. cityName joins a city and a store with " - ", and cityPopulation
	/// keeps its thousands separators, so parsing it needs a number style or culture that accepts
	/// commas.
	/// </summary>
	public class Population
	{
		private string cityIDvar;

		private string cityNamevar;

		private string cityPopulationvar;

		public string cityID
		{
			get
			{
				return cityIDvar;
			}
			set
			{
				cityIDvar = value;
			}
		}

		public string cityName
		{
			get
			{
				return cityNamevar;
			}
			set
			{
				cityNamevar = value;
			}
		}

		public string cityPopulation
		{
			get
			{
				return cityPopulationvar;
			}
			set
			{
				cityPopulationvar = value;
			}
		}
	}
}
