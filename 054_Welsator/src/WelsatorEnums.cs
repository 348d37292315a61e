using Welsator;
using System;
using System.Linq;

namespace Welsator
{
    /// <summary>
    /// The values are single bits and can be OR-ed together. 0 excludes nothing, and 3 excludes
    /// both unallocated and scheduled operations.
    /// </summary>
    [Flags]
    public enum OperationFilterOptions : int
    {
        ExcludeUnallocated = 1,
        ExcludeScheduled = 2,
        ExcludeDisabled = 4
    }

    /// <summary>
    /// Members start at 1, so default(OperationReferencePoint) is 0 and is not a named member.
    /// </summary>
    public enum OperationReferencePoint : int
    {
        ChangeStart = 1,
        ProcessStart = 2,
        ProcessEnd = 3,
        AnyPart = 4,
        NotAnyPart = 5,
        IgnoreTime = 6
    }


    /// <summary>
    /// Members start at 1, so 0 is not a valid selection. Values 1 to 4 match the first four
    /// SequenceOperationSelection values, while 5 and 6 mean something else here.
    /// </summary>
    public enum OperationSelection : int
    {
        ThisOperation = 1,
        PreviousOperations = 2,
        SubsequentOperations = 3,
        BiDirectionalOperations = 4,
        AllOperations = 5,
        AllOtherOperations = 6
    }


    /// <summary>
    /// Codes run from -501 to -516 and do not overlap WelsatorWarnings (-1 to -17). A negative
    /// result can therefore be told apart by its range. Both enums have a Cancelled member, but
    /// with different values: -506 here and -1 there.
    /// </summary>
    public enum PlanningBoardWarnings : int
    {
        NotAvailable = -516,
        NoSecondaryResourcePoint = -515,
        CouldNotComplete = -514,
        NotInQueue = -513,
        NoOperation = -512,
        /// <summary>
        /// NoMoreOperations is -501, the top of the range, even though it is listed in the middle.
        /// </summary>
        NoMoreOperations = -501,
        InvalidRank = -511,
        NotScheduled = -510,
        QueueExists = -509,
        InvalidResource = -508,
        NotAllocated = -507,
        Cancelled = -506,
        NoMoreSubAssemblies = -505,
        NoMoreCalendar = -504,
        NoMoreSecondaryResources = -503,
        NoMoreResources = -502
    }


    /// <summary>
    /// Each type is its own bit, so a mask can test for several types at once, e.g. String |
    /// FreeFormatString = 257.
    /// </summary>
    [Flags]
    public enum WelsatorFieldType : int
    {
        String = 1,
        DateTime = 2,
        Real = 4,
        Integer = 8,
        Duration = 16,
        Matrix = 32,
        Toggle = 64,
        Null = 128,
        FreeFormatString = 256
    }

    /// <summary>
    /// The values are bits with gaps between them (8, 256, 512, 4096), so modes can combine. Test
    /// them with HasFlag or a mask, not with equality.
    /// </summary>
    [Flags]
    public enum WelsatorMode : int
    {
        Full = 1,
        Lite = 2,
        Training = 4,
        MemoryEdit = 8,
        Server1 = 256,
        Server2 = 512,
        PBX = 4096
    }

    /// <summary>
    /// Values are not in declaration order. ShellBusy is 4 and ShellIdle is 5, and both lie above
    /// the module values 1 to 3.
    /// </summary>
    public enum WelsatorModuleStatus : int
    {
        Editor = 3,
        Gantt = 2,
        Sequencer = 1,
        ShellIdle = 5,
        ShellBusy = 4
    }


    /// <summary>
    /// All values are negative, so zero and positive results are outside this set. Values -14 and
    /// -15 are not defined.
    /// </summary>
    public enum WelsatorWarnings : int
    {
        StatusAlreadyDisplayed = -17,
        StringTooLong = -16,
        NoLink = -13,
        InvalidLink = -12,
        InvalidIndex = -11,
        InvalidValue = -10,
        NotLicenced = -9,
        NoLocalKey = -8,
        Busy = -7,
        NotFound = -6,
        FileNotFound = -5,
        StatusCancelled = -4,
        InvalidString = -3,
        AutoListOverRun = -2,
        Cancelled = -1
    }

