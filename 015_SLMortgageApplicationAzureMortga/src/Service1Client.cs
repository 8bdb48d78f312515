using System;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SLMortgageApplication.AzureMortgageService;

namespace SLMortgageApplication.AzureMortgageService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service1Client : System.ServiceModel.ClientBase<SLMortgageApplication.AzureMortgageService.IService1>, SLMortgageApplication.AzureMortgageService.IService1 {
        
        private BeginOperationDelegate onBegingetACustomerDelegate;
        
        private EndOperationDelegate onEndgetACustomerDelegate;
        
        private System.Threading.SendOrPostCallback ongetACustomerCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCrimeDataDelegate;
        
        private EndOperationDelegate onEndgetCrimeDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetCrimeDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAllCustomersDelegate;
        
        private EndOperationDelegate onEndgetAllCustomersDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllCustomersCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPopulationDataDelegate;
        
        private EndOperationDelegate onEndgetPopulationDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetPopulationDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCityInformationDelegate;
        
        private EndOperationDelegate onEndgetCityInformationDelegate;
        
        private System.Threading.SendOrPostCallback ongetCityInformationCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRateDelegate;
        
        private EndOperationDelegate onEndgetRateDelegate;
        
        private System.Threading.SendOrPostCallback ongetRateCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDailyInterestRateDelegate;
        
        private EndOperationDelegate onEndgetDailyInterestRateDelegate;
        
        private System.Threading.SendOrPostCallback ongetDailyInterestRateCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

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
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<getACustomerCompletedEventArgs> getACustomerCompleted;
        
        public event System.EventHandler<getCrimeDataCompletedEventArgs> getCrimeDataCompleted;
        
        public event System.EventHandler<getAllCustomersCompletedEventArgs> getAllCustomersCompleted;
        
        public event System.EventHandler<getPopulationDataCompletedEventArgs> getPopulationDataCompleted;
        
        public event System.EventHandler<getCityInformationCompletedEventArgs> getCityInformationCompleted;
        
        public event System.EventHandler<getRateCompletedEventArgs> getRateCompleted;
        
