// Stand-in for the native planning engine's Open Planning Board (the COM type library
// Welsator.Interop.OpenPlanningBoard: the OpenPlanningBoard object, IOpenPlanningBoard, ApiTypes and the
// board's error numbers). A plain board that lets the SDK run: operations are the records of the
// schedule format, resources the records of the resource format, both held by the engine stand-in
// (WelsatorObj). It keeps locate states, queues, simple allocations (an operation placed at a time
// for its "Process Time" field, in days), events, lock and rule settings. No calendars or secondary
// resources are modelled: calendar walks end at once and secondary-resource walks find nothing.
// Bad operation/resource/queue numbers raise COMException with the board's error number.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Welsator.Interop.WelsatorObject;

namespace Welsator.Interop.OpenPlanningBoard
{
    /// <summary>The board's error numbers (LastError after a failed call).</summary>
    public enum OpenPlanningBoardErrors
    {
        InvalidCalendarRecord = 2001,
        CalendarExpandedError = 2002,
        CalendarSemanticCheckError = 2003,
        CampaignFieldNotAvailable = 2004,
        FreeFormatAndCampaignOptimization = 2005,
        InvalidSequenceCalendarRow = 2006,
        InvalidPlSearchType = 2007,
        TimeSpecifiedHasAlreadyPassed = 2008,
        ProtectionInvalidLicense = 2009,
        SequenceFieldNotAvailable = 2010,
        InvalidPlSequenceOrder = 2011,
        InvalidPlSequenceDirection = 2012,
        SubAssemblyDefinitionMissing = 2013,
        InvalidSubAssemblyItem = 2014,
        SequenceTimeTooLate = 2015,
        SequenceTimeTooEarly = 2016,
        QueueItemDefinitionMissing = 2017,
        ResourceQueueNoCrossing = 2018,
        InvalidQueueItem = 2019,
        OperationNotOptimized = 2020,
        InvalidOperationNumber = 2021,
        InvalidSecondaryResourceNumber = 2022,
        InvalidResourceNameOrNumber = 2023,
        InvalidResourceNumber = 2024,
        NotImplemented = 2025
    }

    /// <summary>Return codes and first indexes of the board's calls.</summary>
    public enum ApiTypes
    {
        OpbGetOpsSecRes_First = 1,
        OpbErrorNoMoreData = -501,
        OpbErrorNotSuccessful = -502,
        OpbWarningConstrained = -517,
        OpbErrorInternal = -600,
        OpbErrorBadBOMState = -601
    }

    public interface IOpenPlanningBoard
    {
        void CalculatePerformanceMetrics();
        void QueryPerformanceMetric(int metric, ref double value);
        void CreateSecondaryException(int resourceRecord, double startTime, double endTime, double minValue, double maxValue);
    }

    public class OpenPlanningBoard : IOpenPlanningBoard
    {
        const int WarningNotInQueue = -513, WarningNoMoreCalendar = -504, WarningNoSecResPoint = -515, WarningCouldNotComplete = -514;

        class Allocation { public int Resource; public double ChangeStart, ProcessStart, ProcessEnd; public bool Locked; }
        class BoardEvent { public int Id, Type, Arg1, Arg2; public double Time; }

        readonly WelsatorObj engine;
        readonly Dictionary<int, bool> locateStates = new Dictionary<int, bool>();
        readonly List<KeyValuePair<string, List<int>>> queues = new List<KeyValuePair<string, List<int>>>();
        readonly Dictionary<int, Allocation> allocations = new Dictionary<int, Allocation>();
        readonly Dictionary<int, Dictionary<int, Allocation>> savedStates = new Dictionary<int, Dictionary<int, Allocation>>();
        readonly Dictionary<int, double> savedTimes = new Dictionary<int, double>();
        readonly List<BoardEvent> events = new List<BoardEvent>();
        readonly Dictionary<int, double> metrics = new Dictionary<int, double>();
        int eventCounter;
        int lastError, lastErrorMethod;
        double terminatorTime;
        int sequencePriority, sequenceDirection = 1;

