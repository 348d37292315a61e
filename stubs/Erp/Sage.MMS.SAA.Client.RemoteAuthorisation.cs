// Stand-in for the system-administration client's remote authorisation settings
// (Sage.MMS.SAA.Client.RemoteAuthorisation).
namespace Sage.MMS.SAA.Client.RemoteAuthorisation
{
    public class RemoteAuthorisationConfiguration
    {
        public bool IncludeLink { get; set; }
        public string WebSite { get; set; }
    }
}
