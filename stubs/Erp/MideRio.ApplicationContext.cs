// Stand-in for the ERP host's session API (MideRio.ApplicationContext), as the CRM integration site (007)
// calls it: user and system-account sessions, the companies they may switch to, and a context that attaches
// a request to an open session. Users are the rows of the SAAUser table (LogonName, Password); companies are
// the rows of the SAACompany table (Name), both in Sage.ObjectStore.MemoryStore. A context gives its session's
// user to what the request stores (a sales order's creator).
using System;
using System.Collections.Generic;
using System.Linq;
using MideRio.Exceptions;
using Sage.ObjectStore;

namespace MideRio
{
    public class ApplicationContext : IDisposable
    {
        private static readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        // Each open session's user (logon or system account name), and the user of the context the running request is attached to.
        private static readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        [ThreadStatic]
        private static string _currentUser;

        /// <summary>The user whose session the running request is attached to (empty outside one).</summary>
        internal static string CurrentUserName
        {
            get { return _currentUser ?? string.Empty; }
        }

        /// <summary>Attaches to an open session; an unknown session is refused.</summary>
        public ApplicationContext(string sessionID)
        {
            lock (_sessions)
            {
                if (sessionID == null || !_sessions.ContainsKey(sessionID))
                    throw new MideRioException("The session " + sessionID + " is not open.");
                _currentUser = _users[sessionID];
            }
            SessionID = sessionID;
        }

        public string SessionID { get; private set; }

        public void Dispose()
        {
            _currentUser = null;
        }

        /// <summary>Opens a session for a user whose logon name and password match; returns its id.</summary>
        public static string OpenUserSession(string userName, string password)
        {
            bool known = MemoryStore.Table("SAAUser").Rows.Any(r =>
                string.Equals(Text(r, "LogonName"), userName, StringComparison.OrdinalIgnoreCase)
                && Text(r, "Password") == (password ?? string.Empty));
            if (!known)
                throw new MideRioException("The user name or password is incorrect.");
            return NewSession(userName);
        }

        /// <summary>Opens a session of the host's system account, in the company named (if any).</summary>
        public static string OpenSystemAccountSession(string accountName, string companyName)
        {
            string sessionID = NewSession(accountName);
            if (!string.IsNullOrEmpty(companyName))
                ChangeCompany(sessionID, companyName);
            return sessionID;
        }

        public static void ChangeCompany(string sessionID, string companyName)
        {
            lock (_sessions)
            {
                if (sessionID == null || !_sessions.ContainsKey(sessionID))
                    throw new MideRioException("The session " + sessionID + " is not open.");
                if (!GetCompanyNames(sessionID).Contains(companyName, StringComparer.OrdinalIgnoreCase))
                    throw new MideRioException("The company " + companyName + " does not exist.");
                _sessions[sessionID] = companyName;
            }
        }

        public static string[] GetCompanyNames(string sessionID)
        {
            return MemoryStore.Table("SAACompany").Rows.Select(r => Text(r, "Name")).ToArray();
        }

        public static void CloseSession(string sessionID)
        {
            lock (_sessions)
            {
                if (sessionID == null || !_sessions.Remove(sessionID))
                    throw new MideRioException("The session " + sessionID + " is not open.");
                _users.Remove(sessionID);
            }
        }

        private static string NewSession(string userName)
        {
            string sessionID = Guid.NewGuid().ToString();
            lock (_sessions)
            {
                _sessions[sessionID] = null;
                _users[sessionID] = userName;
            }
            return sessionID;
        }

        private static string Text(Dictionary<string, object> row, string column)
        {
            object v;
            return row.TryGetValue(column, out v) && v != null ? Convert.ToString(v) : string.Empty;
        }
    }
}
