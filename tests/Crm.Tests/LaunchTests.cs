/*
 * Runs the order, quote and ERP form launcher pages from start to finish. Each test builds its own
 * seeded database through CrmSite, may change a setting or row with Execute, and runs one page
 * function. It then checks literal fragments of the returned HTML or redirect URL, sometimes
 * reading a column back with Value. The fragments are matched exactly, so they pin the page's HTML
 * encoding (raw & against &amp;), parameter order and key casing. Changing any of these in the
 * pages means updating the strings here.
 */
using FensaTec.Server;
using Xunit;

namespace Crm.Tests
{
    /// <summary>Order and quote launch and edit pages, completing them, and the ERP form launcher pages.</summary>
    public class LaunchTests
    {
        [Fact]
        public void OrderLaunch_UserWhoChooses_GetsTheCrmFormAndTheErpFormThroughTheTaskLauncher()
        {
            using (CrmSite site = new CrmSite())
            {
                // With Key0=1 and Key1=1 the page runs in the context of company 1. The default
                // user 1 may choose, so the page offers both the CRM order form and the ERP form.
                PageResult page = site.Run("RunOrderLaunch", "Key0=1&Key1=1");

                Assert.Contains("Order mechanism", page.Html);
                // The CRM link carries the company as Key1 and again as lower-case key0/key1, and
                // both casings must stay as written for this match.
                Assert.Contains("Act=1449&Mode=1&CLk=T&T=new&NormalRec=Y&Key4=1&key0=1&key1=1&Key24=1", page.Html);
                // Port 8095 is the seeded form-launch port, the same value the settings test shows
                // before it saves. customerDbKey=101 is the ERP id that the ASPX container test
                // also expects for this customer.
                Assert.Contains("LaunchForm('http://localhost:8095/TaskLauncher/Sage.MMS.Launcher.Plugin/LaunchForm.Open?companyName=Demo+Data&formNo=4&customerDbKey=101')", page.Html);
            }
        }

        [Fact]
        public void OrderLaunch_ErpUser_LaunchesTheErpFormAtOnce()
        {
            using (CrmSite site = new CrmSite())
            {
                // User 2 gets no choice: the page registers LaunchFormWithURL on load and links
                // back to the company orders list.
                PageResult page = site.Run("RunOrderLaunch", "Key0=1&Key1=1", userId: 2);

                Assert.Contains("window.attachEvent('onload', LaunchFormWithURL);", page.Html);
                Assert.Contains("dotnetfunc=RunOrdersListCompany&amp;J=Orders&amp;T=Company", page.Html);
            }
        }

        [Fact]
        public void OrderLaunch_WithoutAutomaticOrderNumbers_IsRefused()
        {
            using (CrmSite site = new CrmSite())
            {
                // With automatic order numbers turned off, the page must stop before it builds the
                // launch choice, which the DoesNotContain check confirms.
                site.Execute("UPDATE ERPSettings SET erps_autogenerateordernumbers = 'N'");

                PageResult page = site.Run("RunOrderLaunch", "Key0=1&Key1=1");

                Assert.Contains("Automatically generate order and return numbers must be enabled", page.Html);
                Assert.DoesNotContain("Order mechanism", page.Html);
            }
        }

        [Fact]
        public void OrderLaunch_OutsideACompany_AsksForOne()
        {
            using (CrmSite site = new CrmSite())
            {
                // Key0=24 gives an account context instead of a company context, and the page
                // refuses it because orders and quotes need a company.
                PageResult page = site.Run("RunOrderLaunch", "Key0=24&Key24=1");

                Assert.Contains("You must be in the context of a Company to raise a Quote or Order.", page.Html);
            }
        }

        [Fact]
        public void QuoteLaunch_ForUnlinkedProspect_UsesTheProspectQuoteAccount()
        {
            using (CrmSite site = new CrmSite())
            {
                // Company 3 is an unlinked prospect, so the quote is raised against prospect
                // account 900. The CRM id, name and currency are passed in the launch URL.
                PageResult page = site.Run("RunQuoteLaunch", "Key0=1&Key1=3");

                Assert.Contains("Quotation mechanism", page.Html);
                Assert.Contains("formNo=21&customerDbKey=900&crmID=3&PROSPECTNAME=Gamma+Prospect", page.Html);
                Assert.Contains("PROSPECTCURRENCY=GBP", page.Html);
            }
        }

