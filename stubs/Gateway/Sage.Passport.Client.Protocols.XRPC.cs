// Stand-in for the passport sign-in client's protocol types (Sage.Passport.Client.Protocols.XRPC):
// the signed session record that a sign-in returns.
using System;

namespace Sage.Passport.Client.Protocols.XRPC
{
    /// <summary>
    /// A sign-in session: the member, its validity window as yyyyMMddHHmmss numbers (UTC) and the
    /// server's signature.
    /// </summary>
    [Serializable]
    public class CreateSession
    {
        public int MemberID { get; set; }
        public long NotValidBefore { get; set; }
        public long NotValidAfter { get; set; }
        public string Signature { get; set; }

        public static CreateSession FromPassportAuthenticationTicket(PassportAuthenticationTicket ticket)
        {
            if (ticket == null)
                throw new ArgumentNullException("ticket");
            return new CreateSession
            {
                MemberID = ticket.MemberId,
                NotValidBefore = ticket.NotValidBefore,
                NotValidAfter = ticket.NotValidAfter,
                Signature = ticket.Signature
            };
        }
    }
}
