namespace Sage.BI.Utility
{
    /// <summary>
    /// Gives the text shown for a user-interface string. No terminology table ships with the
    /// product's files, so every text is shown as written.
    /// </summary>
    public static class TerminologyManager
    {
        /// <summary>
        /// What a text is used for.
        /// </summary>
        public enum TextType
        {
            eButtonTitle,
            eMenuItem,
            eMessage,
            eError
        }

        public static string _MSG_(TextType eType, string strText)
        {
            return strText;
        }
    }
}
