// Stand-in for the ERP host's logon client (namespace Sage.MMS.SAA.Client): the logged-on principal and the
// companies it may open. The company list is the host's; here it is read from Companies.xml in the host's
// logon folder (MideRio.Application.LogonPath):
//   <Companies><Company Number="1" Name="Demo" DatabaseLocation="server;database" /></Companies>
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Sage.MMS.SAA.Client
{
    public class Company
    {
        public int CompanyNumber { get; set; }
        public string CompanyName { get; set; }
        /// <summary>"server;database" of the company database.</summary>
        public string DatabaseLocation { get; set; }
    }

    public class SAAPrincipal
    {
        public SAAPrincipal(string userName)
        {
            UserName = userName;
        }

        public string UserName { get; private set; }

        /// <summary>Feature targets granted to this user, as "Type:target" (e.g. "Workspace:Home").</summary>
        public ICollection<string> FeatureTargets { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public bool HasAccessToFeatureTarget(Sage.Common.Contracts.TargetType type, string target)
        {
            return FeatureTargets.Contains(type + ":" + target);
        }

        /// <summary>The companies this user may open, read afresh from the host's company list.</summary>
        public IEnumerable<Company> Companies
        {
            get { return SAAClientAPI.ReadCompanies(); }
        }
    }

    public static partial class SAAClientAPI
    {
        private static SAAPrincipal principal;

        public static bool IsLoggedOn
        {
            get { return principal != null; }
        }

        /// <summary>The logged-on user; a desktop tool runs as the user who started it.</summary>
        public static SAAPrincipal CurrentPrincipal
        {
            get { return principal ?? new SAAPrincipal(System.Environment.UserName); }
        }

        public static void LogonSystemAccount(string accountName)
        {
            principal = new SAAPrincipal(accountName);
        }

        public static void Logoff()
        {
            principal = null;
        }

        internal static List<Company> ReadCompanies()
        {
            List<Company> companies = new List<Company>();
            string file = Path.Combine(MideRio.Application.LogonPath, "Companies.xml");
            if (!File.Exists(file))
            {
                return companies;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement e in doc.SelectNodes("/Companies/Company"))
            {
                companies.Add(new Company
                {
                    CompanyNumber = int.Parse(e.GetAttribute("Number")),
                    CompanyName = e.GetAttribute("Name"),
                    DatabaseLocation = e.GetAttribute("DatabaseLocation")
                });
            }
            return companies;
        }
    }
}
