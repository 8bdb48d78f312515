namespace DallasCrimeDataWebPart.DallasCrimeDataService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CrimeData", Namespace="http://schemas.datacontract.org/2004/07/GetDallasData")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DallasCrimeDataService.IDallasCrimeData")]
    public interface IDallasCrimeData {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDallasCrimeData/GetCrimeData", ReplyAction="http://tempuri.org/IDallasCrimeData/GetCrimeDataResponse")]
        CrimeData[] GetCrimeData(string stateFilter);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DallasCrimeDataClient : System.ServiceModel.ClientBase<IDallasCrimeData>, IDallasCrimeData {
        
        public DallasCrimeDataClient() {
        }
        
        public DallasCrimeDataClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DallasCrimeDataClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DallasCrimeDataClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DallasCrimeDataClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CrimeData[] GetCrimeData(string stateFilter) {
            return base.Channel.GetCrimeData(stateFilter);
        }
    }
}
