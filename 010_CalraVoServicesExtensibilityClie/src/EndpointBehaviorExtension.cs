using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace CalraVo.Services.Extensibility.Client
{
    /// <summary>
    /// Endpoint behaviour that hands each request and reply of a client channel to the plug-in
    /// extensions matching its action, together with the form data the channel was created with.
    /// </summary>
    public class EndpointBehaviorExtension : IEndpointBehavior
    {
        private readonly IDictionary<string, object> _formData;

        public EndpointBehaviorExtension(IDictionary<string, object> formData)
        {
            _formData = formData;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new EndpointBehaviorInstance(_formData, ExtensionsFactory.Instance()));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
