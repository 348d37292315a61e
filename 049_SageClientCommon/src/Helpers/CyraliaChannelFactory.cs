using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Web;
using System.Web.Configuration;
using CalraVo.Services.Extensibility.Client;

namespace Sage.Client.Common.Helpers
{
    /// <summary>
    /// Creates a ChannelFactory for the specified ServiceContract
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public static class CyraliaChannelFactory<T> where T : IContextChannel
    {
        /// <summary>
        /// Creates a ChannelFactory for the specified ServiceContract with the specified endpoint name
        /// </summary>
        /// <param name="endpointConfigurationName">XML Endpoint identifier</param>
        /// <returns>Instance of a WCF channel factory.</returns>
        public static T CreateConfigurationChannel(string endpointConfigurationName)
        {
            // The endpoint is read from the application's web configuration (Mono has no
            // ConfigurationChannelFactory, so the plain factory reads it).
            var factory = new ChannelFactory<T>(endpointConfigurationName);
            // The contract type is set explicitly to T on every factory created here.
            factory.Endpoint.Contract.ContractType = typeof(T);
            return factory.CreateChannel();
        }

        /// <summary>
        /// Creates a ChannelFactory for the specified ServiceContract with the specified endpoint name
        /// </summary>
        /// <param name="endpointConfigurationName">XML Endpoint identifier</param>
        /// <param name="formData">form data exposed as an endpoint extension</param>
        public static T CreateConfigurationChannel(string endpointConfigurationName, NameValueCollection formData)
        {
            var factory = new ChannelFactory<T>(endpointConfigurationName);
            factory.Endpoint.Contract.ContractType = typeof(T);

            var wcfAdapter = new Dictionary<string, object>();
            // A key with several values is passed as one comma-joined string, as returned by the
            // NameValueCollection indexer.
            foreach (string formItem in formData.AllKeys)
            {
                wcfAdapter.Add(formItem, formData[formItem]);
            }

            // The form values reach the service through an endpoint behaviour added before the
            // channel is created.
            var extension = new EndpointBehaviorExtension(wcfAdapter);
            factory.Endpoint.Behaviors.Add(extension);

            return factory.CreateChannel();
        }
    }
}