        public event System.EventHandler<getDailyInterestRateCompletedEventArgs> getDailyInterestRateCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetACustomer(int custID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetACustomer(custID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> IService1.EndgetACustomer(System.IAsyncResult result) {
            return base.Channel.EndgetACustomer(result);
        }
        
        private System.IAsyncResult OnBegingetACustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int custID = ((int)(inValues[0]));
            return ((IService1)(this)).BegingetACustomer(custID, callback, asyncState);
        }
        
        private object[] OnEndgetACustomer(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((IService1)(this)).EndgetACustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetACustomerCompleted(object state) {
            if ((this.getACustomerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getACustomerCompleted(this, new getACustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getACustomerAsync(int custID) {
            this.getACustomerAsync(custID, null);
        }
        
        /// <remarks/>
        public void getACustomerAsync(int custID, object userState) {
            if ((this.onBegingetACustomerDelegate == null)) {
                this.onBegingetACustomerDelegate = new BeginOperationDelegate(this.OnBegingetACustomer);
            }
            if ((this.onEndgetACustomerDelegate == null)) {
                this.onEndgetACustomerDelegate = new EndOperationDelegate(this.OnEndgetACustomer);
            }
            if ((this.ongetACustomerCompletedDelegate == null)) {
                this.ongetACustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetACustomerCompleted);
            }
            base.InvokeAsync(this.onBegingetACustomerDelegate, new object[] {
                        custID}, this.onEndgetACustomerDelegate, this.ongetACustomerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetCrimeData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCrimeData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.CrimeData> IService1.EndgetCrimeData(System.IAsyncResult result) {
            return base.Channel.EndgetCrimeData(result);
        }
        
        private System.IAsyncResult OnBegingetCrimeData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IService1)(this)).BegingetCrimeData(callback, asyncState);
        }
        
        private object[] OnEndgetCrimeData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.CrimeData> retVal = ((IService1)(this)).EndgetCrimeData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetCrimeDataCompleted(object state) {
            if ((this.getCrimeDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCrimeDataCompleted(this, new getCrimeDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCrimeDataAsync() {
            this.getCrimeDataAsync(null);
        }
        
        /// <remarks/>
        public void getCrimeDataAsync(object userState) {
            if ((this.onBegingetCrimeDataDelegate == null)) {
                this.onBegingetCrimeDataDelegate = new BeginOperationDelegate(this.OnBegingetCrimeData);
            }
            if ((this.onEndgetCrimeDataDelegate == null)) {
                this.onEndgetCrimeDataDelegate = new EndOperationDelegate(this.OnEndgetCrimeData);
            }
            if ((this.ongetCrimeDataCompletedDelegate == null)) {
                this.ongetCrimeDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCrimeDataCompleted);
            }
            base.InvokeAsync(this.onBegingetCrimeDataDelegate, null, this.onEndgetCrimeDataDelegate, this.ongetCrimeDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetAllCustomers(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllCustomers(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Customer> IService1.EndgetAllCustomers(System.IAsyncResult result) {
            return base.Channel.EndgetAllCustomers(result);
        }
        
        private System.IAsyncResult OnBegingetAllCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IService1)(this)).BegingetAllCustomers(callback, asyncState);
        }
        
        private object[] OnEndgetAllCustomers(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Customer> retVal = ((IService1)(this)).EndgetAllCustomers(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetAllCustomersCompleted(object state) {
            if ((this.getAllCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getAllCustomersCompleted(this, new getAllCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getAllCustomersAsync() {
            this.getAllCustomersAsync(null);
        }
        
        /// <remarks/>
        public void getAllCustomersAsync(object userState) {
            if ((this.onBegingetAllCustomersDelegate == null)) {
                this.onBegingetAllCustomersDelegate = new BeginOperationDelegate(this.OnBegingetAllCustomers);
            }
            if ((this.onEndgetAllCustomersDelegate == null)) {
                this.onEndgetAllCustomersDelegate = new EndOperationDelegate(this.OnEndgetAllCustomers);
            }
            if ((this.ongetAllCustomersCompletedDelegate == null)) {
                this.ongetAllCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllCustomersCompleted);
            }
            base.InvokeAsync(this.onBegingetAllCustomersDelegate, null, this.onEndgetAllCustomersDelegate, this.ongetAllCustomersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetPopulationData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPopulationData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Population> IService1.EndgetPopulationData(System.IAsyncResult result) {
            return base.Channel.EndgetPopulationData(result);
        }
        
        private System.IAsyncResult OnBegingetPopulationData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IService1)(this)).BegingetPopulationData(callback, asyncState);
        }
        
        private object[] OnEndgetPopulationData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Population> retVal = ((IService1)(this)).EndgetPopulationData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetPopulationDataCompleted(object state) {
            if ((this.getPopulationDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPopulationDataCompleted(this, new getPopulationDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getPopulationDataAsync() {
            this.getPopulationDataAsync(null);
        }
        
        /// <remarks/>
        public void getPopulationDataAsync(object userState) {
            if ((this.onBegingetPopulationDataDelegate == null)) {
                this.onBegingetPopulationDataDelegate = new BeginOperationDelegate(this.OnBegingetPopulationData);
            }
            if ((this.onEndgetPopulationDataDelegate == null)) {
                this.onEndgetPopulationDataDelegate = new EndOperationDelegate(this.OnEndgetPopulationData);
            }
            if ((this.ongetPopulationDataCompletedDelegate == null)) {
                this.ongetPopulationDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPopulationDataCompleted);
            }
            base.InvokeAsync(this.onBegingetPopulationDataDelegate, null, this.onEndgetPopulationDataDelegate, this.ongetPopulationDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetCityInformation(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCityInformation(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.City> IService1.EndgetCityInformation(System.IAsyncResult result) {
            return base.Channel.EndgetCityInformation(result);
        }
        
        private System.IAsyncResult OnBegingetCityInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IService1)(this)).BegingetCityInformation(callback, asyncState);
        }
        
        private object[] OnEndgetCityInformation(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.City> retVal = ((IService1)(this)).EndgetCityInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetCityInformationCompleted(object state) {
            if ((this.getCityInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCityInformationCompleted(this, new getCityInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCityInformationAsync() {
            this.getCityInformationAsync(null);
        }
        
        /// <remarks/>
        public void getCityInformationAsync(object userState) {
            if ((this.onBegingetCityInformationDelegate == null)) {
                this.onBegingetCityInformationDelegate = new BeginOperationDelegate(this.OnBegingetCityInformation);
            }
            if ((this.onEndgetCityInformationDelegate == null)) {
                this.onEndgetCityInformationDelegate = new EndOperationDelegate(this.OnEndgetCityInformation);
            }
            if ((this.ongetCityInformationCompletedDelegate == null)) {
                this.ongetCityInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCityInformationCompleted);
            }
            base.InvokeAsync(this.onBegingetCityInformationDelegate, null, this.onEndgetCityInformationDelegate, this.ongetCityInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetRate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRate(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        int IService1.EndgetRate(System.IAsyncResult result) {
            return base.Channel.EndgetRate(result);
        }
        
        private System.IAsyncResult OnBegingetRate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IService1)(this)).BegingetRate(callback, asyncState);
        }
        
        private object[] OnEndgetRate(System.IAsyncResult result) {
            int retVal = ((IService1)(this)).EndgetRate(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetRateCompleted(object state) {
            if ((this.getRateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getRateCompleted(this, new getRateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getRateAsync() {
            this.getRateAsync(null);
        }
        
        /// <remarks/>
        public void getRateAsync(object userState) {
            if ((this.onBegingetRateDelegate == null)) {
                this.onBegingetRateDelegate = new BeginOperationDelegate(this.OnBegingetRate);
            }
            if ((this.onEndgetRateDelegate == null)) {
                this.onEndgetRateDelegate = new EndOperationDelegate(this.OnEndgetRate);
            }
            if ((this.ongetRateCompletedDelegate == null)) {
                this.ongetRateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRateCompleted);
            }
            base.InvokeAsync(this.onBegingetRateDelegate, null, this.onEndgetRateDelegate, this.ongetRateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IService1.BegingetDailyInterestRate(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDailyInterestRate(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<double> IService1.EndgetDailyInterestRate(System.IAsyncResult result) {
            return base.Channel.EndgetDailyInterestRate(result);
        }
        
        private System.IAsyncResult OnBegingetDailyInterestRate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IService1)(this)).BegingetDailyInterestRate(callback, asyncState);
        }
        
        private object[] OnEndgetDailyInterestRate(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<double> retVal = ((IService1)(this)).EndgetDailyInterestRate(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDailyInterestRateCompleted(object state) {
            if ((this.getDailyInterestRateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDailyInterestRateCompleted(this, new getDailyInterestRateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDailyInterestRateAsync() {
            this.getDailyInterestRateAsync(null);
        }
        
        /// <remarks/>
        public void getDailyInterestRateAsync(object userState) {
            if ((this.onBegingetDailyInterestRateDelegate == null)) {
                this.onBegingetDailyInterestRateDelegate = new BeginOperationDelegate(this.OnBegingetDailyInterestRate);
            }
            if ((this.onEndgetDailyInterestRateDelegate == null)) {
                this.onEndgetDailyInterestRateDelegate = new EndOperationDelegate(this.OnEndgetDailyInterestRate);
            }
            if ((this.ongetDailyInterestRateCompletedDelegate == null)) {
                this.ongetDailyInterestRateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDailyInterestRateCompleted);
            }
            base.InvokeAsync(this.onBegingetDailyInterestRateDelegate, null, this.onEndgetDailyInterestRateDelegate, this.ongetDailyInterestRateCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SLMortgageApplication.AzureMortgageService.IService1 CreateChannel() {
            return new Service1ClientChannel(this);
        }
        
        private class Service1ClientChannel : ChannelBase<SLMortgageApplication.AzureMortgageService.IService1>, SLMortgageApplication.AzureMortgageService.IService1 {

            public Service1ClientChannel(System.ServiceModel.ClientBase<SLMortgageApplication.AzureMortgageService.IService1> client) : 
                    base(client) {
            }

            public System.IAsyncResult BegingetACustomer(int custID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = custID;
                System.IAsyncResult _result = base.BeginInvoke("getACustomer", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<string> EndgetACustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("getACustomer", _args, result)));
                return _result;
            }

            public System.IAsyncResult BegingetCrimeData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getCrimeData", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.CrimeData> EndgetCrimeData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.CrimeData> _result = ((System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.CrimeData>)(base.EndInvoke("getCrimeData", _args, result)));
                return _result;
            }

            public System.IAsyncResult BegingetAllCustomers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getAllCustomers", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Customer> EndgetAllCustomers(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Customer> _result = ((System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Customer>)(base.EndInvoke("getAllCustomers", _args, result)));
                return _result;
            }

            public System.IAsyncResult BegingetPopulationData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getPopulationData", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Population> EndgetPopulationData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Population> _result = ((System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.Population>)(base.EndInvoke("getPopulationData", _args, result)));
                return _result;
            }

            public System.IAsyncResult BegingetCityInformation(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getCityInformation", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.City> EndgetCityInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.City> _result = ((System.Collections.ObjectModel.ObservableCollection<SLMortgageApplication.AzureMortgageService.City>)(base.EndInvoke("getCityInformation", _args, result)));
                return _result;
            }

            public System.IAsyncResult BegingetRate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getRate", _args, callback, asyncState);
                return _result;
            }

            public int EndgetRate(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("getRate", _args, result)));
                return _result;
            }

            public System.IAsyncResult BegingetDailyInterestRate(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("getDailyInterestRate", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<double> EndgetDailyInterestRate(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<double> _result = ((System.Collections.ObjectModel.ObservableCollection<double>)(base.EndInvoke("getDailyInterestRate", _args, result)));
                return _result;
            }
        }
    }
}
