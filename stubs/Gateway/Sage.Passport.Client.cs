// Stand-in for the passport sign-in client (Sage.Passport.Client): member look-up, sign-in, tickets and
// subscription packages. A plain stand-in: it answers from the members that the caller sets through
// PassportServer, and keeps the packages it creates in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml;
using Sage.Passport.Client.Protocols.XRPC;
using Sage.Passport.Client.Xrpc;

namespace Sage.Passport.Client
{
    /// <summary>
    /// The sign-in server's data: members set by the caller, packages created through
    /// SubscriptionAuthorization. Sessions run from 12 hours before to 12 hours after sign-in, in UTC.
    /// </summary>
    public static class PassportServer
    {
        internal class Member
        {
            public int MemberId;
            public string Email;
            public string DisplayName;
            public string Password;
        }

        internal class Package
        {
            public int Id;
            public string Name;
            public string Subscription;
            public int OwnerId;
            public int ServiceId;
            public List<string> Permissions = new List<string>();
        }

        private static readonly object _sync = new object();
        private static readonly List<Member> _members = new List<Member>();
        private static readonly List<Package> _packages = new List<Package>();
        private static int _nextId = 1000;

        public static TimeSpan SessionSkew = TimeSpan.FromHours(12);

        public static void AddMember(int memberId, string email, string displayName, string password)
        {
            lock (_sync)
                _members.Add(new Member { MemberId = memberId, Email = email, DisplayName = displayName, Password = password });
        }

        public static void Clear()
        {
            lock (_sync)
            {
                _members.Clear();
                _packages.Clear();
            }
        }