    /// <summary>
    /// UserCancelled is 0, so an unassigned or default ProgressBarStatus reads as a cancellation,
    /// not as Normal.
    /// </summary>
    public enum ProgressBarStatus : int
    {
        UserCancelled = 0,
        Normal = 1,
        Cancelled = UserCancelled,
        Continue = Normal
    }


    /// <summary>
    /// Options for use with ChangeQueuePosition
    /// </summary>
    public enum QueuePosition : int
    {
        // <summary>Insert at beginning of the queue</summary>
        Beginning = -1,
        /// <summary>Insert at end of the queue</summary>
        End = 15728639
    }


    /// <summary>
    /// Use with RankQueue to determine ascending or descending rank.
    /// </summary>
    public enum QueueRanking : int
    {
        // <summary>Sort in ascending order</summary>
        Ascending = 0,
        /// <summary>Sort in descending order</summary>
        Descending = 1
    }



    /// <summary>
    /// Can be set to ignore any re-sequencing performed directly or indirectly, maintain the sequence order, or allow and recover from sequencing errors via the resource
    ///</summary>
    ///	<param name="AllowSequenceChange">Allow changes if required</param>
    ///	<param name="MaintainSequence">Shift the scheduled operation (and all downstream operations) out of full allocation regions</param>
    ///	<param name="PreventSequenceChange">Ignore any re-sequencing performed directly or indirectly via the resource queue assignment</param>
    public enum ScheduleRepairOptions : int
    {
        /// <summary>
        /// AllowSequenceChange is 0, so it is also what an uninitialised ScheduleRepairOptions
        /// holds.
        /// </summary>
        AllowSequenceChange = 0,
        MaintainSequence = 1,
        PreventSequenceChange = 2
    }

    /// <summary>
    /// Used when performing searches, to determine whether to search forwards or backwards.
    /// </summary>
    public enum SearchDirection : int
    {
        // <summary>Move forwards in time (or completion %)</summary>
        Forwards = 0,
        // <summary>Move backwards in time (or completion %)</summary>
        Backwards = 1,
        // <summary>Search forwards from the first record, whatever record is given</summary>
        FromTopOfGrid = 2
    }


    /// <summary>
    /// Forwards and Equal both have the value 0, so a stored or printed value of 0 cannot tell them
    /// apart. Direction uses the low bit and the comparison uses 2 or 4, so one of each can be
    /// OR-ed together, e.g. Backwards | Less = 1 + 4 = 5. The type has no Flags attribute, so such
    /// a combination prints as a number.
    /// </summary>
    public enum SecondaryResourceSearchOptions : int
    {
        Forwards = 0,
        Backwards = 1,
        /// <summary>
        /// Equal shares 0 with Forwards, so it adds nothing when combined. Backwards | Equal is
        /// still 1.
        /// </summary>
        Equal = 0,
        Greater = 2,
        Less = 4

    }

    /// <summary>
    /// Increment and decrement variants come in adjacent pairs from 1 to 15, with NoChange at 7
    /// between them. Do not assume that odd or even values mark the direction.
    /// </summary>
    public enum SecondaryResourceUsageType : int
    {
        IncrementFromStart = 1,
        IncrementFromEnd = 2,
        DecrementFromStart = 3,
        DecrementFromEnd = 4,
        IncrementForDuration = 5,
        DecrementForDuration = 6,
        NoChange = 7,
        IncrementToEnd = 8,
        DecrementToEnd = 9,
        IncrementForSetup = 10,
        DecrementForSetup = 11,
        IncrementFromSetupStart = 12,
        DecrementFromSetupStart = 13,
        IncrementForEntireJob = 14,
        DecrementForEntireJob = 15
    }


    /// <summary>
    ///	processing direction for sequencing all operations during full/optimise/repair schedule
    ///</summary>
    ///	<param name="Forwards">Sequence in a forward direction</param>
    ///	<param name="Backwards">Sequence in a backward direction</param>
    ///	<param name="BiDirectional">Sequence in a bi-directional direction</param>
    public enum SequenceAllDirection : int
    {
        // <summary>Sequence in a forward direction</summary>
        Forwards = 1,
        /// <summary>Sequence in a backward direction</summary>
        Backwards = 2,
        /// <summary>Sequence in a bi-directional direction</summary>
        BiDirectional = 3
    }



