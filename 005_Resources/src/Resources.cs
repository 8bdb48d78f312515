/*
 * Declares WCF contracts: Sales is a serializable record of a company, a contact and three yearly
 * sales values, all held as strings, and IEmployeeInfoSvc exposes one operation returning a list
 * of such records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Resources
{
    /// <summary>
    /// DataContractSerializer writes only members marked DataMember, so the private fields travel
    /// through their public properties.
    /// </summary>
    [DataContract]
    public class Sales
    {
        string _Company;
        string _Contact;
        string _FY09Sales;
        string _FY10Sales;
        string _FY11Sales;

        [DataMember]
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }
        [DataMember]
        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }
        [DataMember]
        public string FY09Sales
        {
            get { return _FY09Sales; }
            set { _FY09Sales = value; }
        }
        [DataMember]
        public string FY10Sales
        {
            get { return _FY10Sales; }
            set { _FY10Sales = value; }
        }
        [DataMember]
        public string FY11Sales
        {
            get { return _FY11Sales; }
            set { _FY11Sales = value; }
        }
    }

    [ServiceContract]
    public interface IEmployeeInfoSvc
    {
        /// <summary>
        /// Only methods marked OperationContract are exposed; GetSales takes no filter and returns
        /// the whole list.
        /// </summary>
        [OperationContract]
        List<Sales> GetSales();
    }
}
