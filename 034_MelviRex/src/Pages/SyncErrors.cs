using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using FensaTec.Data;
using FensaTec.WebObject;
using FensaTec.Utils;
using FensaTec.Blocks;

namespace MelviRex.Pages
{
    /// <summary>
    /// Displays list of mapping errors for given integration. Specific integration ID 
    /// is specified on the context bar in Administration.
    /// </summary>
    public class SyncErrors : ListPage
    {
        // acc_ prefix refers to account fields returned by the base class's query (see FilterByField) 
        // but note that we are not trying to list accounts 
        private const string AND_STRING = " AND ";
        /// <summary>
        /// The session ID query field is repeated in each breadcrumb link.
        /// </summary>
        private const string FIELD_SID = "SID";
        /// <summary>
        /// Key87 carries the integration ID from the administration context bar.
        /// </summary>
        private const int INTEGRATION_CONTEXT_ID = 87;

        private const string TOP_CONTENT_1 = "<BODY class=TOPBODY leftMargin=5 link=navy topMargin=0 vLink=navy><TABLE width=\"75%\" height=\"99%\">\r\n                                        <TBODY>\r\n                                        <TR>\r\n                                        <TD class=TOPHEADING width=60><IMG border=0 hspace=0 align=top src=\"/CRM/Themes/img/color/Icons/admin.png\"></TD>\r\n                                        <TD class=TOPCAPTION width=\"15%\" noWrap><A class=TOPBC onclick=\"try {if(event)event.returnValue=false;} catch(err) {} \r\n                                            parent.EWARE_MID.location='/CRM/eware.dll/Do?SID=";
        private const string TOP_CONTENT_2 = "&amp;Act=1650&amp;Mode=1&amp;CLk=T&amp;MenuName=Admin&amp;BC=Admin,Admin';\" href=\"#\">Administration</A> -&gt; <A class=TOPBC onclick=\"try {if(event)event.returnValue=false;} catch(err) {} \r\n                                        parent.EWARE_MID.location='/CRM/eware.dll/Do?SID=";
        private const string TOP_CONTENT_3 = "&amp;Act=1650&amp;Mode=1&amp;CLk=T&amp;MenuName=AdminIntegration&amp;BC=Admin,Admin,AdminIntegration,Integration';\" href=\"#\">Integration</A> -&gt; <A class=TOPBC onclick=\"try {if(event)event.returnValue=false;} catch(err) {} \r\n                                        parent.EWARE_MID.location='/CRM/eware.dll/Do?SID=";
        private const string TOP_CONTENT_4 = "&amp;Act=1651&amp;Mode=1&amp;CLk=T&amp;MenuName=&amp;BC=Admin,Admin,AdminIntegration,Integration,,Integration List&amp;Act2=1877';\" href=\"#\">Integration List</A></TD>\r\n                                        <TD class=TOPCAPTION>-&gt; ";
        private const string TOP_CONTENT_5 = "</TD><TD></TD></TR></TBODY></TABLE></BODY>";

        private string integrationID;

        public SyncErrors()
            : base("Company", "CompanySyncErrorList", "CompanySyncErrorFilter")
        {
            // Rows are filtered on acc_intid, the account's integration ID.
            base.FilterByField = "acc_intid";
            base.FilterByContextId = INTEGRATION_CONTEXT_ID; // Set it up so we take the integration id from the context bar
        }

        /// <summary>
        /// Retrieves the integration ID and name from the query string
        /// and displays them in context-bar style top content.
        /// </summary>
        public override void BuildContents()
        {
            // Gets the account and include tables
            base.BuildContents();

            // Get Integration ID
            integrationID = Dispatch.EitherField("key" + INTEGRATION_CONTEXT_ID);

            int iIntegrationID;
            // A missing or non-numeric ID adds an info message and skips the breadcrumb, but the
            // list built above stays on the page.
            if (String.IsNullOrEmpty(integrationID) || !int.TryParse(integrationID, out iIntegrationID))
            {
                AddInfo("Cannot find selected integration.");
                return;
            }

            // Get the Integration name 
            Record rsIntegration = FindRecord("ERPIntegrations",
                String.Format("ERPI_IntegrationID={0}", iIntegrationID));

            // An integration ID with no matching row gives an empty or missing name, depending on
            // FindRecord.
            String Integration = rsIntegration.GetFieldAsString("ERPI_IntegrationName");

            // Display context-bar style top content.
            string sid = HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(Dispatch.QueryField(FIELD_SID) ?? string.Empty));
            StringBuilder topContent = new StringBuilder(TOP_CONTENT_1);
            topContent.Append(sid);
            topContent.Append(TOP_CONTENT_2);
            topContent.Append(sid);
            topContent.Append(TOP_CONTENT_3);
            topContent.Append(sid);
            topContent.Append(TOP_CONTENT_4);
            // The integration name is HTML-encoded because it is put straight into the page
            // markup.
            topContent.Append(HttpUtility.HtmlEncode(Integration));
            topContent.Append(TOP_CONTENT_5);
            AddTopContent(topContent.ToString());

            FilterScreen.GetSqlForSearch();
        }
    }
}
