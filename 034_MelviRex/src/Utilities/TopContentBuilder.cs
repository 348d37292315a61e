using System;
using System.Text;
using System.Web;
using FensaTec.Utils;
using FensaTec.WebObject;

namespace MelviRex.Utilities
{
	/// <summary>
	/// TopContentBuilder builds the contents for the top frame on the CRM Web Screen
	/// </summary>
	public class TopContentBuilder : Web
	{

		/// <summary>
		/// String.Format slots: {0} CRM instance, {1} company link, {2} encoded company name, {3}
		/// encoded phone. Any literal brace added here must be doubled.
		/// </summary>
		private const string COMPANY_TOP_CONTENT =
			"<table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" height=\"99%\" width=\"100%\">\r\n"	+
				"\t\t\t\t<tr>\r\n"								+
					"\t\t\t\t\t<td align=\"LEFT\" width=\"50\">\r\n"			+
						"\t\t\t\t\t\t<img src=\"/{0}/Themes/img/color/Icons/company.png\" hspace=\"0\" border=\"0\" align=\"TOP\" />\r\n"	+
					"\t\t\t\t\t</td>\r\n"								+
					"\t\t\t\t\t<td align=\"LEFT\" valign=\"MIDDLE\">\r\n"		+
						"\t\t\t\t\t\t<table border=\"0\">\r\n"				+
							"\t\t\t\t\t\t\t<tr>\r\n"							+
							"\t\t\t\t\t\t\t<td align=\"RIGHT\" width=\"100\" class=\"TOPCAPTION\">\r\n"	+
									"\t\t\t\t\t\t\t\t\tCompany: <span class=\"TOPHEADING\"></span>\r\n"	+
								"\t\t\t\t\t\t\t\t</td>\r\n"						+
								"\t\t\t\t\t\t\t\t<td align=\"Left\">\r\n"			+
									"\t\t\t\t\t\t\t\t\t<a class=\"TOPHEADING\" href=\"{1}\"\r\n"	+
										"\t\t\t\t\t\t\t\t\t\ttarget=\"EWARE_MID\">{2}</a>\r\n"	+
								"\t\t\t\t\t\t\t\t</td>\r\n"							+
							"\t\t\t\t\t\t\t</tr>\r\n"								+
							"\t\t\t\t\t\t\t<tr valign=\"MIDDLE\">\r\n"			+
								"\t\t\t\t\t\t\t\t<td align=\"RIGHT\" class=\"TOPCAPTION\">\r\n"	+
									"\t\t\t\t\t\t\t\t\tPhone:\r\n"					+
								"\t\t\t\t\t\t\t\t</td>\r\n"							+
								"\t\t\t\t\t\t\t\t<td class=\"TOPSUBHEADING\" align=\"LEFT\">\r\n" +
								"\t\t\t\t\t\t\t\t{3}\r\n"							+
								"\t\t\t\t\t\t\t\t</td>\r\n"							+
							"\t\t\t\t\t\t\t</tr>\r\n"								+
						"\t\t\t\t\t\t</table>\r\n"							+
					"\t\t\t\t\t</td>\r\n"									+
				"\t\t\t\t</tr>\r\n"										+
			"\t\t\t</table>";

		/// <summary>
		/// Builds the whole HTML body for the Top frame.  
		/// </summary>
		public override void BuildContents()
		{
			// Nothing to build.
		}

		/// <summary> 
		/// Constructs the Top Content by using the relevent top content function 
		/// </summary> 
		/// <param name="String"> instance </param> 
		/// <param name="String"> acctURL </param> 
		/// <param name="String"> acctName </param> 
		/// <param name="String"> companyURL </param> 
		/// <param name="String"> companyName </param> 
		/// <param name="String"> Phone </param> 
		/// <param name="String"> acctType </param> 
		/// <param name="String"> companyKey </param> 
		/// <param name="EntityType"> - enum - Company or Account </param> 
		public static string GetTopContent
		(
			string instance,
			string acctURL,
			string acctName,
			string companyURL,
			string companyName,
			string phone,
			string acctType,
			string companyKey,
			EntityType type
		)		

		{
			string contentString = String.Empty;

			// Any other EntityType value returns an empty string.
			if (type == EntityType.Account)
			{
				contentString = TopContentBuilder.GetAccountTopContent(instance, acctURL, acctName, companyURL, companyName, phone, acctType, companyKey);
			}
			else if (type == EntityType.Company)
			{
				// The Company view ignores acctURL, acctName, acctType and companyKey.
				contentString = TopContentBuilder.GetCompanyTopContent(instance, companyURL, companyName, phone);
			}
			return contentString;
		}

