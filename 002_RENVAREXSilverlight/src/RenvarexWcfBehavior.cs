/*
 * Registers a client message inspector on any WCF endpoint it is added to, so each outgoing
 * request through that endpoint gets the identity header; the other three hooks do nothing.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
namespace RENVAREX.Silverlight
{
    public class RenvarexWcfBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // One new inspector per endpoint; it keeps no state.
            clientRuntime.ClientMessageInspectors.Add(new RenvarexWcfClientMessageInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