        public OpenPlanningBoard(WelsatorObj engine)
        {
            this.engine = engine;
            HostScheduleFormat = "Orders";
            HostResourceFormat = "Resources";
            HostSecondaryResourceFormat = "Secondary Resources";
            HostCalendarFormat = "Calendars";
            HostQueueFormat = "Queues";
            HostProcessTimeField = "Process Time";
        }

        // ---- Host side ----
        public string HostScheduleFormat { get; set; }
        public string HostResourceFormat { get; set; }
        public string HostSecondaryResourceFormat { get; set; }
        public string HostCalendarFormat { get; set; }
        public string HostQueueFormat { get; set; }
        public string HostProcessTimeField { get; set; }
        /// <summary>Whether the board shows its located operations (SetLocateState).</summary>
        public bool HostLocateState { get; private set; }
        public string HostRuleName { get; private set; }
        public bool HostInitialised { get; private set; }
        /// <summary>Operation records whose locate state is on, in order.</summary>
        public IEnumerable<int> HostLocatedOperations { get { return locateStates.Where(p => p.Value).Select(p => p.Key).OrderBy(k => k); } }

        // ---- Errors ----
        COMException Fail(OpenPlanningBoardErrors error)
        {
            lastError = (int)error;
            string caller = new System.Diagnostics.StackTrace().GetFrames().Select(f => f.GetMethod())
                .First(m => m.DeclaringType == typeof(OpenPlanningBoard) && m.IsPublic).Name;
            lastErrorMethod = Array.IndexOf(methodNames, caller) + 1;
            return new COMException(error.ToString(), unchecked((int)0x80040000) + lastError);
        }

        static readonly string[] methodNames = typeof(OpenPlanningBoard).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(m => !m.Name.StartsWith("Host") && !m.IsSpecialName).Select(m => m.Name).Distinct().OrderBy(n => n, StringComparer.Ordinal).ToArray();

        public int LastError() { return lastError; }
        public int LastErrorMethod() { return lastErrorMethod; }

        public void GetErrorMessage(int errorNumber, int errorMethod, ref string message)
        {
            string method = errorMethod >= 1 && errorMethod <= methodNames.Length ? methodNames[errorMethod - 1] : "method " + errorMethod;
            string text = Enum.IsDefined(typeof(OpenPlanningBoardErrors), errorNumber) ? ((OpenPlanningBoardErrors)errorNumber).ToString() : "Error " + errorNumber;
            message = string.Format("{0}: {1} ({2})", method, text, errorNumber);
        }

        // ---- Model ----
        int Count(string format)
        {
            try { return engine.NumberRecords(format); }
            catch (COMException) { return 0; }
        }

        int Op(int operation)
        {
            if (operation < 1 || operation > TotalOperations()) throw Fail(OpenPlanningBoardErrors.InvalidOperationNumber);
            return operation;
        }

        int Res(int resource)
        {
            if (resource < 1 || resource > TotalResources()) throw Fail(OpenPlanningBoardErrors.InvalidResourceNumber);
            return resource;
        }

        int SecRes(int secondaryResource)
        {
            if (secondaryResource < 1 || secondaryResource > TotalSecResources()) throw Fail(OpenPlanningBoardErrors.InvalidSecondaryResourceNumber);
            return secondaryResource;
        }

        List<int> Queue(string name)
        {
            var q = queues.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            if (q.Value == null) throw Fail(OpenPlanningBoardErrors.InvalidQueueItem);
            return q.Value;
        }

        double ProcessTime(int operation)
        {
            try
            {
                object v = 0.0;
                engine.ReadField(HostScheduleFormat, HostProcessTimeField, operation, ref v, Missing.Value, Missing.Value);
                return (double)v;
            }
            catch (COMException) { return 0; }
        }

        Allocation Plan(int operation, int resource, double time)
        {
            return new Allocation { Resource = resource, ChangeStart = time, ProcessStart = time, ProcessEnd = time + ProcessTime(operation) };
        }

        bool Busy(int resource, double time, int except)
        {
            return allocations.Any(p => p.Key != except && p.Value.Resource == resource && p.Value.ChangeStart <= time && time < p.Value.ProcessEnd);
        }

        int Fit(int operation, int resource, double time, ref double cs, ref double ps, ref double pe)
        {
            Allocation a = Plan(Op(operation), Res(resource), time);
            if (Busy(resource, a.ProcessStart, operation)) return WarningCouldNotComplete;
            cs = a.ChangeStart; ps = a.ProcessStart; pe = a.ProcessEnd;
            return 0;
        }

