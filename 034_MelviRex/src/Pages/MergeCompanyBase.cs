/*
 * Validates and runs company merges inside a CRM web page framework. A shared base class checks
 * one source/target pair: it loads both company rows and their primary accounts, refuses a source
 * whose account sync status marks it as linked, and refuses pairings that would leave quotes on an
 * account whose company type is not prospect or customer. One page drives a single merge through
 * filter, confirm and save modes, which travel in a hidden field and in URL values. A second page
 * reads source,target pairs from a CSV path, validates every pair, then merges each with the
 * latest-wins strategy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MelviRex.Exceptions;

namespace MelviRex.Pages
{
	/// <summary>
	/// Holds the validation shared by both merge pages; its own BuildContents renders nothing, so
	/// the derived pages produce all output.
	/// </summary>
	public class MergeCompanyBase : FensaTec.WebObject.Web
	{
		/// <summary>
		/// Format string taking the source id as {0} and the target id as {1}; both company-type
		/// checks at the end of ValidateCompany use it.
		/// </summary>
		private const string MERGE_QUOTES_TEXT = "Cannot merge company with quotes with a company which does not allow quotes (ID = {0},{1}).";
		public override void BuildContents()
		{
		}
		#region CORE
		/// <summary>
		/// Returns normally when the pair may be merged and throws on the first rule that fails.
		/// Callers show the exception message to the user, so the message text is the result. The
		/// steps run in a fixed order: identity check, source company, source account and link
		/// status, target company, target account, the three quote lookups, then the type rules.
		/// </summary>
		protected void ValidateCompany(long sourceCompanyID, long targetCompanyID)
		{
			bool sourceHasQuotes = false;
			bool sourceHasOppsQuotes = false;
			bool targetHasQuotes = false;

			FensaTec.Data.Record sourceCompanyRecord = null;
			FensaTec.Data.Record sourceAccountRecord = null;
			FensaTec.Data.Record targetCompanyRecord = null;
			FensaTec.Data.Record targetAccountRecord = null;
			long sourceAccountID = 0;
			long targetAccountID = 0;
			string sourceCompanyType = string.Empty;
			string targetCompanyType = string.Empty;
			string sourceIntID = string.Empty;
			string targetIntID = string.Empty;
			string sourceSynchStatus = string.Empty;

			// Runs before any database lookup, so a pair such as (5, 5) fails without querying.
			if (sourceCompanyID.Equals(targetCompanyID))
				throw new Exception(String.Format("The source company and the target company cannot be the same (ID = {0}).", sourceCompanyID));

			//Get the source Company.
			try
			{
				// Any failure in this block, including a conversion or member-access error, is
				// caught below and replaced by the generic not-found message, so the original
				// cause is not reported.
				sourceCompanyRecord = FindRecord("company", String.Format("comp_companyid = {0}", sourceCompanyID));

				// The bare throw only routes an empty result into the catch below, where it gets
				// the proper message.
				if (sourceCompanyRecord.RecordCount == 0)
					throw new Exception();

				// Trimmed and lowercased so the later comparisons with "prospect" and "customer"
				// ignore case and padding.
				sourceCompanyType = sourceCompanyRecord.GetFieldAsString("comp_type").Trim().ToLower();
			}
			catch
			{
				throw new Exception(BuildCompanyError("source", sourceCompanyID));
			}

			//Check if the source company has a linked account...
			bool isSourceLinked = false;
			try
			{
				// A non-numeric primary account id makes Convert.ToInt64 throw, which is reported
				// as an account-not-found error.
				sourceAccountID = Convert.ToInt64(sourceCompanyRecord.GetFieldAsString("comp_primaryaccountid"));
				sourceAccountRecord = FindRecord("account", String.Format("acc_accountid = {0}", sourceAccountID));

				if (sourceAccountRecord.RecordCount == 0)
					throw new Exception();

				sourceIntID = sourceAccountRecord.GetFieldAsString("acc_intid");
				sourceSynchStatus = sourceAccountRecord.GetFieldAsString("acc_SynchStatus");

				if (!string.IsNullOrEmpty(sourceSynchStatus))
					sourceSynchStatus = sourceSynchStatus.Trim().ToLower();

				// The account counts as linked only when its row is present and the status is
				// non-empty and not "notlinked". An empty status is treated as unlinked.
				if (!sourceAccountRecord.Eof() && !string.IsNullOrEmpty(sourceSynchStatus) && sourceSynchStatus != "notlinked")
				{
					isSourceLinked = true;
				}
			}
			catch
			{
				throw new Exception(BuildAccountError("source", sourceAccountID, sourceCompanyID));
			}
			// Thrown outside the try so the SourceLinkedException keeps its type instead of being
			// turned into an account error by the catch above.
			if (isSourceLinked)
				throw new SourceLinkedException(String.Format("The account for source company {0} has already been linked or is queued for linking. You cannot merge companies that are already linked to an ERP System.", sourceCompanyID.ToString()));

			//Get the target Company.
			try
			{
				// The target lookups mirror the source lookups, but the target's sync status is
				// never read, so a linked target is accepted.
				targetCompanyRecord = FindRecord("company", String.Format("comp_companyid = {0}", targetCompanyID));

				if (targetCompanyRecord.RecordCount == 0)
					throw new Exception();

				targetCompanyType = targetCompanyRecord.GetFieldAsString("comp_type").Trim().ToLower();
			}
			catch
			{
				throw new Exception(BuildCompanyError("target", targetCompanyID));
			}

			//Check if the target company has a linked account...
			try
			{
				targetAccountID = Convert.ToInt64(targetCompanyRecord.GetFieldAsString("comp_primaryaccountid"));
				targetAccountRecord = FindRecord("account", String.Format("acc_accountid = {0}", targetAccountID));

				if (targetAccountRecord.RecordCount == 0)
					throw new Exception();

				targetIntID = targetAccountRecord.GetFieldAsString("acc_intid");
			}
			catch
			{
				throw new Exception(BuildAccountError("target", targetAccountID, targetCompanyID));
			}

			// Each HasRecords call is true when at least one row exists. The source is checked
			// against Quotes and vQuoteOppos separately, while the target is checked against both
			// tables at once through the union.
			sourceHasQuotes = HasRecords(String.Format("Select top 1 quot_crmAccountID from Quotes where quot_crmAccountID = {0}", sourceAccountID));

			sourceHasOppsQuotes = HasRecords(String.Format("Select top 1 quot_crmAccountID from vQuoteOppos where quot_crmAccountID = {0}", sourceAccountID));

			targetHasQuotes = HasRecords(
			String.Format("Select top 1 quot_crmAccountID from Quotes where quot_crmAccountID = {0} union All Select top 1 quot_crmAccountID from vQuoteOppos where quot_crmAccountID = {0}"
			, targetAccountID));

			// Edge condition code CBODEV-20:
			// If you are able to merge a prospect that has been sent to the integration to a customer you will have orphaned a quote. 
			// Do not allow a merge to proceed in this situation.
			if (sourceCompanyType == "prospect" || sourceCompanyType == "customer")
			{
				// Applies only when the status is exactly "notlinked". An empty status, although
				// treated as unlinked above, skips both rules in this block.
				if (sourceSynchStatus == "notlinked")
				{
					if (sourceHasQuotes)
					{
						throw new Exception(String.Format("This prospect record has had quotes raised against it. You cannot merge prospects that have had quotes raised. This prospect can however be the target of a merge (ID = {0},{1}).", sourceCompanyID, targetCompanyID));
					}
					
					//Edge condition code CBODEV-610.
					//Do not allow a merge to proceed if merge will cause a conflict in the integration ID.
					if (!string.IsNullOrEmpty(sourceIntID) && !string.IsNullOrEmpty(targetIntID))
					{
						// The source-quotes rule just above has already thrown if sourceHasQuotes
						// was true, so reaching here means any quotes come from the opportunities
						// view or from the target. The check only runs when both integration ids
						// are non-empty.
						if (sourceHasQuotes || sourceHasOppsQuotes || targetHasQuotes)
						{
							// For example, source id "A1" and target id "B2" with target quotes
							// present throws, while equal ids pass.
							if (sourceIntID != targetIntID)
							{
								throw new Exception(String.Format("Cannot merge record with quotes to a record linked to a different integration (ID = {0},{1}).", sourceCompanyID, targetCompanyID));
							}
						}
					}
				}
			}

			// Case 1348: If the source record is a customer or a prospect and has quotes against it, then the target company type must be a 
			// prospect or customer.
			// Check to see if there are any quotes against this accpount - PS. Not knowing what type the company is is no problem. 
			// They will have to be a prospect or a customer whatever.
			if (sourceCompanyType == "prospect" || sourceCompanyType == "customer")
			{
				// For example, a customer source with a quote in vQuoteOppos and a target of type
				// "supplier" throws. An empty target type also throws, because it matches neither
				// allowed value.
				if (sourceHasQuotes || sourceHasOppsQuotes)
				{
					if (targetCompanyType != "customer" && targetCompanyType != "prospect")
						throw new Exception(String.Format(MERGE_QUOTES_TEXT, sourceCompanyID, targetCompanyID));
				}
			}

			// Mirror of the rule above, seen from the target: a prospect or customer target with
			// quotes needs a prospect or customer source. For example, a prospect target with
			// quotes and a source typed "competitor" throws.
			if (targetCompanyType == "prospect" || targetCompanyType == "customer")
			{
				if (targetHasQuotes)
				{
					if (sourceCompanyType != "customer" && sourceCompanyType != "prospect")
						throw new Exception(String.Format(MERGE_QUOTES_TEXT, sourceCompanyID, targetCompanyID));
				}
			}
		}
		/// <summary>
		/// Runs the given SQL on a new query and reports whether the reader returned at least one
		/// row. Any failure is rethrown as a plain Exception carrying only the message, which drops
		/// the original type and stack.
		/// </summary>
		private bool HasRecords(string sQuery)
		{
			try
			{
				// A fresh query is built for every check, so the three quote checks in
				// ValidateCompany do not share reader state.
				FensaTec.Data.QuerySelect query = GetQuery();
				query.SQLCommand = sQuery;
				query.ExecuteReader();
				return !query.Eof();
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		/// <summary>
		/// The type argument is the word "source" or "target" placed into the text. The message
		/// mentions the merge input file even when the single-merge page triggers it.
		/// </summary>
		protected string BuildCompanyError(string type, long ID)
		{
			return String.Format("The specified {0} company with company ID '{1}' cannot be found in the CRM database. Please check the contents of the merge input file.", type, ID);
		}
		/// <summary>
		/// The arguments map to the placeholders in the order account id {0}, type {1}, company id
		/// {2}, which differs from the parameter order.
		/// </summary>
		protected string BuildAccountError(string type, long accID, long compID)
		{
				return String.Format("The related account ID {0} for the specified {1} company with company ID '{2}' cannot be found in the CRM database. Please check the contents of the merge input file."
                     , accID, type, compID);
		}
		#endregion
	}
	/// <summary>
	/// Single-merge page for the company in the current context. The HiddenMode value selects the
	/// step: no mode shows an empty target grid, Filter lists matching targets, Confirm validates
	/// the chosen pair and offers three merge buttons, and Save performs the merge and redirects to
	/// the target.
	/// </summary>
	public class MergeCompany : MergeCompanyBase
	{
		/// <summary>
		/// These names are used both as request field keys and as the values written into the
		/// generated URLs and scripts.
		/// </summary>
		protected const string HIDDEN_MODE = "HiddenMode";
		protected const string MODE_CANCEL = "Cancel";
		protected const string MODE_CHANGE = "Change";
		protected const string MODE_LINK_TO_ERP = "LinkToERP";
		protected const string MODE_SAVE = "Save";
		protected const string MODE_FILTER = "Filter";
		protected const string MODE_CONFIRM = "Confirm";
		protected const string SOURCEID = "sourceID";
		protected const string TARGETID = "targetID";
		protected const string SOURCEASDEFAULT = "sourceAsDefault";
		protected const string MERGE_TYPE = "mergeType";

		/// <summary>
		/// Public so MergeCompanyFromList can pass Latest. Each value goes to
		/// MergeCompanyStrategyFactory.Create through the mergeType request field.
		/// </summary>
		public const string MERGE_TYPE_SOURCE = "Source";
		public const string MERGE_TYPE_TARGET = "Target";
		public const string MERGE_TYPE_LATEST = "Latest";

		/// <summary>
		/// HTML markup passed to AddInfo on the confirm step, above the three merge buttons.
		/// </summary>
		private const string CONFIRM_SCREEN_TEXT =
					@"The details of the source company and any attachments / communications / addresses / people will be transferred to the target company.
			<br/><br/>Selecting <strong>'Merge Retain Target'</strong> will keep existing company values on the target and discarding the company values from the source.
			<br/>Selecting <string>'Merge Overwrite Target'</strong> will replace target company values such as company name etc with the details from the source company,
			use this option to update the company that is linked to ERP with the company details from the company that is not linked to ERP.
			<br/>Selecting <string>'Merge Take Latest'</strong> will replace target company values such as company name etc with the details from the source company,
			if the source company information was last updated later than the target company information. The billing address of the target company will never be updated.
			<br/><br/>The source company will be deleted.";


		/// <summary>
		/// Static HTML instruction box that AddTextBlockToForm writes above the target company
		/// grid.
		/// </summary>
		private const string DESCRIPTION_TEXT_BLOCK =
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
											<p>Use the target company filter to populate the list of target companies then select the company from the list below that you want to merge the source company into.</p>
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
		/// Calls the base first, then GetTabs, so the tabs are requested after the base
		/// preparation.
		/// </summary>
		public override void PreBuildContents()
		{
			base.PreBuildContents();
			GetTabs();
		}

		/// <summary>
		/// Save is handled before anything is displayed. Every other mode first renders the source
		/// company and checks that it may be merged at all, then shows either the confirm step or
		/// the filter and grid. Any exception ends up in the catch at the bottom and is shown with
		/// AddError.
		/// </summary>
		public override void BuildContents()
		{
			// Starts at int.MinValue and is used only to check that the context company id parses.
			int companyID = int.MinValue;
			string companyIDAsString = null;
			string mode = null;
			string sourceID = null;
			string targetID = null;

			try
			{
				// Get the mode from the URL
				mode = this.Dispatch.EitherField(HIDDEN_MODE);
				sourceID = this.Dispatch.EitherField(SOURCEID);
				targetID = this.Dispatch.EitherField(TARGETID);

				if (mode == MODE_SAVE)
				{
					// Both ids must be present before the merge runs; otherwise the user is asked
					// to reselect, and the page stops.
					if (sourceID != null && targetID != null)
					{
						// Convert.ToInt32 throws on a non-numeric id. That error reaches the outer
						// catch, so nothing is merged and the message is displayed.
						PerformMerge(Convert.ToInt32(sourceID), Convert.ToInt32(targetID), this.Dispatch.EitherField(MERGE_TYPE));
						this.Dispatch.Redirect(MelviRex.Utilities.CRMUrlBuilder.GetCRMURL(this.Dispatch,
							string.Format("&Act=200&CLk=T&Key0=1&Key1={0}", targetID)));

					}
					else 
					{
						AddError("Either the source or target does not have an ID, please reselect the items to merge.");
						return;
					}
				}

				
				// Get the company ID
				companyIDAsString = this.GetContextInfo("Company", "Comp_CompanyId");
				// The context company is the source shown on this page. A value that does not
				// parse as an int ends the page through the outer catch.
				if (!int.TryParse(companyIDAsString, out companyID))
				{
					throw new Exception("The Company ID was Invalid");
				}

				// Retrieve the recordsets required for the display
				FensaTec.Data.Record sourceCompanyRecord = FindRecord("Company", "comp_companyid=" + companyIDAsString);
				// The account is found by acc_companyid here, whereas ValidateCompany follows
				// comp_primaryaccountid; the two can select different accounts.
				FensaTec.Data.Record accountIdRecord = FindRecord("Account", "acc_companyid=" + companyIDAsString);
				FensaTec.Data.Record companyFilter = null;
				// On Confirm the record holds the chosen target so it can be shown read-only. If
				// targetID does not parse, TryParse leaves 0 and the lookup uses comp_companyid=0.
				if (mode == MODE_CONFIRM)
				{
					long targetCompanyID;
					long.TryParse(targetID, out targetCompanyID);
					companyFilter = FindRecord("Company", "comp_companyid=" + targetCompanyID);
				}
				else
					companyFilter = new FensaTec.Data.Record("Company");


				// The form is opened before any section so the filter fields and hidden mode field
				// post with it.
				this.AddContent(HTML.Form());

				// Build the source company section
				FensaTec.Controls.EntryGroup sourceEntryGroup = new FensaTec.Controls.EntryGroup("CompanyBoxShort", "Source Company");
				this.AddContent(sourceEntryGroup.GetHtmlInViewMode(sourceCompanyRecord));

				//check if accounts are already linked: can't merge linked accounts.
				string sourceSynch = accountIdRecord.GetFieldAsString("acc_SynchStatus");
				// Uses the same linked test as ValidateCompany. A linked source stops the page
				// with an info message before any target grid or button is built.
				if (!accountIdRecord.Eof() && !string.IsNullOrEmpty(sourceSynch) && sourceSynch.Trim().ToLower() != "notlinked")
				{
					AddInfo("This company record has already been linked or is queued for linking. You cannot merge companies that are already linked to an ERP System.");
					return;
				}

				//Check is the source company is a prospect with quotes, not allowed.
				string sourceCompanyType = sourceCompanyRecord.GetFieldAsString("comp_type").ToLower();

				// Blocks a prospect with any status, or a customer whose status is empty or
				// "notlinked", when its account has any row in Quotes. Unlike ValidateCompany,
				// comp_type is not trimmed here, so a padded value skips this check.
				if (sourceCompanyType == "prospect" || (sourceCompanyType == "customer" && (string.IsNullOrEmpty(sourceSynch) || sourceSynch.Trim().ToLower() == "notlinked")))
				{
					string accountId = accountIdRecord.GetFieldAsString("acc_accountid");
					if (!string.IsNullOrEmpty(accountId))
					{
						FensaTec.Data.Record quoteRecord = FindRecord("Quotes", "quot_crmaccountid=" + accountId);
						if (quoteRecord.RecordCount != 0)
						{
							AddInfo("This prospect record has had quotes raised against it. You cannot merge prospects that have had quotes raised. This prospect can however be the target of a merge.");
							return;   
						}
					}
				}
				// Validates the ids taken from the request rather than the context id. A failure
				// is shown as info, and returning here leaves out the merge buttons.
				if (mode == MODE_CONFIRM)
				{
					//Check if source or target companies can be merged.
					try
					{
						ValidateCompany(Convert.ToInt64(sourceID), Convert.ToInt64(targetID));
					}
					catch (Exception e2)
					{
						AddInfo(e2.Message);
						return;
					}
				}

				AddContent(HTML.BlankRow());

				if (mode == MODE_CONFIRM)
				{
					SetUpConfirmScreen(companyFilter, targetID, sourceID);
				}
				else
				{
					// Build the target company section

					FensaTec.Controls.EntryGroup companyFilterEntryGroup = new FensaTec.Controls.EntryGroup("CompanyFilter", "Target Company");
					// The edit-mode markup is added before Fill is called on the record, and the
					// same record then supplies the field values read by
					// BuildFilteredCompaniesQuery.
					this.AddContent(companyFilterEntryGroup.GetHtmlInEditMode());
					companyFilterEntryGroup.Fill(companyFilter);
					FensaTec.Data.QuerySelect query = GetQuery();
					if (mode == MODE_FILTER)
					{
						BuildFilteredCompaniesQuery(query, companyFilter);
					}
					else
					{
						// The condition 1=2 never matches, so before any filter runs the grid
						// shows only its header row.
						query.SQLCommand = "select * from [company] where 1=2";
					}
					query.ExecuteReader();

					// The message appears only when the result is empty and a mode is set; on the
					// first visit the mode is null, so the empty placeholder grid shows no
					// message.
					if (query.Eof() && mode != null)
					{
						AddInfo("All companies are already linked to the ERP system. You can only merge unlinked companies.");
					}

					// The source id is passed so AddTable can leave the source company out of the
					// target list.
					AddTable(query, sourceCompanyRecord.GetFieldAsString("comp_companyid"));
					// Add a place to keep track of the mode
					this.AddContent(HTML.InputHidden(HIDDEN_MODE, string.Empty));
					this.AddSubmitButton(MODE_FILTER, "filter.gif",
						string.Format("javascript:document.EntryForm.{0}.value='{1}';", HIDDEN_MODE, MODE_FILTER));
				}

				// Build the buttons
				this.AddUrlButton(MODE_CANCEL, "Cancel.gif",
									MelviRex.Utilities.CRMUrlBuilder.GetCRMURL(this.Dispatch,
									string.Format("&Act=200&CLk=T&Key0=1&Key1={0}", sourceCompanyRecord.GetFieldAsString("comp_companyid"))));
			}
			catch (Exception e)
			{
				this.AddError(e.Message);
			}
		}


		/// <summary>
		/// Writes the instruction box, the grid header, and one row per result except the source
		/// itself. Each company name links back to this page with the target id, the source id and
		/// Confirm mode, which starts the confirm step.
		/// </summary>
		private void AddTable(FensaTec.Data.QuerySelect query, string sourceCompID)
		{
			bool even = true;
			string cssClass = "ROW2";
			string targetCompURL = string.Empty;

			AddTextBlockToForm("");

			AddContent(@"<table class=CONTENT border=1 cellSpacing=0 borderColorLight=#ffffff borderColorDark=#ffffff cellPadding=1 width=""100%"">" +
				"<thead>" +
				"<tr>" +
					"<td class=GRIDHEAD>Company Name</td>" +
					"<td class=GRIDHEAD>Type</td>" +
					"<td class=GRIDHEAD>Address Line 1</td>" +
					"<td class=GRIDHEAD>City</td>" +
					"<td class=GRIDHEAD>Post Code</td>" +
					"<td class=GRIDHEAD>Website</td>" +
				"</tr>" +
				"</thead>" +
				"<tbody>");
			while (!query.Eof())
			{
				string targetCompID = query.FieldValue("comp_companyid");
				// The ids are compared as strings. A skipped row does not flip the even flag, so
				// the alternating row colours stay unbroken.
				if (sourceCompID != targetCompID)
				{
					targetCompURL = string.Format("{0}&{1}={2}&{3}={4}&{5}={6}",
						UrlDotNet(ThisDotNetDll, "RunMergeCompany"), TARGETID, targetCompID, SOURCEID, sourceCompID, HIDDEN_MODE, MODE_CONFIRM);
					// The first shown row gets ROW2 and rows then alternate, for example ROW2,
					// ROW1, ROW2.
					cssClass = (even ? "ROW2" : "ROW1");

					// Field values are HTML-encoded before they are written; the link URL is built
					// only from ids and constants.
					AddContent(string.Format(@"<tr><td class={0}><a href=""{1}"">{2}</a></td><td class={0}>{3}</td><td class={0}>{4}</td><td class={0}>{5}</td><td class={0}>{6}</td>" +
						"<td class={0}>{7}</td></tr>",
						cssClass, targetCompURL, System.Net.WebUtility.HtmlEncode(query.FieldValue("Comp_Name")), System.Net.WebUtility.HtmlEncode(query.FieldValue("Comp_Type")), System.Net.WebUtility.HtmlEncode(query.FieldValue("addr_Address1")), System.Net.WebUtility.HtmlEncode(query.FieldValue("addr_city")), System.Net.WebUtility.HtmlEncode(query.FieldValue("addr_postcode"))
						, System.Net.WebUtility.HtmlEncode(query.FieldValue("Comp_WebSite"))));
					even = !even;
				}
				// Next runs for every row, including the skipped source row, so the loop always
				// advances to Eof.
				query.Next();

			}
			AddContent("</tbody></table>");
		}
		/// <summary>
		/// Builds the search from non-deleted rows of vSearchListCompany, adding one LIKE condition
		/// per filled filter field and ordering by name. Most fields are prefix matches; the
		/// website is a contains match. For example, name "Ac" and city "Lon" give WHERE
		/// [comp_Deleted] IS NULL AND [comp_name] like 'Ac%' AND [addr_city] like 'Lon%' ORDER BY
		/// [comp_Name].
		/// </summary>
		private void BuildFilteredCompaniesQuery(FensaTec.Data.QuerySelect query, FensaTec.Data.Record companyFilter)
		{
			System.Text.StringBuilder sqlCommand = new System.Text.StringBuilder("SELECT [comp_companyID],[Comp_Name], [Comp_type], [addr_address1], [addr_city], [addr_postcode], [Comp_WebSite] ");

			sqlCommand.Append("FROM [vSearchListCompany] ");

			//NOTE: The where clause is hard coded here. Refer to CBO_Company.asp CheckWhereParameters for a list of standard parameters.
			sqlCommand.Append("WHERE [comp_Deleted] IS NULL ");

			string companyFilterValue = companyFilter.GetFieldAsString("comp_name");
			if (!string.IsNullOrEmpty(companyFilterValue))
			{
				// Each filter value passes through SQLHelper.EscapeQuote before it is placed
				// inside the quoted LIKE pattern.
				sqlCommand.AppendFormat("AND [comp_name] like '{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}

			companyFilterValue = companyFilter.GetFieldAsString("comp_website");
			if (!string.IsNullOrEmpty(companyFilterValue) && companyFilterValue != "http://")
			{
				sqlCommand.AppendFormat("AND [comp_website] like '%{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}
			companyFilterValue = companyFilter.GetFieldAsString("comp_type");
			if (!string.IsNullOrEmpty(companyFilterValue) && companyFilterValue != "--None--")
			{
				sqlCommand.AppendFormat("AND [comp_type] like '{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}
			companyFilterValue = companyFilter.GetFieldAsString("addr_city");
			if (!string.IsNullOrEmpty(companyFilterValue))
			{
				sqlCommand.AppendFormat("AND [addr_city] like '{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}

			companyFilterValue = companyFilter.GetFieldAsString("addr_postcode");
			if (!string.IsNullOrEmpty(companyFilterValue))
			{
				sqlCommand.AppendFormat("AND [addr_postcode] like '{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}

			companyFilterValue = companyFilter.GetFieldAsString("pers_firstname");
			if (!string.IsNullOrEmpty(companyFilterValue))
			{
				sqlCommand.AppendFormat("AND [pers_firstname] like '{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}

			companyFilterValue = companyFilter.GetFieldAsString("pers_lastname");
			if (!string.IsNullOrEmpty(companyFilterValue))
			{
				sqlCommand.AppendFormat("AND [pers_lastname] like '{0}%' ", MelviRex.Utilities.SQLHelper.EscapeQuote(companyFilterValue));
			}

			// The leading space separates ORDER BY from the last condition; each appended
			// condition also ends in a space.
			sqlCommand.Append(" ORDER BY [comp_Name]");

			// Only assigns the SQL text; the caller runs ExecuteReader afterwards.
			query.SQLCommand = sqlCommand.ToString();
		}
		/// <summary>
		/// Shows the explanation and the target read-only, then three buttons that link back to
		/// this page in Save mode. The links carry the same ids and differ only in mergeType:
		/// Retain Target sends Target, Overwrite Target sends Source, and Take Latest sends Latest.
		/// </summary>
		private void SetUpConfirmScreen(FensaTec.Data.Record companyFilter, string targetID, string sourceID)
		{
			this.AddInfo(CONFIRM_SCREEN_TEXT);


			FensaTec.Controls.EntryGroup companyFilterEntryGroup = new FensaTec.Controls.EntryGroup("CompanyBoxShort", "Target Company");
			this.AddContent(companyFilterEntryGroup.GetHtmlInViewMode(companyFilter));

			string url = string.Empty;

			//Merge retain target
			url = string.Format("{0}&{1}={2}&{3}={4}&{5}={6}&{7}={8}", UrlDotNet(ThisDotNetDll, "RunMergeCompany"), TARGETID, targetID, SOURCEID, sourceID, HIDDEN_MODE,
			                    MODE_SAVE, MERGE_TYPE, MERGE_TYPE_TARGET);
			AddUrlButton("Merge Retain Target", "save.gif", url);

			//Merge overwrite target.
			url = string.Format("{0}&{1}={2}&{3}={4}&{5}={6}&{7}={8}", UrlDotNet(ThisDotNetDll, "RunMergeCompany"), TARGETID, targetID, SOURCEID, sourceID, HIDDEN_MODE,
								MODE_SAVE, MERGE_TYPE, MERGE_TYPE_SOURCE);
			AddUrlButton("Merge Overwrite Target", "save.gif", url);

			//Merge take latest.
			url = string.Format("{0}&{1}={2}&{3}={4}&{5}={6}&{7}={8}", UrlDotNet(ThisDotNetDll, "RunMergeCompany"), TARGETID, targetID, SOURCEID, sourceID, HIDDEN_MODE,
								MODE_SAVE, MERGE_TYPE, MERGE_TYPE_LATEST);
			AddUrlButton("Merge Take Latest", "save.gif", url);
		}
		private void AddTextBlockToForm(string textBlock)
		{
			// Writes the fixed instruction block into the page content.
			this.AddContent(DESCRIPTION_TEXT_BLOCK);
		}

		/// <summary>
		/// Public entry point that runs a merge without a page request; MergeCompanyFromList calls
		/// it after its own validation. No validation happens here.
		/// </summary>
		public void MergeCompanies(int sourceCompanyID, int targetCompanyID, string mergeType)
		{
			PerformMerge(sourceCompanyID, targetCompanyID, mergeType);
		}

		#region Merge Company
		/// <summary>
		/// The factory chooses the strategy from the mergeType string, and this page is passed to
		/// the strategy along with the two ids.
		/// </summary>
		private void PerformMerge(int sourceCompanyID, int targetCompanyID, string mergeType)
		{
			MergeCompanyStrategy mergeCompanyStrategy = MergeCompanyStrategyFactory.Create(mergeType);
			mergeCompanyStrategy.PerformMerge(sourceCompanyID, targetCompanyID, this);
		}
		#endregion
	}
	/// <summary>
	/// Bulk merge page driven by a CSV path. With no mode it shows the file picker. Validate checks
	/// every pair and redirects to Validated, which shows the confirm screen. Save validates every
	/// pair again, merges them and reports completion.
	/// </summary>
	public class MergeCompanyFromList : MergeCompanyBase
	{
		private const string MODE_SAVE = "Save";
		private const string MODE_VALIDATE = "Validate";
		private const string MODE_VALIDATED = "Validated";
		private const string HIDDEN_MODE = "HiddenMode";
		private const string METHOD_NAME = "RunMergeCompanyFromList";
		private const string INPUT_FILE = "inputFile";
		private const string MERGE_RETAIN = "retain";
		private const string MERGE_OVERWRITE = "overwrite";
		private const string MERGE_LATEST = "latest";

		private const string VALIDATE_MESSAGE =
			@"This utility allows you to merge multiple companies without having to manually select each one. 
			It reads an input csv file from the CustomDotNetDll directory. Note: The input file must be in this folder so the IIS User has access to it. 
			<br/><br/>The CSV file requires at least two columns per row, the first column is the source company and the second column is the target company, if any additional columns are provided, these are ignored. 
			<br/><br/>Select the input file using the Browse button below then click the Validate button to check the contents of the companies to merge file are valid. 
			If they are valid you can proceed with the merge.";

		/// <summary>
		/// When a file is chosen, the script appends its value as inputFile to every link whose
		/// href contains Act=432. This is how the chosen path reaches the Validate request.
		/// </summary>
		private const string VALIDATE_SCRIPT =
			@"<Script Language=JavaScript>
			function getStats(fName)
			{
				for(i=0;i<document.all.length;i++)
				{
					if (document.all[i].tagName=='A' )
					{
						if(document.all[i].href.search(/Act=432/i)> -1)
						{
							var a = document.all[i].href;
							a = a + '&inputFile='+fName;
							document.all[i].href = a;
						}
					}
				}
			}
			</Script>
			Merge file: <input type='file' name='csvFile' onChange='getStats(this.value)'><br/>";

		private const string CONFIRM_SCREEN =
			@"The source company attachments / communications / addresses / 
			people will be transferred to the target company, 
			keeping whichever existing company values were most recently updated. 
			<br/><br/>The source company will be deleted.";

		/// <summary>
		/// Per-request state: BuildContents sets hiddenMode and fileName, and each screen builder
		/// overwrites url before adding its button.
		/// </summary>
		private string hiddenMode;
		private string fileName = string.Empty;
		private string url = string.Empty;

		public override void PreBuildContents()
		{
			base.PreBuildContents();
			GetTabs();
		}

		public override void BuildContents()
		{
			try
			{
				// Marks this request so it is not added to the history.
				this.DontAddToHistory();

				hiddenMode = Dispatch.EitherField(HIDDEN_MODE);
				fileName = Dispatch.EitherField(INPUT_FILE);

				AddContent(base.HTML.Form());

				// Save is tested first, so a request with Save never reaches the validate or
				// confirm branches.
				if (hiddenMode == MODE_SAVE)
				{
					//Run the utility.
					PerformMerge(fileName);

					SetUpDoneScreen();
				}
				else if (hiddenMode == MODE_VALIDATED)
				{
					SetUpConfirmScreen();
				}
				else if (hiddenMode == MODE_VALIDATE)
				{
					//Run the utility.
					ValidateMerge(fileName);

					// The redirect runs only if ValidateMerge did not throw. It carries the file
					// name forward so the confirm screen can pass it on to Save.
					url = string.Format("{0}&{1}={2}&{3}={4}", UrlDotNet(ThisDotNetDll, METHOD_NAME), HIDDEN_MODE,
						MODE_VALIDATED, INPUT_FILE, fileName);
					Dispatch.Redirect(url);
				}
				else
				{
					SetUpValidateScreen();
				}
			}
			catch (Exception e)
			{
				// Joins the messages of the whole inner-exception chain with no separator. For
				// example, an unreadable CSV shows "The specified filename cannot be read."
				// followed directly by the conversion message.
				Exception innermost = e;
				StringBuilder message = new StringBuilder(innermost.Message);

				while (innermost.InnerException != null)
				{
					innermost = innermost.InnerException;
					message.Append(innermost.Message);
				}
				AddError(message.ToString());
			}
		}

		private void SetUpValidateScreen()
		{
			AddInfo(VALIDATE_MESSAGE);
			AddContent(VALIDATE_SCRIPT);

			url = string.Format("{0}&{1}={2}", UrlDotNet(ThisDotNetDll, METHOD_NAME), HIDDEN_MODE, MODE_VALIDATE);
			AddUrlButton(MODE_VALIDATE, "save.gif", url);
		}

		private void SetUpConfirmScreen()
		{
			this.AddInfo(CONFIRM_SCREEN);

			url = string.Format("{0}&{1}={2}&{3}={4}", UrlDotNet(ThisDotNetDll, METHOD_NAME), HIDDEN_MODE,
							MODE_SAVE, INPUT_FILE, fileName);

			AddUrlButton("Merge", "save.gif", url);

			AddCancelButton();
		}

		private void SetUpDoneScreen()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("The merge is complete.");
			AddInfo(sb.ToString());
		}

		/// <summary>
		/// Validates every pair and collects all failures instead of stopping at the first. It
		/// throws once with the messages joined by &lt;BR&gt;, so two bad pairs produce two lines
		/// on the page.
		/// </summary>
		private void ValidateMerge(string inputFile)
		{
			Dictionary<int, int> mergeCompanies = new Dictionary<int, int>();

			//pass the file name to read all the company IDs. Key = Source and Value = Target.
			mergeCompanies = GetListOfCompaniesToMerge(inputFile);

			List<string> errorMessages = new List<string>();

			//Check each source matches the target in CRM.
			foreach (KeyValuePair<int, int> kvp in mergeCompanies)
			{
				try
				{
					//Check each source and target company exists and the merge
					//will not break any rules.
					ValidateCompany(kvp.Key, kvp.Value);
				}
				catch (Exception e)
				{
					errorMessages.Add(e.Message);
				}
			}

			//Build an exception message and throw - this is then written out to the screen.
			if (errorMessages.Count > 0)
			{
				StringBuilder exceptions = new StringBuilder();
				foreach (string exception in errorMessages)
				{
					exceptions.Append(exception);
					exceptions.Append("<BR>");
				}
				throw new Exception(exceptions.ToString());
			}
		}

		/// <summary>
		/// Validation of all pairs finishes before any merge starts, so one invalid pair stops the
		/// batch with nothing merged. A failure during the merge loop leaves the earlier pairs
		/// already merged.
		/// </summary>
		private void PerformMerge(string inputFile)
		{
			// Created directly, not through a page request, and used only for its MergeCompanies
			// entry point with the Latest strategy.
			MergeCompany mc = new MergeCompany();
			Dictionary<int, int> mergeCompanies = new Dictionary<int, int>();

			mergeCompanies = GetListOfCompaniesToMerge(inputFile);

			//Firstly validate the companies, then merge them....##CBODEV-198
			foreach (KeyValuePair<int, int> kvp in mergeCompanies)
			{
				ValidateCompany(kvp.Key, kvp.Value);
			}

			foreach (KeyValuePair<int, int> kvp in mergeCompanies)
			{
				mc.MergeCompanies(kvp.Key, kvp.Value, MergeCompany.MERGE_TYPE_LATEST);
			}
		}

		private void AddCancelButton()
		{
			url = string.Format("{0}", UrlDotNet(ThisDotNetDll, METHOD_NAME));
			AddUrlButton("Cancel", "Cancel.gif", url);
		}

		/// <summary>
		/// The path comes from the request and is read with System.IO. Each line is split on
		/// commas, and the first two columns become source and target; extra columns are ignored.
		/// For duplicate sources, only the first line is kept.
		/// </summary>
		private Dictionary<int, int> GetListOfCompaniesToMerge(string path)
		{
			Dictionary<int, int> mergeCompanies = new Dictionary<int, int>();

			if (System.IO.File.Exists(path))
			{
				try
				{
					string[] lines = System.IO.File.ReadAllLines(path);

					foreach (string s in lines)
					{
						string[] columns = s.Split(',');

						int sourceCompID;
						try
						{
							// An empty line splits to one empty column, so this conversion fails
							// with the SourceID message. Surrounding spaces are accepted by
							// Convert.ToInt32.
							sourceCompID = Convert.ToInt32(columns[0]);
						}
						catch
						{
							throw new Exception("SourceID must be convertable to an Int32");
						}

						int targetCompID;
						try
						{
							// A line with a single column fails here too, because the out-of-range
							// index is caught by the same bare catch.
							targetCompID = Convert.ToInt32(columns[1]);
						}
						catch
						{
							throw new Exception("TargetID must be convertable to an Int32");
						}

						int temp;
						if (!mergeCompanies.TryGetValue(sourceCompID, out temp))
						{
							mergeCompanies.Add(sourceCompID, targetCompID);
						}
					}
				}
				catch (Exception e)
				{
					// Every read or parse error is wrapped as the inner exception, which is why
					// BuildContents walks the chain to show the specific cause.
					throw new Exception("The specified filename cannot be read.", e);
				}
			}
			else
			{
				// Thrown outside the try, so a missing file gives this message alone, without
				// wrapping.
				throw new Exception("The specified filename cannot be found.");
			}

			return mergeCompanies;
		}

	}
}