    /// <summary>
    /// options for use when scheduling in Welsator
    /// </summary>
    public enum SequenceDirection : int
    {
        // <summary>Sequence in a forward direction</summary>
        Forwards = 1,
        /// <summary>Sequence in a backward direction</summary>
        Backwards = 2,
        /// <summary>Sequence in a bi-directional direction</summary>
        BiDirectional = 3,
        /// <summary>Automatically chose the best of Forwards, Backwards or bidirectional</summary>
        APSRule = 4,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule1 = 1001,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule2 = 1002,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule3 = 1003,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule4 = 1004,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule5 = 1005,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule6 = 1006,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule7 = 1007,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule8 = 1008,
        /// <summary>An operations priority scheduling rule</summary>
        UserRule9 = 1009
    }




    /// <summary>
    ///	indicates whether to return this operation, subsequent operations or previous operations
    ///</summary>
    ///	<param name="ThisOperation">Just this operation</param>
    ///	<param name="PreviousOperations">all previous operations in the job</param>
    ///	<param name="SubsequentOperations">all subsequent operations in the job</param>
    ///	<param name="BiDirectionalOperations">all previous and subsequent operations in the job</param>
    ///	<param name="AllForwards">whole graph in a forward direction</param>
    ///	<param name="AllBackwards">whole graph in a backward direction</param>
    public enum SequenceOperationSelection : int
    {
        // <summary>Just this operation</summary>
        ThisOperation = 1,
        /// <summary>all previous operations in the job</summary>
        PreviousOperations = 2,
        /// <summary>all subsequent operations in the job</summary>
        SubsequentOperations = 3,
        /// <summary>all previous and subsequent operations in the job</summary>
        BiDirectionalOperations = 4,
        /// <summary>whole graph in a forward direction</summary>
        AllForwards = 7,
        /// <summary>whole graph in a backward direction</summary>
        AllBackwards = 8,
        /// <summary>added to the selection: keep the operations' current process times</summary>
        DoNotCalculateProcessTimes = 1000
    }


    /// <summary>
    /// Options for use with SequenceResources.
    /// </summary>
    public enum SequencePriority : int
    {
        /// <summary>Sequence in default priority order</summary>
        Default = 0,
        /// <summary>Sequence by priority</summary>
        Priority = 1,
        /// <summary>Sequence by reverse priority</summary>
        ReversePriority = 2,
        /// <summary>Sequence by due date</summary>
        DueDate = 3,
        /// <summary>Sequence by file order</summary>
        FileOrder = 4,
        /// <summary>Sequence using task weight priorities.</summary>
        Weight = 5
    }


    /// <summary>
    /// specifies the duration of the utilisation interval.
    /// </summary>
    public enum UtilisationIntervalSize : int
    {
        /// <summary>value = -1, Breakdown utilisation by Days.</summary>
        Day = -1,
        /// <summary>value = -2, Breakdown utilisation by Week.</summary>
        Week = -2,
        /// <summary>value = -3, Utilisation for the whole period.</summary>
        All = -3,
        /// <summary>value = -4, The caller has specified their own interval via SetUtilisationInterval.</summary>
        Custom = -4
    }



    /// <summary>
    /// specifies the type of resource utilisation to retrieve.
    /// </summary>
    public enum UtilisationType : int
    {
        /// <summary>
        /// value = 1, Total time allocated as a percentage of the interval, broken down by time period.
        /// <para>
        /// Excludes time where no operations are scheduled. 
        /// Whole interval is available but nothing scheduled so the resources utilisation over this interval is 0%.
        /// </para>
        /// </summary>
        WorkingPercentage = 1,
        /// <summary>value = 3, Time where all of the planning resources are busy, split into time periods.</summary> 
        UnavailablePercentage = 3,
        /// <summary>value = 5, Time where one or more operations are scheduled, spilt into time periods.</summary>
        UtilisationPercentage = 5,
        /// <summary>value = 2, Time where Welsator is allocating a set-up within the interval, split into time period.</summary>
        SetupPercentage = 2,
        /// <summary>value = 4, Available time where the resources are not allocated, split into time periods.</summary>
        IdlePercentage = 4,
        /// <summary>value = 6, Resource output (external secondary usage) over the interval, split into time periods.</summary>
        ProcessedQuantity = 6
    }


}
