// Stand-in for the system-administration client's messaging settings (Sage.MMS.SAA.Client.Messaging).
namespace Sage.MMS.SAA.Client.Messaging
{
    public class SAAEmailServerConfiguration
    {
        public string ServerName { get; set; }
        public int Port { get; set; }
        public string userLogin { get; set; }
        public string userPassword { get; set; }
        public bool UsesSSL { get; set; }
        public string fromEmail { get; set; }
        public string replyToEmail { get; set; }
    }
}
