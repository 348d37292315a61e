using System;
using System.Text;
using System.Web;
using FensaTec.Data;
using FensaTec.WebObject;

namespace MelviRex.Utilities
{
	/// <summary>
	/// Class which determines the port on which the ERP Form Launcher is listening and displays
	/// the ERP form which relates to the supplied DBGUID
	/// </summary>
	public class ERPFormLauncher
	{
		#region Constants

		// The forms which we are interested in calling from the launcher
		public const string FORM_NAME_ORDER = "Order";
		public const string FORM_NAME_QUOTE = "Quotation";
		/// <summary>
		/// Passing this as dbKey leaves the dbKey pair out of the launch URL.
		/// </summary>
		public const string DBKEY_NOT_REQUIRED = "-1";
		public const string CONTEXT_COMPANY = "company";
		public const string CONTEXT_ACCOUNT = "account";
		public const string CONTEXT_OPPORTUNITY = "opportunity";
		/// <summary>
		/// Same code as CRMContext.OPPORTUNITY.
		/// </summary>
		public const string CONTEXT_KEY0_OPPORTUNITY = "7";

		#region ERP Form IDs

		public const string ERP_QUOTATION_ENTRY = "1";
		public const string ERP_QUOTATION_EDIT = "2";
		public const string ERP_FULL_ORDER_ENTRY = "4";
		public const string ERP_FULL_ORDER_EDIT = "5";
		public const string ERP_RAPID_ORDER_ENTRY = "19";
		public const string ERP_PROSPECT_QUOTATION_ENTRY = "21";
		public const string ERP_VIEW_ORDER = "30";
		public const string ERP_VIEW_QUOTATION = "31";

		#endregion 

		#region URLParameters

		private const string HTTP = "http://";
		private const string HTTPS = "https://";
		private const string FORMLAUNCHERURL = @"/TaskLauncher/Sage.MMS.Launcher.Plugin/LaunchForm.Open";
		private const string COMPANYNUMBERPARAMETER = "companyNo";
		private const string COMPANYNAMEPARAMETER = "companyName";
		private const string FORMNUMBERPARAMETER = "formNo";
		private const string DBKEYPARAMETER = "dbKey";

		#endregion
		#region JavaScript override

		//Because the CRM Screen 'backgrounds' when it has just opened the Form Launcher, we need
		//to open a Microsoft HTTP request object in order to make the HTTP request to ERP via the
		//form launcher.
		public const string FORMLAUNCHJAVASCRIPT =
			@"
			function LaunchForm(url)
			{
			   oHttp = new ActiveXObject('Microsoft.XMLHTTP');
			   oHttp.open('POST', url, false);
			   oHttp.onreadystatechange=function()
			   {
				   if (oHttp.readyState == 4)
				   {
					   if (oHttp.responseText == null || oHttp.responseText == '')
					   {
						   alert('Please check that the Sage TaskLauncher Listener is running.');
					   }
				   }
			   }
			   try
			   {
				   oHttp.send(null);
			   }
			   catch(e)
			   {
			   }
			}";		

		#endregion

		#endregion

		private string GetFormLaunchURL(int port, bool isHttps, string companyName, string dbKey, string erpFormID)
		{
			//
			// URL is formatted as
			// http://localhost:port/TaskLauncher/Sage.MMS.Launcher.Plugin/LaunchForm.Open?companyName=CompanyName&dbKey=DbKey&formNo=FormNumber
			//

			StringBuilder sbURL = new StringBuilder();

			sbURL.Append((isHttps)? HTTPS: HTTP);
			sbURL.Append("localhost:");
			// Always localhost, so the request goes to a launcher on the machine that opens the
			// URL.
			sbURL.Append(port);
			sbURL.Append(FORMLAUNCHERURL);
			sbURL.Append("?");
			sbURL.Append(COMPANYNAMEPARAMETER);
			sbURL.Append("=");
			sbURL.Append(System.Web.HttpUtility.UrlEncode(companyName));
			sbURL.Append("&");

			// The "&" after dbKey is written only with dbKey, so formNo always follows exactly one
			// separator.
			if (dbKey != DBKEY_NOT_REQUIRED)
			{
				sbURL.Append(DBKEYPARAMETER);
				sbURL.Append("=");
				// dbKey and erpFormID go in without URL encoding, unlike companyName.
				sbURL.Append(dbKey);
				sbURL.Append("&");
			}

			sbURL.Append(FORMNUMBERPARAMETER);
			sbURL.Append("=");
			sbURL.Append(erpFormID);

			return sbURL.ToString();
		}

