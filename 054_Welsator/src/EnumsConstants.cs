/*
 * Declares the public enumerations of the Welsator namespace: calculation modes, calendar change
 * notices, capacity kinds, clip and compare options, custom check codes, edit results, event types
 * and field display targets. None of them has behaviour of its own. What matters is how the
 * numbers are laid out. Some members share a value, so they cannot be told apart at run time.
 * Others each take a separate bit, so they can be ORed together and still read back.
 */
using System;

namespace Welsator
{
	#region CalculationType

	/// <summary>
	/// Static is 0, so a field of this type that is never set reads as Static.
	/// </summary>
	public enum CalculationType
	{
		Static,
		Dynamic
	}

	#endregion

	#region CalendarChanges

	/// <summary>
	/// Each member has its own number, in steps of 1000, so a switch statement can list all of
	/// them and Enum.ToString returns the one name for each value.
	/// </summary>
	public enum CalendarChanges
	{
		PrCalendarPrimaryTemplatesSaved = 1000,
		PrCalendarSecondaryTemplatesSaved = 2000,
		PrCalendarStatesSaved = 3000,
		PrCalendarExceptionAdded = 4000,
		PrCalendarExceptionDeleted = 5000,
		PrCalendarExceptionModified = 6000,
		PrCalendarDefaulCalendarChanged = 7000
	}

	#endregion

	#region CapacityType

	/// <summary>
	/// Each member is a distinct power of two, so members can be ORed and tested with a mask. For
	/// example, Total | TimeOnly is 9, and 9 &amp; CalendarOnly is 0. No [Flags] attribute is
	/// applied, so ToString on a combined value prints the number rather than the names.
	/// </summary>
	public enum CapacityType
	{
		Total = 1,
		MaxUninterrupted = 2,
		MaxContiguous = 4,
		TimeOnly = 8,
		CalendarOnly = 16
	}

	#endregion

	#region ClipOptions

	/// <summary>
	/// The enum declares int as its base type, which is also the default, so casting to int gives 0
	/// or 1 directly.
	/// </summary>
	public enum ClipOptions : int
	{
		NoClip = 0,
		Clip = 1
	}

	#endregion

	#region CompareType

	/// <summary>
	/// These are two independent switches. Bit 1 selects case handling and bit 2 selects partial
	/// matching. CaseSensitive | PartialCompare is 2, and CaseInSensitive | PartialCompare is 3.
	/// </summary>
	public enum CompareType
	{
		CaseSensitive = 0,
		CaseInSensitive = 1,
		/// <summary>
		/// FullCompare shares 0 with CaseSensitive. Enum.ToString on 0 may return either name, and
		/// a switch cannot list both as separate cases.
		/// </summary>
		FullCompare = 0,
		PartialCompare = 2
	}

	#endregion

	#region CustomCheckCodes

	public enum CustomCheckCodes
	{
		ResetAll = 0,
		DlgOk = 1,
		Drag = 2,
		Drop = 3,
		RepeatParent = 4,
		RepeatChild = 5,
		RepeatExpand = 6,
		EditorToggle = 7,
		Operation = 8,
		PreOpCheck = 9,
		PostOpCheck = 10,
		FinalCheck = 11,
		ResourceSelected = 12,
		Utilisation = 13,
		Delete = 14,
		Dropped = 15,
		Edit = 16,
		Insert = 17,
		View = 18,
		Unallocate = 19,
		Split = 20,
		SplitOld = 21,
		SplitNew = 22,
		LotExpand = 23,
		InitModule = 24,
		Sequence = 25,
		Sequenced = 26,
		AddCalendar = 27,
		ChangeCalendar = 28,
		StartDrag = 29,
		EditMatrix = 30,
		EditAutoList = 31,
		DeleteOk = 32,
		Clear = 33,
		Deleted = 34,
		CustomPlot = 35,
		FileLoaded = 36,
		CalcSetup = 37,
		CalcProcTime = 38,
		/// <summary>
		/// ProcTimeSetup has the same value, 38, as CalcProcTime. They are one value under two
		/// names, so only one of them can appear as a switch case label.
		/// </summary>
		ProcTimeSetup = 38,
		UnallocateAll = 39,
		AbandonModule = 40,
		ExitModule = 41,
		Locate = 42,
		SecResViolation = 43,
		OrderEnquiryComplete = 44,
		OrderEnquiryRequest = 45,
		OrderEnquiryAcknowledged = 46,
		OpTimeCalculated = 47,
		OrderEnquiryParentCreated = 48,
		OrderTerminatorDragged = 49,
		OrderTerminatorDropped = 50,
		ScheduleRepaired = 51,
		CheckReset = 52,
		SequenceComplete = 53,
		FileSave = 54,
		ScheduleRepair = 55,
		GlobalAssign = 56,
		SelectiveAssign = 57,
		ProcTimeChanged = 58,
		PreFileSave = 59,
		Export = 60,
		APSRules = 61,
		PreUnallocateAll = 62,
		Startup = 63,
		Shutdown = 64,
		AllowNew = 66,
		RecordCopied = 67,
		CopyComplete = 68,
		ReadRecord = 69,
		ReadMatrix = 70,
		WriteRecord = 71,
		WriteMatrix = 72,
		ObjectCreated = 73,
		PopulateUserPlot = 74,
		InitializeUserPlots = 75,
		MatrixSized = 76,
		DataSource = 77,
		StartRead = 78,
		StartWrite = 79,
		QueryDataConnection = 80,
		Expanded = 81,
		UserPlotStartDrag = 82,
		SystemPlotStartDrag = 83,
		MaterialPlotStartDrag = 84,
		UserPlotDrag = 85,
		SystemPlotDrag = 86,
		MaterialPlotDrag = 87,
		UserPlotEndDrag = 88,
		SystemPlotEndDrag = 89,
		MaterialPlotEndDrag = 90,
		/// <summary>
		/// The numbering jumps here from 90 to 501, and later to 1000 and 2000. Code that treats
		/// the codes as a dense range or an array index must allow for these values.
		/// </summary>
		SMCStart = 501,
		SMCFinish = 502,
		Click = 1000,
		Dialog = 2000
	}

	#endregion

	#region EditRecordResult

	public enum EditRecordResult
	{
		/// <summary>
		/// Sets is an alias for OK, so both names compare equal to 0.
		/// </summary>
		OK = 0, Cancel = 1, Sets = OK,
	}

	#endregion

	#region EventTypes

	/// <summary>
	/// Numbering starts at 1, so default(EventTypes), which is 0, matches no named member.
	/// </summary>
	public enum EventTypes
	{
		/// <summary>
		/// Event triggered when an operation is complete
		/// </summary>
		OperationFinished = 1,
		/// <summary>
		/// Event triggered when a shift state changes
		/// </summary>
		ShiftChange = 2,
		/// <summary>
		/// Event triggered when an operation has changed queues
		/// </summary>
		QueueChange = 3,
		/// <summary>
		/// Event triggered when a user event occurs in Welsator
		/// </summary>
		UserEvent = 4
	}

	#endregion

	#region FieldDisplayType

	public enum FieldDisplayType
	{
		Editor = 0,
		Report = 1,
		Dialog = 2,
		ToolTip = 3
	}

	#endregion
}
