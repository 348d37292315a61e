/*
 * Action filter attribute that fetches an ITimesheetsRepository from the application's import
 * provider when constructed; its after-action hook does nothing.
 */
namespace GarraVo.ActionFilters
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using Sage.Client.Core.Web;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public partial class TSEAcccessAttribute : FilterAttribute, IActionFilter
	{
		private ITimesheetsRepository TimesheetsRepository { get; set; }

		public TSEAcccessAttribute()
		{
			// The fetch runs once per attribute instance, not per request.
			TimesheetsRepository = BaseMvcApplication.ImportProvider.Fetch<ITimesheetsRepository>();
		}

		public void OnActionExecuted(ActionExecutedContext filterContext)
		{
		}
	}
}