		/// <summary>
		/// Determine the port on which the Sage ERP Form Launcher is listening 
		/// and create a URL string using this value. Will throw an exception 
		/// if the port number cannot be located in CyraliaFormLaunch
		/// </summary>
		/// <param name="companyName">The name of the company within Sage ERP</param>
		/// <param name="integrationID">A comma seperated string of the integration ids of the currently active databases</param>
		/// <param name="dbKey">The selected database key is required for opening an order</param>
		/// <param name="erpFormID">The ERP form number defines which form the user will see when the table is read by the form launcher</param>
		/// <returns>A string containing a url which will be used to invoke the Form Launcher</returns>
		public string GetFormLaunchURL(string companyName, string integrationID, string dbKey, string erpFormID)
		{
			// Either the try block overwrites this or an exception is thrown, so 8088 never
			// reaches the URL.
			int port = 8088;	// Default port number

			// Each argument is checked before the port lookup runs.
			ParameterHelper.CheckStringNullOrEmpty(COMPANYNAMEPARAMETER, companyName);
			ParameterHelper.CheckStringNullOrEmpty("integrationID", integrationID);
			ParameterHelper.CheckStringNullOrEmpty("erpFormID", erpFormID);
			ParameterHelper.CheckStringNullOrEmpty(DBKEYPARAMETER, dbKey);

			try
			{
				// Create a wrapper for the CRM Web Object so it can access the query object we're
				// interested in using.
				// ==================================================================================
				CRMWebObjectWrapper myCRMWebObject = new CRMWebObjectWrapper();
				QuerySelect formLaunchPort = myCRMWebObject.GetQuery();

				// Perform the SELECT
				formLaunchPort.SQLCommand = "SELECT TOP 1 s2fl_PortNumber FROM CyraliaFormLaunch";
				// Only one row is read; with several rows, TOP 1 without ORDER BY picks an
				// unspecified one.
				formLaunchPort.ExecuteReader();

				// Did we find a row? If so, we'll assume we've found a valid port number
				// ======================================================================
				port = Convert.ToInt32(formLaunchPort.FieldValue("s2fl_PortNumber"));
			}
			catch (Exception ex)
			{
				throw new ApplicationException(
					string.Format("Unable to get the port number for the form launcher: \"{0}\".", ex.Message), ex);
			}

			// The launcher URL is always http here, because isHttps is passed as false.
			return(GetFormLaunchURL(port, false, companyName, dbKey, erpFormID));
		}

		/// <summary>
		/// A wrapper around the call to GetFormLaunchURL that wraps the url in javascript
		/// which opens an http request to the launcher.
		/// </summary>
		/// <param name="companyName"></param>
		/// <param name="integrationID"></param>
		/// <param name="erpAccountID"></param>
		/// <param name="erpFormID"></param>
		/// <returns></returns>
		public string GetFormLaunchURLViaJavaScript(string companyName, string integrationID, string erpAccountID, string erpFormID)
		{
			// Gives javascript:LaunchForm('url'), which needs FORMLAUNCHJAVASCRIPT on the page to
			// define LaunchForm.
			return string.Format(@"javascript:LaunchForm('{0}')", this.GetFormLaunchURL(companyName, integrationID, erpAccountID, erpFormID));
		}

		public string GetPrintProspectQuoteURLViaJavaScript(string companyName, string integrationID, string erpAccountID, string erpFormID, string crmAccountID)
		{
			// dbKey is always left out here; CRMAccount and ProspectID follow formNo unencoded,
			// and ProspectID takes erpAccountID.
			string temp = string.Format("{0}&CRMAccount={1}&ProspectID={2}", 
				this.GetFormLaunchURL(companyName, integrationID, ERPFormLauncher.DBKEY_NOT_REQUIRED, erpFormID),
				crmAccountID, 
				erpAccountID);

			return string.Format(@"javascript:LaunchForm('{0}')", temp);
		}

		/// <summary>
		/// An implementation of Web that we use to access the WebObject property.
		/// </summary>
		private class CRMWebObjectWrapper : Web
		{
			/// <summary>
			/// BuildContents throws; the wrapper is used only to reach GetQuery.
			/// </summary>
			public override void BuildContents()
			{
				throw new System.Exception("The method or operation is not implemented.");
			}
		}
	
	}
}
