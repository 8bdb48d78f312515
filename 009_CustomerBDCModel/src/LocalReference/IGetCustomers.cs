namespace CustomerBDCModel.LocalReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LocalReference.IGetCustomers")]
    public interface IGetCustomers {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGetCustomers/getACustomer", ReplyAction="http://tempuri.org/IGetCustomers/getACustomerResponse")]
        string[] getACustomer(int custID);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGetCustomers/getAllCustomers", ReplyAction="http://tempuri.org/IGetCustomers/getAllCustomersResponse")]
        CustomerBDCModel.LocalReference.Customer[] getAllCustomers();
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGetCustomers/GetPersonalCreditScore", ReplyAction="http://tempuri.org/IGetCustomers/GetPersonalCreditScoreResponse")]
        int GetPersonalCreditScore();
    }
}
