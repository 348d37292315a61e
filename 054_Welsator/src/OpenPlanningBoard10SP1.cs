/*
 * Extends OpenPlanningBoardWrapper by overriding only DisplayCalendarExceptionDialog, which
 * forwards to the interop board; this class is also the base that OpenPlanningBoard11 builds on.
 */
using System;
using System.Runtime.InteropServices;
using OPBInterop = Welsator.Interop.OpenPlanningBoard;

namespace Welsator
{
	class OpenPlanningBoard10SP1 : OpenPlanningBoardWrapper
    {
        public OpenPlanningBoard10SP1(OPBInterop.OpenPlanningBoard openPlanningBoard) : base(openPlanningBoard) { }

        /// <summary>
        /// Times cross COM as OLE Automation dates; any COMException is rethrown as a
        /// WelsatorException.
        /// </summary>
        public override void DisplayCalendarExceptionDialog(DateTime startTime, DateTime endTime, string[] resourceNames)
        {
            try
            {
                // resourceNames is passed by ref, but the call can replace only this method's copy
                // of the array reference, so the caller's variable keeps its original array.
                openPlanningBoard.DisplayCalendarExceptionDialog(startTime.ToOADate(), endTime.ToOADate(), ref resourceNames);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }
	}
}
