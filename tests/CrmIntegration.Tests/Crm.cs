/*
 * Builds the SOAP calls a CRM sends to the integration service and unpacks the replies for the
 * tests. Call wraps a method's parameter XML in an element of the service namespace and posts it
 * with a logon header through SiteFixture.Call. Result then fails the test on a fault, or else
 * returns the method's result element. ChangeLog, AllChanges and Execute are built from those two;
 * AllChanges feeds each page's last token into the next request. NewOrder supplies the order XML
 * that the tests pass to Execute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CrmIntegration.Tests
{
    /// <summary>The CRM's calls to FensaTec.asmx, built the way its integration sends them.</summary>
    internal static class Crm
    {
        /// <summary>
        /// The parameters are spliced in as raw text, so callers must pass well-formed, already
        /// escaped XML. A null header sends SiteFixture.Header() with the right password.
        /// </summary>
        public static XElement Call(SiteFixture site, string method, string parameters = "", string header = null)
        {
            return site.Call("FensaTec.asmx", SiteFixture.Sage, method, header ?? SiteFixture.Header(),
                "<" + method + " xmlns=\"http://www.sage.com\">" + parameters + "</" + method + ">");
        }

        /// <summary>The method's result element; fails with the fault text when the call faulted.</summary>
        public static XElement Result(XElement envelope, string method)
        {
            XElement fault = envelope.Descendants("faultstring").FirstOrDefault();
            // The fault text becomes the assertion message, so a failing test shows the server's
            // own reason.
            Assert.True(fault == null, fault == null ? null : fault.Value);
            // The result element is named after the method, so GetChangeLog gives
            // GetChangeLogResult; Single fails unless exactly one is found.
            return envelope.Descendants(SiteFixture.Sage + (method + "Result")).Single();
        }

        public static XElement ChangeLog(SiteFixture site, string entity, string token)
        {
            // An empty token asks for the log from its start.
            return Result(Call(site, "GetChangeLog", "<EntityName>" + entity + "</EntityName><Token>" + token
                + "</Token><LastIdentity></LastIdentity>"), "GetChangeLog");
        }

        /// <summary>Every instance of an entity's change log from the start, following the pages as the CRM does.</summary>
        public static List<XElement> AllChanges(SiteFixture site, string entity)
        {
            var all = new List<XElement>();
            string token = "";
            // At most 50 pages are read. With the fixture paging by two, that is up to 100
            // entries, and a longer log comes back cut short.
            for (int page = 0; page < 50; page++)
            {
                XElement log = ChangeLog(site, entity, token);
                var entries = log.Descendants(SiteFixture.Sage + "ChangeLogEntry").ToList();
                // Each entry's Instance must hold exactly one child element, and that child (an
                // account, an order and so on) is what is collected.
                all.AddRange(entries.Select(e => e.Element(SiteFixture.Sage + "Instance").Elements().Single()));
                // An empty page also ends the loop, since it has no last token to resume from.
                if ((string)log.Element(SiteFixture.Sage + "AtEnd") == "true" || entries.Count == 0)
                    break;
                // The next request resumes after the last entry of this page.
                token = (string)entries.Last().Element(SiteFixture.Sage + "Token");
            }
            return all;
        }

        public static XElement Execute(SiteFixture site, string entity, string instance)
        {
            // Each call sends one transaction. The result holds one element per record acted on.
            return Result(Call(site, "ExecuteTransactions", "<EntityName>" + entity + "</EntityName><TransactionData><Transaction><Instance>"
                + instance + "</Instance></Transaction></TransactionData>"), "ExecuteTransactions");
        }

        public static string Value(XElement element, string name)
        {
            // Returns null when the element is absent, because the string cast of a null XElement
            // gives null.
            return (string)element.Element(SiteFixture.Sage + name);
        }

        /// <summary>A CRM sales order for account 1: three claw hammers at the list price of 10.00.</summary>
        public static string NewOrder(string crmId)
        {
            // The xmlns="" keeps the entity elements out of the service namespace they are
            // embedded in. The line's crmid is the order's crmId followed by -1.
            return "<orders xmlns=\"\" state=\"Created\" crmid=\"" + crmId + "\"><accountid>1</accountid><currency>GBP</currency>"
                + "<billaddress>1 Abbey Road\nLeeds\nLS1 1AA</billaddress><shipaddress>1 Abbey Road\nLeeds\nLS1 1AA</shipaddress>"
                + "<orderitems state=\"Created\"><orderitems state=\"Created\" crmid=\"" + crmId + "-1\"><linetype>i</linetype>"
                + "<productid>1</productid><uomid>1</uomid><quantity>3</quantity><listprice>10.00</listprice>"
                + "<donotreprice>false</donotreprice><linenumber>1</linenumber><erplocation>1</erplocation></orderitems></orderitems></orders>";
        }
    }
}
