using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Silverlight_Media_Player.AzureImagesWCFService
{
  [ServiceContract(ConfigurationName = "AzureImagesWCFService.IGetAzureStorageData")]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  public interface IGetAzureStorageData
  {
    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/IGetAzureStorageData/GetData", ReplyAction = "http://tempuri.org/IGetAzureStorageData/GetDataResponse")]
    IAsyncResult BeginGetData(GetDataRequest request, AsyncCallback callback, object asyncState);

    GetDataResponse EndGetData(IAsyncResult result);
  }
}
