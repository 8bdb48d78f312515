using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;

// <summary>
// Simple POCO DataContract that defines the shape of the data that is serialized from
// the WCF Service to the Client.
//
// Note: For a POCO we require a DataContract with a known set of DataMembers.
//
// </summary>
namespace Shared
{
    /// <summary>
    /// POCO for Sales data
    /// </summary>
    [DataContract]
    public class Sales
    {
        private String _company;
        private String _contact;
        private String _fy09sales;
        private String _fy10sales;
        private String _fy11sales;

        /// <summary>
        /// Only members marked DataMember are serialized. Each wire name is the property name, so
        /// renaming a property breaks clients that share this contract.
        /// </summary>
        [DataMember]
        public String Company
        {
            get { return _company; }
            set { _company = value; }
        }

        [DataMember]
        public String Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }

        /// <summary>
        /// Sales figures stay strings, so values pass through unparsed and may be null or
        /// non-numeric. Changing the type changes the contract on both sides.
        /// </summary>
        [DataMember]
        public String FY09Sales
        {
            get { return _fy09sales; }
            set { _fy09sales = value; }
        }

        [DataMember]
        public String FY10Sales
        {
            get { return _fy10sales; }
            set { _fy10sales = value; }
        }

        [DataMember]
        public String FY11Sales
        {
            get { return _fy11sales; }
            set { _fy11sales = value; }
        }
    }
}
