/*
 * Exposes infinite capacity mode as a property that reads and writes Module1's incapacitated flag
 * directly, keeping no state of its own.
 */
using Welsator.Infrastructure.Models;

namespace Welsator
{
    public class OrdersDatasetAttributes : Welsator.Infrastructure.Models.Storage.IOrdersDatasetAttributes
    {
        public virtual bool InfiniteCapacityMode
        {
            get
            {
                return Module1.GetIsIncapacitated();
            }
            set
            {
                Module1.SetIsIncapacitated(value);
            }
        }
    }
}
