/*
 * Adapts a COM planning-board object to the IPlanningBoard interface. Most members forward their
 * arguments to one call on the wrapped openPlanningBoard, converting DateTime values to OLE
 * Automation day numbers and back, and turning durations in fractional days into TimeSpan values.
 * Most calls catch COMException and rethrow the exception built by CreateWelsatorException, whose
 * details CreateErrorDetails reads from the board's last-error state. Sentinel return codes from
 * the board become null results, false, or the end of an enumeration rather than exceptions. The
 * only mutable state is the event cursor that NextEvent advances and ResetEvents clears, and
 * several calendar and lock members are virtual and throw until a derived class overrides them.
 */
#pragma warning disable 419

namespace Welsator
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Welsator.Interop.OpenPlanningBoard;

    /// <summary>
    /// Every interface member either delegates to the COM board or throws the not-implemented
    /// exception from the base class. Because the wrapper keeps almost no state of its own, two
    /// wrappers built over the same board object see the same schedule, queues and errors.
    /// </summary>
    class OpenPlanningBoardWrapper : WrapperBase, IPlanningBoard
    {
        /// <summary>
        /// Negative warning codes returned by board methods. Each is compared for equality with a
        /// method's int result to pick the null or false outcome. OpbWarningCancelled and
        /// OpbWarningCouldNotComplete are used by ScheduleRepair and the query and test methods.
        /// </summary>
        const int OpbWarningCancelled = -506;
        const int OpbWarningCouldNotComplete = -514;
        /// <summary>
        /// Returned by FindSecResTime when no matching point exists, which
        /// FindSecondaryResourceTime turns into a null result.
        /// </summary>
        const int OpbWarningNoSecResPoint = -515;
        /// <summary>
        /// Returned by the current, next and previous calendar-state calls when there is no state
        /// to report, which each maps to null.
        /// </summary>
        const int OpbWarningNoMoreCalendar = -504;

        /// <summary>
        /// Protected so derived classes that override the virtual members can call the same board.
        /// It is readonly, and the constructor stores whatever reference it is given, so every
        /// member works against that one instance for the wrapper's lifetime.
        /// </summary>
        protected readonly Welsator.Interop.OpenPlanningBoard.OpenPlanningBoard openPlanningBoard;

        /// <summary>
        /// Cursor passed by reference to the board's NextEvent call. The board writes the last
        /// event number and time back into these fields, and the next call sends them in again.
        /// Both are zero after construction and after ResetEvents.
        /// </summary>
        private double nextEventTime;
        private int nextEvent;

        /// <summary>
        /// The constructor only stores the reference. Nothing is called on the board here, so
        /// Initialize must be called separately wherever the board needs its Init_OPB step.
        /// </summary>
        public OpenPlanningBoardWrapper(Welsator.Interop.OpenPlanningBoard.OpenPlanningBoard openPlanningBoard)
        {
            this.openPlanningBoard = openPlanningBoard;
        }

        #region IPlanningBoard Members

        /// <summary>
        /// The enum overload casts QueuePosition to int and forwards it, so the enum's numeric
        /// values must match the position codes the board accepts.
        /// </summary>
        public void AddOperationToQueue(string queueName, int operationRecord, QueuePosition position)
        {
            AddOperationToQueue(queueName, operationRecord, (int)position);
        }

        /// <summary>
        /// The int overload passes position straight through, so callers can supply a raw position
        /// value that QueuePosition does not name.
        /// </summary>
        public void AddOperationToQueue(string queueName, int operationRecord, int position)
        {
            try
            {
                openPlanningBoard.AddOperationToQueue(queueName, operationRecord, position);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void AddPlotUsage(int plotIndex, double usage, DateTime startTime, DateTime endTime)
        {
            try
            {
                // Both times become OLE Automation dates, counted in days, so an interval ending
                // at 18:00 on the start day differs from its start at 06:00 by 0.5.
                openPlanningBoard.AddPlotUsage(plotIndex, usage, startTime.ToOADate(), endTime.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Returns null when the board leaves all three times at -1.0. It also returns null when
        /// any single time falls outside the range IsOADateValid accepts, because the result goes
        /// through CreateNullableOperationTimes.
        /// </summary>
        public OperationTimes? BackTestOpOnResource(int operationRecord, int resourceRecord, DateTime time)
        {
            try
            {
                // The ref outputs start at zero, so a board call that leaves any of them unwritten
                // yields zero, which IsOADateValid accepts as valid.
                double changeStart = 0;
                double processStart = 0;
                double processEnd = 0;
                openPlanningBoard.BackTestOpOnResource(operationRecord, resourceRecord, time.ToOADate(), ref changeStart, ref processStart, ref processEnd);

                // Exact equality with -1.0 is used. A mix such as changeStart -1.0 with the other
                // two valid still reaches the next step, where the range check rejects the -1.0
                // and null is returned anyway.
                if (changeStart == -1.0 && processStart == -1.0 && processEnd == -1.0)
                {
                    return null;
                }

                return CreateNullableOperationTimes(changeStart, processStart, processEnd);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool CanOperationStart(int operationRecord, DateTime time)
        {
            try
            {
                return openPlanningBoard.CanOperationStart(operationRecord, time.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool CanResourceProcessOperation(int resourceRecord, int operationRecord)
        {
            try
            {
                return openPlanningBoard.CanResourceProcessOp(resourceRecord, operationRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void Close()
        {
            try
            {
                openPlanningBoard.Close_OPB();
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The board stores the event with its time and two integer arguments. NextEvent later
        /// reports these back as the two argument values in EventDetails.
        /// </summary>
        public void CreateEvent(DateTime eventTime, int eventArg1, int eventArg2)
        {
            try
            {
                openPlanningBoard.CreateEvent(eventTime.ToOADate(), eventArg1, eventArg2);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void CreateQueue(string queueName)
        {
            try
            {
                openPlanningBoard.CreateQueue(queueName);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Virtual and unimplemented here, so any call on this class throws. A derived wrapper must
        /// override it to provide the dialog.
        /// </summary>
        public virtual void DisplayCalendarExceptionDialog(DateTime startTime, DateTime endTime, string[] resourceNames)
        {
            throw CreateNotImplementedException();
        }

        /// <summary>
        /// The argument named resource is passed as the third board argument after the secondary
        /// resource record, so the order here must match the COM signature.
        /// </summary>
        public bool DoesOperationUseSecondaryResource(int operationRecord, int secondaryResourceRecord, int resource)
        {
            try
            {
                return openPlanningBoard.DoesOperationUseSecRes(operationRecord, secondaryResourceRecord, resource);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The index argument is forwarded unchanged, so callers can resume a search from a
        /// position found by an earlier call.
        /// </summary>
        public int FindExpressionInQueue(string queueName, string expression, int index)
        {
            try
            {
                return openPlanningBoard.FindExpressionInQueue(queueName, expression, index);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int FindFieldStringInQueue(string queueName, string fieldName, string searchString, int index, CompareType searchType)
        {
            try
            {
                return openPlanningBoard.FindFieldStringInQueue(queueName, fieldName, searchString, index, searchType);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int FindFieldValueInQueue(string queueName, string fieldName, double value, int index)
        {
            try
            {
                return openPlanningBoard.FindFieldValueInQueue(queueName, fieldName, value, index);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Only the OpbErrorBadBOMState code is mapped to null. Any other int result, including
        /// other error codes, still returns a pair built from whatever level and key the board
        /// wrote, and both stay 0 if it wrote nothing.
        /// </summary>
        public LevelKeyPair? FindNextSubAssembly(int operationRecord)
        {
            try
            {
                double level = 0;
                double key = 0;
                int result = openPlanningBoard.FindNextSubAssembly(operationRecord, ref level, ref key);
                if (result == (int)ApiTypes.OpbErrorBadBOMState)
                {
                    return null;
                }

                return new LevelKeyPair(level, key);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int FindOperationInQueue(string queue, int operation)
        {
            try
            {
                return openPlanningBoard.FindOpInQueue(queue, operation);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// This is an iterator, so nothing is called on the board until enumeration starts, and a
        /// COMException surfaces as the wrapped exception during MoveNext rather than at the call.
        /// Indices start at 1 and rise by one until FindResourceImpl reports failure. For example,
        /// if indices 1 and 2 return records 7 and 9 and index 3 returns OpbErrorNotSuccessful, the
        /// sequence is 7, 9.
        /// </summary>
        public IEnumerable<int> FindResources(int operationRecord)
        {
            // Shared across iterations because FindResourceImpl overwrites it by reference before
            // each yield.
            int resource = 0;
            // No upper bound: only the board's not-successful code ends the loop. Enumerating the
            // same result twice calls the board again from index 1.
            for (int index = 1;; ++index)
            {
                if (FindResourceImpl(operationRecord, index, ref resource))
                {
                    yield return resource;
                }
                else 
                {
                    yield break;
                }
            }
        }

        /// <summary>
        /// The board returns either a resource record or the OpbErrorNotSuccessful sentinel in the
        /// same int, so the comparison separates success from the end of the list.
        /// </summary>
        bool FindResourceImpl(int operationRecord, int index, ref int resource)
        {
            try
            {
                resource = openPlanningBoard.FindResource(operationRecord, index);
                return resource != (int)ApiTypes.OpbErrorNotSuccessful;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// referenceTime is converted to a day number, and value and flags are forwarded unchanged.
        /// Only OpbWarningNoSecResPoint gives null, and any other result converts the time the
        /// board wrote.
        /// </summary>
        public DateTime? FindSecondaryResourceTime(int secondaryResourceRecord, DateTime referenceTime, double value, SecondaryResourceSearchOptions flags)
        {
            try
            {
                double time = 0;
                int result = openPlanningBoard.FindSecResTime(secondaryResourceRecord, referenceTime.ToOADate(), value, flags, ref time);
                if (result == OpbWarningNoSecResPoint)
                {
                    return null;
                }

                return DateTime.FromOADate(time);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public Capacity GetAvailableCapacity(int resourceRecord, DateTime startTime, DateTime endTime, CapacityType capacityType)
        {
            try
            {
                double capacity = 0;
                double intervalStartTime = 0;
                double intervalEndTime = 0;

                openPlanningBoard.GetAvailableCapacity(resourceRecord, startTime.ToOADate(), endTime.ToOADate(), capacityType, ref capacity, ref intervalStartTime, ref intervalEndTime);
                // Capacity comes back in fractional days and becomes a TimeSpan. For example 1.25
                // becomes 30 hours, and the two interval bounds are converted as dates.
                return new Capacity(TimeSpan.FromDays(capacity), DateTime.FromOADate(intervalStartTime), DateTime.FromOADate(intervalEndTime));
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public string CalendarFormat
        {
            get
            {
                try
                {
                    // The string starts empty and the board fills it by reference, so a call that
                    // writes nothing returns an empty string. The same pattern is used by the
                    // other format and name getters.
                    string output = string.Empty;
                    openPlanningBoard.GetCalendarFormat(ref output);
                    return output;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        /// <summary>
        /// Only OpbWarningNoMoreCalendar maps to null. The effective start and end times are handed
        /// to CalendarState as raw day numbers without range checks.
        /// </summary>
        public CalendarState? GetCurrentCalendarState(int resourceRecord, DateTime time)
        {
            try
            {
                double effectiveStartTime = 0;
                double effectiveEndTime = 0;
                bool useEfficiency = false;
                int stateId = 0;
                int result = openPlanningBoard.GetCurrentCalStateEx(resourceRecord, time.ToOADate(), ref effectiveStartTime, ref effectiveEndTime, ref useEfficiency, ref stateId);
                if (result == OpbWarningNoMoreCalendar)
                {
                    return null;
                }

                return new CalendarState(effectiveStartTime, effectiveEndTime, useEfficiency, stateId);

            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Valid only while a custom click event is being handled. Outside one, the board returns
        /// OpbErrorInternal and the getter throws.
        /// </summary>
        public DateTime CustomClickTime
        {
            get
            {
                try
                {
                    double customClickTime = 0;
                    int result = openPlanningBoard.GetCustomClickTime(ref customClickTime);

                    if (result == (int)ApiTypes.OpbErrorInternal)
                    {
                        // InvalidOperationException is not a COMException, so the catch below does
                        // not wrap it and it reaches the caller as thrown here.
                        throw new InvalidOperationException(Properties.Resources.ThisMethodCannotBeCalledUnlessItIsInsideACustomClickEvent);
                    }

                    return DateTime.FromOADate(customClickTime);
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        /// <summary>
        /// Looks up the text for an error number and method number pair without reading the board's
        /// last-error state. CreateErrorDetails uses the same board call after reading those
        /// numbers.
        /// </summary>
        public string GetErrorMessage(int errorNumber, int errorMethod)
        {
            try
            {
                string output = string.Empty;
                openPlanningBoard.GetErrorMessage(errorNumber, errorMethod, ref output);
                return output;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public DateTimeSpan MultiPlotDisplayHorizon
        {
            get
            {
                try
                {
                    double fromTime = 0;
                    double toTime = 0;
                    // Both bounds of the multi-plot display horizon come back as day numbers and
                    // are converted to DateTime before being paired.
                    openPlanningBoard.GetMultiPlotDisplayHorizon(ref fromTime, ref toTime);

                    return new DateTimeSpan(DateTime.FromOADate(fromTime), DateTime.FromOADate(toTime));
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public GaugeLineData MultiPlotGaugeLineData
        {
            get
            {
                try
                {
                    double intervalSize = 0;
                    double referenceDate = 0;
                    double lowerThreshold = 0;
                    double upperThreshold = 0;
                    openPlanningBoard.GetMultiPlotGaugeLineData(ref intervalSize, ref referenceDate, ref lowerThreshold, ref upperThreshold);

                    // The interval size is a duration in days, converted to TimeSpan. The
                    // reference date is a point in time, and the two thresholds are passed through
                    // as plain doubles.
                    return new GaugeLineData(TimeSpan.FromDays(intervalSize), DateTime.FromOADate(referenceDate), lowerThreshold, upperThreshold);
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        /// <summary>
        /// Calls GetNextCalStateEx and returns null only on OpbWarningNoMoreCalendar. Only the
        /// effective start is converted to DateTime; effective end and change time stay raw day
        /// numbers in CalendarStateChange. GetPreviousCalendarState follows the same pattern.
        /// </summary>
        public CalendarStateChange? GetNextCalendarState(int resourceRecord, DateTime time)
        {
            try
            {
                double effectiveStartTime = 0;
                double effectiveEndTime = 0;
                double calendarChangeTime = 0;
                bool useEfficiency = false;
                int stateId = 0;
                int result = openPlanningBoard.GetNextCalStateEx(resourceRecord, time.ToOADate(), ref effectiveStartTime, ref effectiveEndTime, ref calendarChangeTime, ref useEfficiency, ref stateId);
                if (result == OpbWarningNoMoreCalendar)
                {
                    return null;
                }

                return new CalendarStateChange(DateTime.FromOADate(effectiveStartTime), effectiveEndTime, calendarChangeTime, useEfficiency, stateId);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Both overloads share GetNextOperationImpl. This one boxes the flags enum into the object
        /// parameter the COM method takes.
        /// </summary>
        public int GetNextOperation(int record, int index, OperationFilterOptions flags)
        {
            return GetNextOperationImpl(record, index, flags);
        }

        public int GetNextOperation(int record, int index)
        {
            // Type.Missing in an object parameter makes COM interop treat the optional flags
            // argument as omitted, so the board applies its own default filter.
            return GetNextOperationImpl(record, index, Type.Missing);
        }

        int GetNextOperationImpl(int record, int index, object flags)
        {
            try
            {
                return openPlanningBoard.GetNextOp(record, index, flags);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The operation record is both input and output through ref. The bool from the board
        /// reports whether a record was found at that rank.
        /// </summary>
        public bool GetOperationInQueue(string queueName, int rankIndex, ref int operationRecord)
        {
            try
            {
                return openPlanningBoard.GetOpInQueue(queueName, rankIndex, ref operationRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// An iterator like FindResources: the board is first called on enumeration, indices start
        /// at 1, and the sequence ends when GetOperationOnSecondaryResourceImpl sees
        /// OpbErrorNoMoreData.
        /// </summary>
        public IEnumerable<int> GetOperationsOnSecondaryResource(int secondaryResourceRecord, DateTime time)
        {
            for (int index = 1; ; ++index)
            {
                // A fresh variable each pass, so a value left from an earlier index cannot leak
                // into the next yield.
                int operation = 0;
                if (GetOperationOnSecondaryResourceImpl(secondaryResourceRecord, time, index, ref operation))
                {
                    yield return operation;
                }
                else
                {
                    yield break;
                }
            }
        }

        bool GetOperationOnSecondaryResourceImpl(int secondaryResourceRecord, DateTime time, int index, ref int operation)
        {
            try
            {
                // The return value is either an operation record or the OpbErrorNoMoreData
                // sentinel. Any other negative code is treated as a record and yielded.
                operation = openPlanningBoard.GetOpUsingSecRes(secondaryResourceRecord, time.ToOADate(), index);
                return operation != (int)ApiTypes.OpbErrorNoMoreData;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Performs a single lookup at index 1. It returns null when that first lookup already
        /// reports no more data, so callers wanting only the first operation avoid starting an
        /// enumeration.
        /// </summary>
        public int? GetFirstOperationOnSecondaryResource(int secondaryResourceRecord, DateTime time)
        {
            int operation = 0;
            return GetOperationOnSecondaryResourceImpl(secondaryResourceRecord, time, index:1, operation: ref operation) ? (int?)operation : null;
        }

        public bool GetOperationLocateState(int record)
        {
            try
            {
                // The board reports the locate state as an int, and only exactly 1 counts as true.
                return openPlanningBoard.GetOperationLocateState(record) == 1;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// time is both input and output. The original value is sent as a day number, and whatever
        /// the board writes back replaces it even when the returned bool is false.
        /// </summary>
        public bool GetOperationStart(int operationRecord, ref DateTime time)
        {
            try
            {
                double oaDate = time.ToOADate();
                bool retVal = openPlanningBoard.GetOperationStart(operationRecord, ref oaDate);
                time = DateTime.FromOADate(oaDate);

                return retVal;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// A resource value of 0 after the call means no result and gives null. Otherwise the times
        /// go straight into OperationTimes with no IsOADateValid check, unlike the query and test
        /// methods.
        /// </summary>
        public OperationResourceTimes? GetOperationTimes(int operationRecord)
        {
            try
            {
                int resource = 0;
                double changeStart = 0;
                double processStart = 0;
                double processEnd = 0;

                openPlanningBoard.GetOperationTimes(operationRecord, ref resource, ref changeStart, ref processStart, ref processEnd);
                if (resource == 0)
                {
                    return null;
                }

                return new OperationResourceTimes(resource, new OperationTimes(changeStart, processStart, processEnd));
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Collects eagerly into a list, so every board call runs and any COMException is thrown
        /// before this method returns. The loop starts at index 1 and ends when GetOperationsSecRes
        /// returns false.
        /// </summary>
        public IEnumerable<SecondaryResourceUsage> GetSecondaryResourceUsage(int operationRecord, int primaryResourceRecord)
        {
            var results = new List<SecondaryResourceUsage>();

            try
            {
                int secondaryResource = 0;
                double quantity = 0.0;
                int resourceUsage = 0;
                // The three ref variables are reused each pass, and each SecondaryResourceUsage
                // copies their current values. The int usage is cast to the enum without
                // validation.
                for(int startIndex = 1; openPlanningBoard.GetOperationsSecRes(operationRecord, primaryResourceRecord, startIndex, ref secondaryResource, ref quantity, ref resourceUsage); ++startIndex)
                {
                    results.Add(new SecondaryResourceUsage(secondaryResource, quantity, (SecondaryResourceUsageType)resourceUsage));
                }
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }

            return results;
        }

        /// <summary>
        /// Walks the usage entries of one secondary resource, beginning at the board's
        /// OpbGetOpsSecRes_First element and stepping by one while the board returns true.
        /// </summary>
        public IEnumerable<SecondaryResourceUsage> GetSecondaryResourceUsage(int operationRecord, int primaryResourceRecord, int secondaryResourceRecord)
        {
            var results = new List<SecondaryResourceUsage>();

            try
            {
                double quantity = 0.0;
                int resourceUsage = 0;
                int element = (int)ApiTypes.OpbGetOpsSecRes_First;

                while (openPlanningBoard.GetOperationsSecResInfo(operationRecord, secondaryResourceRecord, primaryResourceRecord, element, ref quantity, ref resourceUsage))
                {
                    // A true result is not enough by itself: the board's last error is also
                    // checked after each call, and OpbErrorNoMoreData stops the loop before that
                    // pass's values are added.
                    if(openPlanningBoard.LastError() == (int)ApiTypes.OpbErrorNoMoreData)
                    {
                        break;
                    }

                    // element is advanced before the entry is stored. The entry itself uses the
                    // secondaryResourceRecord argument, since this board call does not return a
                    // resource.
                    ++element;
                    results.Add(new SecondaryResourceUsage(secondaryResourceRecord, quantity, (SecondaryResourceUsageType)resourceUsage));
                }
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }

            return results;
        }

        public int GetOptimizedResource(int operationRecord)
        {
            try
            {
                return openPlanningBoard.GetOptimizedResource(operationRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Same pattern as GetNextOperation: the overload without flags sends Type.Missing so the
        /// optional COM argument is omitted.
        /// </summary>
        public int GetPreviousOperation(int record, int index)
        {
            return GetPreviousOperationImpl(record, index, Type.Missing);
        }

        public int GetPreviousOperation(int record, int index, OperationFilterOptions flags)
        {
            return GetPreviousOperationImpl(record, index, flags);
        }
 
        int GetPreviousOperationImpl(int record, int index, object flags)
        {
            try
            {
                return openPlanningBoard.GetPrevOp(record, index, flags);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Mirrors GetNextCalendarState using GetPreviousCalStateEx. OpbWarningNoMoreCalendar gives
        /// null, and only the effective start is converted to DateTime.
        /// </summary>
        public CalendarStateChange? GetPreviousCalendarState(int resourceRecord, DateTime time)
        {
            try
            {
                double effectiveStartTime = 0;
                double effectiveEndTime = 0;
                double calendarChangeTime = 0;
                bool useEfficiency = false;
                int stateId = 0;
                int result = openPlanningBoard.GetPreviousCalStateEx(resourceRecord, time.ToOADate(), ref effectiveStartTime, ref effectiveEndTime, ref calendarChangeTime, ref useEfficiency, ref stateId);
                if (result == OpbWarningNoMoreCalendar)
                {
                    return null;
                }

                return new CalendarStateChange(DateTime.FromOADate(effectiveStartTime), effectiveEndTime, calendarChangeTime, useEfficiency, stateId);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The process time comes back in days and is converted after the try. For example 0.125
        /// becomes a TimeSpan of three hours.
        /// </summary>
        public TimeSpan GetProcessTime(int operation, int resource, DateTime testTime)
        {
            double processTime = 0;

            try
            {
                openPlanningBoard.GetProcessTime(operation, resource, testTime.ToOADate(), ref processTime);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }

            return TimeSpan.FromDays(processTime);
        }

        /// <summary>
        /// The processed quantity between the two times is returned as the raw double the board
        /// writes, with no unit conversion.
        /// </summary>
        public double GetProcessedQuantity(int resource, int operation, DateTime startTime, DateTime endTime)
        {
            try
            {
                double total = 0;
                openPlanningBoard.GetProcessedQuantity(resource, operation, startTime.ToOADate(), endTime.ToOADate(), ref total);
                return total;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public string QueueFormat
        {
            get
            {
                try
                {
                    string output = string.Empty;
                    openPlanningBoard.GetQueueFormat(ref output);
                    return output;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public string GetQueueName(int queueNumber)
        {
            try
            {
                string output = string.Empty;
                openPlanningBoard.GetQueueName(queueNumber, ref output);
                return output;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Like GetOperationInQueue: the bool reports whether a resource exists at the given index,
        /// and resource receives it by reference.
        /// </summary>
        public bool GetQueuesResource(string queue, int index, ref int resource)
        {
            try
            {
                return openPlanningBoard.GetQueuesResource(queue, index, ref resource);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public string ResourceFormat
        {
            get
            {
                try
                {
                    string output = string.Empty;
                    openPlanningBoard.GetResourceFormat(ref output);
                    return output;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public string GetResourceName(int resourceRecord)
        {
            try
            {
                string output = string.Empty;
                openPlanningBoard.GetResourceName(resourceRecord, ref output);
                return output;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int GetResourceNumber(string resource)
        {
            try
            {
                return openPlanningBoard.GetResourceNumber(resource);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int GetResourceQueue(int resource)
        {
            try
            {
                return openPlanningBoard.GetResourceQueue(resource);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public string GetResourceQueueName(int resource)
        {
            try
            {
                string output = string.Empty;
                openPlanningBoard.GetResourceQueueName(resource, ref output);
                return output;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Forwards the index unchanged, so callers step through the operations current on a
        /// resource at that time by calling repeatedly with increasing indices.
        /// </summary>
        public int GetResourcesCurrentOperation(int resource, DateTime time, int index)
        {
            try
            {
                return openPlanningBoard.GetResourcesCurrentOperation(resource, time.ToOADate(), index);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }

        }

        public int GetResourcesNextOperation(int resource, DateTime time)
        {
            try
            {
                return openPlanningBoard.GetResourcesNextOperation(resource, time.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int GetResourcesPreviousOperation(int resource, DateTime time)
        {
            try
            {
                return openPlanningBoard.GetResourcesPreviousOperation(resource, time.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public string ScheduleFormat
        {
            get
            {
                try
                {
                    string format = string.Empty;
                    openPlanningBoard.GetScheduleFormat(ref format);
                    return format;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        /// <summary>
        /// Calls the same board method as ScheduleFormat but returns its int result and discards
        /// the string written into format.
        /// </summary>
        public int ScheduleFormatNumber
        {
            get
            {
                try
                {
                    string format = string.Empty;
                    return openPlanningBoard.GetScheduleFormat(ref format);
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public DateTimeSpan ScheduleHorizon
        {
            get
            {
                try
                {
                    double fromDate = 0;
                    double toDate = 0;
                    openPlanningBoard.GetScheduleHorizon(ref fromDate, ref toDate);
                    return new DateTimeSpan(DateTime.FromOADate(fromDate), DateTime.FromOADate(toDate));
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        /// <summary>
        /// The board writes the value and its two limits. They are reordered into ConstraintValue
        /// as lower limit, value, then upper limit.
        /// </summary>
        public ConstraintValue GetSecondaryResourceCurrentState(int secondaryResourceRecord, DateTime time)
        {
            try
            {
                double value = 0;
                double lowerLimit = 0;
                double upperLimit = 0;
                openPlanningBoard.GetSecResCurrentState(secondaryResourceRecord, time.ToOADate(), ref value, ref lowerLimit, ref upperLimit);
                return new ConstraintValue(lowerLimit, value, upperLimit);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }

        }

        public string SecondaryResourceFormat
        {
            get
            {
                try
                {
                    string output = string.Empty;
                    openPlanningBoard.GetSecResFormat(ref output);
                    return output;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public string GetSecondaryResourceName(int secondaryResourceRecord)
        {
            try
            {
                string output = string.Empty;
                openPlanningBoard.GetSecResName(secondaryResourceRecord, ref output);
                return output;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Null is returned when the board's result is -1 or when the reported time fails
        /// IsOADateValid. Otherwise the time and the three values form a ConstraintState.
        /// GetSecondaryResourcePreviousState applies the same rules to the previous state.
        /// </summary>
        public ConstraintState? GetSecondaryResourceNextState(int secondaryResourceRecord, DateTime time)
        {
            try
            {
                double value = 0;
                double lowerLimit = 0;
                double upperLimit = 0;
                double oaDateTime = 0;
                int retVal = openPlanningBoard.GetSecResNextState(secondaryResourceRecord, time.ToOADate(), ref oaDateTime, ref value, ref lowerLimit, ref upperLimit);

                if (retVal == -1 || !IsOADateValid(oaDateTime))
                {
                    return null;
                }

                return new ConstraintState(DateTime.FromOADate(oaDateTime), new ConstraintValue(lowerLimit, value, upperLimit));
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public ConstraintState? GetSecondaryResourcePreviousState(int secondaryResourceRecord, DateTime time)
        {
            try
            {
                double value = 0;
                double lowerLimit = 0;
                double upperLimit = 0;
                double oaDateTime = 0;
                int retVal = openPlanningBoard.GetSecResPreviousState(secondaryResourceRecord, time.ToOADate(), ref oaDateTime, ref value, ref lowerLimit, ref upperLimit);

                if (retVal == -1 || !IsOADateValid(oaDateTime))
                {
                    return null;
                }

                return new ConstraintState(DateTime.FromOADate(oaDateTime), new ConstraintValue(lowerLimit, value, upperLimit));
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Priority and direction come back as ints and are cast to their enums without validation
        /// before being paired.
        /// </summary>
        public SequenceMode SequenceMode
        {
            get
            {
                try
                {
                    int priority = 0;
                    int direction = 0;
                    openPlanningBoard.GetSequenceMode(ref priority, ref direction);
                    return new SequenceMode((SequencePriority)priority, (SequenceDirection)direction);
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        /// <summary>
        /// The setup time is given in days and converted to TimeSpan. For example 0.5 becomes 12
        /// hours.
        /// </summary>
        public TimeSpan GetSetupTime(int operationRecord, int resourceRecord, DateTime time)
        {
            try
            {
                double setup = 0;
                openPlanningBoard.GetSetupTime(operationRecord, resourceRecord, time.ToOADate(), ref setup);
                return TimeSpan.FromDays(setup);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The getter and setter convert between DateTime and the day number the board stores, so a
        /// round trip keeps only what a double day number can represent.
        /// </summary>
        public DateTime TerminatorTime
        {
            get
            {
                try
                {
                    double time = openPlanningBoard.GetTerminatorTime();
                    return DateTime.FromOADate(time);
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }

            set
            {
                try
                {
                    openPlanningBoard.SetTerminatorTime(value.ToOADate());
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public UtilisationData GetUtilisationData(int resourceRecord, DateTime startTime, DateTime endTime)
        {
            try
            {
                double availableTime = 0;
                double productiveTime = 0;
                double setupTime = 0;
                double efficiency = 0;
                double availability = 0;

                openPlanningBoard.GetUtilisationData(resourceRecord, startTime.ToOADate(), endTime.ToOADate(), ref availableTime, ref productiveTime, ref setupTime, ref efficiency, ref availability);
                // All five utilisation figures are passed through as raw doubles. Unlike
                // GetAvailableCapacity, the times are not converted to TimeSpan.
                return new UtilisationData(availableTime, productiveTime, setupTime, efficiency, availability);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Virtual and unimplemented in this class. Both accessors throw, and the same holds for
        /// LockOperationsInHistory and LockStartedOperations below.
        /// </summary>
        public virtual bool IgnoreOperationLockState
        {
            get
            {
                throw CreateNotImplementedException();
            }

            set
            {
                throw CreateNotImplementedException();
            }
        }

        /// <summary>
        /// Forwards to Init_OPB on the board. Close forwards to Close_OPB, and this wrapper does
        /// not track whether either has been called.
        /// </summary>
        public void Initialize()
        {
            try
            {
                openPlanningBoard.Init_OPB();
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void InsertPlotPoint(int plotIndex, DateTime time, double value, double minValue, double maxValue)
        {
            try
            {
                openPlanningBoard.InsertPlotPoint(plotIndex, time.ToOADate(), value, minValue, maxValue);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool IsOperationScheduled(int operationRecord)
        {
            try
            {
                return openPlanningBoard.IsOperationScheduled(operationRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool IsResourceBusy(int resourceRecord, DateTime time)
        {
            try
            {
                bool retVal = openPlanningBoard.IsResourceBusy(resourceRecord, time.ToOADate());
                return retVal;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool IsResourceFree(int resourceRecord, DateTime time)
        {
            try
            {
                bool retVal = openPlanningBoard.IsResourceFree(resourceRecord, time.ToOADate());
                return retVal;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool IsResourceInOverview(int resourceRecord)
        {
            try
            {
                // The board answers with an int, and only exactly 1 maps to true.
                int retVal = openPlanningBoard.IsResourceInOverview(resourceRecord);
                return retVal == 1;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The reference point enum is cast to int for the board, and enable is forwarded as is.
        /// LockResource and the Unallocate methods pass their reference point the same way.
        /// </summary>
        public void LockAll(DateTime startTime, DateTime endTime, OperationReferencePoint operationReferencePoint, bool enable)
        {
            try
            {
                openPlanningBoard.LockAll(startTime.ToOADate(), endTime.ToOADate(), (int)operationReferencePoint, enable);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public virtual bool LockOperationsInHistory
        {
            get 
            {
                throw CreateNotImplementedException();
            }
            set
            {
                throw CreateNotImplementedException();
            }
        }

        public void LockOperation(int operationRecord, OperationSelection scope, bool enable)
        {
            try
            {
                openPlanningBoard.LockOperation(operationRecord, (int)scope, enable);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void LockResource(int resourceRecord, DateTime startTime, DateTime endTime, OperationReferencePoint referencePoint, bool enable)
        {
            try
            {
                openPlanningBoard.LockResource(resourceRecord, startTime.ToOADate(), endTime.ToOADate(), (int)referencePoint, enable);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public virtual bool LockStartedOperations
        {
            get
            {
                throw CreateNotImplementedException();
            }

            set
            {
                throw CreateNotImplementedException();
            }
        }

        /// <summary>
        /// Advances the event cursor. The nextEvent and nextEventTime fields go in by reference,
        /// the board writes the found event's number and time back into them, and the returned
        /// EventDetails copies those values. When the board reports no event, the cursor is cleared
        /// and null is returned, so the next call sends zeros again as on the first call.
        /// </summary>
        public EventDetails? NextEvent()
        {
            try
            {
                int eventType = 0;
                int arg1 = 0;
                int arg2 = 0;

                var hasEvent = openPlanningBoard.NextEvent(ref nextEvent, ref eventType, ref nextEventTime, ref arg1, ref arg2);
                if (!hasEvent)
                {
                    ResetEvents();
                    return null;
                }

                return new EventDetails(nextEvent, (EventTypes)eventType, DateTime.FromOADate(nextEventTime), arg1, arg2);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Clears the event cursor fields. Callers can use it to restart event enumeration from the
        /// state a new wrapper has.
        /// </summary>
        public void ResetEvents()
        {
            nextEventTime = 0;
            nextEvent = 0;
        }

        public bool PutOperationOnResource(int operationRecord, int resourceRecord, DateTime time)
        {
            try
            {
                return openPlanningBoard.PutOpOnResource(operationRecord, resourceRecord, time.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public OperationTimes? QueryOperationOnResource(int operationRecord, int resourceRecord, DateTime time)
        {
            double changeStart = 0;
            double processStart = 0;
            double processEnd = 0;

            try
            {
                var resultCode = openPlanningBoard.QueryOpOnResource(operationRecord, resourceRecord, time.ToOADate(), ref changeStart, ref processStart, ref processEnd);

                // OpbWarningCouldNotComplete gives null directly. Any other code, success or a
                // different warning, still passes the times through the range check, which can
                // also give null.
                return (resultCode != OpbWarningCouldNotComplete) 
                    ? CreateNullableOperationTimes(changeStart, processStart, processEnd) 
                    : null;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Builds a new PerformanceMetrics over the same board on every read, so each access yields
        /// a separate object.
        /// </summary>
        public PerformanceMetrics PerformanceMetrics
        {
            get { return new PerformanceMetrics(openPlanningBoard); }
        }

        public bool QuickPutOperationOnResource(int operationRecord, int resourceRecord, OperationTimes operationTimes)
        {
            try
            {
                // Uses the three times the caller supplies, converted to day numbers, instead of
                // letting the board work them out.
                return openPlanningBoard.QuickPutOpOnResource(operationRecord, resourceRecord, operationTimes.ChangeStart.ToOADate(), operationTimes.ProcessStart.ToOADate(), operationTimes.ProcessEnd.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public OperationTimes? QuickQueryOperationOnResource(int operationRecord, int resourceRecord, DateTime time)
        {
            double changeStart = 0;
            double processStart = 0;
            double processEnd = 0;

            try
            {
                var resultCode = openPlanningBoard.QuickQueryOpOnResource(operationRecord, resourceRecord, time.ToOADate(), ref changeStart, ref processStart, ref processEnd);

                return (resultCode != OpbWarningCouldNotComplete) 
                    ? CreateNullableOperationTimes(changeStart, processStart, processEnd) 
                    : null;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public OperationTimes? QuickTestOperationOnResource(int operationRecord, int resourceRecord, DateTime time)
        {
            double changeStart = 0;
            double processStart = 0;
            double processEnd = 0;

            try
            {
                var resultCode = openPlanningBoard.QuickTestOpOnResource(operationRecord, resourceRecord, time.ToOADate(), ref changeStart, ref processStart, ref processEnd);

                return (resultCode != OpbWarningCouldNotComplete) 
                    ? CreateNullableOperationTimes(changeStart, processStart, processEnd) 
                    : null;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Returns an OperationTimes only when all three day numbers pass IsOADateValid. For
        /// example 45000.25, 45000.3 and -1.0 fail on the third and give null. The cast to
        /// OperationTimes? gives the conditional a type that null can also take.
        /// </summary>
        private static OperationTimes? CreateNullableOperationTimes(double changeStart, double processStart, double processEnd)
        {
            return IsOADateValid(changeStart)
                   && IsOADateValid(processStart)
                   && IsOADateValid(processEnd)
                       ? (OperationTimes?) new OperationTimes(changeStart, processStart, processEnd)
                       : null;
        }

        /// <summary>
        /// Both ends are inclusive, so 0 is accepted while -1.0, the board's not-set marker in
        /// BackTestOpOnResource, is rejected.
        /// </summary>
        private static bool IsOADateValid(double oaDate)
        {
            return oaDate >= 0 && oaDate <= 2958466.0;
        }

        public void RankQueueByCriticalRatio(string queueName, DateTime time, QueueRanking direction, CalculationType type, bool includeSetup)
        {
            try
            {
                openPlanningBoard.RankQueueByCriticalRatio(queueName, time.ToOADate(), direction, type, includeSetup);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueByDynamicPriority(string queueName, int resourceRecord, DateTime time, QueueRanking direction)
        {
            try
            {
                openPlanningBoard.RankQueueByDynamicPriority(queueName, resourceRecord, time.ToOADate(), direction);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Forwards -1 in place of a resource record. RankQueueByPreferredSequence,
        /// RankQueueByProcessTime and RankQueueBySetupTime use the same shortcut.
        /// </summary>
        public void RankQueueByDynamicPriority(string queueName, DateTime time, QueueRanking direction)
        {
            RankQueueByDynamicPriority(queueName, -1, time, direction);
        }

        public void RankQueueByExpression(string queueName, string expression, QueueRanking direction)
        {
            try
            {
                openPlanningBoard.RankQueueByExp(queueName, expression, direction);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueByFieldName(string queueName, string fieldName, QueueRanking direction, string tieBreakFieldName)
        {
            RankQueueByFieldImpl(queueName, fieldName, direction, tieBreakFieldName);
        }

        /// <summary>
        /// The tie-break argument is typed object so that this overload can send Type.Missing and
        /// leave the optional COM argument out, while the other sends the caller's field name.
        /// </summary>
        public void RankQueueByFieldName(string queueName, string fieldName, QueueRanking direction)
        {
            RankQueueByFieldImpl(queueName, fieldName, direction, Type.Missing);
        }

        void RankQueueByFieldImpl(string queueName, string fieldName, QueueRanking direction, object tieBreakFieldName)
        {
            try
            {
                openPlanningBoard.RankQueueByField(queueName, fieldName, direction, tieBreakFieldName);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueByFieldAlpha(string queueName, string fieldName, QueueRanking direction, string tieBreakFieldName)
        {
            RankQueueByFieldAlphaImpl(queueName, fieldName, direction, tieBreakFieldName);
        }

        public void RankQueueByFieldAlpha(string queueName, string fieldName, QueueRanking direction)
        {
            RankQueueByFieldAlphaImpl(queueName, fieldName, direction, Type.Missing);
        }

        void RankQueueByFieldAlphaImpl(string queueName, string fieldName, QueueRanking direction, object tieBreakFieldName)
        {
            try
            {
                openPlanningBoard.RankQueueByFieldAlpha(queueName, fieldName, direction, tieBreakFieldName);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueByPreferredSequence(string queueName, int resourceRecord, DateTime time)
        {
            try
            {
                openPlanningBoard.RankQueueByPreferredSequence(queueName, resourceRecord, time.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueByPreferredSequence(string queueName, DateTime time)
        {
            RankQueueByPreferredSequence(queueName, -1, time);
        }

        public void RankQueueByProcessTime(string queueName, int resourceRecord, DateTime time, QueueRanking direction, CalculationType type)
        {
            try
            {
                openPlanningBoard.RankQueueByProcessTime(queueName, resourceRecord, time.ToOADate(), direction, type);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueByProcessTime(string queueName, DateTime time, QueueRanking direction, CalculationType type)
        {
            RankQueueByProcessTime(queueName, -1, time, direction, type);
        }

        public void RankQueueBySetupTime(string queueName, int resourceRecord, DateTime time, QueueRanking direction, CalculationType type)
        {
            try
            {
                openPlanningBoard.RankQueueBySetupTime(queueName, resourceRecord, time.ToOADate(), direction, type);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RankQueueBySetupTime(string queueName, DateTime time, QueueRanking direction, CalculationType type)
        {
            RankQueueBySetupTime(queueName, -1, time, direction, type);
        }

        public void RecalculateOperationTimes(int resourceRecord)
        {
            try
            {
                openPlanningBoard.RecalculateOpTimes(resourceRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RecalculateSecondaryResources(int secondaryResourceRecord)
        {
            try
            {
                openPlanningBoard.RecalculateSecRes(secondaryResourceRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RefreshUserPlots()
        {
            try
            {
                openPlanningBoard.RefreshUserPlots();
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void RemoveOperationFromQueue(string queueName, int operationRecord)
        {
            try
            {
                openPlanningBoard.RemoveOpFromQueue(queueName, operationRecord);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public DateTime RestoreScheduleState(int saveId)
        {
            try
            {
                // The board's parameter is a ref object, so a boxed double is passed in. The
                // unboxing cast below expects the board to write back a double, and any other type
                // raises InvalidCastException, which the COMException catch does not wrap.
                object scheduleReferenceTime = (double)0;
                openPlanningBoard.RestoreScheduleState(saveId, ref scheduleReferenceTime);
                return DateTime.FromOADate((double)scheduleReferenceTime);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void SaveScheduleAnalysisData()
        {
            try
            {
                openPlanningBoard.SaveScheduleAnalysisData();
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int SaveScheduleState(int saveId)
        {
            try
            {
                // Stamps the saved state with the local current time at the moment of the call and
                // returns the board's int result.
                return openPlanningBoard.SaveScheduleState(saveId, DateTime.Now.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The three public overloads pass either an interval size in days, a reference time as a
        /// day number, or both. Whatever is left out is sent as Type.Missing so the board applies
        /// its default for that optional argument.
        /// </summary>
        public void SaveUtilisationData(string fileName, DateTime startTime, DateTime endTime, UtilisationIntervalSize intervalSizeType, UtilisationType information, ClipOptions clip, TimeSpan intervalSize, DateTime referenceTime)
        {
            SaveUtilisationDataImpl(fileName, startTime.ToOADate(), endTime.ToOADate(), intervalSizeType, information, clip, intervalSize.TotalDays, referenceTime.ToOADate());
        }

        public void SaveUtilisationData(string fileName, DateTime startTime, DateTime endTime, UtilisationIntervalSize intervalSizeType, UtilisationType information, ClipOptions clip, TimeSpan intervalSize)
        {
            SaveUtilisationDataImpl(fileName, startTime.ToOADate(), endTime.ToOADate(), intervalSizeType, information, clip, intervalSize.TotalDays, Type.Missing);
        }

        public void SaveUtilisationData(string fileName, DateTime startTime, DateTime endTime, UtilisationIntervalSize intervalSizeType, UtilisationType information, ClipOptions clip, DateTime referenceTime)
        {
            SaveUtilisationDataImpl(fileName, startTime.ToOADate(), endTime.ToOADate(), intervalSizeType, information, clip, Type.Missing, referenceTime.ToOADate());
        }

        void SaveUtilisationDataImpl(string fileName, double startTime, double endTime, UtilisationIntervalSize intervalSizeType, UtilisationType information, ClipOptions clip, object intervalSize, object referenceTime)
        {
            try
            {
                openPlanningBoard.SaveUtilisationData(fileName, startTime, endTime, intervalSizeType, information, clip, intervalSize, referenceTime);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool ScheduleOperation(int operationRecord, DateTime time)
        {
            try
            {
                return openPlanningBoard.ScheduleOperation(operationRecord, time.ToOADate());
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public ScheduleRepairResult ScheduleRepair(bool allowEarlierSequence, ScheduleRepairOptions scheduleRepairOptions)
        {
            try
            {
                int operationsScheduled = 0;
                int constrainedGroupsUsed = 0;

                // The board writes how many operations it scheduled and how many constrained
                // groups it used, and these counts go into the result whatever the code is.
                int result = openPlanningBoard.ScheduleRepair(allowEarlierSequence, scheduleRepairOptions, ref operationsScheduled, ref constrainedGroupsUsed);

                // The result is compared for equality against each warning code, since the
                // negative codes are distinct values and not bit flags.
                bool wasCancelled = result == OpbWarningCancelled;
                // Scheduled is true whenever the result is not the could-not-complete code,
                // including when the call reported cancellation alone.
                bool scheduled = result != OpbWarningCouldNotComplete;

                return new ScheduleRepairResult(wasCancelled, scheduled, operationsScheduled, constrainedGroupsUsed);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public double SchedulingAccuracy
        {
            get
            {
                try
                {
                   // Returns the board's scheduling accuracy as a raw double, with no unit
                   // conversion.
                   return openPlanningBoard.SchedulingAccuracy();
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public void SequenceAll(SequenceAllDirection direction, SequencePriority priority)
        {
            try
            {
                openPlanningBoard.SequenceAll((int)direction, (int)priority);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool SequenceOperation(int operationRecord, SequenceOperationSelection scope, DateTime referenceTime)
        {
            return SequenceOperationImpl(operationRecord, (int)scope, referenceTime.ToOADate());
        }

        /// <summary>
        /// When recalculation is off, the DoNotCalculateProcessTimes value is added to the scope
        /// before the call. The board therefore receives scope plus that flag, while the
        /// three-argument overload always sends scope alone.
        /// </summary>
        public bool SequenceOperation(int operationRecord, SequenceOperationSelection scope, DateTime referenceTime, bool recalculateOperationTimes)
        {
            int overrideArgs = (int)scope;
            if(!recalculateOperationTimes)
            {
                overrideArgs += (int)SequenceOperationSelection.DoNotCalculateProcessTimes;
            }

            return SequenceOperationImpl(operationRecord, overrideArgs, referenceTime.ToOADate());
        }

        bool SequenceOperationImpl(int operationRecord, int scope, double referenceTime)
        {
            try
            {
                int retVal = openPlanningBoard.SequenceOperation(operationRecord, scope, referenceTime);

                // Only OpbWarningConstrained gives false, and every other return value, including
                // other negative codes, counts as success.
                return retVal != (int)ApiTypes.OpbWarningConstrained;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool SetSecondaryResourceRestrictions(bool enable)
        {
            try
            {
                return openPlanningBoard.SetConstraintRestrictions(enable);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool SetInterOrderLinks(bool enable)
        {
            try
            {
                return openPlanningBoard.SetInterOrderLinks(enable);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void SetLocateState(bool highlighted)
        {
            try
            {
                // The board takes the flag as an int, so true is sent as 1 and false as 0, and
                // SetOperationLocateState encodes selected the same way.
                openPlanningBoard.SetLocateState(highlighted ? 1 : 0);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void SetOperationLocateState(int operationRecord, bool selected)
        {
            try
            {
                openPlanningBoard.SetOperationLocateState(operationRecord, selected ? 1 : 0);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void SetRuleName(string ruleName)
        {
            try
            {
                openPlanningBoard.SetRuleName(ruleName);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Returns the previous check state that the board writes by reference, not whether the
        /// change succeeded. SetSecondaryResourceCheckOnValidate does the same for the restriction
        /// flag.
        /// </summary>
        public bool SetSecondaryResourceCheckOnSequence(int secondaryResourceRecord, bool enable)
        {
            try
            {
                bool previousState = false;
                openPlanningBoard.SetSecResConstraintCheck(secondaryResourceRecord, enable, ref previousState);

                return previousState;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public bool SetSecondaryResourceCheckOnValidate(int secondaryResourceRecord, bool enable)
        {
            try
            {
                bool previousState = false;
                openPlanningBoard.SetSecResConstraintRestriction(secondaryResourceRecord, enable, ref previousState);

                return previousState;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// Same null rules as QueryOperationOnResource. OpbWarningCouldNotComplete gives null, and
        /// otherwise all three times must pass IsOADateValid.
        /// </summary>
        public OperationTimes? TestOperationOnResource(int operationRecord, int resourceRecord, DateTime time)
        {
            double changeStart = 0;
            double processStart = 0;
            double processEnd = 0;

            try
            {
                var resultCode = openPlanningBoard.TestOpOnResource(operationRecord, resourceRecord, time.ToOADate(), ref changeStart, ref processStart, ref processEnd);

                return (resultCode != OpbWarningCouldNotComplete) 
                    ? CreateNullableOperationTimes(changeStart, processStart, processEnd) 
                    : null;
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int OperationCount
        { 
            get
            {
                // Reads the operation count directly from the board. Unlike QueueCount, there is
                // no COMException handler here, and ResourceCount and SecondaryResourceCount are
                // written the same way.
                return openPlanningBoard.TotalOperations();
            }
        }

        public int QueueCount
        {
            get
            {
                try
                {
                    return openPlanningBoard.TotalQueues();
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public int ResourceCount
        {
            get
            {
                return openPlanningBoard.TotalResources();
            }
        }

        public int SecondaryResourceCount
        {
            get
            {
                return openPlanningBoard.TotalSecResources();
            }
        }

        public void UnallocateAll(DateTime startTime, DateTime endTime, OperationReferencePoint referencePoint)
        {
            try
            {
                openPlanningBoard.UnallocateAll(startTime.ToOADate(), endTime.ToOADate(), (int)referencePoint);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void UnallocateOperation(int operationRecord, OperationSelection scope)
        {
            try
            {
                openPlanningBoard.UnallocateOperation(operationRecord, (int)scope);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public void UnallocateResource(int resourceRecord, DateTime startTime, DateTime endTime, OperationReferencePoint referencePoint)
        {
            try
            {
                openPlanningBoard.UnallocateResource(resourceRecord, startTime.ToOADate(), endTime.ToOADate(), (int)referencePoint);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        public int UpdateCalendar(int record)
        {
            try
            {
                return openPlanningBoard.UpdateCalendar(record);
            }
            catch (COMException e)
            {
                throw CreateWelsatorException(e);
            }
        }

        /// <summary>
        /// The calendar editing members below are virtual and unimplemented here. Each throws on
        /// every call until a derived wrapper overrides it.
        /// </summary>
        public virtual void CommitCalendarData()
        {
            throw CreateNotImplementedException();
        }

        public virtual void LoadCalendarData()
        {
            throw CreateNotImplementedException();
        }

        public virtual void CreatePrimaryCalendarException(int resourceRecord, DateTime startTime, DateTime endTime, string stateName, double efficiency, double costFactor)
        {
            throw CreateNotImplementedException();
        }

        public virtual void CreatePrimaryCalendarException(int resourceRecord, DateTime startTime, DateTime endTime, string stateName, double efficiency)
        {
            throw CreateNotImplementedException();
        }

        public virtual void CreatePrimaryCalendarException(int resourceRecord, DateTime startTime, DateTime endTime, string stateName)
        {
            throw CreateNotImplementedException();
        }

        public virtual void CreateSecondaryResourceException(int resourceRecord, DateTime startTime, DateTime endTime, double minValue, double maxValue)
        {
            throw CreateNotImplementedException();
        }

        public virtual void CreateSecondaryResourceException(int resourceRecord, DateTime startTime, DateTime endTime, double maxValue)
        {
            throw CreateNotImplementedException();
        }

        public virtual void UpdatePrimaryResourceCalendar(int primaryResourceRecord)
        {
            throw CreateNotImplementedException();
        }

        public virtual void UpdateSecondaryResourceCalendar(int secondaryConstraintRecord)
        {
            throw CreateNotImplementedException();
        }

        #endregion

        /// <summary>
        /// Builds the details for a wrapped exception from the board's last-error state. The error
        /// number and method number are read first, then the message for that pair is fetched into
        /// a string that starts empty, so the message stays empty if the board writes none.
        /// </summary>
        protected override ErrorDetails CreateErrorDetails()
        {
            var errorDetails = new ErrorDetails 
            {
                ErrorNumber = openPlanningBoard.LastError(),
                MethodNumber = openPlanningBoard.LastErrorMethod()
            };

            var message = string.Empty;
            openPlanningBoard.GetErrorMessage(errorDetails.ErrorNumber, errorDetails.MethodNumber, ref message);
            errorDetails.Message = message;

            return errorDetails;
        }
    }
}
