using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Configuration;
using Sage.Client.Core.Web.Authorization;
using Sage.Client.Core.Web.Contracts;
using Sage.Common.Contracts;
using Sage.Common.Contracts.Authentication;

namespace Sage.Client.Core.Web
{
    /// <summary>
    /// The base of the MVC front ends: composes the MEF parts found in ~/bin and ~/bin/Extensions
    /// and plugs them into MVC.
    /// </summary>
    public class BaseMvcApplication : HttpApplication
    {
        /// <summary>Gets the provider of the composed parts.</summary>
        public static ImportProvider ImportProvider { get; private set; }

        /// <summary>Gets the exported session repository.</summary>
        public static ISessionRepository SessionRepository { get; private set; }

        /// <summary>Gets the exported membership repository.</summary>
        public static IMembershipRepository MembershipRepository { get; private set; }

        /// <summary>
        /// Builds the import provider and installs the exported controller factory, routes, view
        /// engines, model binders, metadata and validator providers and the authorisation filter.
        /// </summary>
        protected void Initialise()
        {
            string bin = Server.MapPath("~/bin");
            ImportProvider = new ImportProvider(new List<SearchPath>
                {
                    new SearchPath(bin, "*.dll"),
                    new SearchPath(Path.Combine(bin, "Extensions"), "*.dll")
                }, null);

            var controllerFactory = ImportProvider.Fetch<IControllerFactory>();
            if (controllerFactory != null)
            {
                ControllerBuilder.Current.SetControllerFactory(controllerFactory);
            }

            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            foreach (var registrar in ImportProvider.FetchMany<IRouteRegistrar, IRouteRegistrarMetadata>().OrderBy(r => r.Metadata.Order))
            {
                registrar.Value.RegisterRoutes(RouteTable.Routes);
            }

            // The exported engines serve the plug-in views; the site adds its own engine after them.
            ViewEngines.Engines.Clear();
            foreach (var viewEngine in ImportProvider.FetchMany<IViewEngine>())
            {
                ViewEngines.Engines.Add(viewEngine);
            }

            foreach (var binder in ImportProvider.FetchMany<ICustomModelBinder>())
            {
                binder.RegisterBinder(ModelBinders.Binders);
            }

            var defaultBinder = ImportProvider.Fetch<DefaultModelBinder>();
            if (defaultBinder != null)
            {
                ModelBinders.Binders.DefaultBinder = defaultBinder;
            }

            var metadataProvider = ImportProvider.Fetch<ModelMetadataProvider>();
            if (metadataProvider != null)
            {
                ModelMetadataProviders.Current = metadataProvider;
            }

            foreach (var validatorProvider in ImportProvider.FetchMany<AssociatedValidatorProvider>())
            {
                ModelValidatorProviders.Providers.Add(validatorProvider);
            }

            SessionRepository = ImportProvider.Fetch<ISessionRepository>();
            MembershipRepository = ImportProvider.Fetch<IMembershipRepository>();

            GlobalFilters.Filters.Add(new SessionAuthorizeAttribute());

            // The parts' filter attributes (TSEAcccess, TimesheetsAccess) take the request's context
            // and repositories when they are made, so they are made for each request: MVC 3 would
            // otherwise keep one instance per action for all users.
            FilterProviders.Providers.Remove(FilterProviders.Providers.OfType<FilterAttributeFilterProvider>().First());
            FilterProviders.Providers.Add(new FilterAttributeFilterProvider(false));
        }

        /// <summary>
        /// Shows an unhandled error on the Error controller's page: Http404 for a page that does not
        /// exist, Index for any other error, with the url, error and callstack route values.
        /// </summary>
        protected void Application_Error()
        {
            var exception = Server.GetLastError();
            if (exception == null)
            {
                return;
            }

            var httpException = exception as HttpException;
            int statusCode = httpException != null ? httpException.GetHttpCode() : 500;
            var baseException = exception.GetBaseException();

            var routeData = new RouteData();
            routeData.Values["controller"] = "Error";
            routeData.Values["action"] = statusCode == 404 ? "Http404" : "Index";
            routeData.Values["url"] = Request.RawUrl;
            routeData.Values["error"] = baseException.Message;
            routeData.Values["callstack"] = baseException.StackTrace;

            Server.ClearError();
            Response.Clear();
            Response.StatusCode = statusCode;

            var requestContext = new RequestContext(new HttpContextWrapper(Context), routeData);
            var factory = ControllerBuilder.Current.GetControllerFactory();
            IController controller = factory.CreateController(requestContext, "Error");
            try
            {
                controller.Execute(requestContext);
            }
            finally
            {
                factory.ReleaseController(controller);
            }
        }
    }
}