        // ---- Counts, formats, names ----
        public int TotalOperations() { return Count(HostScheduleFormat); }
        public int TotalResources() { return Count(HostResourceFormat); }
        public int TotalSecResources() { return Count(HostSecondaryResourceFormat); }
        public int TotalQueues() { return queues.Count; }
        public int GetScheduleFormat(ref string format) { format = HostScheduleFormat; return engine.GetFormatNumber(HostScheduleFormat); }
        public void GetResourceFormat(ref string format) { format = HostResourceFormat; }
        public void GetSecResFormat(ref string format) { format = HostSecondaryResourceFormat; }
        public void GetCalendarFormat(ref string format) { format = HostCalendarFormat; }
        public void GetQueueFormat(ref string format) { format = HostQueueFormat; }

        string FirstField(string format, int record)
        {
            object v = string.Empty;
            engine.ReadField(format, 1, record, ref v, Missing.Value, Missing.Value);
            return (string)v;
        }

        public void GetResourceName(int resource, ref string name) { name = FirstField(HostResourceFormat, Res(resource)); }
        public void GetSecResName(int secondaryResource, ref string name) { name = FirstField(HostSecondaryResourceFormat, SecRes(secondaryResource)); }

        public int GetResourceNumber(string resource)
        {
            for (int i = 1; i <= TotalResources(); i++)
                if (FirstField(HostResourceFormat, i) == resource) return i;
            throw Fail(OpenPlanningBoardErrors.InvalidResourceNameOrNumber);
        }

        public void GetQueueName(int queueNumber, ref string name)
        {
            if (queueNumber < 1 || queueNumber > queues.Count) throw Fail(OpenPlanningBoardErrors.InvalidQueueItem);
            name = queues[queueNumber - 1].Key;
        }

        public int GetResourceQueue(int resource) { Res(resource); return queues.FindIndex(q => string.Equals(q.Key, FirstField(HostResourceFormat, resource), StringComparison.OrdinalIgnoreCase)) + 1; }

        public void GetResourceQueueName(int resource, ref string name)
        {
            int q = GetResourceQueue(resource);
            name = q > 0 ? queues[q - 1].Key : string.Empty;
        }

        public bool GetQueuesResource(string queue, int index, ref int resource)
        {
            Queue(queue);
            if (index != 1) return false;
            for (int i = 1; i <= TotalResources(); i++)
                if (string.Equals(FirstField(HostResourceFormat, i), queue, StringComparison.OrdinalIgnoreCase)) { resource = i; return true; }
            return false;
        }

        // ---- Start, close, settings ----
        public void Init_OPB() { HostInitialised = true; }
        public void Close_OPB() { HostInitialised = false; }
        public void SetRuleName(string ruleName) { HostRuleName = ruleName; }
        public double GetTerminatorTime() { return terminatorTime; }
        public void SetTerminatorTime(double time) { terminatorTime = time; }
        public void GetSequenceMode(ref int priority, ref int direction) { priority = sequencePriority; direction = sequenceDirection; }
        public bool IgnoreOperationLockState { get; set; }
        public bool LockOperationsInHistory { get; set; }
        public bool LockStartedOperations { get; set; }
        bool constraintRestrictions = true, interOrderLinks = true;
        public bool SetConstraintRestrictions(bool enable) { bool old = constraintRestrictions; constraintRestrictions = enable; return old; }
        public bool SetInterOrderLinks(bool enable) { bool old = interOrderLinks; interOrderLinks = enable; return old; }
        public void SetSecResConstraintCheck(int secondaryResource, bool enable, ref bool previous) { SecRes(secondaryResource); previous = false; }
        public void SetSecResConstraintRestriction(int secondaryResource, bool enable, ref bool previous) { SecRes(secondaryResource); previous = false; }
        public double SchedulingAccuracy() { return 1.0 / 1440; }
        public int GetCustomClickTime(ref double time) { return (int)ApiTypes.OpbErrorInternal; }

