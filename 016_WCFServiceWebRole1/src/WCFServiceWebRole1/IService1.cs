/*
 * Declares the WCF contract of seven operations, each marked WebGet so it can be called by HTTP
 * GET; only getACustomer takes an argument, and the rest return lists, arrays or a number.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace WCFServiceWebRole1
{
	[ServiceContract]
	public interface IService1
	{
		[WebGet]
		[OperationContract]
		string[] getACustomer(int custID);

		[WebGet]
		[OperationContract]
		List<CrimeData> getCrimeData();

		[OperationContract]
		[WebGet]
		List<Customer> getAllCustomers();

		[OperationContract]
		[WebGet]
		List<Population> getPopulationData();

		[WebGet]
		[OperationContract]
		List<City> getCityInformation();

		[WebGet]
		[OperationContract]
		int getRate();

		[WebGet]
		[OperationContract]
		double[] getDailyInterestRate();
	}
}
