/*
 * Runs a named data view with the given filters and ordering and returns its rows. Callers get
 * null both when the view name is unknown and when fetching throws, so a null result does not say
 * which happened.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Web;
//PHCYRALIA-1244

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Summary description for DataViewQuery.
    /// </summary>
    public class DataViewQuery
    {
        #region Constructors
        public DataViewQuery()
        {
        }
        #endregion

        #region Public Methods

        public ERPDataList GetDataResult(string viewName, List<FilterBy> filterBy, List<OrderBy> orderBy)
        {
            ERPDataList dataResult;
            try
            {
                Logger.GetLogger().Debug("Entering DataViewQuery::GetDataResult for view - " + viewName);

                IDataView dataView = DataViewFactory.Factory.GetView(viewName);
                if (dataView == null)
                {
                    Logger.Error("Unable to find view: " + viewName);
                    // An unknown view is logged as an error and yields null.
                    return null;
                }

                // The view receives ordering before filters, the reverse of this method's
                // parameter order.
                dataResult = dataView.FetchData(orderBy, filterBy);
            }
            catch (Exception ex)
            {
                // Exceptions are logged at debug level only and turned into null.
                Logger.GetLogger().Debug("Error in DataViewQuery: " + ex.Message, ex);
                return null;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataViewQuery::GetDataResult for view - " + viewName);
            }
            return dataResult;
        }

        #endregion
    }
}