        // ---- Locate states ----
        public void SetLocateState(int state) { HostLocateState = state != 0; }
        public void SetOperationLocateState(int operation, int state) { locateStates[Op(operation)] = state != 0; }
        public int GetOperationLocateState(int operation) { bool s; return locateStates.TryGetValue(Op(operation), out s) && s ? 1 : 0; }

        // ---- Queues ----
        public void CreateQueue(string queueName)
        {
            if (!queues.Any(p => string.Equals(p.Key, queueName, StringComparison.OrdinalIgnoreCase)))
                queues.Add(new KeyValuePair<string, List<int>>(queueName, new List<int>()));
        }

        public void AddOperationToQueue(string queueName, int operation, int position)
        {
            List<int> q = Queue(queueName);
            Op(operation);
            q.Remove(operation);
            q.Insert(position < 0 ? 0 : Math.Min(position, q.Count), operation);
        }

        public void RemoveOpFromQueue(string queueName, int operation) { Queue(queueName).Remove(Op(operation)); }

        public int FindOpInQueue(string queue, int operation)
        {
            int i = Queue(queue).IndexOf(Op(operation));
            return i < 0 ? WarningNotInQueue : i + 1;
        }

        public bool GetOpInQueue(string queueName, int rankIndex, ref int operation)
        {
            List<int> q = Queue(queueName);
            if (rankIndex < 1 || rankIndex > q.Count) return false;
            operation = q[rankIndex - 1];
            return true;
        }

        int FindInQueue(string queueName, int index, Func<int, bool> match)
        {
            List<int> q = Queue(queueName);
            for (int i = Math.Max(index, 1); i <= q.Count; i++)
                if (match(q[i - 1])) return i;
            return WarningNotInQueue;
        }

        object Read(int operation, string field, object seed)
        {
            engine.ReadField(HostScheduleFormat, field, operation, ref seed, Missing.Value, Missing.Value);
            return seed;
        }

        public int FindFieldStringInQueue(string queueName, string fieldName, string searchString, int index, object searchType)
        {
            int t = Convert.ToInt32(searchType);
            StringComparison c = (t & 1) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return FindInQueue(queueName, index, op =>
            {
                string v = (string)Read(op, fieldName, string.Empty);
                return (t & 2) != 0 ? v.IndexOf(searchString, c) >= 0 : string.Equals(v, searchString, c);
            });
        }

        public int FindFieldValueInQueue(string queueName, string fieldName, double value, int index)
        {
            return FindInQueue(queueName, index, op => (double)Read(op, fieldName, 0.0) == value);
        }

        public int FindExpressionInQueue(string queueName, string expression, int index)
        {
            return FindInQueue(queueName, index, op => { object v = 0.0; engine.EvaluateExpression(HostScheduleFormat, op, expression, ref v); return (double)v != 0; });
        }

        void Rank(string queueName, object direction, Func<int, IComparable> key)
        {
            List<int> q = Queue(queueName);
            var sorted = Convert.ToInt32(direction) == 1 ? q.OrderByDescending(key).ToList() : q.OrderBy(key).ToList();
            q.Clear();
            q.AddRange(sorted);
        }

        public void RankQueueByField(string queueName, string fieldName, object direction, object tieBreakFieldName)
        {
            Rank(queueName, direction, op => (double)Read(op, fieldName, 0.0));
        }

        public void RankQueueByFieldAlpha(string queueName, string fieldName, object direction, object tieBreakFieldName)
        {
            Rank(queueName, direction, op => (string)Read(op, fieldName, string.Empty));
        }

        public void RankQueueByExp(string queueName, string expression, object direction)
        {
            Rank(queueName, direction, op => { object v = 0.0; engine.EvaluateExpression(HostScheduleFormat, op, expression, ref v); return (double)v; });
        }

        public void RankQueueByProcessTime(string queueName, int resource, double time, object direction, object type) { Rank(queueName, direction, op => ProcessTime(op)); }
        public void RankQueueBySetupTime(string queueName, int resource, double time, object direction, object type) { Rank(queueName, direction, op => 0.0); }
        public void RankQueueByCriticalRatio(string queueName, double time, object direction, object type, bool includeSetup) { Rank(queueName, direction, op => ProcessTime(op)); }
        public void RankQueueByDynamicPriority(string queueName, int resource, double time, object direction) { Rank(queueName, direction, op => op); }
        public void RankQueueByPreferredSequence(string queueName, int resource, double time) { Rank(queueName, 0, op => op); }

