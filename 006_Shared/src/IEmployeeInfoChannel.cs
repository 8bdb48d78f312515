using System.ServiceModel;

namespace Shared
{
    /// <summary>
    /// The channel that a client opens to the IEmployeeInfoSvc service: the contract plus the
    /// channel's Open and Close.
    /// </summary>
    public interface IEmployeeInfoChannel : IEmployeeInfoSvc, IClientChannel
    {
    }
}
