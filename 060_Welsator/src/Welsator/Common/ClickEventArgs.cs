/*
 * Event data carrying two integers, Record and Format, as plain settable properties with no
 * validation. The #line directives only remap debugger and diagnostic line numbers and do not
 * change behaviour.
 */
namespace Welsator.Common
{
    using System;

    public class ClickEventArgs : System.EventArgs
    {
        /// <summary>
        /// Both backing fields stay 0 until they are set.
        /// </summary>
        private int mRecord;
        private int mFormat;


        public int Record
        {

            get
#line 10
                {
#line default
                    
#line 11
return mRecord;
#line default
                    
#line 12
                }

            set
#line 13
                {
#line default
                    
#line 15
#line 14
mRecord = value;
#line default
                    
#line 16
                }
        }

        public int Format
        {

            get
#line 18
                {
#line default
                    
#line 19
return mFormat;
#line default
                    
#line 20
                }

            set
#line 21
                {
#line default
                    
#line 23
#line 22
mFormat = value;
#line default
                    
#line 24
                }
        }
    }
}
