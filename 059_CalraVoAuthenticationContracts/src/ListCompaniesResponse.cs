/*
 * WCF reply message listing company names.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CalraVo.Authentication.Contracts
{
    [MessageContract]
    public class ListCompaniesResponse
    {
        /// <summary>
        /// Starting with an empty list means a response that is built with new and never filled
        /// returns no names instead of null.
        /// </summary>
        public ListCompaniesResponse()
        {
            CompanyNames = new List<string>();
        }

        [MessageBodyMember(Order=1)]
        public IEnumerable<string> CompanyNames { get; set; }
    }
}
