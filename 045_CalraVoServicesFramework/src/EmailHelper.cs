/*
 * Sends one email over SMTP using settings held in public properties. Send builds a client from
 * the server settings, then a message from the subject, body, sender and recipients. The builders
 * log and throw ArgumentException on a blank server name, a non-positive port, an empty subject or
 * body, or no recipients. Every failure is logged and rethrown, so Send either returns true or
 * throws, and never returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.Diagnostics;



namespace CalraVo.Services.Framework
{
	public class EmailHelper
	{
		public string ServerName { get; set; }

		public int Port { get; set; }

		public bool UseSSL { get; set; }

		public string UserName { get; set; }

		public string Password { get; set; }

		public string Subject { get; set; }

		public string Body { get; set; }

		public bool BodyIsHTML { get; set; }

		public MailAddress From { get; set; }

		public MailAddress ReplyTo { get; set; }

		public List<MailAddress> Recipients { get; set; } 


		public bool Send()
		{
			bool sent = false;

			try
			{
				Logger.Debug( "EmailHelper.Send" );

				// The client is created before the message, so server and port errors surface
				// before content errors.
				SmtpClient mailClient = CreateClient();

				// The using block disposes the message after sending, or when sending fails.
				using ( MailMessage mailMessage = CreateMessage() )
				{
					if ( mailMessage.To.Count > 0 )
					{
						mailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.Never;
						mailClient.Send( mailMessage );
					}
				}

				sent = true;

				Logger.Debug( "EmailHelper.Send completed successfully" );
			}
			catch ( SmtpFailedRecipientsException ex )
			{
				string ErrorMessage = string.Format( "EmailHelper.Send - unable to send email to all specified recipients using {0} on port {1}.\n" +
							   "(The e-mail server returned '{2} : {3}')",
							   this.ServerName,
							   this.Port,
							   ex.StatusCode.ToString(),
							   ex.Message );
				Logger.Error( ErrorMessage );
				throw;
			}
			catch ( SmtpException ex )
			{
				string ErrorMessage = string.Format( "EmailHelper.Send - there was an error while sending an e-mail message using {0} on port {1}.\n" +
												"(The e-mail server returned '{2} : {3}')",
												this.ServerName,
												this.Port,
												ex.StatusCode.ToString(),
												ex.Message );
				Logger.Error( ErrorMessage );
				throw;
			}
			catch ( Exception err )
			{
				Logger.Error( string.Format( "EmailHelper.Send - {0}", err.Message ) );
				throw;
			}

			return sent;
		}

		private SmtpClient CreateClient()
		{
			if ( string.IsNullOrEmpty( ServerName ) )
			{
				String message = "SMTP server name is blank";
				Logger.Error( message );
				throw new ArgumentException( message, "ServerName" );
			}

			if ( Port <= 0 )
			{
				String message = string.Format( "Invalid SMTP server port: {0}", Port );
				Logger.Error( message );
				throw new ArgumentException( message, "Port" );
			}

			var mailClient = new SmtpClient( ServerName, Port );

			// Credentials are attached only when a user name is given; otherwise the client sends
			// no explicit credentials.
			if ( !string.IsNullOrEmpty( UserName ) )
			{
				mailClient.Credentials = new NetworkCredential( UserName, Password );
			}

			mailClient.EnableSsl = UseSSL;
			mailClient.DeliveryMethod = SmtpDeliveryMethod.Network;

			return mailClient;
		}

		private MailMessage CreateMessage()
		{
			var mailMessage = new MailMessage();
			// From is copied as is, even when it is null; the checks below cover only subject,
			// body and recipients.
			mailMessage.From = From;

			if ( ReplyTo != null )
			{
				mailMessage.ReplyTo = ReplyTo;
			}
			if ( string.IsNullOrEmpty( Subject ) )
			{
				String message = "No subject specified for email";
				Logger.Error( message );
				throw new ArgumentException( message, "Subject" );
			}

			mailMessage.Subject = Subject;
			mailMessage.SubjectEncoding = Encoding.UTF8;

			if ( string.IsNullOrEmpty( Body ) )
			{
				String message = "No message body specified for email";
				Logger.Error( message );
				throw new ArgumentException( message, "Body" );
			}

			mailMessage.Body = Body;
			// A newline is always appended to the body, even for HTML messages.
			mailMessage.Body += Environment.NewLine;
			mailMessage.BodyEncoding = Encoding.UTF8;
			mailMessage.IsBodyHtml = BodyIsHTML;

			BuildRecipientList( mailMessage );

			return mailMessage;
		}

		/// <summary>
		/// Adds each recipient to the To list in order; CC and BCC are never filled.
		/// </summary>
		private void BuildRecipientList( MailMessage message )
		{
			if ( Recipients == null || Recipients.Count == 0 )
			{
				String errorMessage = "No recipients specified for email";
				Logger.Error( errorMessage );
				throw new ArgumentException( errorMessage, "Recipients" );
			}

			foreach ( MailAddress eRecipient in Recipients )
			{
				message.To.Add( eRecipient );
			}
		}
	}
}