        // ---- Placement ----
        public bool PutOpOnResource(int operation, int resource, double time)
        {
            Allocation a = Plan(Op(operation), Res(resource), time);
            if (Busy(resource, a.ProcessStart, operation)) return false;
            allocations[operation] = a;
            return true;
        }

        public bool QuickPutOpOnResource(int operation, int resource, double changeStart, double processStart, double processEnd)
        {
            allocations[Op(operation)] = new Allocation { Resource = Res(resource), ChangeStart = changeStart, ProcessStart = processStart, ProcessEnd = processEnd };
            return true;
        }

        public int TestOpOnResource(int operation, int resource, double time, ref double cs, ref double ps, ref double pe) { return Fit(operation, resource, time, ref cs, ref ps, ref pe); }
        public int QueryOpOnResource(int operation, int resource, double time, ref double cs, ref double ps, ref double pe) { return Fit(operation, resource, time, ref cs, ref ps, ref pe); }
        public int QuickTestOpOnResource(int operation, int resource, double time, ref double cs, ref double ps, ref double pe) { return Fit(operation, resource, time, ref cs, ref ps, ref pe); }
        public int QuickQueryOpOnResource(int operation, int resource, double time, ref double cs, ref double ps, ref double pe) { return Fit(operation, resource, time, ref cs, ref ps, ref pe); }

        public int BackTestOpOnResource(int operation, int resource, double time, ref double cs, ref double ps, ref double pe)
        {
            double d = ProcessTime(Op(operation));
            Res(resource);
            if (Busy(resource, time - d, operation)) { cs = ps = pe = -1.0; return WarningCouldNotComplete; }
            cs = ps = time - d; pe = time;
            return 0;
        }

        public bool ScheduleOperation(int operation, double time)
        {
            for (int r = 1; r <= TotalResources(); r++)
                if (PutOpOnResource(operation, r, time)) return true;
            return false;
        }

        public int SequenceOperation(int operation, int scope, double referenceTime)
        {
            return ScheduleOperation(operation, referenceTime) ? 0 : (int)ApiTypes.OpbWarningConstrained;
        }

        public void SequenceAll(int direction, int priority)
        {
            sequenceDirection = direction;
            sequencePriority = priority;
            double start = terminatorTime;
            for (int op = 1; op <= TotalOperations(); op++)
            {
                if (allocations.ContainsKey(op)) continue;
                for (int r = 1; r <= TotalResources(); r++)
                {
                    double t = allocations.Values.Where(a => a.Resource == r).Select(a => a.ProcessEnd).DefaultIfEmpty(start).Max();
                    if (PutOpOnResource(op, r, t)) break;
                }
            }
        }

        public int ScheduleRepair(bool allowEarlierSequence, object options, ref int operationsScheduled, ref int constrainedGroupsUsed)
        {
            int before = allocations.Count;
            SequenceAll(sequenceDirection, sequencePriority);
            operationsScheduled = allocations.Count - before;
            constrainedGroupsUsed = 0;
            return allocations.Count == TotalOperations() ? 0 : WarningCouldNotComplete;
        }

        public bool IsOperationScheduled(int operation) { return allocations.ContainsKey(Op(operation)); }

        public void GetOperationTimes(int operation, ref int resource, ref double cs, ref double ps, ref double pe)
        {
            Allocation a;
            if (!allocations.TryGetValue(Op(operation), out a)) { resource = 0; return; }
            resource = a.Resource; cs = a.ChangeStart; ps = a.ProcessStart; pe = a.ProcessEnd;
        }

        public bool GetOperationStart(int operation, ref double time)
        {
            Allocation a;
            if (!allocations.TryGetValue(Op(operation), out a)) return false;
            time = a.ProcessStart;
            return true;
        }

        public bool CanOperationStart(int operation, double time) { Op(operation); return !allocations.TryGetValue(operation, out Allocation a) || a.ProcessStart <= time; }
        public bool CanResourceProcessOp(int resource, int operation) { Res(resource); Op(operation); return true; }

