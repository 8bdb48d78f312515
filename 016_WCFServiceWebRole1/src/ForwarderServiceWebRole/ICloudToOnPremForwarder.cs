using System.Collections.Generic;
using System.ServiceModel;
using Shared;

namespace ForwarderServiceWebRole
{
    // NOTE: If you change the interface name "ICloudToOnPremForwarder" here, you must also update the reference to "ICloudToOnPremForwarder" in Web.config.
    [ServiceContract()]
    interface ICloudToOnPremForwarder
    {
        /// <summary>
        /// Signature and return type must match the on-premises contract, because the result is
        /// passed straight through.
        /// </summary>
        [OperationContract]
        List<Sales> GetEmployees();

    }
}
