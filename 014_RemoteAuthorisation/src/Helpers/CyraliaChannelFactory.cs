using System.Linq.Expressions;
using System.ServiceModel;
using System.Web;
using System.Web.Configuration;

namespace RemoteAuthorisation.Helpers
{
    /// <summary>
    /// Creates WCF channels whose endpoint comes from the web application's own configuration file,
    /// not the default configuration lookup.
    /// </summary>
    public static class CyraliaChannelFactory<T> where T : IContextChannel
    {
        public static T CreateConfigurationChannel(string endpointConfigurationName)
        {
            // Depends on HttpContext.Current, so this only works inside a web request; called from
            // a background thread it fails with a null reference.
            var routeConfig = WebConfigurationManager.OpenWebConfiguration(HttpContext.Current.Request.ApplicationPath);
            var factory = new System.ServiceModel.Configuration.ConfigurationChannelFactory<T>(endpointConfigurationName, routeConfig, null);
            // Sets the contract type explicitly to T so the endpoint is bound to the interface
            // requested.
            factory.Endpoint.Contract.ContractType = typeof(T);
            return factory.CreateChannel();
        }
    }
}
