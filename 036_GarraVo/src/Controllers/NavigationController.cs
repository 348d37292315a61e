using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Sage.Common.Contracts;
using Sage.Client.Core.Web.Contracts;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.ViewModels;
using Sage.Client.Core.Web.ComponentModel.ViewModels;
using Sage.Client.Core.Web.ActionFilters;
using System.ComponentModel.Composition;
using Sage.Client.Core.Extensions;
using GarraVo.ViewModels;
using Sage.Client.Core.Web;
using Sage.Common;
using Sage.Client.Common;
using Sage.Client.Common.Helpers;


namespace GarraVo.Controllers
{
    /// <summary>
    /// The controller for navigating to the features that the user has access to.
    /// </summary>
    // Allows the discovery of this controller via MEF.
    [DiscoverableController("Navigation")]
    [AlwaysAuthorized]
    // This attribute is only used with MEF. All controllers must currently use MEF as they are exported
    // via the DiscoverableController(string) composition attribute.
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class NavigationController : BaseController
    {
        #region Controller Name

        /// <summary>
        /// The name of the controller.
        /// </summary>
        public const string Name = "Navigation";


        /// <summary>
        /// The name of the default action.
        /// </summary>
        public const string DefaultAction = "Default";

        #endregion
        #region Constructors and Session Key
        /// <summary>
        /// The session key name for navigation items.
        /// Stored in the session within a user's WTE module TEW-LIVE-2 controller so that
        /// they are not refreshed for each call to Index which then results in a further call to RepositoryUtility.GetNavigationItems
        /// which causes a new instance of NavigationRepository to be created for each TEW-LIVE-2,
        /// Expense Claims->View Expense Claims ->Index and Expense Claims->Authorise Expense Claims ->Index.
        /// </summary>
        public const string KEY_NAVIGATIONITEMS = "GarraVo_Controllers_NavigationController_NavigationItems";

        /// <summary>
        /// Uses the default implementation of <see cref="INavigationRepository"/> 
        /// provided by <see cref="NavigationRepository.Repository"/>. 
        /// Calls <see cref="NavigationController(INavigationRepository, IConfigurableNameService)"/>.
        /// </summary>
        /// <remarks>
        /// This constructor is only used if MEF does not instantiate the Controller.
        /// 
        /// The authentication service cannot be set through the constructor parameter because of the
        /// way MEF dynamically instantiates Controllers. Therefore, the BaseMvcApplication's Authentication 
        /// property will need to be set. For implementers, this is generally in the 
        /// <see cref="BaseMvcApplication.Application_Start">MvcApplication.Application_Start</see>
        /// method.
        /// </remarks>
        public NavigationController() : this(null, null) {}

        /// <summary>
        /// By default uses the specified <paramref name="navigationRepository"/> and <paramref name="configurableNameManager"/> implementations.
        /// </summary>
        /// <param name="navigationRepository">An instance of a INavigationRepository other than the default implementation. Defaults to NavigationPage.Repository (i.e. Client.Common.NavigationRepository.Repository) if there is no value specified.</param>
        /// <param name="configurableNameManager">An implementation of the IConfigurableNameService interface. Defaults to Client.Common.Helpers.CyraliaConfigurableNameManager);</param>
        /// <remarks>
        /// The authentication service cannot be set through the constructor parameter because of the
        /// way MEF dynamically instantiates Controllers. Therefore, the BaseMvcApplication's Authentication 
        /// property will need to be set. For implementers, this is generally in the 
        /// <see cref="BaseMvcApplication.Application_Start">MvcApplication.Application_Start</see>
        /// method.
        /// </remarks>
        public NavigationController(INavigationRepository navigationRepository, IConfigurableNameService configurableNameManager)
        {
            // Either dependency may be null, in which case the shared repository or a new name
            // manager is used.
            this.Repository = 		navigationRepository ??
                                  NavigationRepository.Repository;

            this.CyraliaConfigurableNameManager =       configurableNameManager ??
                                  new CyraliaConfigurableNameManager();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Represents the INavigationRepository service interface instance being used with the controller.
        /// It may be overridden by the constructor at implementation level.
        /// </summary>
        public INavigationRepository Repository { get; private set; }
        public IConfigurableNameService CyraliaConfigurableNameManager { get; private set; }

        #endregion

        #region Actions
        /// <summary>
        /// Shows the first available navigation option.
        /// </summary>
        /// <returns>A redirect to the first available action, or the NoFeatures view if there is none.</returns>
        public ActionResult Default()
        {
            // Each property rebuilds or rereads the cached list; both must be non-empty, otherwise
            // the NoFeatures view is shown.
            return ((FirstAction != string.Empty) && (FirstController != string.Empty))
                    ? RedirectToAction(FirstAction, FirstController) 
                    : View("NoFeatures");
        }

        /// <summary>
        /// Shows a list of hub pages based on what the user has access to (from FeatureRoleRepository).
        /// </summary>
        /// <returns>
        /// The list of navigation items in the associated view.
        /// </returns>
        public ActionResult Index()
        {
            List<NavigationViewModel> viewModel = new List<NavigationViewModel>();

            // Anonymous users get an empty list and the repository is never queried.
            if (User.Identity.IsAuthenticated)
            {
                viewModel = GetViewModel();
            }

            return View(Name, viewModel);
        }
        #endregion
        #region Helper Methods

        const string TimesheetEntry = "Timesheet Entry";
        const string ExpenseClaimEntry = "Expense Claim Entry";
        private string FirstController
        {
            get
            {
                string firstController = string.Empty;
                var viewModel = GetViewModel();
                if (viewModel.Count > 0)
                {
                    firstController = viewModel[0].Controller;
                }
                return firstController;
            }
        }
        private string FirstAction
        {
            get
            {
                string firstAction = string.Empty;
                var viewModel = GetViewModel();
                if (viewModel.Count > 0)
                {
                    firstAction = viewModel[0].Action;
                }
                return firstAction;
            }
        }
        /// <summary>
        /// Takes a list of navigation items (from the NavigationRepository), and populates the ViewModel's
        /// Controller, Action, Section and Text properties.
        /// </summary>
        /// <returns>The populated ViewModel for Navigation.</returns>
        private List<NavigationViewModel> GetViewModel()
        {
            // The list is cached per user session, so feature changes show only after a new
            // session; ResetSessionData clears it by abandoning the session.
            var navigationItems = Session[KEY_NAVIGATIONITEMS] as List<NavigationViewModel>;
            if (navigationItems == null)
            {
                navigationItems = new List<NavigationViewModel>();
                IEnumerable<IFeatureTargetItem> featureItems = Repository.GetNavigationItems();
                foreach (IFeatureTargetItem item in featureItems)
                {
                    // Targets are split on '/' and read from the end, e.g. "Sec/Ctrl/Act" gives
                    // section "Sec", controller "Ctrl", action "Act".
                    string[] splitID = item.Target.Split('/');
                    int length = splitID.Length;

                    // Targets with fewer than two parts are skipped because they name no
                    // controller.
                    if (length >= 2)
                    {
                        string section = String.Empty;
                        string action = splitID[length - 1];
                        string controller = splitID[length - 2];

                        // Only the last three parts are used; anything before them is ignored.
                        if (length >= 3)
                        {
                            section = splitID[length - 3];
                        }

                        navigationItems.Add(new NavigationViewModel
                        {
                            ID = item.ID,
                            Text = CyraliaConfigurableNameManager.GetConfigurableName(item.Caption),
                            Action = action,
                            Controller = controller,
                            Section = section
                        });
                    }
                }
                // An empty list is cached too, so a user with no features is not looked up again
                // in this session.
                Session[KEY_NAVIGATIONITEMS] = navigationItems;
            }
            return navigationItems;
        }

        #endregion
    }
}
