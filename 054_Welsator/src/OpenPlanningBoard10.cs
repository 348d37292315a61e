/*
 * Adds nothing to OpenPlanningBoardWrapper; it only passes the interop board to the base
 * constructor.
 */
namespace Welsator
{
	using OPBInterop = Welsator.Interop.OpenPlanningBoard;

	class OpenPlanningBoard10 : OpenPlanningBoardWrapper
	{
		public OpenPlanningBoard10(OPBInterop.OpenPlanningBoard openPlanningBoard) : base(openPlanningBoard) { }
	}
}