        [Fact]
        public void QuoteLaunch_ForProspectWhenErpAllowsNoProspectQuotes_IsRefused()
        {
            using (CrmSite site = new CrmSite())
            {
                // The same prospect quote is refused once prospect quotes are disabled in the ERP
                // settings, and no launch choice is rendered.
                site.Execute("UPDATE ERPSettings SET erps_allowprospectquotes = 'N'");

                PageResult page = site.Run("RunQuoteLaunch", "Key0=1&Key1=3");

                Assert.Contains("In order to create a Quote for an unlinked Account, in ERP you must enable Prospect Accounts.", page.Html);
                Assert.DoesNotContain("Quotation mechanism", page.Html);
            }
        }

        [Fact]
        public void EditOrderLaunch_OfSynchronisedOrder_OpensItInTheErpEditForm()
        {
            using (CrmSite site = new CrmSite())
            {
                // Only the ERP key 6001 is given. The page resolves it to CRM order 81 for the CRM
                // link and opens ERP form 5 on that key.
                PageResult page = site.Run("RunEditOrderLaunch", "orde_intforeignid=6001");

                Assert.Contains("Act=1463&Mode=1&CLk=T&Key24=1&Orde_OrderQuoteID=81&Key71=81", page.Html);
                Assert.Contains("companyName=Demo+Data&dbKey=6001&formNo=5&ExternalReference=70", page.Html);
            }
        }

        [Fact]
        public void EditOrderLaunch_OfCompletedOrder_OpensTheHistoryForm()
        {
            using (CrmSite site = new CrmSite())
            {
                // Marking order 81 Completed makes the page pick form 30 instead of form 5 for the
                // same ERP key.
                site.Execute("UPDATE Orders SET Orde_Status = 'Completed' WHERE Orde_OrderQuoteId = 81");

                PageResult page = site.Run("RunEditOrderLaunch", "orde_intforeignid=6001");

                Assert.Contains("dbKey=6001&formNo=30", page.Html);
            }
        }

        [Fact]
        public void EditOrderLaunch_OfUnsynchronisedOrder_OffersOnlyTheCrmForm()
        {
            using (CrmSite site = new CrmSite())
            {
                // Order 82 is reached by its CRM key alone and has no ERP key, so only the CRM
                // edit link and a message are produced.
                PageResult page = site.Run("RunEditOrderLaunch", "Key0=71&Key71=82");

                Assert.Contains("Orde_OrderQuoteID=82&Key71=82", page.Html);
                Assert.Contains("has not been synchronised to Sage 200 therefore cannot be edited", page.Html);
                // The page text still names the listener, so that phrase is removed first. Any
                // remaining TaskLauncher match can then only come from a launch URL.
                Assert.DoesNotContain("TaskLauncher", page.Html.Replace("Sage TaskLauncher Listener", string.Empty));
            }
        }

        [Fact]
        public void EditQuoteLaunch_OfSynchronisedQuote_OpensItInTheErpEditForm()
        {
            using (CrmSite site = new CrmSite())
            {
                // A quote is looked up by its ERP key 7001 in the same way, giving CRM quote 91
                // and ERP form 2.
                PageResult page = site.Run("RunEditQuoteLaunch", "quot_intforeignid=7001");

                Assert.Contains("Quot_OrderQuoteID=91&Key86=91", page.Html);
                Assert.Contains("dbKey=7001&formNo=2&ExternalReference=70", page.Html);
            }
        }

        [Fact]
        public void SetOrderCompleted_CompletesTheOrder_AndReturnsToTheCompanyOrders()
        {
            using (CrmSite site = new CrmSite())
            {
                // Completing order 82 answers with a redirect instead of HTML. The redirect
                // rebuilds the company context as lower-case key0/key1 and returns to the company
                // orders list.
                PageResult page = site.Run("RunSetOrderCompleted", "orde_orderquoteid=82&Key0=1&Key1=1");

                Assert.Equal("Completed", site.Value("SELECT Orde_Status FROM Orders WHERE Orde_OrderQuoteId = 82"));
                Assert.Equal("http://localhost:80/CRM/eware.dll/Do?SID=77&Act=432&key0=1&key1=1&dotnetdll=MelviRex&dotnetfunc=RunCompanyOrdersList&J=Orders&T=Company", page.RedirectUrl);
            }
        }

