/*
 * Groups the notifications for one document number; the constructor starts an empty list so
 * callers can add to Notifications straight away.
 */
using System.Collections.Generic;

namespace RemoteAuthorisation.ViewModels
{
    public class PurchaseOrderNotificationList
    {
        #region Public properties
        
        public List<PurchaseOrderNotification> Notifications { get; set; }
        public string DocumentNo { get; set; }

        #endregion

        #region Construction

        public PurchaseOrderNotificationList(string doc)
        {
            DocumentNo = doc;
            Notifications = new List<PurchaseOrderNotification>();
        }

        #endregion
    }
}
