/*
 * Wraps the common WCF service for the web client. Each public method except GetValueCoordinator
 * opens a channel built from the WSHttpBinding_ICommonService endpoint configuration, stamps the
 * request with the SessionID kept in the ASP.NET session, makes one call and disposes the channel.
 * After the first successful fetch in a session, accessible features and currencies are cached in
 * that session, so later calls skip the service. Faults, timeouts and communication errors are
 * rethrown as ApplicationException or SystemException, and those service-backed methods need
 * HttpContext.Current with a session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Web;

using Sage.Common.Contracts;
using Sage.Common.Faults;
using Sage.Common.Logging;

using CalraVo.Common.Contracts;

using CyraliaChannelFactory = Sage.Client.Common.Helpers.CyraliaChannelFactory<CalraVo.Common.Contracts.ICommonServiceChannel>;

namespace Sage.Client.Common
{
    /// <summary>
    /// Exported to MEF under ICommonRepository; all fields are static, so the exported instance and
    /// the Repository instance behave alike.
    /// </summary>
    [Export(typeof(ICommonRepository))]
	/// <summary>
	/// Holds the common implementation methods which are not specific to service layers. For example it will contain methods that talk to common and accounting services. 
	/// </summary>
	public class CommonRepository : ICommonRepository
	{
        #region Private Fields

        private static CommonRepository _commonRepository = null;
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
        private static object _lock = new object();
        
        private const string COMMON_ENDPOINT_CONFIGURATION = "WSHttpBinding_ICommonService";

        #endregion

        #region Constructors

        public CommonRepository()
        {
        }

        /// <summary>
        /// Double-checked creation: the outer null test skips the lock once the instance exists,
        /// and the repeated test inside the lock stops two threads that both saw null from each
        /// creating one. The constructor stays public, so other instances can still be made.
        /// </summary>
        public static CommonRepository Repository
        {
            get
            {
                if (_commonRepository == null)
                {
                    lock (_lock)
                    {
                        if (_commonRepository == null)
                        {
                            _commonRepository = new CommonRepository();
                        }
                    }
                }

                return _commonRepository;
            }
        }

        #endregion

        #region Private Properties
        private static string ChannelConfiguration
        {
            get { return COMMON_ENDPOINT_CONFIGURATION; }
        }
        #endregion

        #region Public Methods (Common Service Methods)

        /// <summary>
        /// Calls the service only while the session has nothing under
        /// HttpContextAccessibleFeatures; if the service returns null features, nothing is cached
        /// and the next call asks again.
        /// </summary>
        public IEnumerable<IFeatureTargetItem> GetAccessibleFeatures()
        {
            try
            {
                if (HttpContext.Current.Session["HttpContextAccessibleFeatures"] == null)
                {
                    using (ICommonServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(COMMON_ENDPOINT_CONFIGURATION))
                    {
                        proxy.Open();

                        var request = new AccessibleFeaturesAccessRequest();
                        AccessibleFeaturesAccessResponse response = new AccessibleFeaturesAccessResponse();

                        // Read with as, so a missing or non-string session value sends a null
                        // SessionID instead of throwing here.
                        request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);
                        response = proxy.GetAccessibleFeaturesAccess(request);
                        HttpContext.Current.Session["HttpContextAccessibleFeatures"] = response.AccessibleFeatures;
                    }
                }

                // Read back from the session so the cached and fresh paths return the same object;
                // as yields null if the stored value is some other type.
                return HttpContext.Current.Session["HttpContextAccessibleFeatures"] as IEnumerable<IFeatureTargetItem>;
                
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // FaultException, including typed faults, is caught before its base
                // CommunicationException, so service faults become ApplicationException and
                // transport errors become SystemException, keeping only the message.
                throw new ApplicationException(ex.Message);
            }
            catch (System.TimeoutException)
            {
                throw new SystemException("Connection timed out, try again later.");
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                throw new SystemException(ex.Message);
            }
        }

        /// <summary>
        /// Fetched on every call with no session caching. ApplicationFault and SystemFault details
        /// go through HandleServiceFault; any other FaultException misses those catches and lands
        /// in the CommunicationException catch, since FaultException derives from it.
        /// </summary>
        public ConfigurableNameManager GetConfigurableNameManager()
        {
            try
            {
                using (ICommonServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(COMMON_ENDPOINT_CONFIGURATION))
                {
                    ConfigurableNameManagerRequest request = new ConfigurableNameManagerRequest();
                    ConfigurableNameManagerResponse response = new ConfigurableNameManagerResponse();

                    proxy.Open();

                    request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);

                    response = proxy.GetConfigurableNameManager(request);

                    return response.ConfigurableNameManager;
                }
            }
            catch (System.ServiceModel.FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (System.TimeoutException ex)
            {
                _logger.Error(ex.ToString());
                // Here the whole exception text, stack trace included, is logged and becomes the
                // new message.
                throw new SystemException(ex.ToString());
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                _logger.Error(ex.ToString());
                throw new SystemException(ex.ToString());
            }

            // Every catch above throws, so this is never reached; it is there because the language
            // cannot see that HandleServiceFault always throws.
            return null;
        }

        /// <summary>
        /// Same session-cache pattern as GetAccessibleFeatures, keyed by HttpContextCurrencies; a
        /// null result is not cached.
        /// </summary>
        public IEnumerable<ISimpleCurrency> GetCurrencies()
        {
            try
            {
                if (HttpContext.Current.Session["HttpContextCurrencies"] == null)
                {
                    using (ICommonServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(COMMON_ENDPOINT_CONFIGURATION))
                    {
                        proxy.Open();

                        var request = new CurrenciesRequest();
                        var response = new CurrenciesResponse();
 
                        request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);
                        response = proxy.GetCurrencies(request);
                        HttpContext.Current.Session["HttpContextCurrencies"] = response.SimpleCurrencies;
                    }
                }
                
                return HttpContext.Current.Session["HttpContextCurrencies"] as IEnumerable<ISimpleCurrency>;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                throw new ApplicationException(ex.Message);
            }
            catch (System.TimeoutException)
            {
                throw new SystemException("Connection timed out, try again later.");
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                throw new SystemException(ex.Message);
            }
        }

        /// <summary>
        /// Not cached: each call opens a channel and sends the Type object itself in the request.
        /// </summary>
        public IEnumerable<ISimpleEnum> GetEnums(Type enumType)
        {
            try
            {
                var response = new EnumsResponse();

                using (ICommonServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(COMMON_ENDPOINT_CONFIGURATION))
                {
                    proxy.Open();

                    var request = new EnumsRequest();
                    request.EnumType = enumType;
                    request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);

                    response = proxy.GetEnums(request);
                }

                return response.SimpleEnums;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                throw new ApplicationException(ex.Message);
            }
            catch (System.TimeoutException)
            {
                throw new SystemException("Connection timed out, try again later.");
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                throw new SystemException(ex.Message);
            }
        }

        public ValueCoordinator GetValueCoordinator(string companyCode)
        {
            return ValueCoordinator.CreateNew(companyCode);
        }

        #endregion

        #region Service Error Handling

        private void HandleServiceFault(ApplicationFault fault)
        {
            // Example: Message "Not found" with ID 7 gives "Not found (Incident number: 7)", which
            // is logged and thrown; the stack trace is logged only at debug level.
            string logMsg = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(logMsg);
            if (_logger.IsDebugEnabled) 
            { 
				_logger.Debug(fault.StackTrace); 
			}
            throw new ApplicationException(logMsg);
        }

        /// <summary>
        /// Also throws ApplicationException, not SystemException, so GetConfigurableNameManager
        /// raises one exception type for both fault kinds.
        /// </summary>
        private void HandleServiceFault(SystemFault fault)
        {
            string logMsg = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(logMsg);
            if (_logger.IsDebugEnabled) 
            { 
				_logger.Debug(fault.StackTrace);
			}
            throw new ApplicationException(logMsg);
        }

        #endregion
    }
}