        public int FindResource(int operation, int index)
        {
            Op(operation);
            return index >= 1 && index <= TotalResources() ? index : (int)ApiTypes.OpbErrorNotSuccessful;
        }

        public int GetOptimizedResource(int operation)
        {
            Allocation a;
            if (!allocations.TryGetValue(Op(operation), out a)) throw Fail(OpenPlanningBoardErrors.OperationNotOptimized);
            return a.Resource;
        }

        public void GetProcessTime(int operation, int resource, double time, ref double processTime) { Res(resource); processTime = ProcessTime(Op(operation)); }
        public void GetSetupTime(int operation, int resource, double time, ref double setup) { Op(operation); Res(resource); setup = 0; }

        public bool IsResourceBusy(int resource, double time) { return Busy(Res(resource), time, 0); }
        public bool IsResourceFree(int resource, double time) { return !Busy(Res(resource), time, 0); }
        public int IsResourceInOverview(int resource) { Res(resource); return 1; }

        IEnumerable<KeyValuePair<int, Allocation>> OnResource(int resource)
        {
            return allocations.Where(p => p.Value.Resource == Res(resource)).OrderBy(p => p.Value.ProcessStart);
        }

        public int GetResourcesCurrentOperation(int resource, double time, int index)
        {
            var ops = OnResource(resource).Where(p => p.Value.ChangeStart <= time && time < p.Value.ProcessEnd).ToList();
            return index >= 1 && index <= ops.Count ? ops[index - 1].Key : 0;
        }

        public int GetResourcesNextOperation(int resource, double time) { return OnResource(resource).Where(p => p.Value.ChangeStart > time).Select(p => p.Key).FirstOrDefault(); }
        public int GetResourcesPreviousOperation(int resource, double time) { return OnResource(resource).Where(p => p.Value.ProcessEnd <= time).Select(p => p.Key).LastOrDefault(); }

        public int GetNextOp(int record, int index, object flags) { Op(record); return record + index <= TotalOperations() ? record + index : 0; }
        public int GetPrevOp(int record, int index, object flags) { Op(record); return record - index >= 1 ? record - index : 0; }
        public int FindNextSubAssembly(int operation, ref double level, ref double key) { Op(operation); return (int)ApiTypes.OpbErrorBadBOMState; }

        public void UnallocateOperation(int operation, int scope) { allocations.Remove(Op(operation)); }

        public void UnallocateAll(double startTime, double endTime, int referencePoint)
        {
            foreach (var p in allocations.Where(p => !p.Value.Locked && p.Value.ProcessStart >= startTime && p.Value.ProcessStart <= endTime).ToList())
                allocations.Remove(p.Key);
        }

        public void UnallocateResource(int resource, double startTime, double endTime, int referencePoint)
        {
            foreach (var p in OnResource(resource).Where(p => !p.Value.Locked && p.Value.ProcessStart >= startTime && p.Value.ProcessStart <= endTime).ToList())
                allocations.Remove(p.Key);
        }

        public void LockOperation(int operation, int scope, bool enable)
        {
            Allocation a;
            if (allocations.TryGetValue(Op(operation), out a)) a.Locked = enable;
        }

        public void LockAll(double startTime, double endTime, int referencePoint, bool enable)
        {
            foreach (var a in allocations.Values.Where(a => a.ProcessStart >= startTime && a.ProcessStart <= endTime)) a.Locked = enable;
        }

        public void LockResource(int resource, double startTime, double endTime, int referencePoint, bool enable)
        {
            foreach (var p in OnResource(resource).Where(p => p.Value.ProcessStart >= startTime && p.Value.ProcessStart <= endTime)) p.Value.Locked = enable;
        }

        public void RecalculateOpTimes(int resource)
        {
            foreach (var p in OnResource(resource).ToList()) p.Value.ProcessEnd = p.Value.ProcessStart + ProcessTime(p.Key);
        }

        public void GetScheduleHorizon(ref double fromDate, ref double toDate)
        {
            fromDate = allocations.Values.Select(a => a.ChangeStart).DefaultIfEmpty(terminatorTime).Min();
            toDate = allocations.Values.Select(a => a.ProcessEnd).DefaultIfEmpty(terminatorTime).Max();
        }

