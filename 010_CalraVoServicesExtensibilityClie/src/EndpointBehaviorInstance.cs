/*
 * A client message inspector that runs plugin extenders around each call. Before sending, every
 * extender found for the request's action may alter the request, and that action is passed on as
 * correlation state. After a non-fault reply, the extenders for the same action each read their
 * own copy of the reply, and then a fresh copy is handed back for deserializing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Collections.Concurrent;
using System.ServiceModel;

namespace CalraVo.Services.Extensibility.Client
{
    public class EndpointBehaviorInstance : IClientMessageInspector
    {
        private IDictionary<string, object> _formData;
        private ExtensionsFactory _extensionsFactory;

        public EndpointBehaviorInstance(IDictionary<string, object> formData, ExtensionsFactory extensionsFactory)
        {
            _formData = formData;
            _extensionsFactory = extensionsFactory;
        }

        /// <summary>
        /// Leaves the form data null, so extenders receive null as formData.
        /// </summary>
        public EndpointBehaviorInstance(ExtensionsFactory extensionsFactory) :
            this(null, extensionsFactory)
        { }

        private IList<IEndpointBehaviorExtender> GetExtensionsFor(string action)
        {
            return _extensionsFactory.GetExtensions(action);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            string action = request.Headers.Action;

            foreach (IEndpointBehaviorExtender extender in GetExtensionsFor(action))
            {
                if (extender != null)
                    extender.BeforeSendRequest(action, ref request, _formData);
            }

            // WCF hands this value back as correlationState in AfterReceiveReply, which uses it to
            // look up the same extenders again.
            return action;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault)
                return;

            // This is null when the correlation state is not a string, and then the reply passes
            // through untouched.
            string action = correlationState as string;

            if (String.IsNullOrEmpty(action))
                return;

            IList<IEndpointBehaviorExtender> extensions = GetExtensionsFor(action);

            if (extensions.Count > 0)
            {
                // Must copy to read (possibly multiple times):
                using (MessageBuffer buffer = reply.CreateBufferedCopy(Int32.MaxValue))
                {
                    foreach (IEndpointBehaviorExtender extender in extensions)
                    {
                        // Must recreate each time:
                        Message message = buffer.CreateMessage();

                        // Stamps the request's action on the copy, so each extender sees the
                        // action it was selected by rather than whatever action the reply carries.
                        message.Headers.Action = action;

                        if (extender != null)
                            extender.AfterReceiveReply(action, message);
                    }

                    // Recreate the response message for deserializing
                    reply = buffer.CreateMessage();
                }
            }
        }
    }
}
