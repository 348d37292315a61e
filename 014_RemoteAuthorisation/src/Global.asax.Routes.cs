using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

/// <summary>
/// Route half of the application class (RegisterRoutes is called from Application_Start).
/// </summary>
public partial class MvcApplication
{
    /// <summary>
    /// Controller/action/document number, starting at the order list; anything longer goes to the 404 page.
    /// </summary>
    public static void RegisterRoutes(RouteCollection routes)
    {
        routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

        routes.Add("Default", new DocumentNoRoute("{controller}/{action}/{DocumentNo}",
            new RouteValueDictionary(new { controller = "UnauthorisedPurchaseOrder", action = "List", DocumentNo = UrlParameter.Optional })));

        routes.MapRoute("NotFound", "{*url}", new { controller = "Error", action = "Http404" });
    }

    /// <summary>
    /// The view helpers link with a DocumentNo route value while the actions take it as id: links are
    /// built from DocumentNo, and an incoming document number is handed to the action as id.
    /// </summary>
    private class DocumentNoRoute : Route
    {
        public DocumentNoRoute(string url, RouteValueDictionary defaults)
            : base(url, defaults, new MvcRouteHandler())
        {
        }

        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            RouteData data = base.GetRouteData(httpContext);
            if (data != null)
            {
                data.Values["id"] = data.Values["DocumentNo"];
                data.Values.Remove("DocumentNo");
            }
            return data;
        }
    }
}
