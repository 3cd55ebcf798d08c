using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Endpoint behaviour that EndpointFactory adds to every proxy: it puts a MessageInspector,
    /// carrying the caller's BehaviorParameterT, into the client runtime.
    /// </summary>
    public class ExtensionBehavior : IEndpointBehavior
    {
        private BehaviorParameterT parameter;

        public ExtensionBehavior(BehaviorParameterT parameter)
        {
            this.parameter = parameter;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new MessageInspector(parameter));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
