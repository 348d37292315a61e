/*
 * Copies a notification DTO into a view model of subject, body, sender, recipients and date; its
 * properties stay publicly settable after construction.
 */
using System;
using TalteTix.POP;

namespace RemoteAuthorisation.ViewModels
{
    public class PurchaseOrderNotification
    {
        #region Public properties

        public string BodyText { get; set; }
        public string FromUser { get; set; }
        public DateTime NotificationDate { get; set; }
        public string SubjectText { get; set; }
        /// <summary>
        /// Recipients are kept as the single string the DTO provides.
        /// </summary>
        public string ToUsers { get; set; }

        #endregion

        #region Construction

        public PurchaseOrderNotification(PurchaseOrderNotificationDTO notification)
        {
            BodyText = notification.BodyText;
            SubjectText = notification.SubjectText;
            FromUser = notification.FromUser;
            ToUsers = notification.ToUsers;
            NotificationDate = notification.NotificationDate;
        }

        #endregion
    }
}
