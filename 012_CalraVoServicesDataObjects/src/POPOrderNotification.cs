using System;
using System.Collections.Generic;
using Sage.Common.Collections;
using MideRio.POP.Views;
using MideRio.POP;
using Sage.Common.DataAccess;
using MideRio.SystemManager;
using Sage.ObjectStore;
using MideRio.GlobalSetup;
using MideRio.Common;
using MideRio.Utilities;
using CalraVo.Services.Notifications;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Wrapper class representing an Sage 200 System Notification.
    /// </summary>
    public class BaseNotification
    {
        #region Constructors / Destructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BaseNotification(POPOrderNotificationView notificationView)
        {
            // The view is stored without a null check; every property below dereferences it, so a
            // null view fails on first use.
            _notificationView = notificationView;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the SYSNotification ID.
        /// </summary>
        /// <value>The SYS notif ID.</value>
        public String SYSNotificationID
        {
            get
            {
                // Returns the notification's identifier rendered with ToString.
                return _notificationView.SYSNotification.ToString();
            }
        }

        /// <summary>
        /// Returns the POP Order object
        /// </summary>
        public POPOrder POPOrder
        {
            get
            {
                return _notificationView.POPOrderObject;
            }

        }

        /// <summary>
        /// Gets the System Notification subject text.
        /// </summary>
        /// <value>The subject text.</value>
        public String SubjectText
        {
            get
            {
                return SubjectTextProtected;
            }
        }

        /// <summary>
        /// Returns the stored value of the subject text.
        /// </summary>
        /// <returns></returns>
        protected virtual String SubjectTextProtected
        {
            get
            {
                return _notificationView.SubjectText;
            }
        }

        /// <summary>
        /// Gets the System Notification body text.
        /// </summary>
        /// <value>The body text.</value>
        public String BodyText
        {
            get
            {
                return BodyTextProtected;
            }
        }

        /// <summary>
        /// Returns the stored value of the body text
        /// </summary>
        /// <returns></returns>
        protected virtual String BodyTextProtected
        {
            get
            {
                // We do not incude the html authorisation link here as this is a purely informational email
                NotificationContext.IncludeAuthorisationLink = false;
                NotificationContext.AuthorisationLink = null;
                // Generated afresh on every read rather than cached.
                return Formatter.Generate(POPOrder, NotificationContext);
            }
        }

        /// <summary>
        /// Gets the format type of the stored text.
        /// </summary>
        /// <value>The body text format type.</value>
        public EmailFormatTypeEnum BodyTextFormat
        {
            get
            {
                return BodyTextFormatProtected;
            }
        }

        /// <summary>
        /// Returns the stored value of the format type
        /// </summary>
        /// <returns></returns>
        protected virtual EmailFormatTypeEnum BodyTextFormatProtected
        {
            get
            {
                return Formatter.FormatType;
            }
        }

        /// <summary>
        /// Gets the sender's user id.
        /// </summary>
        /// <value>The sender's user id.</value>
        public Int64 UserFromID
        {
            get
            {
                return _notificationView.UserFrom;
            }
        }

        /// <summary>
        /// Gets the List of recipient's user ids.
        /// </summary>
        /// <value>The recipient's user id.</value>
        public List<Int32> UsersToIDs
        {
            get
            {
                List<Int32> _users = new List<Int32>();
                foreach (SYSNotificationUser _notificationUser in _notificationView.SYSNotificationObject.Users)
                {
                    // The explicit cast to Int32 keeps only the low-order bits if a UserNumber
                    // exceeds the Int32 range, without raising an error.
                    _users.Add((Int32)_notificationUser.UserNumber);
                }
                return _users;
            }
        }

        /// <summary>
        /// Is true when the underlying notification has been marked as sent.
        /// </summary>
        /// <value>Processed flag</value>
        /// <remarks>
        /// Set to true in order to say that this notification has been sent. It will be deleted by the notification cleaning process after a period of time.
        /// Set to false in order to resend a notification (removes it from the queue which removes it from the mail box).
        /// </remarks>
        public Boolean NotificationSent
        {
            set
            {
                // Changes only the in-memory object; Update must be called to save it.
                _notificationView.SYSNotificationObject.NotificationSent = value;
            }

            get
            {
                return _notificationView.SYSNotificationObject.NotificationSent;
            }
        }

        /// <summary>
        /// Response formatter for the notifications.
        /// </summary>
        protected IFormatPOPNotification Formatter
        {
            get
            {
                if (_formatter == null)
                {
                    try
                    {
                        // Created lazily once per notification instance and reused for later
                        // bodies and format lookups.
                        _formatter = InjectionFactory<IFormatPOPNotification>.CreateInstance();
                    }
                    catch (Exception _e)
                    {
                        Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.SYSNotification.Formatter: {0}", _e.Message), _e);
                        // "throw _e" loses the original stack trace; the logged exception keeps
                        // the details.
                        throw _e;
                    }
                }
                return _formatter;
            }
        }

        public NotificationContext NotificationContext
        {
            get
            {
                // Created lazily so callers that never set a context still get a fresh, non-null
                // one.
                if (_info == null)
                {
                    _info = new NotificationContext();
                }
                return _info;
            }
            set
            {
                _info = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Updates the underlying notification.
        /// </summary>
        public void Update()
        {
            try
            {
                // Saves changes such as NotificationSent to the underlying notification.
                _notificationView.SYSNotificationObject.Update();
            }
            catch (Exception _e)
            {
                Logger.Error(String.Format("Error in CalraVo.Services.DataObjects.SYSNotification.Update: {0}", _e.Message), _e);
                throw _e;
            }
        }
        #endregion

        #region Protected members.

        /// <summary>
        /// The POP Order notification view object.
        /// </summary>
        protected POPOrderNotificationView _notificationView;

        /// <summary>
        /// The notification formatter.
        /// </summary>
        private IFormatPOPNotification _formatter = null;

        protected NotificationContext _info = null;
        #endregion

    }

    /// <summary>
    /// Wrapper class representing a Sage 200 POP Order Notification.
    /// This notification is the initial email sent to an approver, end user or purchase officer (depending on where approval processing occurs)
    /// </summary>
    public class POPOrderNotification : BaseNotification
    {
        #region Constructors / Destructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public POPOrderNotification(POPOrderNotificationView notificationView)
            : base(notificationView)
        {
        }

        #endregion
        #region Protected Properties

        /// <summary>
        /// Gets the System Notification body text.
        /// </summary>
        /// <value>The body text.</value>
        protected override String BodyTextProtected
        {
            get
            {
                // Uses the body text stored with the notification instead of formatting it, so the
                // shared context is left unchanged.
                return _notificationView.BodyText;
            }
        }

        /// <summary>
        /// This email does not support a format type, it depends on the subscribtion options.
        /// </summary>
        protected override EmailFormatTypeEnum BodyTextFormatProtected
        {
            get
            {
                // Always reported as HTML, whatever format the formatter would choose.
                return EmailFormatTypeEnum.Html;
            }
        }
        #endregion
    }

    /// <summary>
    /// Wrapper class representing a Sage 200 POP Order Authorisation Notification.
    /// This notification is the email with authorisation link sent to the user where external authorisation processing is used
    /// </summary>
    public class AuthorisationNotification : POPOrderNotification
    {
        #region Constructors / Destructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AuthorisationNotification(POPOrderNotificationView notificationView)
            : base(notificationView)
        {
        }

        #endregion

        #region Protected Properties
        /// <summary>
        /// We generate (i.e. don't cache) this email since each recipient may have a different subscription and
        /// therefore a different content and format:
        /// - Email subscriptions only differentiate text and html formats rather than specific formats such as CRM xml 
        /// - html content will include links to authorise based on the recipient subscribtion and response types configured.
        /// </summary>
        protected override String BodyTextProtected
        {
            get
            {
                // Unlike the base class, the authorisation link settings already on
                // NotificationContext are kept, so callers set them per recipient before reading
                // BodyText.
                return Formatter.Generate(POPOrder, NotificationContext);
            }
        }
        /// <summary>
        /// This email uses the format type configured in the notification.
        /// </summary>
        protected override EmailFormatTypeEnum BodyTextFormatProtected
        {
            get
            {
                // Restores the formatter's format type that POPOrderNotification replaced with a
                // fixed HTML value.
                return Formatter.FormatType;
            }
        }
        #endregion
    }
}
