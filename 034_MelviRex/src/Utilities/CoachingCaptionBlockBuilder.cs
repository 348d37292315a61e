using System;

namespace MelviRex.Utilities
{
   /// <summary>
	/// Provides functions to build up a coaching caption block
	/// </summary>
	public static class CoachingCaptionBlockBuilder
    {
        #region Static structure strings
		/// <summary>
		/// htmlContent is inserted without encoding, so callers must pass HTML that is already made
		/// safe.
		/// </summary>
		private const string HTML_CONTENT = @"
			<DIV id=""CoachingDiv"">
				<TABLE id=""CoachingTextTable"" border=""0"" cellSpacing=""0"" width=""100%"" align=""right"" cols=""1"">
					<TBODY></TBODY>
				</TABLE>
			<TABLE style=""MARGIN-TOP: 4px; MARGIN-BOTTOM: 6px"" border=""0"" cellSpacing=""0"" cellPadding=""0"" width=""100%"">
				<TBODY>
					<TR height=""1"">
						<TD class=""TABLETOPBORDER"" width=""90%"" colSpan=""3""></TD>
					</TR>
					<TR class=""CONTENT"">
						<TD class=""TABLEBORDERLEFT"" width=""1"">
							<IMG border=""0"" hspace=""0"" align=""top"" src=""{0}Themes/img/default/backgrounds/tabletopborder.gif"">
						</TD>
						<TD class=""VIEWBOXCAPTION"" height=""100%"" width=""100%"">
							<TABLE class=""CoachingCaptionBody2"" width=""100%"">
								<TBODY>
									<TR>
										<TD vAlign=""top"" width=""2%"">
											<IMG border=""0"" hspace=""0"" align=""top"" src=""{0}Themes/img/default/Icons/Coaching.Gif"">
										</TD>
										<TD width=""90%"">
			                                    {1}
										</TD>
										<TD vAlign=""top"" noWrap="""">
										</TD>
									</TR>
								</TBODY>
							</TABLE>
						</TD>
						<TD class=""TABLEBORDERRIGHT"" width=""1"">
							<IMG border=""0"" hspace=""0"" align=""top"" src=""{0}Themes/img/default/backgrounds/tabletopborder.gif"">
						</TD>
					</TR>
					<TR height=""1"">
						<TD class=""TABLEBORDERBOTTOM"" width=""1"" colSpan=""3""></TD>
					</TR>
				</TBODY>
			</TABLE>
			    </TABLE>
			    <SCRIPT language=""JavaScript"">  try{{    parent.displayCaption();    if(parent.onCoachingCaptionDisplayed){{      parent.onCoachingCaptionDisplayed();    }}  }}catch(e){{}}</SCRIPT>
			</DIV>";
        #endregion

        /// <summary>
        /// Build a normal coaching caption block for use in the coaching caption area
        /// </summary>
        /// <param name="htmlContent">
        /// The html to place within the message
        /// </param>
        /// <param name="url">
        /// The CRM url
        /// </param>
        /// <returns>
        /// HTML for coaching caption block
        /// </returns>
        public static string BuildCoachingCaptionBlock(string htmlContent, string url)
        {
            // {0} is the base URL and {1} the content. The script's braces are doubled so that
            // string.Format keeps them as literal braces.
            return 
                string.Format(
                    HTML_CONTENT,
                    url.EndsWith("/") ? url : url + "/",
                    htmlContent);
        }
    }
}