        public int SaveScheduleState(int saveId, double time)
        {
            savedStates[saveId] = allocations.ToDictionary(p => p.Key, p => new Allocation { Resource = p.Value.Resource, ChangeStart = p.Value.ChangeStart, ProcessStart = p.Value.ProcessStart, ProcessEnd = p.Value.ProcessEnd, Locked = p.Value.Locked });
            savedTimes[saveId] = time;
            return saveId;
        }

        public void RestoreScheduleState(int saveId, ref object scheduleReferenceTime)
        {
            Dictionary<int, Allocation> s;
            if (!savedStates.TryGetValue(saveId, out s)) throw Fail(OpenPlanningBoardErrors.InvalidSequenceCalendarRow);
            allocations.Clear();
            foreach (var p in s) allocations[p.Key] = p.Value;
            scheduleReferenceTime = savedTimes[saveId];
        }

        // ---- Utilisation ----
        public void GetUtilisationData(int resource, double startTime, double endTime, ref double availableTime, ref double productiveTime, ref double setupTime, ref double efficiency, ref double availability)
        {
            availableTime = Math.Max(0, endTime - startTime);
            productiveTime = OnResource(resource).Sum(p => Math.Max(0, Math.Min(p.Value.ProcessEnd, endTime) - Math.Max(p.Value.ProcessStart, startTime)));
            setupTime = 0;
            efficiency = 1;
            availability = availableTime > 0 ? 1 : 0;
        }

        public void GetAvailableCapacity(int resource, double startTime, double endTime, object capacityType, ref double capacity, ref double intervalStart, ref double intervalEnd)
        {
            double used = 0, u = 0, p = 0, e = 0, a = 0;
            GetUtilisationData(resource, startTime, endTime, ref u, ref used, ref p, ref e, ref a);
            capacity = Math.Max(0, endTime - startTime - used);
            intervalStart = startTime;
            intervalEnd = endTime;
        }

        public void GetProcessedQuantity(int resource, int operation, double startTime, double endTime, ref double total)
        {
            Op(operation);
            total = OnResource(resource).Count(p => p.Key == operation && p.Value.ProcessEnd <= endTime && p.Value.ProcessEnd >= startTime);
        }

        public void SaveUtilisationData(string fileName, double startTime, double endTime, object intervalSizeType, object information, object clip, object intervalSize, object referenceTime)
        {
            var lines = new List<string> { "Resource,Available,Productive" };
            for (int r = 1; r <= TotalResources(); r++)
            {
                double av = 0, pr = 0, s = 0, ef = 0, ay = 0;
                GetUtilisationData(r, startTime, endTime, ref av, ref pr, ref s, ref ef, ref ay);
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", FirstField(HostResourceFormat, r), av, pr));
            }
            System.IO.File.WriteAllLines(fileName, lines);
        }

        public void SaveScheduleAnalysisData() { CalculatePerformanceMetrics(); }

        // ---- Events ----
        public void CreateEvent(double eventTime, int eventArg1, int eventArg2)
        {
            events.Add(new BoardEvent { Id = ++eventCounter, Type = 4, Time = eventTime, Arg1 = eventArg1, Arg2 = eventArg2 });
        }

        public bool NextEvent(ref int nextEvent, ref int eventType, ref double eventTime, ref int arg1, ref int arg2)
        {
            BoardEvent e = events.OrderBy(x => x.Time).ThenBy(x => x.Id).FirstOrDefault();
            if (e == null) return false;
            events.Remove(e);
            nextEvent = e.Id; eventType = e.Type; eventTime = e.Time; arg1 = e.Arg1; arg2 = e.Arg2;
            return true;
        }

