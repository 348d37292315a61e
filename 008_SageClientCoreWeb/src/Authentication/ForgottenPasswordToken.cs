using Sage.Common.Contracts.Authentication;

namespace Sage.Client.Core.Authentication
{
    /// <summary>
    /// The user id and reset code of a forgotten-password link.
    /// </summary>
    public class ForgottenPasswordToken : IForgottenPasswordToken
    {
        public ForgottenPasswordToken(int userID, string code)
        {
            UserID = userID;
            Code = code;
        }

        public int UserID { get; private set; }

        public string Code { get; private set; }
    }
}
