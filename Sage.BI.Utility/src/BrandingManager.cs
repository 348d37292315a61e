namespace Sage.BI.Branding
{
    /// <summary>
    /// Product name and copyright line shown in the client's dialogs (the texts the dialogs' own
    /// designers carry).
    /// </summary>
    public static class BrandingManager
    {
        public static string IAProductName
        {
            get { return "Excel Edition"; }
        }

        public static string copyRight
        {
            get { return "Copyright\u00a9 Example Software Co. 2009"; }
        }
    }
}
