using System.ComponentModel.Composition;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Contracts;
using Sage.Client.Core.Web.Extensions;
using CalraVo.Mvc.Timesheets.Controllers;


namespace CalraVo.Mvc.Timesheets.RouteRegistrars
{
    /// <summary>
    /// Found through MEF with an Order of 10 among the route registrars; it adds no routes of its
    /// own.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 10)]
    public class TimesheetsRouteRegistrar : IRouteRegistrar
    {
        [ImportingConstructor]
        public TimesheetsRouteRegistrar()
        {
        }
    }
}
