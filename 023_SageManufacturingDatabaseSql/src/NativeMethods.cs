/*
 * Exposes the Win32 ShowWindow call through platform invoke in a class whose private constructor
 * blocks instantiation.
 */
#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace Sage.Manufacturing.Database.Sql
{
    internal class NativeMethods
    {
        private NativeMethods()
        {
            //do nothing;
        }

        [DllImport("User32", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
