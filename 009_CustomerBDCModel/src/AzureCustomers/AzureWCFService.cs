using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Collections.Generic;

namespace CustomerBDCModel.AzureCustomers
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class CustomerEntityService
    {
        /// <summary>
        /// Opens a fresh client on each call to the service address (the CustomersServiceUrl setting) and maps the first
        /// customer the service returns for id.
        /// </summary>
        public static CustomerEntity ReadItem(string id)
        {
            // Use Wcf to get Customer details from Azure
            BasicHttpBinding basicBinding = new BasicHttpBinding();

            //Url to Azure WCF service
            UriBuilder builder = new UriBuilder(System.Configuration.ConfigurationManager.AppSettings["CustomersServiceUrl"] ?? "http://customers-service.example/GetCustomers.svc"); CustomerDataFromAzure.GetCustomersClient client = new CustomerDataFromAzure.GetCustomersClient(
                basicBinding,
                new EndpointAddress(builder.Uri));

            try
            {
                // Throws FormatException if id is not an integer and OverflowException if it is out of
                // Int32 range; this happens before any field is mapped.
                CustomerDataFromAzure.Customer[] c = client.getACustomer(int.Parse(id));
                // An empty reply means that no customer has this id: not found.
                if (c.Length == 0)
                    return null;
                CustomerEntity item = new CustomerEntity();

                // Only the first element is used; as in ReadList, null fields pass through as null.
                item.Identifier1 = c[0].custID;
                item.custTitle = c[0].custTitle;
                item.custFirstName = c[0].custFirstName;
                item.custLastName = c[0].custLastName;
                item.custEmail = c[0].custEmail;
                item.custPhone = c[0].custPhone;

                return item;
            }
            finally
            {
                // The client is released whether or not the call succeeded; a faulted one can
                // only be aborted.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
        }
        public static List<CustomerEntity> ReadList()
        {
            // Use Wcf to get Customer details from Azure
            BasicHttpBinding basicBinding = new BasicHttpBinding();

            //Url to Azure WCF service
            UriBuilder builder = new UriBuilder(System.Configuration.ConfigurationManager.AppSettings["CustomersServiceUrl"] ?? "http://customers-service.example/GetCustomers.svc"); CustomerDataFromAzure.GetCustomersClient client = new CustomerDataFromAzure.GetCustomersClient(
                basicBinding,
                new EndpointAddress(builder.Uri));

            try
            {
                // Create a Customer List
                CustomerDataFromAzure.Customer[] c = client.getAllCustomers();
                List<CustomerEntity> result = new List<CustomerEntity>();

                // A null array from the service throws here; an empty array gives an empty list.
                foreach (CustomerDataFromAzure.Customer cust in c)
                {
                    CustomerEntity item = new CustomerEntity();

                    // These copy strings as they are, so null fields pass through as null.
                    item.Identifier1 = cust.custID;
                    item.custTitle = cust.custTitle;
                    item.custFirstName = cust.custFirstName;
                    item.custLastName = cust.custLastName;
                    item.custEmail = cust.custEmail;
                    item.custPhone = cust.custPhone;
                    result.Add(item);
                }
                return result;
            }
            finally
            {
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }

        }
        public int GetCreditScore()
        {
            try
            {
                int iScore = 0;
                // A new Random per call is seeded from the clock, so calls made close together can
                // return the same score.
                Random rnumber = new Random();
                // The upper bound is exclusive, so scores fall from 550 to 799.
                iScore = rnumber.Next(550, 800);
                return iScore;
            }
            catch (Exception)
            {
                return 0;
            }

        }
    }

    /// <summary>
    /// Flat copy of one service customer; Identifier1 holds custID.
    /// </summary>
    public class CustomerEntity

    {
        private string _Identifier1;
        private string _custTitle;
        private string _custFirstName;
        private string _custLastName;
        private string _custEmail;
        private string _custPhone;


        public string Identifier1
        {
            get { return _Identifier1; }
            set { _Identifier1 = value; }
        }

        public string custTitle
        {
            get { return _custTitle; }
            set { _custTitle = value; }
        }

        public string custFirstName
        {
            get { return _custFirstName; }
            set { _custFirstName = value; }
        }

        public string custLastName
        {
            get { return _custLastName; }
            set { _custLastName = value; }
        }

        public string custEmail
        {
            get { return _custEmail; }
            set { _custEmail = value; }
        }

        public string custPhone
        {
            get { return _custPhone; }
            set { _custPhone = value; }
        }
    }
}
