// In-memory state of the back-end stand-in: the seed data, the sessions, and the expense claims,
// time records and purchase orders that the calls create and change. Every service locks it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using CalraVo.Expenses.Contracts;
using CalraVo.Timesheets.Contracts;
using Sage.Common.Faults;

namespace Stubs.BackEnd
{
    public class Session
    {
        public string ID;
        public SeedUser User;
        public CompanyData Company;

        public CompanyData RequireCompany()
        {
            if (Company == null)
            {
                throw Faults.Application("No company is selected for this session.");
            }
            return Company;
        }

        /// <summary>The company's resource linked to the session user, or null.</summary>
        public SeedResource Resource
        {
            get { return Company == null ? null : Company.ResourceOfUser(User.Name); }
        }
    }

    public class ExpenseSheet
    {
        public ExpenseHeader Header;
        public long ResourceId;
        public int Version = 1;
        public List<ExpenseRecord> Records = new List<ExpenseRecord>();
    }

    public class TimeRecord
    {
        public Timesheet Data;
        public long ResourceId;
        public int Version = 1;
    }

    public class PurchaseOrder
    {
        public SeedPurchaseOrder Seed;
        public string AuthorisationStatus = "Awaiting Authorisation";
        public string DocumentStatus = "Awaiting Authorisation";
        public List<SeedNotification> Notifications;
    }

    public class CompanyData
    {
        public SeedCompany Seed;
        public List<ExpenseSheet> Sheets = new List<ExpenseSheet>();
        public List<TimeRecord> TimeRecords = new List<TimeRecord>();
        public List<PurchaseOrder> Orders = new List<PurchaseOrder>();
        public long NextClaimSheetId = 1;
        public long NextClaimRecordId = 1;
        public long NextTimeRecordId = 1;

        public string Name { get { return Seed.Name; } }

        public SeedResource ResourceOfUser(string user)
        {
            return Seed.Resources.FirstOrDefault(r => string.Equals(r.User, user, StringComparison.OrdinalIgnoreCase));
        }

        public SeedResource ResourceById(long id)
        {
            return Seed.Resources.FirstOrDefault(r => r.Id == id);
        }

        /// <summary>True when the user authorises the resource's time and expenses.</summary>
        public bool IsAuthoriserOf(string user, long resourceId)
        {
            var resource = ResourceById(resourceId);
            return resource != null && string.Equals(resource.Authoriser, user, StringComparison.OrdinalIgnoreCase);
        }

        public SeedCurrency BaseCurrency
        {
            get { return Seed.Currencies.FirstOrDefault(c => c.Base) ?? Seed.Currencies.FirstOrDefault(); }
        }
    }

    public class Store
    {
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private readonly Dictionary<int, string> _resetTokens = new Dictionary<int, string>();

        public Store(Seed seed)
        {
            Seed = seed;
            Companies = seed.Companies.Select(c => new CompanyData
            {
                Seed = c,
                Orders = c.PurchaseOrders.Select(o => new PurchaseOrder { Seed = o, Notifications = new List<SeedNotification>(o.Notifications) }).ToList()
            }).ToList();
        }

        public Seed Seed { get; private set; }

        public List<CompanyData> Companies { get; private set; }

        /// <summary>Mails the stand-in would send (password resets, order notifications): also written to stdout.</summary>
        public List<string> Outbox = new List<string>();

        public SeedUser FindUser(string name)
        {
            return Seed.Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public CompanyData FindCompany(string name)
        {
            return Companies.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public Session OpenSession(SeedUser user, CompanyData company)
        {
            var session = new Session { ID = Guid.NewGuid().ToString("N"), User = user, Company = company };
            _sessions[session.ID] = session;
            return session;
        }

        public Session GetSession(string sessionId)
        {
            Session session;
            if (string.IsNullOrEmpty(sessionId) || !_sessions.TryGetValue(sessionId, out session))
            {
                throw Faults.Unauthorised("The session is not valid or has been closed; log on again.");
            }
            return session;
        }

        public void CloseSession(Session session)
        {
            _sessions.Remove(session.ID);
        }

        public string NewResetToken(SeedUser user)
        {
            string token = Guid.NewGuid().ToString("N").Substring(0, 12);
            _resetTokens[user.UserID] = token;
            return token;
        }

        public bool TakeResetToken(int userId, string token)
        {
            string expected;
            if (_resetTokens.TryGetValue(userId, out expected) && expected == token)
            {
                _resetTokens.Remove(userId);
                return true;
            }
            return false;
        }

        public void Send(string to, string subject, string body)
        {
            string mail = string.Format("MAIL to={0} subject={1} body={2}", to, subject, body);
            Outbox.Add(mail);
            Console.WriteLine(mail);
        }

        /// <summary>Display text of an enum member: the seed's EnumText, else its name with spaces.</summary>
        public string EnumText(Type type, object value)
        {
            string name = Enum.GetName(type, value) ?? Convert.ToString(value, CultureInfo.InvariantCulture);
            var text = Seed.EnumTexts.FirstOrDefault(t => t.Type == type.Name && t.Value == name);
            return text != null ? text.Text : name.Replace('_', ' ');
        }

        public static byte[] OpLock(int version)
        {
            return BitConverter.GetBytes(version);
        }

        /// <summary>A null token skips the check; any other must be the one last handed out.</summary>
        public static bool OpLockMatches(byte[] opLock, int version)
        {
            return opLock == null || opLock.SequenceEqual(OpLock(version));
        }
    }

    public static class Faults
    {
        public static FaultException<UnauthorisedFault> Unauthorised(string message)
        {
            return new FaultException<UnauthorisedFault>(new UnauthorisedFault(message), new FaultReason(message));
        }

        public static FaultException<ApplicationFault> Application(string message)
        {
            return new FaultException<ApplicationFault>(new ApplicationFault(message), new FaultReason(message));
        }

        public static FaultException<ContractValidationFault> Validation(List<ApplicationError> errors)
        {
            var fault = new ContractValidationFault("The request is not valid.") { Errors = errors };
            return new FaultException<ContractValidationFault>(fault, new FaultReason(string.Join("; ", errors.Select(e => e.Description))));
        }

        public static FaultException<ContractValidationFaults> Validation(Dictionary<string, List<ApplicationError>> errors)
        {
            var fault = new ContractValidationFaults("Some of the items are not valid.") { Errors = errors };
            return new FaultException<ContractValidationFaults>(fault, new FaultReason(string.Join("; ", errors.SelectMany(e => e.Value.Select(v => e.Key + ": " + v.Description)))));
        }
    }

    /// <summary>Base of the services: runs each call under the store lock, with its session.</summary>
    public abstract class ServiceBase
    {
        protected ServiceBase(Store store)
        {
            Store = store;
        }

        protected Store Store { get; private set; }

        protected T Run<T>(CalraVo.Common.Contracts.MessagePrincipalHeader request, Func<Session, T> body)
        {
            return RunAnonymous(() => body(Store.GetSession(request == null || request.Principal == null ? null : request.Principal.SessionID)));
        }

        protected T RunAnonymous<T>(Func<T> body)
        {
            lock (Store)
            {
                try
                {
                    return body();
                }
                catch (FaultException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    throw new FaultException<SystemFault>(new SystemFault(ex), new FaultReason(ex.Message));
                }
            }
        }
    }
}
