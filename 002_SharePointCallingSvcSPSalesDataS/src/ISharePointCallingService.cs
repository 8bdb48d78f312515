namespace SharePointCallingSvc.SPSalesDataService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SPSalesDataService.ISharePointCallingService")]
    public interface ISharePointCallingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISharePointCallingService/GetEmployees", ReplyAction="http://tempuri.org/ISharePointCallingService/GetEmployeesResponse")]
        Resources.Sales[] GetEmployees();
    }
}
