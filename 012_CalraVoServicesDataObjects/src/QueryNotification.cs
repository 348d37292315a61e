/*
 * A notification whose body is taken straight from the view's BodyText and always sent as plain
 * text, overriding what POPOrderNotification supplies for those two settings.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.POP.Views;
    using CalraVo.Services.Notifications;

    public class QueryNotification : POPOrderNotification
    {
        public QueryNotification(POPOrderNotificationView notificationView) : base(notificationView)
        {
        }

        protected override string BodyTextProtected
        {
            get
            {
                return this._notificationView.BodyText;
            }
        }

        protected override EmailFormatTypeEnum BodyTextFormatProtected
        {
            get
            {
                return EmailFormatTypeEnum.EmailFormatTypeText;
            }
        }
    }
}
