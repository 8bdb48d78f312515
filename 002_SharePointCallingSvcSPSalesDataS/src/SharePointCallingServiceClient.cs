namespace SharePointCallingSvc.SPSalesDataService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SharePointCallingServiceClient : System.ServiceModel.ClientBase<ISharePointCallingService>, ISharePointCallingService {
        
        public SharePointCallingServiceClient() {
        }
        
        public SharePointCallingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SharePointCallingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SharePointCallingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SharePointCallingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Resources.Sales[] GetEmployees() {
            return base.Channel.GetEmployees();
        }
    }
}
