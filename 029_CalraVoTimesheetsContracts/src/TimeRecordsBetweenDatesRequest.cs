/*
 * Request for GetTimeRecordsBetweenDates. The start date is serialized first in the body and the
 * end date second.
 */
using System;
using System.ServiceModel;
using CalraVo.Common.Contracts;

namespace CalraVo.Timesheets.Contracts
{
    [MessageContract]
    public class TimeRecordsBetweenDatesRequest : MessagePrincipalHeader
    {
        [MessageBodyMember(Order = 1)]
        public DateTime FromDateInclusive { get; set; }

        [MessageBodyMember(Order = 2)]
        public DateTime ToDateInclusive { get; set; }
    }
}
