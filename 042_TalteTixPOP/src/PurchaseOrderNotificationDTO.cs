/*
 * Carries a notification message as a data contract: its sender, recipients, subject, body and
 * date.
 */
namespace TalteTix.POP
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class PurchaseOrderNotificationDTO
	{
		[DataMember]
		public string FromUser { get; set; }

		[DataMember]
		public string ToUsers { get; set; }

		[DataMember]
		public string SubjectText { get; set; }

		[DataMember]
		public string BodyText { get; set; }

		/// <summary>
		/// This is DateTime.MinValue if it is never assigned.
		/// </summary>
		[DataMember]
		public DateTime NotificationDate { get; set; }
	}
}
