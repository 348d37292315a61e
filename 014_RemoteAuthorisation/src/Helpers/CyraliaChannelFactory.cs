using System.Linq.Expressions;
using System.ServiceModel;
using System.Web;
using System.Web.Configuration;

namespace RemoteAuthorisation.Helpers
{
    /// <summary>
    /// Creates WCF channels whose endpoint comes from the web application's own configuration file.
    /// </summary>
    public static class CyraliaChannelFactory<T> where T : IContextChannel
    {
        public static T CreateConfigurationChannel(string endpointConfigurationName)
        {
            // The endpoint comes from the site's Web.config (Mono has no ConfigurationChannelFactory<T>).
            var factory = new ChannelFactory<T>(endpointConfigurationName);
            // Sets the contract type explicitly to T so the endpoint is bound to the interface
            // requested.
            factory.Endpoint.Contract.ContractType = typeof(T);
            return factory.CreateChannel();
        }
    }
}
