/*
 * Passes the notification view to BaseNotification and adds no behaviour of its own.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.POP.Views;

    public class OriginatorNotification : BaseNotification
    {
        public OriginatorNotification(POPOrderNotificationView notificationView) : base(notificationView)
        {
        }
    }
}
