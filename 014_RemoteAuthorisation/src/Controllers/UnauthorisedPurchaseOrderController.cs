/*
 * Serves pages that list, show, authorise and query purchase orders awaiting authorisation, behind
 * the Authorize filter. Every action reaches data through the Model property, which by default
 * builds a model from the SessionID and CompanyName session values set at log-on, unless a
 * constructor injected one. Both List actions share ListOrders; the POST one first stores the
 * super-authoriser checkbox in session so later GET lists reuse it. A missing order, or one with a
 * blank DocumentNo, renders the NotFound view; a failed authorise or query renders
 * AuthorisationResult, and other outcomes redirect to List.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using RemoteAuthorisation.Models;
using RemoteAuthorisation.ViewModels;


namespace RemoteAuthorisation.Controllers
{
    /// <summary>
    /// Unauthorised Purchase Order Controller
    /// </summary>
    [HandleError]
    public class UnauthorisedPurchaseOrderController : BaseController
    {
        /// <summary>
        /// Page to display on record not found
        /// </summary>
        public const string NOT_FOUND_PAGE = "NotFound";

        /// <summary>
        /// Page to display on result
        /// </summary>
        public const string RESULT_PAGE = "AuthorisationResult";
        
        /// <summary>
        /// Name of List action
        /// </summary>
        public const string LIST_ACTION = "List";

        /// <summary>
        /// General form error ID
        /// </summary>
        public const string GENERAL_FORM_ERROR = "_FORM";

        /// <summary>
        /// Super authoriser key
        /// </summary>
        public const string SUPER_AUTH_KEY = "super_authoriser";

        /// <summary>
        /// Null until injected or first read through Model; once set, that one instance serves
        /// every action of this controller instance.
        /// </summary>
        private IUnauthorisedPurchaseOrderModel _model;

        /// <summary>
        /// Constructor
        /// </summary>
        public UnauthorisedPurchaseOrderController()
        {            
        }

        /// <summary>
        /// Constructor with provided model
        /// </summary>
        /// <param name="model"></param>
        public UnauthorisedPurchaseOrderController(IUnauthorisedPurchaseOrderModel model)
        {
            // An injected model is non-null, so the getter never replaces it with a session-built
            // one.
            this.Model = model;
        }

        /// <summary>
        /// Get internal model 
        /// </summary>
        public IUnauthorisedPurchaseOrderModel Model
        {
            get
            {
                // Built lazily because HttpContext is only available after construction; when
                // there is no session state nothing is built and null is returned.
                if (_model == null && HttpContext.Session != null)
                {
                    // Session values that are missing or not strings reach the model constructor
                    // as null because of the as casts.
                    _model = new UnauthorisedPurchaseOrderModel(HttpContext.Session["SessionID"] as string,
                                                                HttpContext.Session["CompanyName"] as string);
                }
                return _model;
            }
            private set
            {
                _model = value;
            }
        }

        /// <summary>
        /// Display a list of unauthorised purchase orders or a specified order
        /// </summary>
        /// <returns><see cref="UnauthorisedPurchaseOrderList"/></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [Authorize()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult List(string id)
        {
            // The GET list only reads the super-authoriser flag from session and never changes it.
            return ListOrders(id);
        }

        /// <summary>
        /// List orders POST
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cbSuperAuth">Super auth boolean</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        [Authorize()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        [ValidateAntiForgeryToken()]
        public ActionResult List(string id, string cbSuperAuth)
        {
            bool showSuperAuth = false;

            // An absent or empty checkbox value leaves any stored flag as it was.
            if (!string.IsNullOrEmpty(cbSuperAuth))
            {
                // A value such as "true,false", as posted by a checked box with a hidden false
                // field, gives true; "false" gives false.
                showSuperAuth = cbSuperAuth.Contains("true");
                if (Session[SUPER_AUTH_KEY] == null)
                {
                    // Either branch leaves the session key holding the new flag.
                    Session.Add(SUPER_AUTH_KEY, showSuperAuth);
                }
                else
                {
                    Session[SUPER_AUTH_KEY] = showSuperAuth;
                }
            }

            return ListOrders(id);
        }

        private ActionResult ListOrders(string id)
        {
            Logger.Debug(string.Format("About to list unauthorised purchase orders for given id '{0}'", id));
            // Defaults to false when no flag was posted in this session; the cast relies on the
            // stored value being the bool that the POST List stores.
            bool showSuperAuth = false;

            if (Session[SUPER_AUTH_KEY] != null)
            {
                showSuperAuth = (bool)Session[SUPER_AUTH_KEY];
            }

            // The flag is handed to GetPurchaseOrders below, while IsSuperAuthoriser is asked of
            // the model on every listing.
            var viewModel = new UnauthorisedPurchaseOrderList() {
                IsSuperAuthorier = Model.IsSuperAuthoriser(),
                ShowSuperAuthoriser = showSuperAuth
            };
            
            // Get list
            ViewData.Model = viewModel;

            // No id lists all orders; an id narrows the list to that one order, added only when
            // found with a non-empty DocumentNo.
            if(string.IsNullOrEmpty(id))
            {
                Logger.Debug("Listing all unauthorised purchase orders");
                viewModel.Orders = Model.GetPurchaseOrders(viewModel.ShowSuperAuthoriser);
            }
            else
            {
                var order = Model.GetPurchaseOrder(id);
                if(order != null && !string.IsNullOrEmpty(order.DocumentNo))
                {
                    Logger.Debug(string.Format("Found purchase order: {0}", order.DocumentNo));
                    // Relies on the view model creating its Orders list itself, since nothing here
                    // assigns it before Add.
                    viewModel.Orders.Add(order);
                }
            }

            // No items - just show back to default list view with error
            if(viewModel.Orders.Count == 0)
            {
                // An empty result, whether from an empty list or an unknown id, still renders the
                // List view, with the message under the "_FORM" key.
                Logger.Debug("No purchase orders found that require authorisation");
                ModelState.AddModelError(GENERAL_FORM_ERROR, string.Format(CultureInfo.CurrentCulture, "You have no Purchase Orders that require authorising"));
            }

            ViewData.Model = viewModel;

            return View();            
        }

        /// <summary>
        /// Display details of given purchase order
        /// </summary>
        /// <param name="id">Order number to display</param>
        /// <returns>Detail view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [Authorize()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult Detail(string id)
        {
            Logger.Debug(string.Format("About to show details for purchase order id '{0}'", id));

            // An empty id redirects to List without asking the model.
            if (string.IsNullOrEmpty(id))
            {
                Logger.Debug("No id specified - redirecting to List");
                return RedirectToAction(LIST_ACTION);
            }

            UnauthorisedPurchaseOrderDetail detail = Model.GetPurchaseOrderDetail(id);

            // A null detail and one with a blank DocumentNo both count as not found;
            // MissingPurchaseOrder carries the requested id to that view.
            if (detail == null || string.IsNullOrEmpty(detail.DocumentNo))
            {
                Logger.Debug("No order found that requires authorisation - redirecting");
                return View(NOT_FOUND_PAGE, new MissingPurchaseOrder(id));
            }

            ViewData.Model = detail;

            return View();
        }

        /// <summary>
        /// List notifications given purchase order
        /// </summary>
        /// <param name="id">Order number</param>
        /// <returns>Notifications view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [Authorize()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult Notifications(string id)
        {
            Logger.Debug(string.Format("About to list notifications for purchase order id '{0}'", id));

            // Unlike Detail, an empty id goes straight to the model; the not-found check below
            // handles whatever comes back.
            PurchaseOrderNotificationList detail = Model.GetPurchaseOrderNotifications(id);

            if (detail == null || string.IsNullOrEmpty(detail.DocumentNo))
            {
                Logger.Debug("No order found that requires authorisation - redirecting");
                return View(NOT_FOUND_PAGE, new MissingPurchaseOrder(id));
            }

            ViewData.Model = detail;

            return View();
        }

        /// <summary>
        /// Display Purchase Order details to Authorise
        /// </summary>
        /// <param name="id">Order number to authorise</param>
        /// <returns>Authorisation view</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [Authorize()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult AuthoriseOrder(string id)
        {
            Logger.Debug(string.Format("About to show authorisation detail for id '{0}'", id));

            // Same lookup and not-found handling as Detail, without the empty-id redirect.
            UnauthorisedPurchaseOrderDetail detail = Model.GetPurchaseOrderDetail(id);

            if (detail == null || string.IsNullOrEmpty(detail.DocumentNo))
            {
                Logger.Debug("No order found that requires authorisation - redirecting");
                return View(NOT_FOUND_PAGE, new MissingPurchaseOrder(id));
            }

            ViewData.Model = detail;

            return View();
        }

        /// <summary>
        /// Authorise Purchase Order
        /// </summary>
        /// <param name="id"></param>      
        /// <param name="dummy">Placeholder for form metadata</param>
        /// <returns>Return to list on success</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        [Authorize()]
        [ValidateAntiForgeryToken()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult AuthoriseOrder(string id, FormCollection dummy)
        {
            Logger.Debug(string.Format("About to authorise purchase order id '{0}'", id));

            // The detail is loaded and set as the view model before the id check, so an empty id
            // re-renders this view with whatever the model returned for it.
            UnauthorisedPurchaseOrderDetail detail = Model.GetPurchaseOrderDetail(id);
            ViewData.Model = detail;

            if (string.IsNullOrEmpty(id))
            {
                return View();
            }

            Logger.Debug(string.Format("Authorising purchase order id '{0}'", id));

            // The order is authorised by id alone; the posted form values in dummy are not read.
            AuthorisationResult result = Model.Authorise(id);

            Logger.Debug(string.Format("Authorising complete for order id '{0}'", id));

            // A null result is handled like success and redirects to List; only an explicit
            // Success of false shows the result page.
            if (result != null)
            {
                Logger.Debug(string.Format("Authorisation result: {0}", result.StatusDescription));
                if (!result.Success)
                {
                    return View(RESULT_PAGE, result);
                }
            }

            return RedirectToAction(LIST_ACTION);
        }


        /// <summary>
        /// Query a Purchase Order - GET request
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [Authorize()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult QueryOrder(string id)
        {
            Logger.Debug(string.Format("About to show query detail for id '{0}'", id));

            // Same lookup and not-found handling as AuthoriseOrder GET.
            UnauthorisedPurchaseOrderDetail detail = Model.GetPurchaseOrderDetail(id);

            if (detail == null || string.IsNullOrEmpty(detail.DocumentNo))
            {
                Logger.Debug("No order found that requires querying - redirecting");
                return View(NOT_FOUND_PAGE, new MissingPurchaseOrder(id));
            }

            ViewData.Model = detail;

            return View();
        }


        /// <summary>
        /// Query a Purchase Order - POST request
        /// </summary>
        /// <param name="id">order id</param>
        /// <param name="reason">reason for the query</param>
        /// <param name="dummy">Placeholder for form metadata</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        [Authorize()]
        [ValidateAntiForgeryToken()]
        [OutputCache(Duration = 0, VaryByParam = "none", NoStore = true)]
        public ActionResult QueryOrder(string id, string reason, FormCollection dummy)
        {
            // As in AuthoriseOrder POST, the detail is set before validation so that any
            // re-rendered form has the order to show.
            UnauthorisedPurchaseOrderDetail detail = Model.GetPurchaseOrderDetail(id);
            ViewData.Model = detail;                       
            
            if (string.IsNullOrEmpty(id))
            {                
                return View();
            }

            /* Validation */
            if (string.IsNullOrEmpty(reason))
            {
                // A blank reason re-renders the form with an error on the reason field and sends
                // no query.
                Logger.Debug("Reason is blank");
                ModelState.AddModelError("reason", string.Format(CultureInfo.CurrentCulture, "You must specify a reason for Querying the Purchase Order"));
                return View();
            }

            // Reasons over 5000 characters are cut to their first 5000, so 5200 characters become
            // 5000; shorter reasons pass unchanged.
            if (reason.Length > 5000)
            {
                reason = reason.Substring(0, 5000);
            }

            Logger.Debug(string.Format("About to query purchase order id '{0}' with {1}", id, reason));

            // Sends the possibly shortened reason; result handling matches AuthoriseOrder, with
            // null counting as success.
            AuthorisationResult result = Model.Query(id, reason);

            Logger.Debug(string.Format("Query complete for purchase order id '{0}'", id));

            if (result != null)
            {
                Logger.Debug(string.Format("Query result: {0}", result.StatusDescription));
                if (!result.Success)
                {
                    return View(RESULT_PAGE, result);
                }
            }

            return RedirectToAction(LIST_ACTION);
        }
    }
}
