/*
 * Reply to opening a session, carrying a session ID and a list of company names.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class OpenSessionResponse
    {
        [MessageBodyMember(Order=1)]
        public string SessionID { get; set; }

        /// <summary>
        /// Not initialized here, so this stays null unless it is set.
        /// </summary>
        [MessageBodyMember(Order=2)]
        public IEnumerable<string> CompanyNames { get; set; }
    }
}
