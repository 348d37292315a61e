/*
 * Plugin contract, exported for every implementer. Extenders may replace the outgoing request
 * through ref, but they receive only a copy of the reply.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.Channels;

namespace CalraVo.Services.Extensibility.Client
{
    [InheritedExport]
    public interface IEndpointBehaviorExtender
    {
        void BeforeSendRequest(string action, ref Message request, IDictionary<string, object> formData);
        void AfterReceiveReply(string action, Message reply);
    }
}
