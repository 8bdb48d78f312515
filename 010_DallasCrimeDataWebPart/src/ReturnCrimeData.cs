namespace DallasCrimeDataWebPart
{
    /// <summary>
    /// Simple helper class that can store values for a single crime data row
    /// returned from the DallasCrimeDataService.
    /// </summary>
    class ReturnCrimeData
    {
        // data fields associated with the CrimeData class
        // make sure any changes stay consistent across both as well
        string city;
        /// <summary>
        /// Year and the numeric columns are kept as strings exactly as the service sends them, so
        /// the grid shows them unparsed and sorting on them would be textual.
        /// </summary>
        string year;
        string population;
        string violentCrime;
        string robbery;
        string propertyCrime;
        string burglary;

        /// <summary>
        /// The grid binds to these public property names, so renaming one changes or drops a
        /// column.
        /// </summary>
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