        [Fact]
        public void SetQuoteCompleted_CompletesTheQuote()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunSetQuoteCompleted", "quot_orderquoteid=92");

                Assert.Equal("Completed", site.Value("SELECT Quot_Status FROM Quotes WHERE Quot_OrderQuoteId = 92"));
                Assert.Contains("dotnetfunc=RunCompanyQuotesList&J=Quotes&T=Company", page.RedirectUrl);
            }
        }

        [Fact]
        public void SetOrderCompleted_WithoutAnId_Fails()
        {
            using (CrmSite site = new CrmSite())
            {
                // A non-numeric id counts as no id: the page writes an error and sets no redirect.
                PageResult page = site.Run("RunSetOrderCompleted", "orde_orderquoteid=x");

                Assert.Contains("No ID passed into MelviRex.dll - Orders", page.Html);
                Assert.Null(page.RedirectUrl);
            }
        }

        [Fact]
        public void FormLauncher_OffersTheErpFormsTheUserMayUse()
        {
            using (CrmSite site = new CrmSite())
            {
                // The forms are filtered for user 1: the price enquiry, quotation print and
                // transaction enquiry links appear, but invoice entry does not. The first fragment
                // is HTML-encoded, with &amp; and &#39; inside the onclick.
                PageResult page = site.Run("RunFormLauncher", "Key0=24&Key24=1");

                Assert.Contains("dbKey=101&amp;formNo=9&#39;)\"><img src=\"/CRM/Themes/img/default/Buttons/CloneQuoteOrder.gif\" border=\"0\">Customer Price Enquiry", page.Html);
                Assert.Contains(">Print Quotation</a>", page.Html);
                Assert.Contains(">Customer Transaction Enquiry</a>", page.Html);
                Assert.DoesNotContain(">Invoice Entry</a>", page.Html);
            }
        }

        [Fact]
        public void FormLauncherCompany_UnlinkedCustomer_PrintsProspectQuotes()
        {
            using (CrmSite site = new CrmSite())
            {
                // Company 6 has no ERP customer link, so quotation printing goes through prospect
                // account 900 with the CRM account id. Customer-only forms such as price enquiry
                // are left out.
                PageResult page = site.Run("RunFormLauncherCompany", "Key0=1&Key1=6");

                Assert.Contains("companyName=Demo+Data&amp;formNo=27&amp;CRMAccount=6&amp;ProspectID=900", page.Html);
                Assert.Contains(">Print Quotation</a>", page.Html);
                Assert.DoesNotContain(">Customer Price Enquiry</a>", page.Html);
            }
        }

        [Fact]
        public void FormLaunchSettings_SavesThePort_AndReturnsToAdministration()
        {
            using (CrmSite site = new CrmSite())
            {
                // The first run has no HiddenMode and only shows the form with the seeded port,
                // and the second run saves the posted port. Swapping the two runs would make the
                // shown page read 8100.
                PageResult shown = site.Run("RunCyraliaFormLaunchSettings", "");
                PageResult saved = site.Run("RunCyraliaFormLaunchSettings", "HiddenMode=Save&s2fl_portnumber=8100");

                Assert.Contains("<input type=\"text\" name=\"s2fl_portnumber\" value=\"8095\">", shown.Html);
                Assert.Equal("8100", site.Value("SELECT s2fl_PortNumber FROM CyraliaFormLaunch WHERE S2fl_FormLaunchID = 1"));
                // Unlike the completion redirects, this one is site-relative and leads back to
                // system administration.
                Assert.Equal("/CRM/eware.dll/Do?SID=77&Act=1650&Mode=1&CLk=T&MenuName=AdminSystem&BC=Admin,Admin,AdminSystem,System", saved.RedirectUrl);
            }
        }

        [Fact]
        public void AspxContainer_HostsTheErpPageForTheAccount()
        {
            using (CrmSite site = new CrmSite())
            {
                // The ERP id 101 of account 1 reaches the hosted page through the iframe source.
                PageResult page = site.Run("RunASPXContainer", "Key0=24&Key24=1");

                Assert.Contains("src='/CRM/CustomPages/ASPXinCRM/Default.aspx?ERPAccountID=101'", page.Html);
            }
        }
    }
}
