/*
 * Page model for the list of pending orders, holding the orders and two super-authoriser flags
 * that callers set.
 */
using System.Collections.Generic;

namespace RemoteAuthorisation.ViewModels
{
    public class UnauthorisedPurchaseOrderList
    {
        #region Public properties

        public List<UnauthorisedPurchaseOrder> Orders { get; set; }
        public bool IsSuperAuthorier { get; set; }
        public bool ShowSuperAuthoriser { get; set; }

        #endregion

        #region Constructors

        public UnauthorisedPurchaseOrderList()
        {
            Orders = new List<UnauthorisedPurchaseOrder>();
            ShowSuperAuthoriser = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor so that the list exists before the single order
        /// is added.
        /// </summary>
        public UnauthorisedPurchaseOrderList(UnauthorisedPurchaseOrder order)
            : this()
        {
            Orders.Add(order);
        }

        public UnauthorisedPurchaseOrderList(List<UnauthorisedPurchaseOrder> orders)
            : this(orders, false)
        {
        }

        /// <summary>
        /// Holds the given list directly instead of copying it and does not run the parameterless
        /// constructor, so a null list stays null.
        /// </summary>
        public UnauthorisedPurchaseOrderList(List<UnauthorisedPurchaseOrder> orders, bool superAuth)
        {
            Orders = orders;
            ShowSuperAuthoriser = superAuth;
        }
        #endregion
    }
}
