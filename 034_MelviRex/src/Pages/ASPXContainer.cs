using FensaTec.WebObject;

/// <summary>
/// Hosts an ASPX page in an IFRAME within the same domain and receives data from it through a callback.
/// </summary>
namespace MelviRex.Pages
{
    /// <summary>
    /// Shows the ERP account ID reported by the hosted page and the page itself in an iframe.
    /// </summary>
    public class ASPXContainer : FensaTec.WebObject.Web
    {
        /// <summary>
        /// attachEvent exists only in older Internet Explorer, so the resize runs only in browsers
        /// that support it.
        /// </summary>
        private const string ATTACHEVENT_SCRIPT = @"\nwindow.attachEvent('onload', ResizeIFrame);\n";

        /// <summary>
        /// The iframe height is always 200 and the width is the page width less 25 pixels.
        /// </summary>
        private const string RESIZEIFRAME_SCRIPT = "\r\n\t\t\tfunction ResizeIFrame()\r\n\t\t\t{\r\n\t\t\t   var height = 200;\r\n\t\t\t   var width = document.body.scrollWidth - 25;\r\n\t\t\t   document.getElementById('aspxiframe').height = height;\r\n\t\t\t   document.getElementById('aspxiframe').width = width;\r\n\t\t\t}\r\n\t\t\t";

        /// <summary>
        /// innerText treats the data as text, so markup sent by the hosted page is not run as HTML.
        /// </summary>
        private const string CALLBACK_SCRIPT = "\r\n\t\t\tfunction ChildCallback(data)\r\n\t\t\t{\r\n\t\t\t  document.getElementById('sp_data').innerText = data;\r\n\t\t\t}\r\n\t\t\t";

        /// <summary>
        /// Overridden PreBuildContents. Superimposes the tabs.
        /// </summary>
        public override void PreBuildContents()
        {
            // Mandatory.
            base.PreBuildContents();

            // Gets the tabs.
            this.GetTabs();
        }

        public override void BuildContents()
        {
            try
            {
                //Add our callback function and any other code required to talk to the aspx result.
                base.AddHeaderScript(ATTACHEVENT_SCRIPT);
                base.AddHeaderScript(RESIZEIFRAME_SCRIPT);
                base.AddHeaderScript(CALLBACK_SCRIPT);

                //Display the ERP Account ID (filled in by the callback from the hosted page)
                base.AddContent(base.HTML.GridStart("Sage 200 CRM"));
                base.AddContent("<span class='VIEWBOXCAPTION'>Sage 200 Account ID</span>");
                base.AddContent("<br />");
                // The id sp_data must match the element that the callback script writes to.
                base.AddContent("<span class='VIEWBOX' id='sp_data'>&nbsp;</span>");
                base.AddContent(base.HTML.GridEnd());

                base.AddContent("<br />");

                //Display the results from the ASPX in this IFRAME at the bottom of the page
                base.AddContent(base.HTML.GridStart("Sage 200 Accounts"));
                // The id aspxiframe must match the resize script, and the hosted page gets the
                // account's foreign ID in the query string.
                base.AddContent(string.Format("<iframe id='aspxiframe' height='200' width='600' frameborder='0' src='/CRM/CustomPages/ASPXinCRM/Default.aspx?ERPAccountID={0}'></iframe>",
                        base.GetContextInfo("Account", "Acc_intforeignid")
                        ));
                base.AddContent(base.HTML.GridEnd());
            }
            catch (System.Exception ex)
            {
                // Any failure while building the page is shown as an error rather than passed on.
                base.AddError(ex.Message);
            }
        }
    }
}
