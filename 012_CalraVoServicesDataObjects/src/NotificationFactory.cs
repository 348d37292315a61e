/*
 * Loads purchase-order notifications that are unsent and whose status is not Failure, and wraps
 * each view row in the notification class for its type. Authorisation, Query and Originator rows
 * get their own classes, and any other type becomes a general POPOrderNotification, all returned
 * as BaseNotification.
 */
using System.Collections.Generic;
using MideRio.POP;
using MideRio.POP.Views;
using MideRio.POP.WorkFlow;
using Sage.Common.Controls;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.Common.WorkFlow;
using Sage.Common.Utility;
using Sage.Common.Services;
using MideRio.Exceptions.WorkFlow;
using Sage.Common.Syndication;
using CalraVo.Services.Notifications;
using Sage.ObjectStore;
using MideRio;

namespace CalraVo.Services.DataObjects
{
	public class NotificationFactory
	{
		public static List<BaseNotification> FetchNotSent()
		{
			POPOrderNotificationViews notifications = new POPOrderNotificationViews();
		    // Both filters apply together, so a row marked Failure is left out even while still
		    // unsent. No matching rows gives an empty list.
		    notifications.Query.Filters.Add ( new Filter("NotificationSent", false));
            notifications.Query.Filters.Add(new Filter("SYSNotificationStatusType", FilterOperator.NotEqual, SYSNotificationStatusTypeEnum.Failure));
			
			notifications.Find();

			List<BaseNotification> returnValues = new List<BaseNotification>();
			foreach (POPOrderNotificationView n in notifications)
			{
				switch (n.POPOrderNotificationType)
				{
					case POPOrderNotificationTypeEnum.Authorisation:
						returnValues.Add (new AuthorisationNotification(n) as BaseNotification);
						break;
					case POPOrderNotificationTypeEnum.Query:
						returnValues.Add(new QueryNotification (n)) ;
						break;
					case POPOrderNotificationTypeEnum.Originator:
						returnValues.Add(new OriginatorNotification(n)as BaseNotification);
						break;
					default:
						returnValues.Add(new POPOrderNotification(n));
						break;
				}
			}
			return returnValues;
		}
	}
}