        internal static Member FindMember(string email)
        {
            lock (_sync)
                return _members.FirstOrDefault(m => string.Equals(m.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        internal static Member FindMember(int memberId)
        {
            lock (_sync)
                return _members.FirstOrDefault(m => m.MemberId == memberId);
        }

        internal static Package FindPackage(int id)
        {
            lock (_sync)
                return _packages.FirstOrDefault(p => p.Id == id);
        }

        internal static Package AddPackage(string name, string subscription, int ownerId)
        {
            lock (_sync)
            {
                if (_packages.Any(p => p.Name == name))
                    throw new SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes.DuplicateName,
                        string.Format("A package named '{0}' already exists.", name));
                var package = new Package { Id = _nextId++, Name = name, Subscription = subscription, OwnerId = ownerId, ServiceId = _nextId++ };
                _packages.Add(package);
                return package;
            }
        }

        /// <summary>Packages the member owns or holds a permission on.</summary>
        internal static List<Package> PackagesFor(int memberId)
        {
            lock (_sync)
            {
                Member member = _members.FirstOrDefault(m => m.MemberId == memberId);
                return _packages.Where(p => p.OwnerId == memberId
                    || (member != null && p.Permissions.Contains(member.Email, StringComparer.OrdinalIgnoreCase))).ToList();
            }
        }

        internal static long Token(DateTime utc)
        {
            return long.Parse(utc.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        internal static DateTime FromToken(long token)
        {
            return DateTime.ParseExact(token.ToString(CultureInfo.InvariantCulture), "yyyyMMddHHmmss", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }
    }

    public class MemberInformation
    {
        public int MemberId { get; internal set; }
        public string DisplayName { get; internal set; }
        public string EmailAddress { get; internal set; }
    }

    /// <summary>A signed-in member's ticket.</summary>
    public class PassportAuthenticationTicket
    {
        public int MemberId { get; private set; }
        public long NotValidBefore { get; private set; }
        public long NotValidAfter { get; private set; }
        public string Signature { get; private set; }

        public bool IsExpired
        {
            get { return PassportServer.FromToken(NotValidAfter) < DateTime.UtcNow; }
        }

        internal static PassportAuthenticationTicket Issue(int memberId)
        {
            DateTime now = DateTime.UtcNow;
            return new PassportAuthenticationTicket
            {
                MemberId = memberId,
                NotValidBefore = PassportServer.Token(now - PassportServer.SessionSkew),
                NotValidAfter = PassportServer.Token(now + PassportServer.SessionSkew),
                Signature = Convert.ToBase64String(Guid.NewGuid().ToByteArray())
            };
        }

        public static PassportAuthenticationTicket FromCreateSession(CreateSession createSession)
        {
            if (createSession == null)
                throw new ArgumentNullException("createSession");
            return new PassportAuthenticationTicket
            {
                MemberId = createSession.MemberID,
                NotValidBefore = createSession.NotValidBefore,
                NotValidAfter = createSession.NotValidAfter,
                Signature = createSession.Signature
            };
        }

        public override string ToString()
        {
            return string.Format("PassportAuthenticationTicket(member {0})", MemberId);
        }
    }

    /// <summary>Member look-up and sign-in against a sign-in server.</summary>
    public class PassportAuthenticationUser
    {
        public PassportAuthenticationUser(string operationId, string signInServer, bool useSsl)
            : this(operationId, signInServer, useSsl, 0)
        {
        }

        public PassportAuthenticationUser(string operationId, string signInServer, bool useSsl, int clientId)
        {
            if (string.IsNullOrEmpty(signInServer))
                throw new PassportArgumentException("A sign-in server must be given.");
            OperationId = operationId;
            SignInServer = signInServer;
            UseSsl = useSsl;
            ClientId = clientId;
        }

        public string OperationId { get; private set; }
        public string SignInServer { get; private set; }
        public bool UseSsl { get; private set; }
        public int ClientId { get; private set; }

        public MemberInformation QueryMember(string emailAddress)
        {
            if (string.IsNullOrEmpty(emailAddress) || !emailAddress.Contains("@"))
                throw new PassportArgumentException(string.Format("'{0}' is not an e-mail address.", emailAddress));
            PassportServer.Member member = PassportServer.FindMember(emailAddress);
            if (member == null)
                throw new PassportAuthenticationException(PassportAuthenticationErrorTypes.MemberNotFound, "No member has this sign-in name.");
            return new MemberInformation { MemberId = member.MemberId, DisplayName = member.DisplayName, EmailAddress = member.Email };
        }

        public PassportAuthenticationTicket Authenticate(string emailAddress, string password, bool rememberMe)
        {
            if (string.IsNullOrEmpty(emailAddress) || string.IsNullOrEmpty(password))
                throw new PassportArgumentException("A sign-in name and password must be given.");
            PassportServer.Member member = PassportServer.FindMember(emailAddress);
            if (member == null || member.Password != password)
                throw new PassportAuthenticationException(PassportAuthenticationErrorTypes.InvalidCredentials, "The sign-in name or password is incorrect.");
            return PassportAuthenticationTicket.Issue(member.MemberId);
        }
    }

    /// <summary>Subscription packages and their permissions, held by the sign-in server.</summary>
    public class SubscriptionAuthorization
    {
        public SubscriptionAuthorization(string operationId, string signInServer, bool useSsl, IWebProxy proxy)
        {
            if (string.IsNullOrEmpty(signInServer))
                throw new PassportArgumentException("A sign-in server must be given.");
            SignInServer = signInServer;
        }

        public string SignInServer { get; private set; }

        public XRPCDocument NewPackage(PassportAuthenticationTicket ticket, string subscription, string packageName, bool active)
        {
            CheckTicket(ticket);
            if (string.IsNullOrEmpty(packageName))
                throw new PassportArgumentException("A package name must be given.");
            return Document(PassportServer.AddPackage(packageName, subscription, ticket.MemberId));
        }

        public XRPCDocument ViewPackage(PassportAuthenticationTicket ticket, int packageId)
        {
            CheckTicket(ticket);
            return Document(GetPackage(packageId));
        }

        public void NewPermission(PassportAuthenticationTicket ticket, int packageId, int serviceId, string emailAddress)
        {
            CheckTicket(ticket);
            PassportServer.Package package = GetService(packageId, serviceId);
            if (PassportServer.FindMember(emailAddress) == null)
                throw new SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes.InvalidMember, "No member has this sign-in name.");
            lock (package)
            {
                if (package.Permissions.Contains(emailAddress, StringComparer.OrdinalIgnoreCase))
                    throw new SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes.PermissionExists, "InvalidPermissionExists");
                package.Permissions.Add(emailAddress);
            }
        }

        public void DeletePermission(PassportAuthenticationTicket ticket, int packageId, int serviceId, string emailAddress)
        {
            CheckTicket(ticket);
            PassportServer.Package package = GetService(packageId, serviceId);
            lock (package)
            {
                if (package.Permissions.RemoveAll(p => string.Equals(p, emailAddress, StringComparison.OrdinalIgnoreCase)) == 0)
                    throw new SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes.PermissionNotFound, "InvalidPermissionNotFound");
            }
        }

        private static void CheckTicket(PassportAuthenticationTicket ticket)
        {
            if (ticket == null)
                throw new PassportArgumentException("A ticket must be given.");
            if (ticket.IsExpired)
                throw new PassportException("Authentication ticket already expired.");
        }

        private static PassportServer.Package GetPackage(int packageId)
        {
            PassportServer.Package package = PassportServer.FindPackage(packageId);
            if (package == null)
                throw new SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes.PackageNotFound,
                    string.Format("Package {0} was not found.", packageId));
            return package;
        }

        private static PassportServer.Package GetService(int packageId, int serviceId)
        {
            PassportServer.Package package = GetPackage(packageId);
            if (package.ServiceId != serviceId)
                throw new SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes.ServiceNotFound,
                    string.Format("Package {0} has no service {1}.", packageId, serviceId));
            return package;
        }

