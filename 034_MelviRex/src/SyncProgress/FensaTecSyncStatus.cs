namespace MelviRex.SyncProgress
{
    using System;
    using System.Web.Services.Protocols;
    using System.Text;
    using FensaTec.Data;
    using FensaTec.Utils;
    using FensaTec.Blocks;


/// <summary>
/// Shows the number of records remaining to synchronise for an integration.
/// </summary>
public class FensaTecSyncStatus : FensaTec.WebObject.Web
{

    /// <summary>
    /// Journal rows are counted only when their timestamp is later than this value, so with this
    /// fixed floor every journal entry for the table is eligible.
    /// </summary>
    private const string CRM_START_DATE = "18991230 00:00:00.000";
	private const string FIELD_SID = "SID";

	/// <summary>
	/// The URL set by the proxy constructor is replaced in BuildContents before any call is made,
	/// so the default endpoint is never used here.
	/// </summary>
	private	FensaTecSyncProgress syncProgress = new FensaTecSyncProgress();
	private EntityResponseList responseList;
	private ExecutingSync executingSync;


#region TEXT BLOCKS

	#region DESCRIPTION TEXT
	private	const string DESCRIPTION_TEXT_BLOCK = @"<table style=""margin-top: 4px; margin-bottom: 6px"" border=""0"" cellspacing=""0"" cellpadding=""0""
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
											<p>Number of records remaining to synchronise.</p>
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
	#endregion

	#endregion

	#region QUERIES
	#region Used for live record summary table.
	/// <summary>
	/// Placeholders: {0} table, {1} integration ID, {2} journal table ID, {3} timestamp floor, {4}
	/// primary key column, {5} column prefix. Values are formatted straight into the SQL text, so
	/// every argument must come from code or from numeric IDs.
	/// </summary>
	private const string SQL_JOURNAL_QUERY = @"select count(*) AS CRMToSync from journal 
						join {0} on journal.jour_recordid = {0}.{4} 
						WHERE (jour_integrationid <> {1} OR jour_integrationid IS NULL) 
						AND (jour_tableid = {2}) 
						AND (Jour_Timestamp > '{3}' )  
						AND ({5}_intid = {1} OR {5}_intid IS NULL) 
						AND (( {5}_intforeignid is not null ) OR ( {5}_intforeignid is null  AND {5}_Promote = 'Y' )) 
						AND  COALESCE({5}_SynchStatus, '') <> 'error' 
						AND ( (Jour_DBChangeType <> 2 ) OR (Jour_DBChangeType = 2 
						AND {5}_intforeignid IS NOT NULL)) ";
	#endregion	
	#endregion

    #region TEXT STRINGS
    // HTML Used for main page display.
	private const string TOP_CONTENT_1 = @"<BODY class=TOPBODY leftMargin=5 link=navy topMargin=0 vLink=navy><TABLE width=""75%"" height=""99%"">
                                        <TBODY>
                                        <TR>
                                        <TD class=TOPHEADING width=60><IMG border=0 hspace=0 align=top src=""/CRM/Themes/img/color/Icons/admin.png""></TD>
                                        <TD class=TOPCAPTION width=""15%"" noWrap><A class=TOPBC onclick=""try {if(event)event.returnValue=false;} catch(err) {} 
                                            parent.EWARE_MID.location='/CRM/eware.dll/Do?SID=";
    
    private const string TOP_CONTENT_2 = @"&amp;Act=1650&amp;Mode=1&amp;CLk=T&amp;MenuName=Admin&amp;BC=Admin,Admin';"" href=""#"">Administration</A> -&gt; <A class=TOPBC onclick=""try {if(event)event.returnValue=false;} catch(err) {} 
                                        parent.EWARE_MID.location='/CRM/eware.dll/Do?SID=";

    private const string TOP_CONTENT_3 = @"&amp;Act=1650&amp;Mode=1&amp;CLk=T&amp;MenuName=AdminIntegration&amp;BC=Admin,Admin,AdminIntegration,Integration';"" href=""#"">Integration</A> -&gt; <A class=TOPBC onclick=""try {if(event)event.returnValue=false;} catch(err) {} 
                                        parent.EWARE_MID.location='/CRM/eware.dll/Do?SID=";

    private const string TOP_CONTENT_4 = @"&amp;Act=1651&amp;Mode=1&amp;CLk=T&amp;MenuName=&amp;BC=Admin,Admin,AdminIntegration,Integration,,Integration List&amp;Act2=1877';"" href=""#"">Integration List</A></TD>
                                        <TD class=TOPCAPTION>-&gt; ";

    private const string TOP_CONTENT_5 = "</TD><TD></TD></TR></TBODY></TABLE></BODY>";

    // We output the message of the SOAP exception to screen,
    ///	this exception is actually the e.Message, and we know that the message ''should'' 
    ///	have the detail of our exception at this point. so we parse from here.
    private const string ERR_TEXT_LOC1 = "System.Exception:";
    private const string ERR_TEXT_LOC2 = "FensaTecSyncProgress";
    private const string ERR_TEXT = @"An error has occurred connecting to the ERP database. The error returned was:<br/>{0}";
    #endregion

    /// <summary>
    /// Get tabs and build up parents
    /// </summary>
    public override void PreBuildContents()
    {
        GetTabs();
        base.PreBuildContents();
    }

	/// <summary>
	/// Order matters: the integration is resolved and checked before any output, the top content is
	/// added next, and only then is the ERP service called, so a failed call still leaves the page
	/// header in place.
	/// </summary>
	public override void BuildContents()
	{
		// Get info from dispatch item
		//------------------------------------------------------//
		string key87 = this.Dispatch.EitherField("key87");
		// A missing key87 ends the page with only an info message, and no web service call is
		// made.
		if (string.IsNullOrEmpty(key87))
		{
			AddInfo("Cannot find selected integration.");
            return;
		}

		// Retrieving integration ID
		executingSync = GetExecutingSync(key87);
 
        // Now we check if there is an executing sync
        if(string.IsNullOrEmpty(executingSync.CompanyName) || string.IsNullOrEmpty(executingSync.IntegrationName))
		{
			AddInfo("There is no sync running.");
            return;
		}

        // Add the mandatory 'top content' blank dialog. This is to make it look like the other CRM pages
        string sid = Uri.EscapeDataString(this.Dispatch.QueryField(FIELD_SID) ?? string.Empty);
        StringBuilder sb = new StringBuilder(TOP_CONTENT_1);
        sb.Append(sid);
        sb.Append(TOP_CONTENT_2);
        sb.Append(sid);
        sb.Append(TOP_CONTENT_3);
        sb.Append(sid);
        sb.Append(TOP_CONTENT_4);
        // CompanyName is HTML-encoded before it is placed into the HTML.
        sb.Append(System.Net.WebUtility.HtmlEncode(executingSync.CompanyName));
        sb.Append(TOP_CONTENT_5);

        this.AddTopContent(sb.ToString());

        // Amend URL as this will change with each "package" that we create..
		string URL = executingSync.URL.ToLower();
        URL = URL.Replace("fensatec.asmx", "FensaTecSyncProgress.asmx");
        this.syncProgress.Url = URL;

        try
        {
            // Create the query
			EntityRequestList el = GetSyncEntities(executingSync);

			// Get the response list
			responseList = syncProgress.CheckSyncRemaining(el);

			// Output results..
			RenderRemaining(responseList);
       
        }
        catch (System.Web.Services.Protocols.SoapException e)
        {
            // Now, we know that the message ''should'' have the detail of our exception at this point.
            // therefore we try to parse from here.
            try
            {
                // If ERR_TEXT_LOC1 is absent, IndexOf returns -1, so iStart becomes its length,
                // 17, and the cut starts mid-message rather than throwing.
                int iStart = e.Message.IndexOf(ERR_TEXT_LOC1) + ERR_TEXT_LOC1.Length + 1;
                string errorDetail = e.Message.Substring(iStart);
                // The cut ends 4 characters before ERR_TEXT_LOC2. If that marker is absent, the
                // length becomes -5, Substring throws, and the inner catch shows the whole message
                // instead.
                iStart = errorDetail.IndexOf(ERR_TEXT_LOC2) - 4;
                errorDetail = errorDetail.Substring(0, iStart );
                AddError(string.Format(ERR_TEXT, errorDetail));
            }
            catch
            {
                // Well, we tried .........
                AddError(string.Format(ERR_TEXT, e.Message));
            }
        }
        catch(Exception ex)
        {
            AddError(string.Format(ERR_TEXT, ex.Message));
        }
    }

    /// <summary>
    /// Render the results of our query from the ERP Sync database.
    /// </summary>
    /// <param name="responseList">EntityResponseList - Response list</param>
	private void RenderRemaining(EntityResponseList responseList)
	{
		// Set up headers..
		long totalRemaining = 0;
		// The rows alternate ROW2/ROW1, starting with ROW2; the flag carries on from the ERP rows
		// into the three CRM rows.
		bool isOddRow = true;
		string cellStyle = "ROW2";
        string crmEntity = string.Empty;

		AddUrlButton("Refresh", "smallsearch.gif", UrlDotNet(ThisDotNetDll, string.Format("RunSyncProgress&IntID={0}&J=Progress&T=IntegrationTab", executingSync.IntegrationID)));
		AddContent(@"<table class=CONTENT border=1 cellSpacing=0 borderColorLight=#ffffff borderColorDark=#ffffff cellPadding=1 width=""50%""><thead><tr><td class=GRIDHEAD>Entity Name</td><td class=GRIDHEAD>Records Remaining</td></tr></thead><tbody>");

		// ERP entities returned by the web service..
		for (long i = 0; i < responseList.EntityResponseEntry.Length; i++)
		{
			string erpEntity = responseList.EntityResponseEntry[i].Entity;
			int recordCount = responseList.EntityResponseEntry[i].RecordCount;

			cellStyle = (isOddRow ? "ROW2" : "ROW1");
			AddContent(string.Format(@"<tr><td class={0}>ERP - {1}</td><td class={0}>{2}</td></tr>", cellStyle, erpEntity, recordCount));

			isOddRow = !isOddRow;
			// The total is a long, so the sum of int counts from many entities cannot overflow.
			totalRemaining += recordCount;
		}

		// Now we put Account in here..
		crmEntity = "Account";
		string thisRecordCount = GetCRMRecordsToSync(crmEntity, "acc_accountid", "acc");
		cellStyle = (isOddRow ? "ROW2" : "ROW1");
		AddContent(string.Format(@"<tr><td class={0}>CRM - {1}</td><td class={0}>{2}</td></tr>", cellStyle, crmEntity, thisRecordCount));
		isOddRow = !isOddRow;
		// An empty count counts as 0; for any other value, Convert.ToInt64 throws if the text is
		// not numeric.
		totalRemaining += (string.IsNullOrEmpty(thisRecordCount) ? 0 : Convert.ToInt64(thisRecordCount));
	

		crmEntity = "Orders";
		thisRecordCount = GetCRMRecordsToSync(crmEntity, "orde_orderquoteid", "orde");
		cellStyle = (isOddRow ? "ROW2" : "ROW1");
		AddContent(string.Format(@"<tr><td class={0}>CRM - {1}</td><td class={0}>{2}</td></tr>", cellStyle, crmEntity, thisRecordCount));
		isOddRow = !isOddRow;
		totalRemaining += string.IsNullOrEmpty(thisRecordCount) ?0: Convert.ToInt64(thisRecordCount);

		crmEntity = "Quotes";
		thisRecordCount = GetCRMRecordsToSync(crmEntity, "quot_orderquoteid", "quot");
		cellStyle = (isOddRow ? "ROW2" : "ROW1");
		AddContent(string.Format(@"<tr><td class={0}>CRM - {1}</td><td class={0}>{2}</td></tr>", cellStyle, crmEntity, thisRecordCount));
		isOddRow = !isOddRow;
		totalRemaining += string.IsNullOrEmpty(thisRecordCount) ? 0 : Convert.ToInt64(thisRecordCount);

		// The separator and total rows reuse the style of the last entity row rather than
		// alternating.
		AddContent(string.Format(@"<tr><td class={0}><BR/></td><td class={0}></td></tr>", cellStyle));
		AddContent(string.Format(@"<tr><td class={0}>{1}</td><td class={0}>{2}</td></tr>", cellStyle, "Remaining records", totalRemaining));
		AddContent("</tr></table>");
	}

	// Get the number of records of the given CRM entity that need to be synchronized
	private string GetCRMRecordsToSync(string entity, string primarykey, string prefix)
	{

		// Get tableID
		long tableID = GetJournalIDForTable(entity);

		// Getting date from lastFullSyncDate
		string lastFullSyncDate =  CRM_START_DATE;

		// Default value for countField
		string countField = "0";

		// Which erpEntity must get synced?
		Record erpEntityMappingsRecord = FindRecord("ERPEntityMappings", string.Format("ERPE_IntegrationID={0} AND ERPE_CRMEntity='{1}'", executingSync.IntegrationID, entity));
		// The mapping filter formats the entity name into SQL; callers pass only fixed names.
		if (erpEntityMappingsRecord.RecordCount > 0)
		{
			// Execute journal query for the entity
            QuerySelect qSel = this.GetQuery();
            qSel.SQLCommand = string.Format(SQL_JOURNAL_QUERY, entity, executingSync.IntegrationID, tableID, lastFullSyncDate, primarykey, prefix);
			qSel.ExecuteReader();
            countField = qSel.FieldValue("CRMToSync");
		}

		return countField;
	}


    /// <summary>
    ///	This simply adds to the block
    /// </summary>
    /// <param name="textBlock">String - Text block to add</param>
    private void AddTextBlockToForm(string textBlock)
    {
        AddContent(DESCRIPTION_TEXT_BLOCK);
    }

    /// <summary>
    /// Get the details of the integration that we are currently running
    /// NOTE: Given the way this works, you can only really run ONE defined integration to 
    /// an ERP system at any one time...
    /// </summary>
	private ExecutingSync GetExecutingSync(String integrationID)
	{
        ExecutingSync es = new ExecutingSync();

		int id;
		// A non-numeric key returns an empty ExecutingSync, whose empty names make BuildContents
		// report that no sync is running.
		if (!int.TryParse(integrationID, out id))
		{
			return es;
		}

		// Get integration ID..
		Record integrationRecord = FindRecord("ERPIntegrations", string.Format("ERPI_IntegrationID={0}", id));

        // If we have loaded the integration ..
        if (!integrationRecord.Eof())
		{
			// The sync status is read but never used; integrationStatus does not change what is
			// returned.
			string integrationStatus = integrationRecord.GetFieldAsString("ERPI_SyncStatus");

			es = new ExecutingSync
			{
				IntegrationID = integrationRecord.GetFieldAsInt("ERPI_IntegrationID"),
				IntegrationName = integrationRecord.GetFieldAsString("ERPI_IntegrationName"),
				CompanyName = integrationRecord.GetFieldAsString("ERPI_CompanyName"),
				URL = integrationRecord.GetFieldAsString("ERPI_ERPURL")
			};
		}

		return es;
    }

    /// <summary>
    ///	Create entity list
    /// </summary>
    private EntityRequestList GetSyncEntities(ExecutingSync es)
    {
		// Throws when the integration has no mappings; the generic catch in BuildContents turns
		// this into the page error message.
		Record erpEntityMappingsRecord = FindRecord("ERPEntityMappings", string.Format("ERPE_IntegrationID={0}", es.IntegrationID));
		if (erpEntityMappingsRecord.RecordCount < 1)
		{
			throw new Exception("Integration has no entities.");
		}

        int count = erpEntityMappingsRecord.RecordCount;
        EntityRequestList response = new EntityRequestList();
        response.Company = es.CompanyName;
        // The array is sized from RecordCount, so the loop below must not yield more rows than
        // RecordCount reports, or the index will go out of range.
        EntityRequestEntry[] responseEntry = new EntityRequestEntry[count];
        int i = 0;
        while (!erpEntityMappingsRecord.Eof())
        {
			// The CRM entity name is title-cased with the current culture before it is sent, e.g.
			// "account" becomes "Account".
			string crmEntity = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(erpEntityMappingsRecord.GetFieldAsString("ERPE_CRMEntity"));
            string erpToken = erpEntityMappingsRecord.GetFieldAsString("ERPE_ERPToken");

            responseEntry[i] = CreateRequestEntry(crmEntity, erpToken);
            erpEntityMappingsRecord.GoToNext();
            i++;
        }
        response.EntityRequestEntry = responseEntry;

        return response;
    }

	private EntityRequestEntry CreateRequestEntry(string entity, string opLock)
	{
		EntityRequestEntry response = new EntityRequestEntry();
		response.Entity = entity;
		response.OpLock = opLock;
		return response;
	}

	private long GetJournalIDForTable(string tableName)
	{
		// Setup sql query
		QuerySelect qSel = new QuerySelect();
		// The lookup compares by name and excludes deleted tables. If no row matches, the Convert
		// on the line below gets no value to convert.
		qSel.SQLCommand = string.Format("Select [bord_tableid] from [custom_tables] where [bord_Name] = '{0}' AND [bord_deleted] IS NULL", tableName);
		qSel.ExecuteReader();
		
		return Convert.ToInt64(qSel.FieldValue("bord_tableid"));	}
}
}
