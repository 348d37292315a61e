/*
 * Shows the consolidated list launch screen: tabs and a coaching caption come first, then one
 * button per consolidated list. Each button points by method name into this same DLL, and any
 * exception while adding the buttons is shown as a page error instead of escaping.
 */
using FensaTec.WebObject;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
    public class ConsolidatedListLauncher : Web
    {
		private const string COACHING_CAPTION =
			"<p>This is the <strong>Sage 200 CRM Consolidated List</strong> screen. If you have used the Relationships tab"
			+ " to set up Head Office and Branch relationships, this will allow you to view lists that contain information"
			+ " from the current company selected (the Head Office) and all its underlying branches.</p>\r\n\t\t\t<p>Click on"
			+ " one of the links on the right to launch one of the consolidated lists.</p>";

		private void AddCoachingText()
		{
			AddContent(CoachingCaptionBlockBuilder.BuildCoachingCaptionBlock(COACHING_CAPTION, HTML.UrlRoot()));

			const string PADDING_STRING = "<p>&nbsp;</p>";
			// Nine empty paragraphs follow the caption as spacing.
			for (var pad = 0; pad < 9; pad++)
			{
				AddContent(PADDING_STRING);
			}
		}

        public override void PreBuildContents()
        {
            base.PreBuildContents();
            GetTabs();
            AddCoachingText();
        }
        
        public override void BuildContents()
        {
            try
            {
                // Each URL names an entry point in ThisDotNetDll, so renaming one of those methods
                // requires changing its string here; the Notes and Addresses buttons share an
                // icon.
                AddUrlButton("Notes", "new.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedNotes"));
                AddUrlButton("Communications", "newemail.png", UrlDotNet(ThisDotNetDll, "RunConsolidatedComms"));
                AddUrlButton("Opportunities", "newopportunity.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedOppos"));
                AddUrlButton("Cases", "newcases.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedCases"));
                AddUrlButton("People", "newindividual.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedPerson"));
                AddUrlButton("Addresses", "new.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedAddresses"));
                AddUrlButton("Quotes", "newquotes.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedQuotes"));
                AddUrlButton("Orders", "neworders.gif", UrlDotNet(ThisDotNetDll, "RunConsolidatedOrders"));
                AddUrlButton("Documents", "newdoc.png", UrlDotNet(ThisDotNetDll, "RunConsolidatedDocuments"));
            }
            catch (System.Exception e)
            {
                AddError(e.Message);
            }
        }
    }
}
