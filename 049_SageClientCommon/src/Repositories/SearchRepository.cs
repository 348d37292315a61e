/*
 * Queries the search-index service for project items, either by a search term through the
 * TimesheetMRU or ExpenseMRU operations, or by a list of project item IDs. The two term searches
 * fold an empty result, or any caught exception, into a single placeholder match whose Description
 * carries the message, so the caller gets a list instead of an error. The ID lookup logs and
 * rethrows instead: typed faults go through HandleServiceFault and other system exceptions through
 * HandleException. Each call opens its own channel and needs an ASP.NET session holding SessionID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Web;
using System.ServiceModel;

using CalraVo.Common.Contracts;
using CalraVo.Indexing.Search.Contracts;

using MideRio.Contracts.TimesheetsAndExpenses;


using Sage.Client.Common.Helpers;
using Sage.Common.Logging;
using CyraliaChannelFactory = Sage.Client.Common.Helpers.CyraliaChannelFactory<CalraVo.Indexing.Search.Contracts.ISearchIndexServiceChannel>;

namespace Sage.Client.Common.Repositories
{
    /// <summary>
    /// Exported to MEF as ISearchRepository; it keeps no per-instance state.
    /// </summary>
    [Export(typeof(ISearchRepository))]
    /// <summary>
    /// Searches the search index service for project items and 
    /// returns the details of project items.
    /// </summary>
    public class SearchRepository : ISearchRepository
	{
        /// <summary>
        /// Placeholder match; every instance this class builds has UniqueIdentity "-1" and
        /// MatchType Company, with the message in Description.
        /// </summary>
        private class ProjectItemMatchErrorDetail : ISearchProjectItemMatch
        {
            /// <summary>
            /// Unique identity of the matched entity - use to subsequently lookup additional match information
            /// </summary>
            public string UniqueIdentity
            { get; set; }

            /// <summary>
            /// Representative description of the matched entity - used for display purposes
            /// </summary>
            public string Description
            { get; set; }

            /// <summary>
            /// Entity type of the match result
            /// </summary>
            public MatchTypeEnum MatchType
            { get; set; }
        }
        
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();        
        private const string SEARCHINDEX_ENDPOINT_CONFIGURATION = "WSHttpBinding_ISearchIndexService";

		public SearchRepository()
		{
		}


        /// <summary>
        /// Uses the search criteria to search for appropriate project, fee category and tasks.
        /// </summary>
        /// <param name="searchString">string</param>
        /// <returns>A collection of search result items</returns>
        public IEnumerable<ISearchProjectItemMatch> SearchProjectItemsWithTimesheetMRU(string searchString)
        {
            // Every handled path adds to this list, so the caller receives at least one item: the
            // service's matches or one placeholder.
            List<ISearchProjectItemMatch> searchResult = new List<ISearchProjectItemMatch>();

            try
            {
                using (ISearchIndexServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(SEARCHINDEX_ENDPOINT_CONFIGURATION))
                {
                    proxy.Open();

                    var request = new SearchProjectItemsWithTimesheetMRURequest();
                    request.SearchIndexData = new SearchIndexData { SearchTerm = searchString };
                    request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);

                    var response = proxy.SearchProjectItemsWithTimesheetMRU(request);

                    // An empty match list becomes a "There are no matches." placeholder; a null
                    // ProjectItemIndexData or Matches throws NullReferenceException, which the
                    // SystemException catch turns into a placeholder.
                    if (response.ProjectItemIndexData.Matches.Count > 0)
                    {
                        searchResult.AddRange(response.ProjectItemIndexData.Matches);
                    }
                    else
                    {
                        searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = "There are no matches.", MatchType = MatchTypeEnum.Company });
                    }
                }
            }
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.ApplicationFault> ex)
            {
                // Service fault
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.SystemFault> ex)
            {
                // Service fault
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Handle generic fault
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.TimeoutException ex)
            {
                // Caught separately because TimeoutException does not derive from
                // CommunicationException.
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                // Fault types were caught above, so this takes transport failures such as an
                // unreachable endpoint.
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (ApplicationException ex)
            {
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (SystemException ex)
            {
                // Last-resort catch: NullReferenceException from a missing session or response
                // ends up here. Exceptions derived from neither ApplicationException nor
                // SystemException still propagate.
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }

            return searchResult;
        }

        /// <summary>
        /// Uses the search criteria to search for appropriate project, fee category and tasks.
        /// </summary>
        /// <param name="searchString">string</param>
        /// <returns>A collection of search result items</returns>
        public IEnumerable<ISearchProjectItemMatch> SearchProjectItemsWithExpenseMRU(string searchString)
        {
            // Same flow as SearchProjectItemsWithTimesheetMRU, but sends the expense request;
            // placeholders and catch order are identical.
            List<ISearchProjectItemMatch> searchResult = new List<ISearchProjectItemMatch>();

            try
            {
                using (ISearchIndexServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(SEARCHINDEX_ENDPOINT_CONFIGURATION))
                {
                    proxy.Open();

                    var request = new SearchProjectItemsWithExpenseMRURequest();
                    request.SearchIndexData = new SearchIndexData { SearchTerm = searchString };
                    request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);

                    var response = proxy.SearchProjectItemsWithExpenseMRU (request);

                    if (response.ProjectItemIndexData.Matches.Count > 0)
                    {
                        searchResult.AddRange(response.ProjectItemIndexData.Matches);
                    }
                    else
                    {
                        searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = "There are no matches.", MatchType = MatchTypeEnum.Company });
                    }
                }
            }
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.ApplicationFault> ex)
            {
                // Service fault
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.SystemFault> ex)
            {
                // Service fault
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Handle generic fault
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.TimeoutException ex)
            {
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (ApplicationException ex)
            {
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }
            catch (SystemException ex)
            {
                searchResult.Add(new ProjectItemMatchErrorDetail { UniqueIdentity = "-1", Description = ex.Message, MatchType = MatchTypeEnum.Company });
            }

            return searchResult;
        }

        /// <summary>
        /// Returns MRU details for specified project items.
        /// </summary>
        /// <param name="projectItemIds">List of all the projectItems for a company that we want details of.</param>
        /// <returns>Project item detail</returns>
        public IEnumerable<ISearchProjectItemMatch> GetProjectItemsDetail(IList<long> projectItemIds)
        {
            // Unlike the two searches, failures here are logged and rethrown, and an empty match
            // list is returned as it is.
            try
            {
                using (ISearchIndexServiceChannel proxy = CyraliaChannelFactory.CreateConfigurationChannel(SEARCHINDEX_ENDPOINT_CONFIGURATION))
                {
                    proxy.Open();

                    var request = new ProjectItemsDetailRequest();
                    request.SearchIndexForProjectItemData = new SearchIndexForProjectItemData();
                    request.SearchIndexForProjectItemData.ProjectItemIds.AddRange(projectItemIds);
                    request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);

                    var response = proxy.GetProjectItemsDetail(request);
                    // Returned straight from the response, even when it holds no matches.
                    return response.ProjectItemIndexData.Matches;
                }
            }          
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (System.ServiceModel.FaultException<Sage.Common.Faults.SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                // Typed faults were caught above, so generic faults, timeouts, endpoint failures
                // and NullReferenceException all arrive here, since each derives from
                // SystemException.
                HandleException(ex);
            }

            // Every handler throws, so this is never reached; it exists because the language
            // cannot infer that the handlers always throw.
            return null;
        }

        #region Handle Exception and Error

        /// <summary>
        /// Example: Message "Not found" with ID 7 gives "Not found (Incident number: 7)", logged as
        /// an error and thrown as ApplicationException; the stack trace is logged only at debug
        /// level.
        /// </summary>
        private void HandleServiceFault(Sage.Common.Faults.ApplicationFault fault)
        {
            string logMsg = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(logMsg);
            if (_logger.IsDebugEnabled) 
            { 
				_logger.Debug(fault.StackTrace);  
			}
            throw new ApplicationException(logMsg);
        }

        private void HandleServiceFault(Sage.Common.Faults.SystemFault fault)
        {
            string logMsg = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);
            _logger.Error(logMsg);
            if (_logger.IsDebugEnabled) 
            { 
				_logger.Debug(fault.StackTrace);  
			}
            // This handler throws SystemException, whereas the equivalent in CommonRepository
            // throws ApplicationException.
            throw new SystemException(logMsg);
        }

        #endregion

        #region Exception handling
        /// <summary>
        /// Tests the known types in turn and rethrows a new exception for each; only the original
        /// message is carried into it.
        /// </summary>
        private void HandleException(SystemException ex)
        {
            // Manage common exceptions that we should now what to do with
            if (ex is EndpointNotFoundException)
            {
                // An unreachable endpoint is logged as the service being offline and rethrown as
                // SystemException.
                _logger.ErrorFormat("Service is offline : {0}", ((EndpointNotFoundException)ex).Message);
                throw new SystemException(((EndpointNotFoundException)ex).Message);
            }
            else if (ex is FaultException)
            {
                _logger.ErrorFormat("Fault in service : {0}", ((FaultException)ex).Message);
                // Reached by faults other than ApplicationFault or SystemFault, since those two
                // were caught before HandleException; rethrown as ApplicationException.
                throw new ApplicationException(((FaultException)ex).Message);
            }
            else if (ex is TimeoutException)
            {
                _logger.ErrorFormat("Call to service timed out : {0}", ((TimeoutException)ex).Message);
                throw new SystemException(((TimeoutException)ex).Message);
            }
            else
            {
                // Unknown exception error
                if (_logger.IsDebugEnabled)
                {
                    // At debug level the full exception text with stack trace is logged in place
                    // of the short message; either way the thrown SystemException carries only
                    // ex.Message.
                    _logger.Debug(ex.ToString());
                }
                else
                {
                    _logger.Error(ex.Message);
                }

                throw new SystemException(ex.Message);
            }
        }
        #endregion

    }
}
