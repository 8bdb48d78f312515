// Stand-in for the Azure Service Bus relay (Microsoft.ServiceBus). There is no relay here: a
// service namespace resolves, through the setting "ServiceBus.<namespace>" (a base address), to
// the on-premises endpoint on this machine, which NetTcpRelayBinding reaches directly. The
// shared-secret credentials are carried and not checked.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Microsoft.ServiceBus
{
    public static class ServiceBusEnvironment
    {
        public static Uri CreateServiceUri(string scheme, string serviceNamespace, string servicePath)
        {
            string onPremises = ConfigurationManager.AppSettings["ServiceBus." + serviceNamespace];
            if (onPremises == null)
                return new Uri(scheme + "://" + serviceNamespace + ".servicebus.windows.net/" + servicePath);
            return new Uri(new Uri(onPremises.TrimEnd('/') + "/"), servicePath);
        }
    }

    public enum TransportClientCredentialType
    {
        SharedSecret,
        Unauthenticated
    }

    public class TransportClientCredentials
    {
        public SharedSecretCredential SharedSecret { get; } = new SharedSecretCredential();
    }

    public class SharedSecretCredential
    {
        public string IssuerName { get; set; }

        public string IssuerSecret { get; set; }
    }

    public class TransportClientEndpointBehavior : IEndpointBehavior
    {
        public TransportClientCredentialType CredentialType { get; set; }

        public TransportClientCredentials Credentials { get; } = new TransportClientCredentials();

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }

    /// <summary>The relay's TCP binding: here a plain net.tcp binding to the resolved endpoint.</summary>
    public class NetTcpRelayBinding : NetTcpBinding
    {
        public NetTcpRelayBinding() : base(SecurityMode.None)
        {
        }
    }
}
