using System.Web.Mvc;

namespace Sage.Client.Core.Web
{
    /// <summary>
    /// The base of the front-end controllers.
    /// </summary>
    public class BaseController : Controller
    {
        /// <summary>The TempData key the message of the last action travels under to the next page.</summary>
        public const string LastActionResultKey = "LastActionResult";

        /// <summary>
        /// Gets or sets the message that tells the user the result of the last action; it is shown
        /// on the next page the user gets.
        /// </summary>
        public string LastActionResultMessage
        {
            get { return TempData[LastActionResultKey] as string; }
            set { TempData[LastActionResultKey] = value; }
        }
    }
}
