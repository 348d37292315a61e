/*
 * Serializable time record exchanged by the timesheet service. It implements the shared timesheet
 * interface, so the copy constructor can convert any implementation of it. Each instance holds one
 * record: a date, hours, narrative, status and posting flag, along with nullable ids for its
 * project item and its charge, cost and pay rates.
 */
using System;
using System.Runtime.Serialization;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Timesheets.Contracts
{
    [DataContract]
    public class Timesheet : ITimesheet
    {
        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so this
        /// constructor keeps new Timesheet() available.
        /// </summary>
        public Timesheet()
        {
        }

        /// <summary>
        /// Copies every interface property from the model field by field; a null model throws
        /// NullReferenceException.
        /// </summary>
        public Timesheet(ITimesheet model)
        {
            TimeRecordId = model.TimeRecordId;
            ChargeRateId = model.ChargeRateId;
            CostRateId = model.CostRateId;
            PayRateId = model.PayRateId;
            Date = model.Date;
            Hours = model.Hours;
            Narrative = model.Narrative;
            // The OpLock array is assigned by reference, so this record and the model share one
            // byte array.
            OpLock = model.OpLock;
            ProjectItemId = model.ProjectItemId;
            Status = model.Status;
            IsPosted = model.IsPosted;
            RejectReason = model.RejectReason;
            ResourceChargeRateId = model.ResourceChargeRateId;
            ResourceCostRateId = model.ResourceCostRateId;
            ResourcePayRateId = model.ResourcePayRateId;
        }

        [DataMember]
        public long? TimeRecordId { get; set; }

        [DataMember]
        public long? ProjectItemId { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public decimal Hours { get; set; }

        [DataMember]
        public long? ChargeRateId { get; set; }

        [DataMember]
        public long? CostRateId { get; set; }

        [DataMember]
        public long? PayRateId { get; set; }

        [DataMember]
        public long? ResourceChargeRateId { get; set; }

        [DataMember]
        public long? ResourceCostRateId { get; set; }

        [DataMember]
        public long? ResourcePayRateId { get; set; }

        [DataMember]
        public string Narrative { get; set; }

        [DataMember]
        public string RejectReason { get; set; }

        [DataMember]
        public TimeRecordStatusEnum Status { get; set; }

        [DataMember]
        public bool IsPosted { get; set; }

        [DataMember]
        public byte[] OpLock { get; set; }
    }
}
