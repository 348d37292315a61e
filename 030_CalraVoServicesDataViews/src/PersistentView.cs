/*
 * Implements DataView's filter and sort hooks for object-store ViewCollections. The public
 * overrides check that the collection is a ViewCollection and the list is not null, then hand off
 * to protected overloads. Subclasses override those overloads to rewrite or drop entries before
 * the logic here runs. Sorts become query sorts, and filters become query filters, with In and
 * NotIn turned into list filters.
 */
using System;
using System.Collections.Generic;
using Sage.ObjectStore;
using Sage.Common.DataAccess;
using CalraVo.Services.Framework;
using CalraVo.Services.DataViews.Utilities;
using Sage.Common.Expressions;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews
{
    public abstract class PersistentView : DataView
    {
        public override void ApplySorts(IMetaDataObjectCollection metaDataObjectCollection, List<OrderBy> orderBy)
        {
            ViewCollection collection = metaDataObjectCollection as ViewCollection;

            if (collection == null)
                throw new ArgumentNullException("collection");

            if (orderBy == null)
                throw new ArgumentNullException("orderBy");

            // Because collection is typed ViewCollection here, this call binds to the protected
            // overload rather than back to this method.
            ApplySorts(collection, orderBy);
        }

        protected virtual void ApplySorts(ViewCollection collection, List<OrderBy> orderBy)
        {
            foreach (OrderBy item in orderBy)
            {
                // Sorts are appended to the query in list order.
                collection.Query.Sorts.Add(new Sort(item.Name, item.Ascending));
            }
        }

        public override void ApplyFilters(IMetaDataObjectCollection metaDataObjectCollection, List<FilterBy> filterBy)
        {
            ViewCollection collection = metaDataObjectCollection as ViewCollection;

            if (collection == null)
                throw new ArgumentNullException("collection");

            if (filterBy == null)
                throw new ArgumentNullException("filterBy");

            ApplyFilters(collection, filterBy);
        }

        protected virtual void ApplyFilters(ViewCollection collection, List<FilterBy> filterBy)
        {
            foreach (FilterBy filter in filterBy)
            {
                string name = filter.Name;

                //the logic to get the foreign ID required special identification
                //this is not generic but specific for intforeignid
                if (name == FILTER_INTFOREIGNID)
                {
                    name = this.ForeignID;
                }

                string value = filter.Value;

                // Operators that FilterHelper maps to a plain comparison give a single-value
                // filter. In and NotIn use Values instead of Value, and any other operator adds no
                // filter.
                Sage.Common.Data.FilterOperator? foFilterOperator = FilterHelper.ConvertFilterType(filter.Operator);

                if (foFilterOperator != null)
                {
                    collection.Query.Filters.Add(new Filter(name, foFilterOperator.Value, value));
                }
                else if (filter.Operator == Framework.FilterOperator.In ||
                    filter.Operator == Framework.FilterOperator.NotIn)
                {
                    //Deal with filters which are 'special' type
                    InOperator inOperator = InOperator.In;

                    if (filter.Operator == Framework.FilterOperator.NotIn)
                        inOperator = InOperator.NotIn;

                    collection.Query.Filters.Add(InFilter.CreateNew(name, inOperator, filter.Values));
                }
            }
        }

        /// <summary>
        /// Determines whether a column is a date time
        /// </summary>
        /// <param name="columnName">the name of the field to check</param>
        /// <returns>true if date time, false otherwise</returns>
        private bool IsDateTimeField(string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
                throw new ArgumentNullException("columnName");

            bool isDateTimeField = false;

            if(_fieldList == null)
                GetSchema();

            string fieldType = GetFieldType(columnName);

            if(fieldType.Equals("datetime", StringComparison.InvariantCultureIgnoreCase))
            {
                isDateTimeField = true;
            }

            return isDateTimeField;
        }

    }
}
