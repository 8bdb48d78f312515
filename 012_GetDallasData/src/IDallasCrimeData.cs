/*
 * Declares the WCF service contract whose single operation, GetCrimeData, DallasCrimeData
 * implements.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GetDallasData
{
    [ServiceContract]
    public interface IDallasCrimeData
    {
           [OperationContract]
            List<CrimeData> GetCrimeData(string stateFilter);
    }
}
