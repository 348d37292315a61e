/*
 * Translates the DataView Services filter operator into the ObjectStore FilterOperator and returns
 * null when no counterpart is mapped.
 */
using System.Linq;

using Sage.Common;
using Sage.Common.ForDataAccess;
using Sage.Common.Repository;
using Sage.Common.Linq;
using Sage.Common.Data;
using SysFilterOperator = CalraVo.Services.Framework.FilterOperator;

namespace CalraVo.Services.DataViews.Utilities
{
	public class FilterHelper
	{
		/// <summary>
		/// Converts from the Dataview Services framework filter operator to the standard ObjectStore filter operator.
		/// </summary>
		/// <param name="filterType"></param>
		/// <returns></returns>
		public static FilterOperator? ConvertFilterType(SysFilterOperator filterType)
		{
			// This initial Equals never reaches the caller, because every case, including default,
			// assigns op.
			FilterOperator? op = FilterOperator.Equals;

			switch (filterType)
			{
				case SysFilterOperator.Equals:
					op = FilterOperator.Equals;
					break;
				case SysFilterOperator.GreaterThan:
					op = FilterOperator.GreaterThan;
					break;
				case SysFilterOperator.LessThan:
					op = FilterOperator.LessThan;
					break;
				case SysFilterOperator.GreaterThanOrEquals:
					op = FilterOperator.GreaterThanOrEquals;
					break;
				case SysFilterOperator.LessThanOrEquals:
					op = FilterOperator.LessThanOrEquals;
					break;
				case SysFilterOperator.Like:
					op = FilterOperator.Like;
					break;
				case SysFilterOperator.NotEquals:
					op = FilterOperator.NotEquals;
					break;
				// The names differ between the two enums: NotNull becomes IsNotNull.
				case SysFilterOperator.NotNull:
					op = FilterOperator.IsNotNull;
					break;
				// IsNull shares the default branch with any unlisted value, so callers get null
				// for it rather than an operator.
				case SysFilterOperator.IsNull:
				default:
					op = null;
					break;
			}
			return op;
		}
	}
}
