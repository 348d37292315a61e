/*
 * Adds a case pipeline graphic under the consolidated case list for the current company. After the
 * base list is built, it stops unless the user's "casepipe" setting is y. For non-admin users it
 * builds a territory range clause. It then cuts the status, stage and territory parts out of the
 * list's saved filter SQL with IndexOfColumn and splices them into one grouped count query over
 * vConsolidatedCases. The query rows become pipe entries, a highlighted stage and a summary line,
 * and the graphic is added only when some stage has cases.
 */
using System;
using System.Text;

using FensaTec.WebObject;
using FensaTec.HTML;
using FensaTec.Utils;
using FensaTec.Utility;
using FensaTec.Handler;
using FensaTec.Blocks;
using FensaTec.UI;
using FensaTec.Data;
using FensaTec.WorkBase;
using FensaTec.HTMLControl;
using FensaTec.LDAP;
using FensaTec.Admin;
using FensaTec.Graphics;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
	public class ConsolidatedCases : ListPage
	{
		public ConsolidatedCases() : base("Cases", "ConsolidatedCases", "CaseFilterBox")
		{ 
			// The pipeline query also filters vConsolidatedCases by ParentEntity equal to the
			// company id, so the graphic counts the same kind of rows the list shows.
			FilterByField = "ParentEntity"; 
			FilterByContextId = 1; 
		}
		
		public override void BuildContents()
		{
			//Allow page to build as normal
			base.BuildContents();
			
			PipelineGraphicBlock graphic = new PipelineGraphicBlock(); 
			string searchClause;
			string statusClause = "";
			string stageClause = "";
			string criteriaClause = "";
			string securityClause = "";
			string stage = "";
			
			int totalCases = 0;
			int stageTotalCases = 0;
			
			//Respect the user setting that says do or don't
			System.Text.StringBuilder sbSecurityClause = null;
			
			int i_UserId = CurrentUser.UserId;
			Record r_UserSettings = FindRecord("UserSettings", string.Format("USet_UserId = {0} AND USet_Key = '{1}'", i_UserId, "casepipe"));
			String configValue = r_UserSettings.GetFieldAsString("USet_Value");
			// Any value other than y, ignoring case and surrounding spaces, leaves the plain list
			// without a pipeline.
			if (configValue.Trim().ToLower() != "y")
			{
				return;
			}
			
			if (!CurrentUser.IsAdmin()) 
			{
				// The user's territory id is the lower bound and the territory's Terr_RangeEnd the
				// upper bound; case, company and person territories must all fall in that range,
				// and an empty range end adds no restriction.
				double territory = CurrentUser.TerritoryId;
				
				Record r_Territory = FindRecord("Territories", string.Format("Terr_TerritoryID = {0}", territory));
				String strEndRange = r_Territory.GetFieldAsString("Terr_RangeEnd");
				if (!string.IsNullOrEmpty(strEndRange))
				{
					sbSecurityClause = new StringBuilder();
					sbSecurityClause.AppendFormat("(case_secterr>={0} and case_secterr<={1}) ",territory,strEndRange);
					sbSecurityClause.AppendFormat("AND (comp_secterr>={0} AND comp_secterr<={1}) ",territory,strEndRange);
					sbSecurityClause.AppendFormat("AND (pers_secterr>={0} AND pers_secterr<={1})",territory,strEndRange);
					securityClause = sbSecurityClause.ToString();
				}
			}
			
			//Re-use the list filter from the last time that the list was refreshed by this given user on this PC.
			searchClause = (FilterScreen.GetSqlForSearch());
			criteriaClause = string.IsNullOrEmpty(searchClause)? string.Empty : " AND ";
			int startpos_status = IndexOfColumn(searchClause, "case_status");
			if (startpos_status >= 0)
			{
				// Takes the text from the column name through the closing quote of its value: for
				// "case_status = 'Open' AND ..." the quotes sit at 14 and 19, so the length 19 -
				// (0 - 1) = 20 yields "case_status = 'Open'".
				statusClause = searchClause.Substring(startpos_status, (searchClause.IndexOf("'", searchClause.IndexOf("'", startpos_status) + 1) - (startpos_status - 1)));
			}
			
			//Identify the stage
			int startpos_stage = IndexOfColumn(searchClause, "case_stage");
			if (startpos_stage >= 0)
			{
				//Retrieve the stage being searched for
				string searchClauseCaseStage = searchClause.Substring(startpos_stage);
				// Ends the clause at its second quote and keeps the text between the quotes as the
				// stage: "case_stage = 'Closed' AND x" gives stageClause "case_stage = 'Closed'"
				// and stage "Closed".
				stageClause = searchClauseCaseStage.Substring(0, ((searchClauseCaseStage.IndexOf("'", searchClauseCaseStage.IndexOf("'") + 1)) + 1));
				int startpos = stageClause.IndexOf("'") + 1;
				stage = stageClause.Substring(startpos, stageClause.Length - startpos - 1);
			}
			
			//Identify the security (based on the currently selected TV).
			int startpos_secterr = IndexOfColumn(searchClause, "case_secterr");
			if (startpos_secterr >= 0)
			{
				// Starts one character before the column name and stops at the first ')' after it,
				// so "(case_secterr=5)" is taken whole; this replaces any range clause built above
				// for non-admin users.
				int startpos = startpos_secterr - 1;
				int length = searchClause.IndexOf(")",startpos_secterr) + 1 - startpos;
				securityClause = searchClause.Substring(startpos, length);
			}
			
			//Configure some properties of the graphic block
			graphic.PipelineStyle(PipelineStyles.PIPELINE_SIZE, "10");
			graphic.PipelineStyle(PipelineStyles.DATA_SIZE, "15");
			graphic.PipelineStyle(PipelineStyles.GRAPH_SIZE, "10");
			graphic.PipelineStyle(PipelineStyles.ARROW_SIZE, "15");
			graphic.PipelineStyle("Margin", "100");
			graphic.PipelineStyle("ShowLegend", "true");
			graphic.DisplayForm = false;
					
			//Pull back the numbers for each pipeline entry
			criteriaClause = string.IsNullOrEmpty(statusClause) ? string.Empty : " AND ";
			string securityOperator = string.IsNullOrEmpty(securityClause) ? string.Empty : " AND ";
			string criteriaOperator = string.IsNullOrEmpty(stageClause) ? string.Empty : " AND ";
			// Each fragment is preceded by " AND " only when it is non-empty. The LEFT JOIN with
			// "Capt_Family IS NULL" keeps stages that have no caption, and ORDER BY 2 sorts stages
			// by their average caption order, highest first.
			string sql = "SELECT COUNT(*) AS Qry_Count, AVG(Capt_Order) AS Qry_Order, Case_Stage AS Qry_Stage "
							+ "FROM vConsolidatedCases LEFT JOIN Custom_Captions ON Case_Stage = Capt_Code "
							+ "WHERE ParentEntity={0} AND  (UPPER(RTRIM(Capt_Family)) = UPPER(RTRIM('Case_Stage')) OR Capt_Family IS NULL) "
							+ "{1} {2} {3} {4} {5} {6} GROUP BY Case_Stage ORDER BY 2 DESC"  ;
			int companyId;
			if (!int.TryParse(GetContextInfo("company", "comp_companyid"), out companyId))
			{
				return;
			}
			sql = string.Format(sql,companyId,criteriaClause, statusClause, securityOperator, securityClause, criteriaOperator, stageClause); 
			
		QuerySelect query = new QuerySelect();
		query.SQLCommand = sql;
		query.ExecuteReader();
		
		string caption = string.Empty;
		bool noDataFlag = false;
		while (!query.Eof()) 
		{
			// Zero-count rows are skipped; only rows whose stage code matches the filtered stage,
			// ignoring case, add to stageTotalCases.
			if (query.FieldValue("Qry_Count") != "0")
			{
				caption = Metadata.GetTranslation("case_stage",query.FieldValue("Qry_Stage"));
				graphic.AddPipeEntry(caption, Convert.ToInt32(query.FieldValue("Qry_Count")));
				totalCases = totalCases + Convert.ToInt32(query.FieldValue("Qry_Count"));
				if (string.Compare(query.FieldValue("Qry_Stage"), stage, StringComparison.OrdinalIgnoreCase) == 0)
				{
					stageTotalCases = stageTotalCases + Convert.ToInt32(query.FieldValue("Qry_Count"));
				}
				noDataFlag = true;
			}
			query.Next();
		}
			
		//Default the chevron around the selected stage
		graphic.PipelineStyle(PipelineStyles.HIGHLIGHT_STAGE, stage);
			
		//Set the summary
		string overallSummaryText = string.Format("{0} Cases in Total",totalCases);
		// With a stage filter the summary shows that stage's count instead of the total over all
		// stages.
		if (!string.IsNullOrEmpty(stage))
		{
			overallSummaryText = string.Format("{0} Items in Stage {1}",stageTotalCases, stage);
		}
						
		graphic.Summary = string.Format("<SPAN class=VIEWBOXCAPTION>{0}</SPAN>", overallSummaryText);
		if (noDataFlag) // show it only if there entries are within pipeline graphics
		 {
			AddContent(graphic.Execute());
		 }
	}
	
	//Position of a column name in the filter SQL, ignoring text inside quoted values
	private static int IndexOfColumn(string sql, string column)
	{
		// Matches against a lower-cased copy, so column must be passed in lower case, and counts
		// single quotes in the original text before each hit; an odd count means the hit is inside
		// a quoted value. For "comp_name = 'case_status' AND case_status = 'x'" the first hit has
		// one quote before it and is skipped, the second has two and is returned.
		string lower = sql.ToLowerInvariant();
		int index = lower.IndexOf(column);
		while (index >= 0)
		{
			int quotes = 0;
			for (int i = 0; i < index; i++)
			{
				if (sql[i] == '\'')
				{
					quotes++;
				}
			}
			if (quotes % 2 == 0)
			{
				return index;
			}
			index = lower.IndexOf(column, index + column.Length);
		}
		return -1;
	}
}
}
