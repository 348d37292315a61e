using System;
using FensaTec.WebObject;
using FensaTec.Controls;
using FensaTec.Data;
using System.Text;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
    /// <summary>
    /// Allow a person to be merged into another person
    /// </summary>
    public class MergePerson : MergePersonBase
	{
		/// <summary>
		/// Hidden modes
		/// </summary>
		protected const string		HIDDEN_MODE							= "HiddenMode";
		/// <summary>
		/// HIDDEN_MODE carries one of these values between requests. With no mode the empty filter
		/// screen shows. Filter runs the target search, Confirm shows the chosen target with the
		/// merge buttons, and Save performs the merge.
		/// </summary>
		protected const string		MODE_CANCEL							= "Cancel";
		protected const string		MODE_CHANGE							= "Change";
		protected const string		MODE_LINK_TO_ERP					= "LinkToERP";
		protected const string		MODE_SAVE							= "Save";
		protected const string		MODE_FILTER							= "Filter";
		protected const string		MODE_CONFIRM						= "Confirm";

		/// <summary>
		/// These names are read back by Dispatch.EitherField and written into the links built in
		/// AddTable and SetUpConfirmScreen, so both sides must use the same constants.
		/// </summary>
		protected const string		SOURCEID							= "sourceID";
		protected const string		TARGETID							= "targetID";
		protected const string		SOURCEASDEFAULT						= "sourceAsDefault";

		// Whether to take the source record's information to use in the person to person merge
		protected const string		MERGE_TYPE							= "mergeType";
		/// <summary>
		/// These values are passed to MergePersonStrategyFactory.Create. MergePersonFromList passes
		/// the literal "Latest", which only works while MERGE_TYPE_LATEST keeps that value.
		/// </summary>
		public const string			MERGE_TYPE_SOURCE					= "Source";
		public const string			MERGE_TYPE_TARGET					= "Target";
		public const string			MERGE_TYPE_LATEST					= "Latest";

#region ConfirmScreenText
		private const string		CONFIRM_SCREEN_TEXT					= @"The details of the source person and any attachments / communications / addresses  will be transferred to the target person.
			<br/><br/>Selecting <strong>'Merge Retain Target'</strong> will keep existing person values on the target and discarding the person values from the source.
			<br/>Selecting <string>'Merge Overwrite Target'</strong> will replace target person values such as person name etc with the details from the source person.
			<br/>Selecting <string>'Merge Take Latest'</strong> will replace target person values such as person name etc with the details from the source person,
			if the source person information was last updated later than the target person information.
			<br/><br/>The source person will be deleted.";
#endregion
		
		/// <summary>
		/// This block is rendered by AddTextBlockToForm above the target grid.
		/// </summary>
		private const string		DESCRIPTION_TEXT_BLOCK				= 
			@"<table style=""margin-top: 4px; margin-bottom: 6px"" border=""0"" cellspacing=""0"" cellpadding=""0""
				width=""100%"">
				<tbody>
				   <tr height=""1"">
						<td class=""TABLETOPBORDER"" width=""90%"" colspan=""3"">
						</td>
					</tr>
					<tr class=""CONTENT"">
						<td class=""TABLEBORDERLEFT"" width=""1"">
						</td>
						<td class=""VIEWBOXCAPTION"" height=""100%"" width=""100%"">
							<table class=""CoachingCaptionBody2"" width=""100%"">
								<tbody>
								   <tr>
										<td valign=""top"" width=""2%"">
										</td>
										<td width=""90%"">
											<p>Use the target person filter to populate the list of target people then select the person from the list below that you want to merge the source person into.</p>
										</td>
									</tr>
								</tbody>
							</table>
						</td>
						<td class=""TABLEBORDERRIGHT"" width=""1"">
						</td>
					</tr>
					<tr height=""1"">
						<td class=""TABLEBORDERBOTTOM"" width=""1"" colspan=""3"">
						</td>
					</tr>
				</tbody>
			</table>";

		/// <summary>
		/// PreBuildContents
		/// </summary>
		public override void PreBuildContents() 
		{
			base.PreBuildContents();
			GetTabs();
		}

		/// <summary>
		/// BuildContents
		/// </summary>
		public override void BuildContents() 
		{
			int				personID					= Int32.MinValue;
			string			newPersonID					= null;
			string			companyID					= null;
			string			hiddenMode					= null;
			string			sourceID					= null;
			string			targetID					= null;
						
			try
			{
				// Filter arrives through the posted hidden field, while Confirm and Save arrive as
				// link parameters. All of them are read the same way here.
				hiddenMode									= Dispatch.EitherField(HIDDEN_MODE);
				sourceID									= Dispatch.EitherField(SOURCEID);
				targetID									= Dispatch.EitherField(TARGETID);

				// If the context has no company, Convert.ToInt32 below turns the null into 0.
				companyID									= GetContextInfo("Company", "Comp_CompanyID");
				// did we get here via a merge button on the confirm screen?
				if (hiddenMode == MODE_SAVE)
				{
					// Both IDs come from the link built in SetUpConfirmScreen. A non-numeric ID
					// makes Convert.ToInt32 throw, and the outer catch shows that message as a
					// page error.
					if (sourceID != null && targetID != null)
					{
						PerformMerge(Convert.ToInt32(sourceID), Convert.ToInt32(targetID), Convert.ToInt32(companyID), Dispatch.EitherField(MERGE_TYPE));
						// jump to the target person summary screen once the merge is complete
						Dispatch.Redirect(CRMUrlBuilder.GetCRMURL(Dispatch,string.Format("&Act=220&CLk=T&Key0=2&Key2={0}",targetID)));
					}
					else
					{
						// Returning here stops the page before the source person is rendered.
						AddError("Either the source or target does not have an ID, please reselect the items to merge.");
						return;
					}
				}
				
				// if we get here without a person id, something has gone really wrong
				// as all routes into the merge should go through a clickmenu that 
				// specifies the source personID
				newPersonID									= GetContextInfo("Person", "Pers_PersonID");
				// A missing or non-numeric context ID throws here, and the outer catch turns it
				// into a page error.
				if (!Int32.TryParse(newPersonID, out personID))
				{
					throw new Exception("The Person ID was Invalid");
				}

				Record	sourcePersonRecord					= FindRecord("Person", "pers_personID=" + newPersonID);
				// A null record and an empty record are handled alike: an error is shown and
				// nothing else is rendered.
				if (sourcePersonRecord == null || sourcePersonRecord.RecordCount == 0)
				{
					AddError("The person cannot be found.");
					return;
				}

				// the source person cannot be a free format person
				string	sourceCompanyID						= sourcePersonRecord.GetFieldAsString("pers_companyid");
				// A person without a company could never have candidates, because
				// BuildFilteredPersonsQuery limits targets to the source person's company.
				if (String.IsNullOrEmpty(sourceCompanyID))
				{
					AddInfo("The person must be attached to a company in order to be merged.");
					return;
				}

				// On Confirm this holds the chosen target so SetUpConfirmScreen can display it.
				// Otherwise it is an empty Person record that backs the filter box.
				Record	personFilter						= null;

				// get filter record
				if (hiddenMode == MODE_CONFIRM)
				{
					int		targetPersonID;
					// A missing or non-numeric targetID on Confirm throws to the outer catch.
					if (!Int32.TryParse(targetID, out targetPersonID))
					{
						throw new Exception("The target Person ID was Invalid");
					}
					personFilter							= FindRecord("Person", "pers_personid=" + targetPersonID);
				}
				else
				{
					personFilter							= new Record("Person");
				}

				AddContent(HTML.Form());

				EntryGroup	sourceGroup							= new EntryGroup("PersonBoxLong", "Source Person");
				AddContent(sourceGroup.GetHtmlInViewMode(sourcePersonRecord));

				if (hiddenMode == MODE_CONFIRM)
				{
					// as the validate is called from a number of points
					// ensure that we can catch it generating errors and return
					// without adding further features to the page
					try
					{
						ValidatePerson(Convert.ToInt64(sourceID), Convert.ToInt64(targetID), Convert.ToInt32(companyID));
					}
					catch	(Exception ex)
					{
						// Returning here leaves out the confirm text and merge buttons, so a pair
						// that fails validation cannot be saved from this screen.
						AddInfo(ex.Message);
						return;
					}

				}

				AddContent(HTML.BlankRow());
				if (hiddenMode == MODE_CONFIRM)
				{
					SetUpConfirmScreen(personFilter, targetID, sourceID);
				}
				else
				{
					EntryGroup	filterGroup							= new EntryGroup("PersonFilter",  "Target Person");

					AddContent(filterGroup.GetHtmlInEditMode());
					filterGroup.Fill(personFilter);

					QuerySelect		personQuery						= GetQuery();
					if (hiddenMode == MODE_FILTER)
					{
						// build select statement
						// build the query based on the passed parameter,
						// then add it to the result table
						BuildFilteredPersonsQuery(personQuery, personFilter, sourcePersonRecord);
					}
					else
					{
						// This query returns no rows, so the grid stays empty until the filter
						// button has been used.
						personQuery.SQLCommand							= "select * from [person] where 1=2";
					}
					personQuery.ExecuteReader();

					// hiddenMode is null on a first visit, so the no-match message only appears
					// after a mode has been posted.
					if (personQuery.Eof() && hiddenMode != null)
					{
						AddInfo("No person found matching the filter criteria.");
					}

					AddTable(personQuery, sourcePersonRecord.GetFieldAsString("pers_personid"));

					// The filter button's script writes Filter into this empty field before the
					// form posts.
					AddContent(HTML.InputHidden(HIDDEN_MODE, string.Empty));
					AddSubmitButton(MODE_FILTER, "filter.gif",
						string.Format("javascript:document.EntryForm.{0}.value='{1}';", HIDDEN_MODE, MODE_FILTER));
				}
				// Cancel always returns to the source person, whichever mode is active.
				AddUrlButton(MODE_CANCEL, "Cancel.gif", 
					CRMUrlBuilder.GetCRMURL(Dispatch, string.Format("&Act=220&CLk=T&Key0=2&Key2={0}", sourcePersonRecord.GetFieldAsString("pers_personid"))));
			}
			catch	(Exception ex)
			{
				AddError(ex.Message);
			}
		}

		/// <summary>
		///		Output an html table of the various records
		/// </summary>
		/// <param name="query"></param>
		/// <param name="sourcePersID"></param>
		private void AddTable(QuerySelect query, string sourcePersID)
		{
			// The first row written uses ROW2. toggle flips only when a row is written, so
			// skipping the source row keeps the colours alternating.
			bool	toggle						= true;
			string	toggleClass					= "ROW2";
			string	clickUrl					= string.Empty;

			// add some css type stuff to put the text in the right place
			AddTextBlockToForm("");

			AddContent(
				"<table class=CONTENT border=1 cellSpacing=0 borderColorLight=#ffffff borderColorDark=#ffffff cellPadding=1 width=\"100%\">" + 
				"<thead><tr><td class=GRIDHEAD>Person Name</td><td class=GRIDHEAD>Job Title</td>" +
 				"<td class=GRIDHEAD>Phone Number</td><td class=GRIDHEAD>Busines E-mail</td>" +
 				"<td class=GRIDHEAD>Address</td><td class=GRIDHEAD>Postcode</td></tr></thead><tbody>"
				);

			// only show the merge links for people that are different to the source person
			while (!query.Eof())
			{
				string		currentPersID		= query.FieldValue("pers_personid");
				// The source person is excluded by comparing the ID strings, so a person is never
				// offered as its own target.
				if (sourcePersID != currentPersID)
				{
					// The link reopens this page in Confirm mode with the chosen target and the
					// current source.
					clickUrl					= string.Format("{0}&{1}={2}&{3}={4}&{5}={6}",
													UrlDotNet(ThisDotNetDll, "RunMergePerson"),
													TARGETID, currentPersID,
													SOURCEID, sourcePersID,
													HIDDEN_MODE, MODE_CONFIRM);
					toggleClass					= (toggle) ? "ROW2" : "ROW1";
					// Every value taken from the query is HTML-encoded before it goes into the
					// cell.
					AddContent(
						string.Format(
						"<tr><td class={0}><a href=\"{1}\">{2}</a></td><td class={0}>{3}</td><td class={0}>{4}</td><td class={0}>{5}</td><td class={0}>{6}</td><td class={0}>{7}</td></tr>",
						toggleClass,
						clickUrl,
						System.Net.WebUtility.HtmlEncode(query.FieldValue("Pers_FullName")), 
						System.Net.WebUtility.HtmlEncode(query.FieldValue("Pers_Title")), 
						System.Net.WebUtility.HtmlEncode(query.FieldValue("Pers_PhoneFullNumber")), 
						System.Net.WebUtility.HtmlEncode(query.FieldValue("Pers_EmailAddress")),
						System.Net.WebUtility.HtmlEncode(query.FieldValue("addr_address1")), 
						System.Net.WebUtility.HtmlEncode(query.FieldValue("addr_postcode"))
						)
						);
					toggle						= !toggle;
				}
				query.Next();
			}
			AddContent("</tbody></table>");
		}

		/// <summary>
		///		Build the list of target persons
		///		based on the supplied filter
		/// </summary>
		/// <param name="query"></param>
		/// <param name="personFilter"></param>
		/// <param name="personRecord"></param>
		private void BuildFilteredPersonsQuery(FensaTec.Data.QuerySelect query, 
			FensaTec.Data.Record personFilter, FensaTec.Data.Record personRecord)
		{
			// this merge can only be done within the organisation (without an aditional link table to manage multiple organsiations to people to people merges!)
			// so ensure that it only picks up people from the same company
			int		companyID				= personRecord.GetFieldAsInt("pers_companyID");
			StringBuilder	sqlPersonTargetFilterCommand = new StringBuilder("SELECT [pers_personID], [pers_firstname], [pers_lastname], [pers_fullname], [pers_title], [pers_phonefullnumber], [pers_phoneareacode], [pers_phonenumber], [pers_emailaddress], [addr_address1], [addr_postcode] ");
			sqlPersonTargetFilterCommand.Append("FROM [vSearchListPerson] ");
			// Deleted people are excluded. Only rows whose pers_Deleted is null are offered.
			sqlPersonTargetFilterCommand.Append("WHERE [pers_Deleted] IS NULL ");
			// companyID is an int, so it is formatted into the SQL as a plain number.
			sqlPersonTargetFilterCommand.AppendFormat("AND [pers_companyid] = {0} ", companyID);

			// build additional target person filter
			// firstname
			string		value					= personFilter.GetFieldAsString("pers_firstname");
			if (!String.IsNullOrEmpty(value))
			{
				// First name, title, area code, phone and email match as prefixes ('value%').
				// Surname matches anywhere ('%value%'), so "ith" finds "Smith" and "Keith". Each
				// value passes through SQLHelper.EscapeQuote, and empty filter fields add no
				// condition.
				sqlPersonTargetFilterCommand.AppendFormat("AND [pers_firstname] like '{0}%' ", SQLHelper.EscapeQuote(value));
			}
			
			// surname
			value									= personFilter.GetFieldAsString("pers_lastname");
			if (!String.IsNullOrEmpty(value))
			{
				sqlPersonTargetFilterCommand.AppendFormat("AND [pers_lastname] like '%{0}%' ", SQLHelper.EscapeQuote(value));
			}

			// title
			value									= personFilter.GetFieldAsString("pers_title");
			if (!String.IsNullOrEmpty(value))
			{
				sqlPersonTargetFilterCommand.AppendFormat("AND [pers_title] like '{0}%' ", SQLHelper.EscapeQuote(value));
			}

			// phone area code
			value									= personFilter.GetFieldAsString("pers_phoneareacode");
			if (!String.IsNullOrEmpty(value))
			{
				sqlPersonTargetFilterCommand.AppendFormat("AND [pers_phoneareacode] like '{0}%' ", SQLHelper.EscapeQuote(value));
			}

			// office phone
			value									= personFilter.GetFieldAsString("pers_phonenumber");
			if (!String.IsNullOrEmpty(value))
			{
				sqlPersonTargetFilterCommand.AppendFormat("AND [pers_phonenumber] like '{0}%' ", SQLHelper.EscapeQuote(value));
			}

			// email address
			value									= personFilter.GetFieldAsString("pers_emailaddress");
			if (!String.IsNullOrEmpty(value))
			{
				sqlPersonTargetFilterCommand.AppendFormat("AND [pers_emailaddress] like '{0}%' ", SQLHelper.EscapeQuote(value));
			}
			sqlPersonTargetFilterCommand.Append(" ORDER BY [pers_fullname]");
			query.SQLCommand = sqlPersonTargetFilterCommand.ToString();
		}

		/// <summary>
		///		Set up the confirm screen
		/// </summary>
		private void SetUpConfirmScreen(Record personFilter, string targetID, string sourceID)
		{
			AddInfo(CONFIRM_SCREEN_TEXT);

			EntryGroup	targetEntryGroup						= new EntryGroup("PersonBoxLong", "Target Person");

			AddContent(targetEntryGroup.GetHtmlInViewMode(personFilter));

			string			url									= string.Empty;

			// The three links differ only in MERGE_TYPE. "Merge Retain Target" sends Target,
			// "Merge Overwrite Target" sends Source, and "Merge Take Latest" sends Latest.
			url													= string.Format("{0}&{1}={2}&{3}={4}&{5}={6}&{7}={8}",
				UrlDotNet(ThisDotNetDll, "RunMergePerson"),
				TARGETID, targetID,
				SOURCEID, sourceID,
				HIDDEN_MODE, MODE_SAVE,
				MERGE_TYPE, MERGE_TYPE_TARGET
				);
            AddUrlButton("Merge Retain Target", "save.gif", url);

			url													= string.Format("{0}&{1}={2}&{3}={4}&{5}={6}&{7}={8}",
				UrlDotNet(ThisDotNetDll, "RunMergePerson"),
				TARGETID, targetID,
				SOURCEID, sourceID,
				HIDDEN_MODE, MODE_SAVE,
                MERGE_TYPE, MERGE_TYPE_SOURCE
                );
            AddUrlButton("Merge Overwrite Target", "save.gif", url);

			url													= string.Format("{0}&{1}={2}&{3}={4}&{5}={6}&{7}={8}",
				UrlDotNet(ThisDotNetDll, "RunMergePerson"),
				TARGETID, targetID,
				SOURCEID, sourceID,
				HIDDEN_MODE, MODE_SAVE,
                MERGE_TYPE, MERGE_TYPE_LATEST
                );
            AddUrlButton("Merge Take Latest", "save.gif", url);
		}

		/// <summary>
		///		Add the block of text to explain the screen structure
		/// </summary>
		/// <param name="textBlock"></param>
		private void AddTextBlockToForm(string textBlock)
		{
			AddContent(DESCRIPTION_TEXT_BLOCK);
		}

		/// <summary>
		/// Allow another section of code to call the person to person merge
		/// code that might have started from a different point i.e. merge
		/// person from list
		/// </summary>
		/// <param name="sourcePersonID"></param>
		/// <param name="targetPersonID"></param>
		public void MergePeople(int sourcePersonID, int targetPersonID, int companyID, string mergeType)
		{
			// This performs no validation of its own. MergePersonFromList calls ValidatePerson on
			// every pair before calling this.
			PerformMerge(sourcePersonID, targetPersonID, companyID, mergeType);

		}

		/// <summary>
		///		Merge the data from the source person into the destination person
		/// </summary>
		/// <param name="sourcePersonID"></param>
		/// <param name="targetPersonID"></param>
		/// <param name="companyID"></param>
		/// <param name="mergeType"></param>
		private void PerformMerge(int sourcePersonID, int targetPersonID, int companyID, string mergeType)
		{
            MergePersonStrategy strategy = MergePersonStrategyFactory.Create(mergeType);
            strategy.PerformMerge(sourcePersonID, targetPersonID, companyID, this);
		}
	}
}
