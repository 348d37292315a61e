/*
 * Adds an opportunity pipeline graphic with a statistics table under the consolidated opportunity
 * list for the current company. It checks the user's "oppopipe" setting and builds a territory
 * clause for non-admins. It then extracts status, stage and territory fragments from the list's
 * saved filter SQL, as the case page does. A first grouped query, filtered by status and
 * territory, gives one pipe entry per stage. A second query, filtered by stage and territory,
 * gives counts, converted forecast sums and certainty totals, from which averages are derived for
 * the summary table.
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
	public class ConsolidatedOpportunities : ListPage
	{
		public ConsolidatedOpportunities() : base("Opportunity", "ConsolidatedOpportunity", "OpportunityFilterBox")
		{ 
			FilterByField = "ParentEntity"; 
			FilterByContextId = 1; 
		}
		
		public override void BuildContents()
		{
			//Allow page to build as normal
			base.BuildContents();
			
			PipelineGraphicBlock graphic = new PipelineGraphicBlock(); 
			QuerySelect query;
			
			string parentEntity = GetContextInfo("company", "comp_companyid");
			string searchClause;
			string statusClause = "";
			string stageClause = "";
			string criteriaClause = "";
			string securityClause = "";
			int totalOppos = 0;
			decimal forecast = 0;
			decimal weightedForecast = 0;
			decimal sumCertainty = 0;
			decimal avgValue = 0;
			decimal avgCertainty = 0;
			decimal avgWeightedFcst = 0;
			string stage = "";
			
			//Respect the user setting that says do or don't
			System.Text.StringBuilder sbSecurityClause = null;
			
			int i_UserId = CurrentUser.UserId;
			Record r_UserSettings = FindRecord("UserSettings", string.Format("USet_UserId = {0} AND USet_Key = '{1}'", i_UserId, "oppopipe"));
			String configValue = r_UserSettings.GetFieldAsString("USet_Value");
			// Any value other than y, ignoring case and spaces, leaves only the list.
			if (configValue.Trim().ToLower() != "y")
			{
				return;
			}
			
			if (!CurrentUser.IsAdmin()) 
			{
				// The user's territory id and Terr_RangeEnd bound the opportunity, company and
				// person territories; no range end means no restriction.
				double territory = CurrentUser.TerritoryId;
				
				Record r_Territory = FindRecord("Territories", string.Format("Terr_TerritoryID = {0}", territory));
				String strEndRange = r_Territory.GetFieldAsString("Terr_RangeEnd");
				if (!string.IsNullOrEmpty(strEndRange))
				{
					sbSecurityClause = new StringBuilder();
					sbSecurityClause.AppendFormat("(oppo_secterr>={0} and oppo_secterr<={1}) ", territory, strEndRange);
					sbSecurityClause.AppendFormat("AND (comp_secterr>={0} AND comp_secterr<={1}) ", territory, strEndRange);
					sbSecurityClause.AppendFormat("AND (pers_secterr>={0} AND pers_secterr<={1})", territory, strEndRange);
					securityClause = sbSecurityClause.ToString();
				}
			}
			
			//Re-use the list filter from the last time that the list was refreshed by this given user on this PC.
			searchClause = (FilterScreen.GetSqlForSearch());
			criteriaClause = string.IsNullOrEmpty(searchClause)? string.Empty : " AND ";
			int startpos_status = IndexOfColumn(searchClause, "oppo_status");
			if (startpos_status >= 0)
			{
				// Same slicing as for cases: "oppo_status = 'In_Progress' AND ..." yields
				// "oppo_status = 'In_Progress'", ending at the value's closing quote.
				statusClause = searchClause.Substring(startpos_status, (searchClause.IndexOf("'", searchClause.IndexOf("'", startpos_status) + 1) - (startpos_status - 1)));
			}
			
			//Identify the stage
			int startpos_stage = IndexOfColumn(searchClause, "oppo_stage");
			if (startpos_stage >= 0)
			{
				//Retrieve the stage being searched for
				string searchClauseOppoStage = searchClause.Substring(startpos_stage);
				// stageClause ends at the second quote and stage is the text between the quotes,
				// e.g. "Lead" from "oppo_stage = 'Lead'".
				stageClause = searchClauseOppoStage.Substring(0, ((searchClauseOppoStage.IndexOf("'", searchClauseOppoStage.IndexOf("'") + 1)) + 1));
				int startpos = stageClause.IndexOf("'") + 1;
				stage = stageClause.Substring(startpos, stageClause.Length - startpos - 1);
			}
			
			//Identify the security (based on the currently selected TV).
			int startpos_secterr = IndexOfColumn(searchClause, "oppo_secterr");
			if (startpos_secterr >= 0)
			{
				// One character before the column through the first ')' after it; this overrides
				// the user's range clause.
				int startpos = startpos_secterr - 1;
				int length = searchClause.IndexOf(")", startpos_secterr) + 1 - startpos;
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
			
			int companyId;
			// Without a numeric company id neither query runs and no graphic is added.
			if (!int.TryParse(parentEntity, out companyId))
			{
				return;
			}
					
			//Pull back the numbers for each pipeline entry
			criteriaClause = string.IsNullOrEmpty(statusClause) ? string.Empty : " AND ";
			string securityOperator = string.IsNullOrEmpty(securityClause) ? string.Empty : " AND ";
			// The stage fragment is left out here, so every stage with matching opportunities gets
			// an entry and the selected one is only highlighted; rows sort by stage code
			// descending.
			string sql = @"select oppo_stage, count(*) as t from vConsolidatedOpportunity with (nolock) where ParentEntity = {0} {1} {2} {3} {4} group by oppo_stage order by oppo_stage desc";
			sql = string.Format(sql, companyId, criteriaClause, statusClause, securityOperator, securityClause);
			query = new QuerySelect();
			query.SQLCommand = sql;
			query.ExecuteReader();
			string sStage = string.Empty;
			while (!query.Eof())
			{
				if (query.FieldValue("t") != "0")
				{
					// The stage code is shown through its translation; zero counts add no entry.
					sStage = Metadata.GetTranslation("oppo_stage", query.FieldValue("oppo_stage"));
					graphic.AddPipeEntry(sStage, Convert.ToInt32(query.FieldValue("t")));
				}
				query.Next();
			}

			//Default the chevron around the selected stage
			graphic.PipelineStyle(PipelineStyles.HIGHLIGHT_STAGE, stage);
			
			//Pull back the values for the summary box
			criteriaClause = string.IsNullOrEmpty(stageClause) ? string.Empty : " AND ";
			query = new QuerySelect();
			//new condition has to be added because, many entities across CRM schema has same columns, 
			//so to fetch "caption" of selected column, there is a need to check if its choices family else it will return first value
			query.SQLCommand = 
					"SELECT COUNT(*) AS Qry_Count, AVG(Capt_Order) AS Qry_Order, SUM((Oppo_Forecast/Curr_Rate) * 1.000000) AS Qry_SumForecast, "
					+ "SUM(((Oppo_Forecast/Curr_Rate) * 1.000000) * Oppo_Certainty) / 100 AS Qry_WeightedForecast, SUM(Oppo_Certainty) AS Qry_SumCertainty "
					+ "FROM vConsolidatedOpportunity LEFT JOIN Currency oppo_forecast_Currency ON Oppo_Forecast_CID = Curr_CurrencyID "
					+ "LEFT JOIN Custom_Captions ON Oppo_Stage = Capt_Code AND capt_familytype='choices' "
					+ "WHERE ParentEntity={0} and ( Capt_Family = N'Oppo_Stage' OR Capt_Family IS NULL) {1} {2} {3} {4}";
			query.SQLCommand = string.Format(query.SQLCommand, companyId, criteriaClause, stageClause, securityOperator, securityClause);
			query.ExecuteReader();
			
			if (!query.Eof())
			{
				string sTemp = "";
				// An empty field leaves the matching total at zero.
				sTemp = query.FieldValue("Qry_Count");
				if (!string.IsNullOrEmpty(sTemp))
				{
					totalOppos = Convert.ToInt32(sTemp);
				}
				
				sTemp = query.FieldValue("Qry_SumForecast");
				if (!string.IsNullOrEmpty(sTemp))
				{
					forecast = Convert.ToDecimal(sTemp);
				}
				sTemp = query.FieldValue("Qry_WeightedForecast");
				if (!string.IsNullOrEmpty(sTemp))
				{
					weightedForecast = Convert.ToDecimal(sTemp);
				}
				sTemp = query.FieldValue("Qry_Order");
				if (!string.IsNullOrEmpty(sTemp))
				{
					Convert.ToDecimal(sTemp);
				}
				sTemp = query.FieldValue("Qry_SumCertainty");
				if (!string.IsNullOrEmpty(sTemp))
				{
					sumCertainty = Convert.ToDecimal(sTemp);
				}
				
				// Guarding on the count keeps the averages at zero when no rows match. Example:
				// forecasts 1000 and 3000 at rate 1 with certainty 50 and 100 give forecast 4000,
				// weighted 3500, sumCertainty 150, avgValue 2000, avgCertainty 75 and
				// avgWeightedFcst 2000 × 0.75 = 1500.
				if (totalOppos > 0)
				{
					avgValue = forecast / totalOppos;
					avgCertainty = sumCertainty / totalOppos;
					avgWeightedFcst = avgValue * (avgCertainty/100);
				}
			}
					
			string overallSummaryText = "All Stages";
			if (!string.IsNullOrEmpty(stage))
			{
				overallSummaryText = string.Format("Stage: {0}", stage);
			}
					
			//Set the summary
			sbSecurityClause = new StringBuilder();
			sbSecurityClause.AppendFormat("<SPAN class=VIEWBOXCAPTION>Statistics for {0}</SPAN>",overallSummaryText ); 
			sbSecurityClause.Append("<TABLE CLASS=PIPE_SUMMARY WIDTH=100%>");
			sbSecurityClause.AppendFormat("<TR><TD  VALIGN=TOP ><SPAN class=VIEWBOXCAPTION>No. Oppos:</SPAN><br><SPAN class=VIEWBOX >{0}</SPAN></TD>", totalOppos);
			sbSecurityClause.AppendFormat("<TD VALIGN=TOP ><SPAN class=VIEWBOXCAPTION>Forecast:</SPAN><br><SPAN class=VIEWBOX >{0}</SPAN></TD>",string.Format("{0:F5}", forecast));
			sbSecurityClause.AppendFormat("<TD VALIGN=TOP ><SPAN class=VIEWBOXCAPTION>Weighted Fcst:</SPAN><br><SPAN class=VIEWBOX >{0}</SPAN></TD>",string.Format("{0:F5}", weightedForecast));
			sbSecurityClause.AppendFormat("<TR><TD VALIGN=TOP ><SPAN class=VIEWBOXCAPTION>Average Value:</SPAN><br><SPAN class=VIEWBOX >{0}</SPAN></TD>",string.Format("{0:F5}", avgValue));
			sbSecurityClause.AppendFormat("<TD VALIGN=TOP ><SPAN class=VIEWBOXCAPTION>Average Certainty:</SPAN><br><SPAN class=VIEWBOX STYLE=WIDTH:'100px'>{0}</SPAN></TD>",string.Format("{0:F2}%", avgCertainty));
			sbSecurityClause.AppendFormat("<TD VALIGN=TOP ><SPAN class=VIEWBOXCAPTION>Weighted Average:</SPAN><br><SPAN class=VIEWBOX >{0}</SPAN></TD></TR></TR></TABLE>", string.Format("{0:F5}", avgWeightedFcst));
			graphic.Summary = sbSecurityClause.ToString();
			// The graphic is added even when no stage produced an entry, unlike the case page.
			AddContent(graphic.Execute());	
		}
		
		//Position of a column name in the filter SQL, ignoring text inside quoted values
		private static int IndexOfColumn(string sql, string column)
		{
			// Searches the lower-cased text, so column must be lower case, and accepts only a hit
			// with an even number of single quotes before it. "x = 'oppo_stage' AND oppo_stage =
			// 'y'" skips the quoted hit and returns the second; -1 means none outside quotes.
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
