namespace CustomerBDCModel.AzureSvcReference {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/GetCustomersFromAzure")]
    public partial class Customer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string custEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string custFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string custIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string custLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string custPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string custTitleField;
        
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
        public string custEmail {
            get {
                return this.custEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.custEmailField, value) != true)) {
                    this.custEmailField = value;
                    this.RaisePropertyChanged("custEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string custFirstName {
            get {
                return this.custFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.custFirstNameField, value) != true)) {
                    this.custFirstNameField = value;
                    this.RaisePropertyChanged("custFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string custID {
            get {
                return this.custIDField;
            }
            set {
                if ((object.ReferenceEquals(this.custIDField, value) != true)) {
                    this.custIDField = value;
                    this.RaisePropertyChanged("custID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string custLastName {
            get {
                return this.custLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.custLastNameField, value) != true)) {
                    this.custLastNameField = value;
                    this.RaisePropertyChanged("custLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string custPhone {
            get {
                return this.custPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.custPhoneField, value) != true)) {
                    this.custPhoneField = value;
                    this.RaisePropertyChanged("custPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string custTitle {
            get {
                return this.custTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.custTitleField, value) != true)) {
                    this.custTitleField = value;
                    this.RaisePropertyChanged("custTitle");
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
namespace CustomerBDCModel.AzureSvcReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AzureSvcReference.IGetCustomers")]
    public interface IGetCustomers {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGetCustomers/getACustomer", ReplyAction="http://tempuri.org/IGetCustomers/getACustomerResponse")]
        string[] getACustomer(int custID);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGetCustomers/getAllCustomers", ReplyAction="http://tempuri.org/IGetCustomers/getAllCustomersResponse")]
        Customer[] getAllCustomers();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGetCustomers/GetPersonalCreditScore", ReplyAction="http://tempuri.org/IGetCustomers/GetPersonalCreditScoreResponse")]
        int GetPersonalCreditScore();
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCustomersClient : System.ServiceModel.ClientBase<IGetCustomers>, IGetCustomers {
        
        public GetCustomersClient() {
        }
        
        public GetCustomersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GetCustomersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GetCustomersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GetCustomersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] getACustomer(int custID) {
            return base.Channel.getACustomer(custID);
        }
        
        public Customer[] getAllCustomers() {
            return base.Channel.getAllCustomers();
        }
        
        public int GetPersonalCreditScore() {
            return base.Channel.GetPersonalCreditScore();
        }
    }
}
