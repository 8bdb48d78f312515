namespace MortgateWebPart.AzureService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CrimeData", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceWebRole1")]
    [System.SerializableAttribute()]
    public partial class CrimeData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BurglaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PopulationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PropertyCrimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RobberyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViolentCrimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YearField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Burglary {
            get {
                return this.BurglaryField;
            }
            set {
                if ((object.ReferenceEquals(this.BurglaryField, value) != true)) {
                    this.BurglaryField = value;
                    this.RaisePropertyChanged("Burglary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Population {
            get {
                return this.PopulationField;
            }
            set {
                if ((object.ReferenceEquals(this.PopulationField, value) != true)) {
                    this.PopulationField = value;
                    this.RaisePropertyChanged("Population");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyCrime {
            get {
                return this.PropertyCrimeField;
            }
            set {
                if ((object.ReferenceEquals(this.PropertyCrimeField, value) != true)) {
                    this.PropertyCrimeField = value;
                    this.RaisePropertyChanged("PropertyCrime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Robbery {
            get {
                return this.RobberyField;
            }
            set {
                if ((object.ReferenceEquals(this.RobberyField, value) != true)) {
                    this.RobberyField = value;
                    this.RaisePropertyChanged("Robbery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViolentCrime {
            get {
                return this.ViolentCrimeField;
            }
            set {
                if ((object.ReferenceEquals(this.ViolentCrimeField, value) != true)) {
                    this.ViolentCrimeField = value;
                    this.RaisePropertyChanged("ViolentCrime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year {
            get {
                return this.YearField;
            }
            set {
                if ((object.ReferenceEquals(this.YearField, value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceWebRole1")]
    [System.SerializableAttribute()]
    public partial class Customer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempCustEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempCustFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempCustIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempCustLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempCustPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tempCustTitleField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tempCustEmail {
            get {
                return this.tempCustEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.tempCustEmailField, value) != true)) {
                    this.tempCustEmailField = value;
                    this.RaisePropertyChanged("tempCustEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tempCustFirstName {
            get {
                return this.tempCustFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tempCustFirstNameField, value) != true)) {
                    this.tempCustFirstNameField = value;
                    this.RaisePropertyChanged("tempCustFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tempCustID {
            get {
                return this.tempCustIDField;
            }
            set {
                if ((object.ReferenceEquals(this.tempCustIDField, value) != true)) {
                    this.tempCustIDField = value;
                    this.RaisePropertyChanged("tempCustID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tempCustLastName {
            get {
                return this.tempCustLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tempCustLastNameField, value) != true)) {
                    this.tempCustLastNameField = value;
                    this.RaisePropertyChanged("tempCustLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tempCustPhone {
            get {
                return this.tempCustPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.tempCustPhoneField, value) != true)) {
                    this.tempCustPhoneField = value;
                    this.RaisePropertyChanged("tempCustPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tempCustTitle {
            get {
                return this.tempCustTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.tempCustTitleField, value) != true)) {
                    this.tempCustTitleField = value;
                    this.RaisePropertyChanged("tempCustTitle");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Population", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceWebRole1")]
    [System.SerializableAttribute()]
    public partial class Population : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityPopulationField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cityID {
            get {
                return this.cityIDField;
            }
            set {
                if ((object.ReferenceEquals(this.cityIDField, value) != true)) {
                    this.cityIDField = value;
                    this.RaisePropertyChanged("cityID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.cityNameField, value) != true)) {
                    this.cityNameField = value;
                    this.RaisePropertyChanged("cityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cityPopulation {
            get {
                return this.cityPopulationField;
            }
            set {
                if ((object.ReferenceEquals(this.cityPopulationField, value) != true)) {
                    this.cityPopulationField = value;
                    this.RaisePropertyChanged("cityPopulation");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="City", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceWebRole1")]
    [System.SerializableAttribute()]
    public partial class City : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cityNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string storeLatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string storeLongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int storeRatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string storenameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cityName {
            get {
                return this.cityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.cityNameField, value) != true)) {
                    this.cityNameField = value;
                    this.RaisePropertyChanged("cityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string storeLatitude {
            get {
                return this.storeLatitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.storeLatitudeField, value) != true)) {
                    this.storeLatitudeField = value;
                    this.RaisePropertyChanged("storeLatitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string storeLongitude {
            get {
                return this.storeLongitudeField;
            }
            set {
                if ((object.ReferenceEquals(this.storeLongitudeField, value) != true)) {
                    this.storeLongitudeField = value;
                    this.RaisePropertyChanged("storeLongitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int storeRating {
            get {
                return this.storeRatingField;
            }
            set {
                if ((this.storeRatingField.Equals(value) != true)) {
                    this.storeRatingField = value;
                    this.RaisePropertyChanged("storeRating");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string storename {
            get {
                return this.storenameField;
            }
            set {
                if ((object.ReferenceEquals(this.storenameField, value) != true)) {
                    this.storenameField = value;
                    this.RaisePropertyChanged("storename");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace MortgateWebPart.AzureService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AzureService.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getACustomer", ReplyAction="http://tempuri.org/IService1/getACustomerResponse")]
        string[] getACustomer(int custID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getCrimeData", ReplyAction="http://tempuri.org/IService1/getCrimeDataResponse")]
        MortgateWebPart.AzureService.CrimeData[] getCrimeData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getAllCustomers", ReplyAction="http://tempuri.org/IService1/getAllCustomersResponse")]
        MortgateWebPart.AzureService.Customer[] getAllCustomers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getPopulationData", ReplyAction="http://tempuri.org/IService1/getPopulationDataResponse")]
        MortgateWebPart.AzureService.Population[] getPopulationData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getCityInformation", ReplyAction="http://tempuri.org/IService1/getCityInformationResponse")]
        MortgateWebPart.AzureService.City[] getCityInformation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getRate", ReplyAction="http://tempuri.org/IService1/getRateResponse")]
        int getRate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/getDailyInterestRate", ReplyAction="http://tempuri.org/IService1/getDailyInterestRateResponse")]
        double[] getDailyInterestRate();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1Client : System.ServiceModel.ClientBase<MortgateWebPart.AzureService.IService1>, MortgateWebPart.AzureService.IService1 {
        
        public Service1Client() {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] getACustomer(int custID) {
            return base.Channel.getACustomer(custID);
        }
        
        public MortgateWebPart.AzureService.CrimeData[] getCrimeData() {
            return base.Channel.getCrimeData();
        }
        
        public MortgateWebPart.AzureService.Customer[] getAllCustomers() {
            return base.Channel.getAllCustomers();
        }
        
        public MortgateWebPart.AzureService.Population[] getPopulationData() {
            return base.Channel.getPopulationData();
        }
        
        public MortgateWebPart.AzureService.City[] getCityInformation() {
            return base.Channel.getCityInformation();
        }
        
        public int getRate() {
            return base.Channel.getRate();
        }
        
        public double[] getDailyInterestRate() {
            return base.Channel.getDailyInterestRate();
        }
    }
}