		/// <summary> 
		/// Creates Account Top Content section 
		/// </summary> 
		/// <param name="String"> Instance </param> 
		/// <param name="String"> acctURL </param> 
		/// <param name="String"> acctName </param> 
		/// <param name="String"> companyURL </param> 
		/// <param name="String"> companyName </param> 
		/// <param name="String"> Phone </param> 
		/// <param name="String"> acctType </param> 
		/// <param name="String"> companyKey </param> 
		/// <returns>String containing the structure for the account top content</returns>
		public static string GetAccountTopContent
		( 
			string instance,
			string acctURL,
			string acctName,
			string companyURL,
			string companyName,
			string phone,
			string acctType,
			string companyKey
		) 
		{
			StringBuilder topContentSB = new StringBuilder( String.Empty ); 

			topContentSB.Append( "<TABLE CELLPADDING=0 CELLSPACING=0 BORDER=0 HEIGHT=99% WIDTH=100%>" ); 
			topContentSB.Append( "    <TR>" ); 
			topContentSB.Append( "        <TD ALIGN=LEFT WIDTH=50>" ); 
			// An empty acctURL selects the company icon and drops the Account row and the Account
			// Type block. This path uses the default theme folder, while the Company view uses
			// color.
			topContentSB.Append
			(
				"" +
				"            <IMG SRC='/" + 
				instance + 
				"/Themes/img/default/Icons/" + 
				(String.IsNullOrEmpty(acctURL) ? "company" : "account") + 
				".png' HSPACE=0 BORDER=0 ALIGN=TOP>" 
			); 

			topContentSB.Append( "        </TD>" ); 
			topContentSB.Append( "        <TD ALIGN=LEFT VALIGN=MIDDLE>" ); 
			topContentSB.Append( "            <TABLE BORDER=0>" ); 			

			if (!String.IsNullOrEmpty(acctURL))
			{
				topContentSB.Append( "                <TR>" ); 
				topContentSB.Append( "                    <TD ALIGN=RIGHT WIDTH=100 CLASS=TOPCAPTION>Account: <SPAN CLASS=TOPHEADING></SPAN></TD>" ); 
				// acctURL goes raw into a single-quoted HREF, so it must hold no single quote;
				// only the name is HTML-encoded.
				topContentSB.Append
				(
				  "" +
				  "                    <TD ALIGN=Left><A CLASS='TOPHEADING' HREF='" +
				  acctURL +
				  "' TARGET='EWARE_MID'>" +
				  HttpUtility.HtmlEncode(acctName) +
				  "</A></SPAN></TD>"
				);

				topContentSB.Append( "                </TR>" ); 
			}
			topContentSB.Append( "                <TR VALIGN=MIDDLE>" ); 
			topContentSB.Append( "                    <TD CLASS=TOPCAPTION ALIGN=RIGHT>Company:</TD>" ); 
			// companyURL is written even when empty, giving HREF=''; only the name is encoded.
			topContentSB.Append
			(
                "" +
					"                    <TD CLASS=TOPSUBHEADING><A HREF='" +  
					companyURL +  
					"'" + 
					" TARGET=EWARE_MID" + 
					" CLASS=TOPSUBHEADING>" +
					HttpUtility.HtmlEncode(companyName) +
					"</A></TD>"
			);
			    
			topContentSB.Append( "                </TR>" ); 
			topContentSB.Append( "                <TR VALIGN=MIDDLE>" ); 
			topContentSB.Append( "                    <TD ALIGN=RIGHT CLASS=TOPCAPTION>Phone:</TD>" ); 
			topContentSB.Append( "                    <TD CLASS=TOPSUBHEADING ALIGN=LEFT>" + HttpUtility.HtmlEncode(phone) + "</TD>" ); 
			topContentSB.Append( "                </TR>" ); 		
			topContentSB.Append( "            </TABLE>" ); 
			topContentSB.Append( "        </TD>" ); 
			// This cell is written even without an account, so the row keeps the same cell count.
			topContentSB.Append( "        <TD VALIGN=MIDDLE>" ); 

			if (!String.IsNullOrEmpty(acctURL))
			{
				topContentSB.Append( "            <TABLE BORDER=0>" ); 
				topContentSB.Append( "                <TR>" ); 
				topContentSB.Append( "                    <TD ALIGN='RIGHT' CLASS=TOPSUBHEADING><SPAN ID=_Captacc_type class=TOPCAPTION>Account Type:</SPAN></TD>" ); 
				// The account type is shown and also sent with any form submit under the name
				// _HIDDENacc_type, HTML-encoded in both places.
				topContentSB.Append
				(
					"" +
					"                    <TD CLASS=TOPSUBHEADING><SPAN ID=_Dataacc_type class=TOPSUBHEADING STYLE=WIDTH:'100px'>" +
					HttpUtility.HtmlEncode(acctType) +
					"</SPAN></TD><input type=hidden name=_HIDDENacc_type value='" +
					HttpUtility.HtmlEncode(acctType) +
					"'>"
				);
											
				topContentSB.Append( "                </TR>" ); 
				topContentSB.Append( "            </TABLE>" ); 
			}
			
			topContentSB.Append( "        </TD>" ); 
			topContentSB.Append( "        <TD VALIGN=MIDDLE>" ); 
			topContentSB.Append( "            <TABLE BORDER=0>" ); 
			topContentSB.Append( "                <TR VALIGN=MIDDLE>" ); 
			topContentSB.Append( "                </TR>" ); 
			topContentSB.Append( "            </TABLE>" ); 
			topContentSB.Append( "        </TD>" ); 
			topContentSB.Append( "    </TR>" ); 
			topContentSB.Append( "</TABLE>" ); 

			return( topContentSB.ToString() );
		}

		/// <summary>
		/// Gets the Top Frame Content for an Action Company Screen.
		/// </summary>
		/// <param name="instance">Instance of CRM</param>
		/// <param name="companyURL">URL to the Action Screen of a Company</param>
		/// <param name="companyName">Name of the Company</param>
		/// <param name="phone">The Company's Phone Number</param>
		/// <returns>String containing the structure for the company top content</returns>
		public static string GetCompanyTopContent(string instance, string companyURL, string companyName, string phone)
		{
			// Only name and phone are HTML-encoded; instance and companyURL are inserted as given.
			return String.Format(COMPANY_TOP_CONTENT, new object[]{instance, companyURL, HttpUtility.HtmlEncode(companyName), HttpUtility.HtmlEncode(phone)});
		}

		/// <summary> 
		/// Types of Top Content available 
		/// </summary>
		public enum EntityType : int
		{
			/// <summary>
			/// Identifies the Company Entity
			/// </summary>
			Company = 0,
			/// <summary>
			/// Identifies the Account Entity
			/// </summary>
			Account = 1
		}
	}
}
