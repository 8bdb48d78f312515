/*
 * Holds one row of city crime statistics as plain settable string properties. DallasCrimeData
 * fills one from each feed entry and returns them in lists through the IDallasCrimeData service.
 */
namespace GetDallasData
{
    public class CrimeData
    {
        private string city;
        private string year;
        /// <summary>
        /// Population and the crime counts are kept as the feed's raw text, and nothing here parses
        /// or checks them, so callers must convert them before doing arithmetic.
        /// </summary>
        private string population;
        private string violentCrime;
        private string robbery;
        private string propertyCrime;
        private string burglary;

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        public string Year
        {
            get { return year; }
            set { year = value; }
        }

        public string Population
        {
            get { return population; }
            set { population = value; }
        }

        public string ViolentCrime
        {
            get { return violentCrime; }
            set { violentCrime = value; }
        }

        public string Robbery
        {
            get { return robbery; }
            set { robbery = value; }
        }

        public string PropertyCrime
        {
            get { return propertyCrime; }
            set { propertyCrime = value; }
        }

        public string Burglary
        {
            get { return burglary; }
            set { burglary = value; }
        }
    }
}
