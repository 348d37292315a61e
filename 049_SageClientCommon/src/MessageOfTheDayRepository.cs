using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Web;

namespace Sage.Client.Common
{
	/// <summary>
	/// Reads a file to determine what the MOTD is and returns it to the controller
	/// The text message is stored in ~/Messages/&lt;message type&gt;.txt
	/// </summary>
	public class MessageOfTheDayRepository : Sage.Common.Contracts.IMessageOfTheDayRepository
    {
        /// <summary>
        /// Message text comes from files under the web application's ~/Messages/ folder.
        /// </summary>
        public MessageOfTheDayRepository()
        {
        }

        #region MessageOfTheDay

        /// <summary>
        /// Each member's name is also the file name, so renaming one changes which file is read.
        /// </summary>
        public enum MessageType
        {
            Expense,
            Timesheet
        }

        /// <summary>
        /// 	Get the MOTD for Expenses
        ///  
        /// </summary>
        /// <returns>
        /// string
        /// </returns>
        public string GetExpenseMessage()
        {
            return LoadMessage(MessageType.Expense);
        }

        /// <summary>
        /// Gets the MOTD for Timesheets
        /// </summary>
        /// <returns>
        /// string
        /// </returns>
        public string GetTimesheetMessage()
        {
            return LoadMessage(MessageType.Timesheet);
        }

        /// <summary>
        /// Load the text file based on the message type
        /// Return its contents
        /// Return the exception message if there's a problem
        /// </summary>
        /// <param name="enumMessageType"></param>
        /// <returns>
        /// string
        /// </returns>
        private string LoadMessage(MessageType enumMessageType)
        {
            var motd = string.Empty;

            // Example: MessageType.Expense reads ~/Messages/Expense.txt.
            var fileName = string.Format("{0}.txt", enumMessageType.ToString());
            var absoluteName = HttpContext.Current.Server.MapPath("~/Messages/") + fileName;
            
            // A missing file gives an empty message, not an error.
            if (File.Exists(absoluteName))
            {
                try
                {
                    motd = File.ReadAllText(absoluteName);
                }
                catch (Exception ex)
                {
                    // Read failures are shown to the user as the message text instead of being
                    // thrown.
                    motd = ex.Message;
                }
            }

            return motd;
        }

        #endregion

    }  
}
