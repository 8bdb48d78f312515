using System.Collections.Generic;
using System.ServiceModel;

// <summary>
// Basic Service contract that returns a list of Sales records. Service
// contracts provide a logical contact by which clients deal with the host and 
// specify the a set of operations. WCF uses an Interface for this contract in order
// to achieve loose coupling.
//
// For this service contract, we decorate the interface to membership in the IEmployeeInfoSvc
// service contract and the GetEmployees operation.
//
// </summary>
namespace Shared
{
    /// <summary>
    /// Service Contract interface. Marking an interface with ServiceContract attribute
    /// is the WCF way to tags the interface as a visible service to WCF to provide service
    /// context for that interface.
    /// </summary>
    [ServiceContractAttribute()]
    public interface IEmployeeInfoSvc
    {
        /// <summary>
        /// The operation name on the wire defaults to the method name, so renaming GetEmployees
        /// breaks existing clients. Clients receive the list as a sequence of Sales, which may be
        /// empty.
        /// </summary>
        [OperationContractAttribute()]
        List<Sales> GetEmployees();
    }
}
