/*
 * Runs a named, paged, filtered and sorted query on the query service. It converts the client's
 * filter and sort objects into the service's contract types, sends them with the session's
 * SessionID, and maps the reply into a QueryResult. Errors are translated as in the common
 * repository.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Sage.Common.Contracts;

using CalraVo.Common.Contracts;
using CalraVo.Queries.Contracts;

using Filter = Sage.Client.Common.Filter;
using CyraliaChannelFactory = Sage.Client.Common.Helpers.CyraliaChannelFactory<CalraVo.Queries.Contracts.IQueryServiceChannel>;
using Sort = Sage.Client.Common.Sort;

namespace Sage.Client.Common
{
	public class DataRepository : IDataRepository
	{
		private static DataRepository _dataRepository = null;
		private static object _lock = new object();

		private const string QUERY_ENDPOINT_CONFIGURATION = "WSHttpBinding_IQueryService";

		public DataRepository()
		{
		}

		/// <summary>
		/// Same double-checked lazy creation as CommonRepository.Repository.
		/// </summary>
		public static DataRepository Repository
		{
			get 
			{	
				if (_dataRepository == null) 
				{ 
					lock (_lock) 
					{ 
						if (_dataRepository == null) 
						{ 
							_dataRepository = new DataRepository(); 
						} 
					} 
				} 
				return _dataRepository;
			}
		}

		public QueryResult RunQuery(string queryID, int page, int pageSize, IEnumerable<IFilter> filters, IEnumerable<ISort> sorts)
		{
			try
			{
				RunQueryResponse response = null;
				using (var proxy = CyraliaChannelFactory.CreateConfigurationChannel(QUERY_ENDPOINT_CONFIGURATION))
				{
					proxy.Open();

					var queryerSorts = new List<CalraVo.Queries.Contracts.Sort>();
					// Each ISort is cast to the concrete Sort while iterating, so another
					// implementation throws InvalidCastException; that, like a null sorts or
					// filters argument, escapes the catch clauses unchanged.
					foreach (Sort sort in sorts)
					{
						queryerSorts.Add(new CalraVo.Queries.Contracts.Sort(sort.Field, sort.Operator));
					}

					var queryerFilters = new List<CalraVo.Queries.Contracts.Filter>();
					foreach (Filter fltr in filters)
					{
						// Type.GetType returns null when TypeString cannot be resolved, so such a
						// filter is sent with a null type instead of failing here.
						queryerFilters.Add(new CalraVo.Queries.Contracts.Filter(fltr.Field, fltr.Value, Type.GetType(fltr.TypeString), fltr.Operator));
					}

					var request = new RunQueryRequest
					{
						QueryID = queryID,
						Page = page,
						PageSize = pageSize,
						Sorts = queryerSorts,
						Filters = queryerFilters
					};
					request.Principal.SessionID = (HttpContext.Current.Session["SessionID"] as string);

					response = proxy.RunQuery(request);
				}

				// Page comes from the response, not the request, so it reflects the page the
				// service actually returned.
				return new QueryResult()
				{ 
					TotalRecords = response.TotalRecords,
					Page = response.Page,
					Data = response.Data
				};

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

	}
}
