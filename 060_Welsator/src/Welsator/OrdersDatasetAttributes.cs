/*
 * InfiniteCapacityMode reads and writes a global flag through Module1.GetFlag and SetFlag. Every
 * instance therefore shares one value and holds no state of its own. The bool is marshalled as a
 * single byte.
 */
namespace Welsator
{
    using System.Runtime.InteropServices;
    using Welsator.Infrastructure.Models.Storage;

    public class OrdersDatasetAttributes : IOrdersDatasetAttributes
    {
        public virtual bool InfiniteCapacityMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
#line 7
                {
#line default
                    
#line 8
return global::Module1.GetFlag();
#line default
                    
#line 9
                }
            
            [param: MarshalAs(UnmanagedType.U1)]
            set
#line 10
                {
#line default
                    
#line 12
#line 11
global::Module1.SetFlag(value);
#line default
                    
#line 13
                }
            
        }
    }
}