        private static XRPCDocument Document(PassportServer.Package package)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Document");
            doc.AppendChild(root);
            XmlElement pkg = Add(root, "Package", null);
            Add(pkg, "ID", package.Id.ToString(CultureInfo.InvariantCulture));
            Add(pkg, "Name", package.Name);
            XmlElement service = Add(Add(pkg, "Services", null), "Service", null);
            Add(service, "ID", package.ServiceId.ToString(CultureInfo.InvariantCulture));
            Add(service, "Subscription", package.Subscription);
            XmlElement permissions = Add(pkg, "Permissions", null);
            lock (package)
                foreach (string email in package.Permissions)
                    Add(Add(permissions, "Permission", null), "SignInName", email);
            return new XRPCDocument("OK", root);
        }

        private static XmlElement Add(XmlElement parent, string name, string text)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(name);
            if (text != null)
                e.InnerText = text;
            parent.AppendChild(e);
            return e;
        }
    }

    public enum PassportAuthenticationErrorTypes
    {
        Unknown,
        MemberNotFound,
        InvalidCredentials
    }

    public enum SubscriptionAuthorizationErrorTypes
    {
        Unknown,
        DuplicateName,
        PackageNotFound,
        ServiceNotFound,
        InvalidMember,
        PermissionExists,
        PermissionNotFound
    }

    public class PassportException : Exception
    {
        public PassportException(string message) : base(message) { }
        public PassportException(string message, Exception inner) : base(message, inner) { }
    }

    public class PassportArgumentException : PassportException
    {
        public PassportArgumentException(string message) : base(message) { }
    }

    public class PassportAuthenticationException : PassportException
    {
        public PassportAuthenticationException(PassportAuthenticationErrorTypes errorType, string message) : base(message)
        {
            ErrorType = errorType;
        }

        public PassportAuthenticationErrorTypes ErrorType { get; private set; }
    }

    public class SubscriptionException : PassportException
    {
        public SubscriptionException(string message) : base(message) { }
    }

    public class SubscriptionAuthorizationException : SubscriptionException
    {
        public SubscriptionAuthorizationException(SubscriptionAuthorizationErrorTypes errorType, string message) : base(message)
        {
            ErrorType = errorType;
        }

        public SubscriptionAuthorizationErrorTypes ErrorType { get; private set; }
    }
}
