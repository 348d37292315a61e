/*
 * Gathers the outcome of one license search: the last result code, a license name, and a log of
 * messages, each of which is appended to a buffer and also sent to the logger under the Licensing
 * category.
 */
using System.Text;
using Welsator.Infrastructure.Logging;

namespace Welsator.Protection
{
    public class CheckoutResult
    {
        private int _LastResult;
        private StringBuilder _LogMessages;
        private string _LicenseName;
        private ILogger _Logger;

        /// <summary>
        /// logger must not be null, because AddLogMessage calls it for every message.
        /// </summary>
        public CheckoutResult(ILogger logger)
        {
            this._LogMessages = new StringBuilder();
            this._Logger = logger;
        }

        public string GetLogMessage()
        {
            string result = this._LogMessages.ToString();
            return result;
        }

        /// <summary>
        /// True for any code other than 0 and 16, which tells the search to try the next level; for
        /// example, LastResult 16 gives false and stops it.
        /// </summary>
        public bool Continue
        {
            get
            {
                int result;
                if (_LastResult != 0 && _LastResult != 16)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
                return result != 0;
            }
        }

        public int LastResult
        {
            get
            {
                int result = _LastResult;
                return result;
            }
            set
            {
                _LastResult = value;
            }
        }

        public string LicenseName
        {
            get
            {
                string result = this._LicenseName;
                return result;
            }
            set
            {
                this._LicenseName = value;
            }
        }
        
        public void AddLogMessage(string message)
        {
            _LogMessages.AppendLine(message);
            _Logger.CreateTraceEntry("Licensing", message);
        }
    }
}
