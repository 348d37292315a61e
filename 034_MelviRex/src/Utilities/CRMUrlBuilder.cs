using System;
using System.Text;
using System.Web;
using FensaTec.Utils;
using FensaTec.WebObject;

namespace MelviRex.Utilities
{
	/// <summary>
	/// Constructs Dispatch specific URLS.
	/// </summary>
	public class CRMUrlBuilder : Web
	{
		private const string FIELD_HTTPS = "HTTPS";
		private const string FIELD_SERVER_PORT = "SERVER_PORT";
		private const string FIELD_SID = "SID";
		private const string HTTP_SECURE = "https://";
		private const string HTTP_DEFAULT = "http://";
		private const string HTTP_STATE = "on";
		private const string EWARE_URL = "/eware.dll/Do?SID=";

		/// <summary>
		/// Not used; this class only builds URLs.  
		/// </summary>
		public override void BuildContents()
		{
			//Do Nothing.
		}

		/// <summary>
		/// Builds a URL to the CRM instance for the current session, followed by the given parameters.
		/// </summary>
		public static string GetCRMURL(Dispatch dispatch, string parameters)
		{
			StringBuilder sb = new StringBuilder();
			// The HTTPS variable is "on" in any letter case for a secure request; any other value
			// gives http.
			sb.Append(dispatch.ServerVariable(FIELD_HTTPS).ToLower() == HTTP_STATE ? HTTP_SECURE : HTTP_DEFAULT);
			sb.Append(dispatch.Host);
			sb.Append(":");
			// The port is always written, even the default 80 or 443.
			sb.Append(dispatch.ServerVariable(FIELD_SERVER_PORT));
			sb.Append("/");
			sb.Append(dispatch.InstallName);
			sb.Append(EWARE_URL);
			sb.Append(dispatch.QueryField(FIELD_SID));
			// Appended raw after the SID value, so parameters must begin with "&" and be
			// URL-encoded already.
			sb.Append(parameters);

			//Return the resulting string.
			return sb.ToString();
		}

		/// <summary>
		/// Example: keys 1 and 7 with key1=42 and key7 missing give "&amp;key1=42"; empty and "0"
		/// values are skipped.
		/// </summary>
		public static string GetCRMKeyValuesForURL(Dispatch dispatch, params int[] keys)
		{
			StringBuilder sbKeys = new StringBuilder();

			//For each key passed in, append it into the StringBuilder.
			foreach (int i in keys)
			{
				string formKey = string.Format("key{0}", i.ToString());

				//Use a try/catch as it is easier to catch an error than check the key's existence.
				try
				{
					// Values are lowercased before encoding.
					string value = dispatch.EitherField(formKey).ToLower();
					if (value != string.Empty && value != "0")
					{
						sbKeys.Append(string.Format("&{0}={1}", formKey, HttpUtility.UrlEncode(value)));
					}
				}
				catch
				{
					//Error caused because key could not be found - do nothing.
				}
			}

			return sbKeys.ToString();
		}

		public static string GetCRMActModeClkString(int action, int? mode, string clk)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(string.Format("&Act={0}", action.ToString()));

			// A null mode or clk leaves its pair out; Act is always present.
			if (mode != null)
				sb.Append(string.Format("&Mode={0}", mode.Value.ToString()));

			// The name is written "CLk" as shown, and clk goes in without URL encoding.
			if (clk != null)
				sb.Append(string.Format("&CLk={0}", clk));

			return sb.ToString();
		}
	}
}
