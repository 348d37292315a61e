/*
 * Copies an existing change's entity, change type and every change-list pair into an order-line
 * change that can read its print sequence number as a short.
 */
namespace CalraVo.Services.DataObjects.DataWrappers.HelperClasses
{
    using CalraVo.Services.Framework;
    using System;
    using System.Collections.Generic;

    public class OrderLineDataChange : DataChange
    {
        public OrderLineDataChange(DataChange dataChange) : base(dataChange.Entity, dataChange.ChangeType)
        {
            foreach (KeyValuePair<string, object> kvp in dataChange.ChangeList)
            {
                ChangeList.Add(kvp.Key, kvp.Value);
            }
        }

        public short PrintSequence
        {
            get
            {
                // A missing or null PrintSequenceNumber gives 0. Otherwise Convert.ToInt16
                // applies, so 40000 throws OverflowException and a non-numeric string throws
                // FormatException.
                short printSequenceNumber = 0;
                object printSequenceValue = null;
                printSequenceValue = Utilities.GetNamedValue("PrintSequenceNumber", base.ChangeList);
                if (printSequenceValue != null)
                {
                    printSequenceNumber = Convert.ToInt16(printSequenceValue);
                }
                return printSequenceNumber;
            }
        }
    }
}
