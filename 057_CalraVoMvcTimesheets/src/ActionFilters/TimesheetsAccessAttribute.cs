using System;
using System.Web;
using System.Web.Mvc;

using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Core.Web;
using CalraVo.Mvc.Common.Models;
using CalraVo.Mvc.Common.Services;

namespace CalraVo.Mvc.Timesheets.ActionFilters
{
    /// <summary>
    /// Action filter that checks timesheets access for the current request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public partial class TimesheetsAccessAttribute : FilterAttribute, IActionFilter
    {
        /// <summary>
        /// Gets or sets the <see cref="HttpContextBase">http context</see> 
        /// related to the current request.
        /// </summary>
        /// <value>The <see cref="HttpContextBase">http context</see>.</value>
        private HttpContextBase Context { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ITimesheetsRepository">TimesheetsRepository</see>.
        /// </summary>
        /// <value>The <see cref="ITimesheetsRepository">TimesheetsRepository</see>.</value>
        private ITimesheetsRepository TimesheetsRepository { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="TimesheetsAccessAttribute"/> class.
        /// </summary>
        public TimesheetsAccessAttribute()
        {
            // The parameterless constructor is the one used when the attribute is applied
            // declaratively, so it takes the context from the current request and the repository
            // from the application's import provider rather than from callers.
            Context = new HttpContextWrapper(HttpContext.Current);
            TimesheetsRepository = BaseMvcApplication.ImportProvider.Fetch<ITimesheetsRepository>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimesheetsAccessAttribute"/> class.
        /// </summary>
        /// <param name="context">The <see cref="HttpContextBase"></see>.</param>
        /// <param name="timesheetsRepository">The <see cref="ITimesheetsRepository">Timesheets Repository</see>.</param>
        public TimesheetsAccessAttribute(HttpContextBase context, ITimesheetsRepository timesheetsRepository)
        {
            // This overload lets both dependencies be supplied directly, for example a fake
            // context and repository, without touching HttpContext.Current or the import provider.
            Context = context;
            TimesheetsRepository = timesheetsRepository;
        }

        /// <summary>
        /// Called by the MVC framework after the action method executes.
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        public void OnActionExecuted(ActionExecutedContext filterContext)
        {
        }

    }
}