        // ---- Calendars (none modelled) ----
        public int GetCurrentCalStateEx(int resource, double time, ref double effectiveStart, ref double effectiveEnd, ref bool useEfficiency, ref int stateId) { Res(resource); return WarningNoMoreCalendar; }
        public int GetNextCalStateEx(int resource, double time, ref double effectiveStart, ref double effectiveEnd, ref double changeTime, ref bool useEfficiency, ref int stateId) { Res(resource); return WarningNoMoreCalendar; }
        public int GetPreviousCalStateEx(int resource, double time, ref double effectiveStart, ref double effectiveEnd, ref double changeTime, ref bool useEfficiency, ref int stateId) { Res(resource); return WarningNoMoreCalendar; }
        public int UpdateCalendar(int record) { throw Fail(OpenPlanningBoardErrors.InvalidCalendarRecord); }
        public void UpdatePrimaryResourceCalendar(int primaryResource) { Res(primaryResource); }
        public void UpdateSecondaryResourceCalendar(int secondaryResource) { SecRes(secondaryResource); }
        public void CommitCalendarData() { }
        public void LoadCalendarData() { }
        public void CreatePrimaryException(int resource, double startTime, double endTime, string stateName, object efficiency, object costFactor) { Res(resource); }
        public void CreateSecondaryException(int resource, double startTime, double endTime, double minValue, double maxValue) { SecRes(resource); }
        public void DisplayCalendarExceptionDialog(double startTime, double endTime, ref string[] resourceNames) { }

        // ---- Secondary resources (none modelled) ----
        public bool DoesOperationUseSecRes(int operation, int secondaryResource, int resource) { Op(operation); SecRes(secondaryResource); return false; }
        public int GetOpUsingSecRes(int secondaryResource, double time, int index) { SecRes(secondaryResource); return (int)ApiTypes.OpbErrorNoMoreData; }
        public bool GetOperationsSecRes(int operation, int primaryResource, int index, ref int secondaryResource, ref double quantity, ref int usage) { Op(operation); return false; }
        public bool GetOperationsSecResInfo(int operation, int secondaryResource, int primaryResource, int element, ref double quantity, ref int usage) { Op(operation); SecRes(secondaryResource); lastError = (int)ApiTypes.OpbErrorNoMoreData; return false; }
        public int FindSecResTime(int secondaryResource, double referenceTime, double value, object flags, ref double time) { SecRes(secondaryResource); return WarningNoSecResPoint; }
        public void GetSecResCurrentState(int secondaryResource, double time, ref double value, ref double lowerLimit, ref double upperLimit) { SecRes(secondaryResource); }
        public int GetSecResNextState(int secondaryResource, double time, ref double oaTime, ref double value, ref double lowerLimit, ref double upperLimit) { SecRes(secondaryResource); return -1; }
        public int GetSecResPreviousState(int secondaryResource, double time, ref double oaTime, ref double value, ref double lowerLimit, ref double upperLimit) { SecRes(secondaryResource); return -1; }
        public void RecalculateSecRes(int secondaryResource) { SecRes(secondaryResource); }

        // ---- Plots ----
        readonly Dictionary<int, List<double[]>> plots = new Dictionary<int, List<double[]>>();
        public void AddPlotUsage(int plotIndex, double usage, double startTime, double endTime) { Plot(plotIndex).Add(new[] { startTime, usage, endTime }); }
        public void InsertPlotPoint(int plotIndex, double time, double value, double minValue, double maxValue) { Plot(plotIndex).Add(new[] { time, value, minValue, maxValue }); }
        List<double[]> Plot(int i) { List<double[]> p; if (!plots.TryGetValue(i, out p)) plots[i] = p = new List<double[]>(); return p; }
        public void RefreshUserPlots() { }

        public void GetMultiPlotDisplayHorizon(ref double fromTime, ref double toTime) { GetScheduleHorizon(ref fromTime, ref toTime); }

        public void GetMultiPlotGaugeLineData(ref double intervalSize, ref double referenceDate, ref double lowerThreshold, ref double upperThreshold)
        {
            double to = 0;
            intervalSize = 1;
            GetScheduleHorizon(ref referenceDate, ref to);
        }

        // ---- Performance metrics ----
        public void CalculatePerformanceMetrics()
        {
            metrics.Clear();
            metrics[136] = TotalOperations();
            metrics[152] = allocations.Count;
            if (allocations.Count > 0)
            {
                metrics[160] = allocations.Values.Min(a => a.ChangeStart);
                metrics[168] = allocations.Values.Max(a => a.ProcessEnd);
                metrics[176] = metrics[168] - metrics[160];
            }
        }

        public void QueryPerformanceMetric(int metric, ref double value)
        {
            double v;
            value = metrics.TryGetValue(metric, out v) ? v : 0;
        }
    }
}
