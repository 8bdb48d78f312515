using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Microsoft.ServiceBus;
using Shared;
using ForwarderServiceWebRole;

namespace ForwarderServiceWebRole
{
     /// <summary>
     /// Allowed lets the service run whether or not ASP.NET compatibility mode is switched on in
     /// the host.
     /// </summary>
     [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class CloudToOnPremForwarder : ICloudToOnPremForwarder
    {
         /// <summary>
         /// Namespace, issuer name and secret must match the relay namespace that the on-premises
         /// service registers with, or the relay rejects the call.
         /// </summary>
         private const string serviceNamespace = "servicebusexample";

         private const string issuerName = "owner";

         private const string issuerSecret = "<ISSUER_SECRET>";

         private const string serviceName = "EmployeeInfoService";

         /// <summary>
         /// Opens a new factory and channel on every call, so each request pays the full relay
         /// connection cost.
         /// </summary>
         public List<Sales> GetEmployees()
         {
             
           //Construct the service URI
           Uri serviceUri = ServiceBusEnvironment.CreateServiceUri(
                                         "sb",
                                         serviceNamespace,
                                         serviceName);

           //Create a Shared Secret Credential Endpoint Behavior
           //Set the endpoint credentials
           TransportClientEndpointBehavior serviceBusCredential = new TransportClientEndpointBehavior();
           // SharedSecret means the issuer name and secret below are what authenticate this client
           // to the relay.
           serviceBusCredential.CredentialType = TransportClientCredentialType.SharedSecret;
           serviceBusCredential.Credentials.SharedSecret.IssuerName = issuerName;
           serviceBusCredential.Credentials.SharedSecret.IssuerSecret = issuerSecret; 
                                      

           //Use a relay binding        
           NetTcpRelayBinding relayBinding = new NetTcpRelayBinding();  
           
           
           //Construct the Channel Factory
           ChannelFactory<IEmployeeInfoChannel> channelFactory =  new ChannelFactory<IEmployeeInfoChannel>(relayBinding, new EndpointAddress(serviceUri));
           
           
           
          //Add behavior to endpoint.
          channelFactory.Endpoint.Behaviors.Add(serviceBusCredential);

         
          //Create a Channel Object
          IEmployeeInfoChannel channelObj = channelFactory.CreateChannel();
            
          try
          {
              //Open the channel
             // We create a channel that acts as a Service Proxy
              channelObj.Open();
          
              // Call Service Node
              List<Sales> emp = channelObj.GetEmployees();
           

              // The channel and its factory are closed after each call; an exception from Open or
              // GetEmployees aborts both.
              channelObj.Close();
              channelFactory.Close();

              return emp;
          }
          catch
          {
              channelObj.Abort();
              channelFactory.Abort();
              throw;
          }

        }

    }



     
}
