/*
 * Adapts the automation object in welsatorObj to IWelsator, turning each call into one automation
 * call and converting the results back into .NET types. Values that the automation object returns
 * through ref arguments land in locals seeded beforehand: null or an empty string for text, zero
 * or false otherwise. They are then cast back, and DateTime values cross as OLE Automation doubles
 * through ToOADate and FromOADate. A counter shared by WriteClassificationStringImpl and the lazy
 * FindClassificationString iterator lets enumeration detect classification writes. Logging checks
 * shell variables before using a spy entry point created on first use, and error details come from
 * the automation object's last-error methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welsator.Interop.OpenPlanningBoard;
using Welsator.Interop.WelsatorObject;
using Welsator.Interop.Spy;
using Welsator.Properties;

namespace Welsator
{
    /// <summary>
    /// Adapter over the automation object that exposes it through IWelsator. Most public overloads
    /// differ only in whether a format or field is given by name or by number. They pass that value
    /// on as object, so a single private Impl method serves every combination. Each Impl method
    /// catches COMException and rethrows the result of CreateWelsatorException, so automation
    /// failures reach callers as the product's own exception type. Exceptions raised by the wrapper
    /// itself, such as InvalidOperationException and ArgumentOutOfRangeException, are thrown as
    /// they are.
    /// </summary>
    internal class WelsatorObjectWrapper : WrapperBase, IWelsator
    {
        /// <summary>
        /// The automation object that every member of the wrapper calls. The constructor sets it
        /// once and nothing replaces it afterwards. It is protected so derived wrappers reach the
        /// same instance. It is readonly, which is why Log copies it into a local before handing it
        /// to a method that takes it by ref.
        /// </summary>
        protected readonly WelsatorObj welsatorObj;
        /// <summary>
        /// Count of WriteClassificationStringImpl calls, raised before each automation write
        /// whether or not that write then succeeds. FindClassificationString takes a snapshot of it
        /// when enumeration starts and compares with &gt; to spot writes made while a caller is
        /// still enumerating. The number itself means nothing beyond that comparison and is never
        /// reset.
        /// </summary>
        private ulong writeClassificationIndicator;
        /// <summary>
        /// Spy entry point used only by Log. It stays null until the first Log call that passes the
        /// IsSpyAvailable check, then is created once and reused for the rest of the wrapper's
        /// lifetime. IsLoggingEnabled never creates it.
        /// </summary>
        private EntryPointClass spyEntryPoint;

        /// <summary>
        /// Stores the automation object as given, without checking it. A null argument is accepted
        /// here and shows up only later, as a NullReferenceException from the first member that
        /// calls through welsatorObj.
        /// </summary>
        public WelsatorObjectWrapper(WelsatorObj welsatorObj)
        {
            this.welsatorObj = welsatorObj;
        }

        /// <summary>
        /// Name/name form. Both strings reach the Impl method typed as object, so the automation
        /// object, not this wrapper, decides how a format or field name is resolved and what
        /// happens when no such name exists.
        /// </summary>
        public string ClassificationString(string formatName, string fieldName)
        {
            return ClassificationStringImpl(formatName, fieldName);
        }

        public string ClassificationString(int formatNumber, int fieldNumber)
        {
            return this.ClassificationStringImpl(formatNumber, fieldNumber);
        }

        /// <summary>
        /// Pair overloads throughout the class unpack FormatNumber and FieldNumber and reuse the
        /// number/number overload. A FormatFieldPair therefore always addresses its format and
        /// field by number, never by name, whatever the pair was built from.
        /// </summary>
        public string ClassificationString(FormatFieldPair formatFieldPair)
        {
            return ClassificationString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public string ClassificationString(string formatName, int fieldNumber)
        {
            return this.ClassificationStringImpl(formatName, fieldNumber);
        }

        public string ClassificationString(int formatNumber, string fieldName)
        {
            return this.ClassificationStringImpl(formatNumber, fieldName);
        }

        /// <summary>
        /// Seeds result with null and lets the automation object fill it through the ref argument.
        /// If the call returns without writing to it, the caller receives null rather than an empty
        /// string; the Default and Evaluate string reads behave differently because they are seeded
        /// with string.Empty.
        /// </summary>
        private string ClassificationStringImpl(object format, object field)
        {
            try
            {
                string result = null;
                this.welsatorObj.ClassificationString(format, field, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void Clear(int formatNumber)
        {
            this.ClearImpl(formatNumber);
        }

        public void Clear(string formatName)
        {
            this.ClearImpl(formatName);
        }

        /// <summary>
        /// Passes format on unchanged. An int and a string travel as different variant types
        /// through COM interop, so the automation object sees whether a number or a name was given,
        /// and both Clear overloads can share this one path.
        /// </summary>
        private void ClearImpl(object format)
        {
            try
            {
                this.welsatorObj.Clear(format);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Commit has eight overloads: the format by name or number, crossed with datasetName and
        /// resetChanged each given or left out. Every omitted argument becomes Type.Missing, which
        /// COM interop sends as a parameter that was not supplied, so the automation object applies
        /// its own handling instead of receiving false or an empty string.
        /// </summary>
        public void Commit(string formatName, string datasetName, bool resetChanged)
        {
            this.CommitImpl(formatName, datasetName, resetChanged);
        }

        public void Commit(int formatNumber, string datasetName, bool resetChanged)
        {
            this.CommitImpl(formatNumber, datasetName, resetChanged);
        }

        /// <summary>
        /// resetChanged is left out entirely here rather than sent as false. The effective value is
        /// whatever the automation object uses for a missing argument, which need not equal either
        /// bool.
        /// </summary>
        public void Commit(string formatName, string datasetName)
        {
            this.CommitImpl(formatName, datasetName, Type.Missing);
        }

        public void Commit(int formatNumber, string datasetName)
        {
            this.CommitImpl(formatNumber, datasetName, Type.Missing);
        }

        /// <summary>
        /// Here the dataset name is the omitted argument, while resetChanged is still passed
        /// through exactly as the caller gave it.
        /// </summary>
        public void Commit(string formatName, bool resetChanged)
        {
            this.CommitImpl(formatName, Type.Missing, resetChanged);
        }

        public void Commit(int formatNumber, bool resetChanged)
        {
            this.CommitImpl(formatNumber, Type.Missing, resetChanged);
        }

        public void Commit(string formatName)
        {
            this.CommitImpl(formatName, Type.Missing, Type.Missing);
        }

        public void Commit(int formatNumber)
        {
            this.CommitImpl(formatNumber, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// The datasetName from the public overloads arrives in the fileName parameter and is
        /// forwarded in the second position. All three parameters are object so that Type.Missing
        /// can stand in for any of them; a bool resetChanged is boxed on the way in.
        /// </summary>
        private void CommitImpl(object format, object fileName, object resetChanged)
        {
            try
            {
                this.welsatorObj.Commit(format, fileName, resetChanged);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Read-only and fetched from the automation object on every access, with nothing cached in
        /// the wrapper, so two reads can differ if the automation side changes in between. null
        /// comes back if the call leaves the ref string unwritten.
        /// </summary>
        public string ComparativeFileName
        {
            get
            {
                try
                {
                    string result = null;
                    welsatorObj.ComparativeFileName(ref result);
                    return result;
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Record numbers go through as plain ints with no range check in the wrapper. Checking
        /// sourceRecord and destinationRecord against the format's records is left to the
        /// automation object, whose failures arrive as the wrapped exception.
        /// </summary>
        public void CopyRecord(string formatName, int sourceRecord, int destinationRecord)
        {
            this.CopyRecordImpl(formatName, sourceRecord, destinationRecord);
        }

        public void CopyRecord(int formatNumber, int sourceRecord, int destinationRecord)
        {
            this.CopyRecordImpl(formatNumber, sourceRecord, destinationRecord);
        }

        /// <summary>
        /// Despite its parameter name, formatNumber here receives either a format number or a
        /// format name, depending on which public CopyRecord overload made the call.
        /// </summary>
        private void CopyRecordImpl(object formatNumber, int sourceRecord, int destinationRecord)
        {
            try
            {
                this.welsatorObj.CopyRecord(formatNumber, sourceRecord, destinationRecord);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// newName is always a string; only the source format varies between name and number.
        /// DestroyCopiedFormat takes a format the same two ways, so a copy made here can be named
        /// there by newName.
        /// </summary>
        public void CreateFormatCopy(string formatName, string newName)
        {
            this.CreateFormatCopyImpl(formatName, newName);
        }

        public void CreateFormatCopy(int formatNumber, string newName)
        {
            this.CreateFormatCopyImpl(formatNumber, newName);
        }

        private void CreateFormatCopyImpl(object format, string newName)
        {
            try
            {
                this.welsatorObj.CreateFormatCopy(format, newName);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Returns the int the automation object reports for the created record. The two-argument
        /// overloads send insertPoint as a boxed int; the one-argument overloads send Type.Missing
        /// in its place.
        /// </summary>
        public int CreateRecord(string formatName, int insertPoint)
        {
            return this.CreateRecordImpl(formatName, insertPoint);
        }

        public int CreateRecord(int formatNumber, int insertPoint)
        {
            return this.CreateRecordImpl(formatNumber, insertPoint);
        }

        /// <summary>
        /// Without insertPoint the position is left to the automation object's handling of a
        /// missing argument; the wrapper adds no default of its own.
        /// </summary>
        public int CreateRecord(string formatName)
        {
            return this.CreateRecordImpl(formatName, Type.Missing);
        }

        public int CreateRecord(int formatNumber)
        {
            return this.CreateRecordImpl(formatNumber, Type.Missing);
        }

        private int CreateRecordImpl(object format, object insertPoint)
        {
            try
            {
                return this.welsatorObj.CreateRecord(format, insertPoint);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public string CurrentFileName(string formatName)
        {
            return this.CurrentFileNameImpl(formatName);
        }

        public string CurrentFileName(int formatNumber)
        {
            return this.CurrentFileNameImpl(formatNumber);
        }

        /// <summary>
        /// Same null-seeded ref pattern as ClassificationStringImpl: an unwritten result returns
        /// null to the caller.
        /// </summary>
        private string CurrentFileNameImpl(object format)
        {
            try
            {
                string result = null;
                this.welsatorObj.CurrentFileName(format, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Returns the automation object's int directly on every read; the wrapper neither caches
        /// it nor checks that it names an existing format.
        /// </summary>
        public int CurrentFormat
        {
            get
            {
                try
                {
                    return this.welsatorObj.CurrentFormat();
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// The enum is cast to int for the call, so whatever integer the CustomCheckCodes value
        /// holds, a defined member or not, is what the automation object receives. RunCustomCheck
        /// sends the code the same way.
        /// </summary>
        public void CustomCheckReset(CustomCheckCodes customCheckNumber)
        {
            try
            {
                this.welsatorObj.CustomCheckReset((int)customCheckNumber);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public string DefaultFileName(string formatName)
        {
            return this.DefaultFileNameImpl(formatName);
        }

        public string DefaultFileName(int formatNumber)
        {
            return this.DefaultFileNameImpl(formatNumber);
        }

        /// <summary>
        /// Same null-seeded string pattern as CurrentFileNameImpl; only the automation method
        /// differs.
        /// </summary>
        private string DefaultFileNameImpl(object format)
        {
            try
            {
                string result = null;
                welsatorObj.DefaultFileName(format, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The Default*Value families differ only in T. Every overload goes through
        /// DefaultValueImpl&lt;T&gt;, which seeds the ref slot for that type and unboxes the result
        /// as exactly T; the DateTime family reads a double and converts it afterwards.
        /// </summary>
        public string DefaultStringValue(string formatName, string fieldName)
        {
            return this.DefaultValueImpl<string>(formatName, fieldName);
        }

        public string DefaultStringValue(int formatNumber, int fieldNumber)
        {
            return this.DefaultValueImpl<string>(formatNumber, fieldNumber);
        }

        public string DefaultStringValue(FormatFieldPair formatFieldPair)
        {
            return DefaultStringValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public string DefaultStringValue(int formatNumber, string fieldName)
        {
            return this.DefaultValueImpl<string>(formatNumber, fieldName);
        }

        public string DefaultStringValue(string formatName, int fieldNumber)
        {
            return this.DefaultValueImpl<string>(formatName, fieldNumber);
        }

        /// <summary>
        /// For T = int the ref slot starts as a boxed 0, and the result must come back boxed as
        /// Int32. A Double or Int16 left in the slot would make the (T) cast throw
        /// InvalidCastException, which is not a COMException and so passes through unconverted.
        /// </summary>
        public int DefaultIntValue(string formatName, string fieldName)
        {
            return this.DefaultValueImpl<int>(formatName, fieldName);
        }

        public int DefaultIntValue(int formatNumber, int fieldNumber)
        {
            return this.DefaultValueImpl<int>(formatNumber, fieldNumber);
        }

        public int DefaultIntValue(FormatFieldPair formatFieldPair)
        {
            return DefaultIntValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public int DefaultIntValue(int formatNumber, string fieldName)
        {
            return this.DefaultValueImpl<int>(formatNumber, fieldName);
        }

        public int DefaultIntValue(string formatName, int fieldNumber)
        {
            return this.DefaultValueImpl<int>(formatName, fieldNumber);
        }

        /// <summary>
        /// For T = double the slot starts as 0.0. The DateTime family below reuses this same double
        /// read before converting.
        /// </summary>
        public double DefaultDoubleValue(string formatName, string fieldName)
        {
            return this.DefaultValueImpl<double>(formatName, fieldName);
        }

        public double DefaultDoubleValue(int formatNumber, int fieldNumber)
        {
            return this.DefaultValueImpl<double>(formatNumber, fieldNumber);
        }

        public double DefaultDoubleValue(FormatFieldPair formatFieldPair)
        {
            return DefaultDoubleValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public double DefaultDoubleValue(int formatNumber, string fieldName)
        {
            return this.DefaultValueImpl<double>(formatNumber, fieldName);
        }

        public double DefaultDoubleValue(string formatName, int fieldNumber)
        {
            return this.DefaultValueImpl<double>(formatName, fieldNumber);
        }

        /// <summary>
        /// The slot starts at false, and the automation object's answer is unboxed as bool under
        /// the same exact-type rule as the other types.
        /// </summary>
        public bool DefaultBoolValue(string formatName, string fieldName)
        {
            return this.DefaultValueImpl<bool>(formatName, fieldName);
        }

        public bool DefaultBoolValue(int formatNumber, int fieldNumber)
        {
            return this.DefaultValueImpl<bool>(formatNumber, fieldNumber);
        }

        public bool DefaultBoolValue(FormatFieldPair formatFieldPair)
        {
            return DefaultBoolValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public bool DefaultBoolValue(int formatNumber, string fieldName)
        {
            return this.DefaultValueImpl<bool>(formatNumber, fieldName);
        }

        public bool DefaultBoolValue(string formatName, int fieldNumber)
        {
            return this.DefaultValueImpl<bool>(formatName, fieldNumber);
        }

        /// <summary>
        /// Reads the default as a double and converts it with DateTime.FromOADate. For example, 1.5
        /// becomes noon on the day after the OA base date. A double outside the range FromOADate
        /// accepts makes it throw ArgumentException, outside the COMException handling.
        /// </summary>
        public DateTime DefaultDateTimeValue(string formatName, string fieldName)
        {
            return DateTime.FromOADate(this.DefaultValueImpl<double>(formatName, fieldName));
        }

        public DateTime DefaultDateTimeValue(int formatNumber, int fieldNumber)
        {
            return DateTime.FromOADate(this.DefaultValueImpl<double>(formatNumber, fieldNumber));
        }

        public DateTime DefaultDateTimeValue(FormatFieldPair formatFieldPair)
        {
            return DefaultDateTimeValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public DateTime DefaultDateTimeValue(int formatNumber, string fieldName)
        {
            return DateTime.FromOADate(this.DefaultValueImpl<double>(formatNumber, fieldName));
        }

        public DateTime DefaultDateTimeValue(string formatName, int fieldNumber)
        {
            return DateTime.FromOADate(this.DefaultValueImpl<double>(formatName, fieldNumber));
        }

        /// <summary>
        /// PrepareInitialValue&lt;T&gt; decides what sits in the ref slot before the call: an empty
        /// string for string, and default(T) boxed for anything else. After the call, (T)result
        /// unboxes or casts whatever the automation object left there; if it wrote nothing, the
        /// seed itself comes back, so an untouched int read yields 0.
        /// </summary>
        private T DefaultValueImpl<T>(object format, object field)
        {
            try
            {
                object result = PrepareInitialValue<T>();
                welsatorObj.DefaultValue(format, field, ref result);
                return (T)result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// DeleteRecord addresses the record by number only; the format may be given by name or
        /// number.
        /// </summary>
        public void DeleteRecord(string formatName, int record)
        {
            this.DeleteRecordImpl(formatName, record);
        }

        public void DeleteRecord(int formatNumber, int record)
        {
            this.DeleteRecordImpl(formatNumber, record);
        }

        private void DeleteRecordImpl(object format, int record)
        {
            try
            {
                this.welsatorObj.DeleteRecord(format, record);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Pairs by name with CreateFormatCopy. The wrapper keeps no record of which formats were
        /// copied, so any name or number is forwarded and the automation object alone decides
        /// whether it applies.
        /// </summary>
        public void DestroyCopiedFormat(string formatName)
        {
            this.DestroyCopiedFormatImpl(formatName);
        }

        public void DestroyCopiedFormat(int formatNumber)
        {
            this.DestroyCopiedFormatImpl(formatNumber);
        }

        private void DestroyCopiedFormatImpl(object format)
        {
            try
            {
                this.welsatorObj.DestroyCopiedFormat(format);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Takes no arguments and forwards directly. The wrapper holds no state about whether a
        /// status display exists, so ordering between DisplayStatus, UpdateStatus and the Destroy
        /// calls is entirely up to the caller and the automation object.
        /// </summary>
        public void DestroyStatus()
        {
            try
            {
                this.welsatorObj.DestroyStatus();
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void DestroySystemStatus()
        {
            try
            {
                this.welsatorObj.DestroySystemStatus();
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// parentWindow is an int here, not an IntPtr like the HWnd property. The shorter overloads
        /// omit message2, parentWindow or both by sending Type.Missing.
        /// </summary>
        public void DisplayStatus(string title, string message1, string message2, int parentWindow)
        {
            this.DisplayStatusImpl(title, message1, message2, parentWindow);
        }

        public void DisplayStatus(string title, string message1, string message2)
        {
            this.DisplayStatusImpl(title, message1, message2, Type.Missing);
        }

        /// <summary>
        /// With a single message, it goes into the message1 slot, and both message2 and
        /// parentWindow are sent as Type.Missing.
        /// </summary>
        public void DisplayStatus(string title, string message)
        {
            this.DisplayStatusImpl(title, message, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// message2 and parentWindow are object only so that Type.Missing can replace them; title
        /// and message1 are always supplied by every public overload.
        /// </summary>
        private void DisplayStatusImpl(string title, string message1, object message2, object parentWindow)
        {
            try
            {
                this.welsatorObj.DisplayStatus(title, message1, message2, parentWindow);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Four overloads: the format by name or number, with parentWindow given as an int or
        /// omitted through Type.Missing.
        /// </summary>
        public EditRecordResult EditRecord(string formatName, int record, int parentWindow)
        {
            return this.EditRecordImpl(formatName, record, parentWindow);
        }

        public EditRecordResult EditRecord(string formatName, int record)
        {
            return this.EditRecordImpl(formatName, record, Type.Missing);
        }

        public EditRecordResult EditRecord(int formatNumber, int record, int parentWindow)
        {
            return this.EditRecordImpl(formatNumber, record, parentWindow);
        }

        public EditRecordResult EditRecord(int formatNumber, int record)
        {
            return this.EditRecordImpl(formatNumber, record, Type.Missing);
        }

        /// <summary>
        /// Reduces the automation object's int to two outcomes. Exactly -1 gives
        /// EditRecordResult.Sets; every other value, 0 and 1 included, gives
        /// EditRecordResult.Cancel. IsDatabaseFormatImpl and IsFieldHiddenImpl use 1 as their
        /// positive value instead, so the codes are not interchangeable between these methods.
        /// </summary>
        private EditRecordResult EditRecordImpl(object format, int record, object parentWindow)
        {
            try
            {
                return this.welsatorObj.EditRecord(format, record, parentWindow) == -1 ? EditRecordResult.Sets : EditRecordResult.Cancel;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// EnableShellMenu and DisableShellMenu both route to the private bool overload, which the
        /// compiler tells apart from the public parameterless one by its parameter count.
        /// </summary>
        public void EnableShellMenu()
        {
            EnableShellMenu(true);
        }

        public void DisableShellMenu()
        {
            EnableShellMenu(false);
        }

        /// <summary>
        /// Sends the flag straight through. ShellMenuEnabled reads the resulting state back with a
        /// separate automation call; nothing is remembered in the wrapper.
        /// </summary>
        private void EnableShellMenu(bool enable)
        {
            try
            {
                this.welsatorObj.EnableShellMenu(enable);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The expression families choose the result type by method name. The expression text is
        /// passed unparsed, together with the format and record it is evaluated against.
        /// </summary>
        public double EvaluateExpressionDouble(string formatName, int record, string expression)
        {
            return this.EvaluateExpressionImpl<double>(formatName, record, expression);
        }

        public double EvaluateExpressionDouble(int formatNumber, int record, string expression)
        {
            return this.EvaluateExpressionImpl<double>(formatNumber, record, expression);
        }

        public string EvaluateExpressionString(string formatName, int record, string expression)
        {
            return this.EvaluateExpressionImpl<string>(formatName, record, expression);
        }

        public string EvaluateExpressionString(int formatNumber, int record, string expression)
        {
            return this.EvaluateExpressionImpl<string>(formatNumber, record, expression);
        }

        public int EvaluateExpressionInt(string formatName, int record, string expression)
        {
            return this.EvaluateExpressionImpl<int>(formatName, record, expression);
        }

        public int EvaluateExpressionInt(int formatNumber, int record, string expression)
        {
            return this.EvaluateExpressionImpl<int>(formatNumber, record, expression);
        }

        /// <summary>
        /// Same seeded-slot pattern as DefaultValueImpl. For EvaluateExpressionString the slot
        /// starts as an empty string, so a call that writes nothing yields an empty string rather
        /// than null; the int and double forms yield 0.
        /// </summary>
        private T EvaluateExpressionImpl<T>(object format, int record, string expression)
        {
            try
            {
                object result = PrepareInitialValue<T>();
                welsatorObj.EvaluateExpression(format, record, expression, ref result);
                return (T)result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Six overloads: the format by name or number, with a field by name, by number, or
        /// omitted. The two-argument forms send Type.Missing for the field and leave its meaning to
        /// the automation object.
        /// </summary>
        public void EvaluateRecord(string formatName, int record, string fieldName)
        {
            this.EvaluateRecordImpl(formatName, record, fieldName);
        }

        public void EvaluateRecord(string formatName, int record)
        {
            this.EvaluateRecordImpl(formatName, record, Type.Missing);
        }

        public void EvaluateRecord(int formatNumber, int record, int fieldNumber)
        {
            this.EvaluateRecordImpl(formatNumber, record, fieldNumber);
        }

        public void EvaluateRecord(int formatNumber, int record, string fieldName)
        {
            this.EvaluateRecordImpl(formatNumber, record, fieldName);
        }

        public void EvaluateRecord(string formatName, int record, int fieldNumber)
        {
            this.EvaluateRecordImpl(formatName, record, fieldNumber);
        }

        public void EvaluateRecord(int formatNumber, int record)
        {
            this.EvaluateRecordImpl(formatNumber, record, Type.Missing);
        }

        /// <summary>
        /// field is object so that a name, a number or Type.Missing fits one slot; record is always
        /// a typed int.
        /// </summary>
        private void EvaluateRecordImpl(object format, int record, object field)
        {
            try
            {
                this.welsatorObj.EvaluateRecord(format, record, field);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Unlike the expression methods above, the result slot is a typed double rather than an
        /// object, so no cast is needed and the answer is always numeric; 0 comes back if the call
        /// leaves it untouched.
        /// </summary>
        public double EvaluateShellExpression(string expression)
        {
            try
            {
                double result = 0;
                welsatorObj.EvaluateShellExpression(expression, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public int ExpandJob(string formatName, int record)
        {
            return this.ExpandJobImpl(formatName, record);
        }

        public int ExpandJob(int formatNumber, int record)
        {
            return this.ExpandJobImpl(formatNumber, record);
        }

        /// <summary>
        /// result starts as the record number and is passed by ref, so the automation object reads
        /// the input record and writes its answer into the same variable. If it writes nothing, the
        /// input comes back unchanged; ExpandJob(format, 7) would then return 7.
        /// </summary>
        private int ExpandJobImpl(object format, int record)
        {
            try
            {
                int result = record;
                welsatorObj.ExpandJob(format, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Lazy iterator: nothing in the body runs until the first MoveNext. The snapshot of
        /// writeClassificationIndicator and any exception from the search therefore belong to
        /// enumeration time, not to the moment this method is called, and each new enumeration
        /// starts its own search and snapshot.
        /// </summary>
        public IEnumerable<FormatFieldPair> FindClassificationString(string classificationString)
        {
            // Both search positions start at 0 and are passed by ref into every search, so each
            // call receives the format and field of the previous hit along with the next index.
            object searchFormatNumber = 0;
            object searchFieldNumber = 0;

            // Occurrences are counted from 1. Index 1 asks for the first match, which is also the
            // index FindFirstClassificationString uses.
            int index = 1;
            // Taken once per enumeration. Any WriteClassificationStringImpl call after this point
            // lifts the counter above the snapshot.
            ulong writeClassificationSnapshot = this.writeClassificationIndicator;

            // The loop ends when FindClassificationStringImpl reports the VTRerror status. For
            // example, with two matches, indexes 1 and 2 succeed and yield pairs, index 3 returns
            // the status, and the sequence ends after two items.
            while (this.FindClassificationStringImpl(classificationString, ref searchFormatNumber, ref searchFieldNumber, index))
            {
                // The check follows a successful search. A write made while the caller holds item
                // n is therefore reported when item n+1 is found, before it is yielded; if no
                // further match exists, the loop simply ends without throwing.
                if (this.writeClassificationIndicator > writeClassificationSnapshot)
                {
                    throw new InvalidOperationException(Resources.CannotModifyTheCollectionWhilstIterating);
                }

                // Incremented before yield return, so that resuming the iterator goes straight to
                // the next occurrence.
                index++;
                // The ref objects must hold boxed ints at this point. The (int) casts unbox them,
                // and any other boxed type makes them throw InvalidCastException.
                yield return new FormatFieldPair((int)searchFormatNumber, (int)searchFieldNumber);
            }
        }

        /// <summary>
        /// Turns the automation object's status into a bool: any value other than the VTRerror
        /// constant counts as found. index is object, so the int its callers pass is boxed for the
        /// call.
        /// </summary>
        private bool FindClassificationStringImpl(string classificationString, ref object searchFormatNumber, ref object searchFieldNumber, object index)
        {
            try
            {
                return welsatorObj.FindClassificationString(classificationString, ref searchFormatNumber, ref searchFieldNumber, index) !=
                        (int)WelsatorObjectConstants.VTRerror;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// One search at index 1, with no write-counter check, returning null when nothing matches
        /// rather than an empty sequence. Its search positions are local and start at 0 on every
        /// call.
        /// </summary>
        public FormatFieldPair? FindFirstClassificationString(string classificationString)
        {
            FormatFieldPair? formatFieldPair = null;
            object searchFormatNumber = 0, searchFieldNumber = 0;

            const int first = 1;
            if (this.FindClassificationStringImpl(classificationString, ref searchFormatNumber, ref searchFieldNumber, first))
            {
                formatFieldPair = new FormatFieldPair((int)searchFormatNumber, (int)searchFieldNumber);
            }

            return formatFieldPair;
        }

        /// <summary>
        /// Expression form: the field slot carries WelsatorObjectConstants.VTRignore and the
        /// expression text travels in the matching-value slot. One Impl therefore serves both
        /// expression searches and field-value searches.
        /// </summary>
        public int FindMatchingRecord(string formatName, int record, string expression, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, WelsatorObjectConstants.VTRignore, record, expression, direction);
        }

        public int FindMatchingRecord(int formatNumber, int record, string expression, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, WelsatorObjectConstants.VTRignore, record, expression, direction);
        }

        /// <summary>
        /// Field form: record is the starting point handed to the automation object, and
        /// matchingValue is what the named field is compared with. String, int, double, bool and
        /// DateTime variants follow, each over the same format/field addressing combinations.
        /// </summary>
        public int FindMatchingRecord(string formatName, string fieldName, int record, string matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, string matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, string matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldNumber, record, matchingValue, direction);
        }

        /// <summary>
        /// The pair overload unpacks into the number/number form, so the search always addresses
        /// the format and field by number.
        /// </summary>
        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, string matchingValue, SearchDirection direction)
        {
            return FindMatchingRecord(
                formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, string matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, int matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, int matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, int matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, int matchingValue, SearchDirection direction)
        {
            return FindMatchingRecord(
                formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, int matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, double matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, double matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, double matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, double matchingValue, SearchDirection direction)
        {
            return FindMatchingRecord(
                formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, double matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, bool matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, bool matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldName, record, matchingValue, direction);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, bool matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, bool matchingValue, SearchDirection direction)
        {
            return FindMatchingRecord(
                formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, bool matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldNumber, record, matchingValue, direction);
        }

        /// <summary>
        /// The DateTime is converted with ToOADate before the search, so the automation object
        /// compares a double. A moment 1.5 days after the OA base date is searched for as 1.5.
        /// </summary>
        public int FindMatchingRecord(string formatName, string fieldName, int record, DateTime matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldName, record, matchingValue.ToOADate(), direction);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, DateTime matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldName, record, matchingValue.ToOADate(), direction);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, DateTime matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatNumber, fieldNumber, record, matchingValue.ToOADate(), direction);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, DateTime matchingValue, SearchDirection direction)
        {
            return FindMatchingRecord(
                formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue, direction);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, DateTime matchingValue, SearchDirection direction)
        {
            return this.FindMatchingRecordImpl(
                formatName, fieldNumber, record, matchingValue.ToOADate(), direction);
        }

        /// <summary>
        /// Overloads without a direction use SearchDirection.Forwards and then take exactly the
        /// same path as the explicit form.
        /// </summary>
        public int FindMatchingRecord(int formatNumber, int record, string expression)
        {
            return FindMatchingRecord(formatNumber, record, expression, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(string formatName, int record, string expression)
        {
            return FindMatchingRecord(formatName, record, expression, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, string matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, string matchingValue)
        {
            return FindMatchingRecord(formatName, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, string matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        /// <summary>
        /// The pair overload without a direction goes through the number/number overload without a
        /// direction, which in turn supplies Forwards.
        /// </summary>
        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, string matchingValue)
        {
            return FindMatchingRecord(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, string matchingValue)
        {
            return FindMatchingRecord(formatName, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, double matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, double matchingValue)
        {
            return FindMatchingRecord(formatName, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, double matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, double matchingValue)
        {
            return FindMatchingRecord(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, double matchingValue)
        {
            return FindMatchingRecord(formatName, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, int matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, int matchingValue)
        {
            return FindMatchingRecord(formatName, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, int matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, int matchingValue)
        {
            return FindMatchingRecord(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, int matchingValue)
        {
            return FindMatchingRecord(formatName, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, bool matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(string formatName, string fieldName, int record, bool matchingValue)
        {
            return FindMatchingRecord(formatName, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, bool matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, bool matchingValue)
        {
            return FindMatchingRecord(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, bool matchingValue)
        {
            return FindMatchingRecord(formatName, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        /// <summary>
        /// DateTime overloads without a direction still reach ToOADate through the
        /// explicit-direction overloads they forward to.
        /// </summary>
        public int FindMatchingRecord(string formatName, string fieldName, int record, DateTime matchingValue)
        {
            return FindMatchingRecord(formatName, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, string fieldName, int record, DateTime matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldName, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(int formatNumber, int fieldNumber, int record, DateTime matchingValue)
        {
            return FindMatchingRecord(formatNumber, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        public int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, DateTime matchingValue)
        {
            return FindMatchingRecord(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, matchingValue);
        }

        public int FindMatchingRecord(string formatName, int fieldNumber, int record, DateTime matchingValue)
        {
            return FindMatchingRecord(formatName, fieldNumber, record, matchingValue, SearchDirection.Forwards);
        }

        /// <summary>
        /// result is seeded with the start record and passed by ref, so the automation object reads
        /// where to begin and writes the found record back. matchingValue keeps its static type T,
        /// so string, int, double and bool values reach the automation call unchanged.
        /// </summary>
        private int FindMatchingRecordImpl<T>(object format, object field, int record, T matchingValue, SearchDirection direction)
        {
            try
            {
                int result = record;
                welsatorObj.FindMatchingRecord(format, field, ref result, matchingValue, direction);

                // A written -1 is translated into (int)VTRerror; any other value is returned as
                // is, including an untouched start record. For example, starting at 4 with an
                // answer of 9 returns 9, while an answer of -1 returns
                // (int)WelsatorObjectConstants.VTRerror.
                return result != -1 ? result : (int)WelsatorObjectConstants.VTRerror;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Returns the record that holds the maximum and puts the maximum itself in value. The
        /// overloads without an out parameter fetch the same two numbers and discard the value into
        /// a local.
        /// </summary>
        public int FindMaxValue(string formatName, string fieldName, out double value)
        {
            return this.FindMaxValueImpl(formatName, fieldName, out value);
        }

        public int FindMaxValue(int formatNumber, int fieldNumber, out double value)
        {
            return this.FindMaxValueImpl(formatNumber, fieldNumber, out value);
        }

        public int FindMaxValue(FormatFieldPair formatFieldPair, out double value)
        {
            return FindMaxValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, out value);
        }

        public int FindMaxValue(string formatName, int fieldNumber, out double value)
        {
            return this.FindMaxValueImpl(formatName, fieldNumber, out value);
        }

        public int FindMaxValue(int formatNumber, string fieldName, out double value)
        {
            return this.FindMaxValueImpl(formatNumber, fieldName, out value);
        }

        /// <summary>
        /// The local receives the maximum and is dropped; only the record number reaches the
        /// caller.
        /// </summary>
        public int FindMaxValue(string formatName, string fieldName)
        {
            double value;
            return this.FindMaxValueImpl(formatName, fieldName, out value);
        }

        public int FindMaxValue(int formatNumber, int fieldNumber)
        {
            double value;
            return this.FindMaxValueImpl(formatNumber, fieldNumber, out value);
        }

        public int FindMaxValue(FormatFieldPair formatFieldPair)
        {
            return FindMaxValue(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public int FindMaxValue(string formatName, int fieldNumber)
        {
            double value;
            return this.FindMaxValueImpl(formatName, fieldNumber, out value);
        }

        public int FindMaxValue(int formatNumber, string fieldName)
        {
            double value;
            return this.FindMaxValueImpl(formatNumber, fieldName, out value);
        }

        /// <summary>
        /// A VTRerror status becomes InvalidOperationException with the no-records message. It is
        /// thrown inside the try but not caught there, because it is not a COMException. value is
        /// assigned only on the success path, which the compiler accepts because every other path
        /// throws.
        /// </summary>
        private int FindMaxValueImpl(object format, object field, out double value)
        {
            try
            {
                int recordNumber = 0;
                double result = 0;

                // Both outputs start at 0 and are passed by ref, so a success that writes nothing
                // would report record 0 with value 0.
                if (welsatorObj.FindMaxValue(format, field, ref recordNumber, ref result) == (int)WelsatorObjectConstants.VTRerror)
                {
                    throw new InvalidOperationException(Resources.ThereAreNoRecordsInTheSpecifiedFormat);
                }

                value = result;
                return recordNumber;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Takes a format and a field, in any name/number combination, while ResetStringInFile
        /// takes only a format.
        /// </summary>
        public void ForceStringInFile(int formatNumber, int fieldNumber)
        {
            this.ForceStringInFileImpl(formatNumber, fieldNumber);
        }

        public void ForceStringInFile(FormatFieldPair formatFieldPair)
        {
            ForceStringInFile(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public void ForceStringInFile(string formatName, int fieldNumber)
        {
            this.ForceStringInFileImpl(formatName, fieldNumber);
        }

        public void ForceStringInFile(int formatNumber, string fieldName)
        {
            this.ForceStringInFileImpl(formatNumber, fieldName);
        }

        public void ForceStringInFile(string formatName, string fieldName)
        {
            this.ForceStringInFileImpl(formatName, fieldName);
        }

        private void ForceStringInFileImpl(object format, object field)
        {
            try
            {
                this.welsatorObj.ForceStringInFile(format, field);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Fetched on every read and null if the automation object leaves the ref string unset; the
        /// wrapper keeps no copy.
        /// </summary>
        public string CommandLine
        {
            get
            {
                try
                {
                    string result = null;
                    welsatorObj.GetCommandLine(ref result);
                    return result;
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Same pattern as CommandLine: a fresh call on each access, with null as the seed.
        /// </summary>
        public string CountryCode
        {
            get
            {
                try
                {
                    string result = null;
                    welsatorObj.GetCountryCode(ref result);
                    return result;
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        public virtual Array GetDatasetIds(int formatNumber)
        {
            throw CreateNotImplementedException();
        }

        public virtual Array GetDatasetIds(string formatName)
        {
            throw CreateNotImplementedException();
        }

        /// <summary>
        /// fieldDisplayType chooses which usage token GetDisplayFieldNameImpl sends; the format and
        /// field can be given by name or number in any combination.
        /// </summary>
        public string GetDisplayFieldName(string formatName, string fieldName, FieldDisplayType fieldDisplayType)
        {
            return this.GetDisplayFieldNameImpl(formatName, fieldName, fieldDisplayType);
        }

        public string GetDisplayFieldName(int formatNumber, int fieldNumber, FieldDisplayType fieldDisplayType)
        {
            return this.GetDisplayFieldNameImpl(formatNumber, fieldNumber, fieldDisplayType);
        }

        public string GetDisplayFieldName(FormatFieldPair formatFieldPair, FieldDisplayType fieldDisplayType)
        {
            return GetDisplayFieldName(
                formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, fieldDisplayType);
        }

        public string GetDisplayFieldName(int formatNumber, string fieldName, FieldDisplayType fieldDisplayType)
        {
            return this.GetDisplayFieldNameImpl(formatNumber, fieldName, fieldDisplayType);
        }

        public string GetDisplayFieldName(string formatName, int fieldNumber, FieldDisplayType fieldDisplayType)
        {
            return this.GetDisplayFieldNameImpl(formatName, fieldNumber, fieldDisplayType);
        }

        /// <summary>
        /// Each FieldDisplayType maps to a fixed uppercase token that is passed as the usage
        /// argument of the automation call.
        /// </summary>
        private string GetDisplayFieldNameImpl(object format, object field, FieldDisplayType fieldDisplayType)
        {
            try
            {
                string usageToken;

                // Only Dialog, Report and ToolTip are matched explicitly. Every other value,
                // including an integer cast to FieldDisplayType that names no member, falls to the
                // default and asks for the editor name.
                switch (fieldDisplayType)
                {
                    case FieldDisplayType.Dialog:
                        usageToken = "DIALOG";
                        break;
                    case FieldDisplayType.Report:
                        usageToken = "REPORT";
                        break;
                    case FieldDisplayType.ToolTip:
                        usageToken = "TIP";
                        break;
                    default:
                        usageToken = "EDITOR";
                        break;
                }

                // name stays null if the automation object does not fill it.
                string name = null;
                welsatorObj.GetDisplayFieldName(format, field, usageToken, ref name);
                return name;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The field is always given by number here, so there is no name/name form; GetFieldNumber
        /// is the reverse lookup from a name.
        /// </summary>
        public string GetFieldName(string formatName, int fieldNumber)
        {
            return this.GetFieldNameImpl(formatName, fieldNumber);
        }

        public string GetFieldName(int formatNumber, int fieldNumber)
        {
            return this.GetFieldNameImpl(formatNumber, fieldNumber);
        }

        public string GetFieldName(FormatFieldPair formatFieldPair)
        {
            return GetFieldName(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        /// <summary>
        /// fieldNumber is a typed int rather than object, unlike most Impl methods, because this
        /// call only ever takes a number.
        /// </summary>
        private string GetFieldNameImpl(object format, int fieldNumber)
        {
            try
            {
                string result = null;
                this.welsatorObj.GetFieldName(format, fieldNumber, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The field is always given by name here; only the format varies between name and number.
        /// </summary>
        public int GetFieldNumber(string formatName, string fieldName)
        {
            return this.GetFieldNumberImpl(formatName, fieldName);
        }

        public int GetFieldNumber(int formatNumber, string fieldName)
        {
            return this.GetFieldNumberImpl(formatNumber, fieldName);
        }

        private int GetFieldNumberImpl(object format, object field)
        {
            try
            {
                return this.welsatorObj.GetFieldNumber(format, field);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public WelsatorFieldType GetFieldType(string formatName, string fieldName)
        {
            return this.GetFieldTypeImpl(formatName, fieldName);
        }

        public WelsatorFieldType GetFieldType(int formatNumber, int fieldNumber)
        {
            return this.GetFieldTypeImpl(formatNumber, fieldNumber);
        }

        public WelsatorFieldType GetFieldType(FormatFieldPair formatFieldPair)
        {
            return GetFieldType(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public WelsatorFieldType GetFieldType(string formatName, int fieldNumber)
        {
            return this.GetFieldTypeImpl(formatName, fieldNumber);
        }

        public WelsatorFieldType GetFieldType(int formatNumber, string fieldName)
        {
            return this.GetFieldTypeImpl(formatNumber, fieldName);
        }

        /// <summary>
        /// The int from the automation object is cast straight to WelsatorFieldType. An integer
        /// with no matching member still becomes an enum value rather than failing.
        /// </summary>
        private WelsatorFieldType GetFieldTypeImpl(object format, object field)
        {
            try
            {
                return (WelsatorFieldType)welsatorObj.GetFieldType(format, field);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// GetFormatName and GetFormatNumber are reverse lookups. Neither needs an Impl method,
        /// because each takes a single argument of one fixed type.
        /// </summary>
        public string GetFormatName(int formatNumber)
        {
            try
            {
                string result = null;
                welsatorObj.GetFormatName(formatNumber, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public int GetFormatNumber(string formatName)
        {
            try
            {
                return welsatorObj.GetFormatNumber(formatName);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Cast from the automation object's int without validation. PlanningBoard reads this
        /// property first on each access.
        /// </summary>
        public WelsatorModuleStatus ModuleStatus
        {
            get
            {
                try
                {
                    return (WelsatorModuleStatus)welsatorObj.GetModuleStatus();
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Returns null unless ModuleStatus is Sequencer, without calling GetOPBObject. Otherwise
        /// each read asks the automation object for the planning board object and builds the result
        /// through WelsatorFactory with the current SystemDetails, which is one more automation
        /// call.
        /// </summary>
        public IPlanningBoard PlanningBoard
        {
            get
            {
                try
                {
                    // Reading ModuleStatus is itself an automation call, made before any planning
                    // board work and repeated on every access.
                    if (ModuleStatus != WelsatorModuleStatus.Sequencer)
                    {
                        return null;
                    }

                    // Only reached for Sequencer; the factory also receives freshly read
                    // SystemDetails, so the version data it is given is never cached.
                    OpenPlanningBoard opb = this.welsatorObj.GetOPBObject();
                    return WelsatorFactory.CreatePlanningBoard(SystemDetails, opb);
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Three ref ints start at 0 and are filled by one GetWelsatorVersion call. mode is cast to
        /// WelsatorMode without validation, so any int the automation object reports becomes a
        /// WelsatorMode value.
        /// </summary>
        public WelsatorSystemDetails SystemDetails
        {
            get
            {
                try
                {
                    int version = 0;
                    int mode = 0;
                    int build = 0;

                    this.welsatorObj.GetWelsatorVersion(ref version, ref mode, ref build);

                    return new WelsatorSystemDetails
                    {
                        Version = version,
                        Mode = (WelsatorMode)mode,
                        Build = build
                    };
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        public int GetRecordNumber(string formatName, PrimaryKey key)
        {
            return this.GetRecordNumberImpl(formatName, key);
        }

        public int GetRecordNumber(int formatNumber, PrimaryKey key)
        {
            return this.GetRecordNumberImpl(formatNumber, key);
        }

        private int GetRecordNumberImpl(object format, PrimaryKey key)
        {
            try
            {
                // The key's Value is passed here, whereas field reads and writes pass the key's
                // WelsatorValue.
                return this.welsatorObj.GetRecordNumber(format, key.Value);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Reads the state set by EnableShellMenu and DisableShellMenu. false is the seed, so false
        /// also comes back if the call does not write.
        /// </summary>
        public bool ShellMenuEnabled
        {
            get
            {
                try
                {
                    bool result = false;
                    this.welsatorObj.GetShellMenuState(ref result);

                    return result;
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Shell variables are doubles on this interface, and 0 is returned if the call does not
        /// write. IsSpyAvailable reads its two settings through this method, so its failures
        /// surface from Log and IsLoggingEnabled.
        /// </summary>
        public double GetShellVariable(string name)
        {
            try
            {
                double value = 0;
                welsatorObj.GetShellVariable(name, ref value);
                return value;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Returned straight from the automation object on every read.
        /// </summary>
        public int SystemID
        {
            get
            {
                try
                {
                    return this.welsatorObj.GetSystemID();
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Builds a System.Version from four ref ints; for example, 5, 2, 0 and 123 become
        /// 5.2.0.123. The Version constructor throws ArgumentOutOfRangeException if any part is
        /// negative, and that exception is not caught here.
        /// </summary>
        public Version SystemVersion
        {
            get
            {
                try
                {
                    int major = 0;
                    int minor = 0;
                    int release = 0;
                    int build = 0;

                    welsatorObj.GetSystemVersion(ref major, ref minor, ref release, ref build);
                    return new Version(major, minor, release, build);
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// One automation call fills both the number and the key string for the entry at index.
        /// StringTableEntry receives them in key, value order, the reverse of the order of the ref
        /// arguments.
        /// </summary>
        public StringTableEntry GetTableData(string tableName, int index)
        {
            try
            {
                double value = 0;
                string key = null;
                welsatorObj.GetTableData(tableName, index, ref value, ref key);
                return new StringTableEntry(key, value);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Size of the table that GetTableData indexes into. The wrapper does not check an index
        /// against it before calling GetTableData.
        /// </summary>
        public int GetTableSize(string tableName)
        {
            try
            {
                int size = 0;
                welsatorObj.GetTableSize(tableName, ref size);
                return size;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Pairs by id with SetUserString; null comes back if nothing is written to the ref string.
        /// </summary>
        public string GetUserString(int id)
        {
            try
            {
                string result = null;
                welsatorObj.GetUserString(id, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Converted to IntPtr from the automation object's return value. DisplayStatus and
        /// EditRecord take their parent window as an int instead.
        /// </summary>
        public IntPtr HWnd
        {
            get
            {
                try
                {
                    return (IntPtr)this.welsatorObj.GetWindow();
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Same null-seeded ref string pattern as the other file-name properties.
        /// </summary>
        public string IconFileName
        {
            get
            {
                try
                {
                    string result = null;
                    welsatorObj.IconFileName(ref result);
                    return result;
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        public bool IsDatabaseFormat(string formatName)
        {
            return this.IsDatabaseFormatImpl(formatName);
        }

        public bool IsDatabaseFormat(int formatNumber)
        {
            return this.IsDatabaseFormatImpl(formatNumber);
        }

        /// <summary>
        /// Only an exact 1 means true; 0, -1 and any other value give false.
        /// </summary>
        private bool IsDatabaseFormatImpl(object format)
        {
            try
            {
                return welsatorObj.IsDatabaseFormat(format) == 1;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public bool IsFieldHidden(string formatName, string fieldName, int record)
        {
            return this.IsFieldHiddenImpl(formatName, fieldName, record);
        }

        public bool IsFieldHidden(int formatNumber, int fieldNumber, int record)
        {
            return this.IsFieldHiddenImpl(formatNumber, fieldNumber, record);
        }

        public bool IsFieldHidden(FormatFieldPair formatFieldPair, int record)
        {
            return IsFieldHidden(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public bool IsFieldHidden(string formatName, int fieldNumber, int record)
        {
            return this.IsFieldHiddenImpl(formatName, fieldNumber, record);
        }

        public bool IsFieldHidden(int formatNumber, string fieldName, int record)
        {
            return this.IsFieldHiddenImpl(formatNumber, fieldName, record);
        }

        /// <summary>
        /// Same rule as IsDatabaseFormatImpl: only 1 counts as hidden. The visibility is asked for
        /// one record, so a field can differ between records.
        /// </summary>
        private bool IsFieldHiddenImpl(object format, object field, int record)
        {
            try
            {
                return welsatorObj.IsFieldHidden(format, field, record) == 1;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Returns the automation object's LoadFile result unchanged. Unlike LoadString and
        /// FindMaxValue, no status value is turned into an exception here.
        /// </summary>
        public int Load(string formatName, string datasetName)
        {
            return this.LoadImpl(formatName, datasetName);
        }

        public int Load(int formatNumber, string datasetName)
        {
            return this.LoadImpl(formatNumber, datasetName);
        }

        private int LoadImpl(object format, string datasetName)
        {
            try
            {
                return this.welsatorObj.LoadFile(format, datasetName);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// A VTRerror status raises ArgumentOutOfRangeException that names the id parameter and
        /// embeds the id in the message; id 42 not found gives the TheStringIdWasNotFound text with
        /// 42 filled in. That exception passes the COMException catch unchanged.
        /// </summary>
        public string LoadString(int id)
        {
            try
            {
                string result = null;

                if (welsatorObj.LoadString(id, ref result) == (int)WelsatorObjectConstants.VTRerror)
                {
                    throw new ArgumentOutOfRangeException("id", string.Format(Resources.TheStringIdWasNotFound, id));
                }

                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public MatrixDimensions MatrixFieldSize(string formatName, string fieldName, int record)
        {
            return this.MatrixFieldSizeImpl(formatName, fieldName, record);
        }

        public MatrixDimensions MatrixFieldSize(int formatNumber, int fieldNumber, int record)
        {
            return this.MatrixFieldSizeImpl(formatNumber, fieldNumber, record);
        }

        public MatrixDimensions MatrixFieldSize(FormatFieldPair formatFieldPair, int record)
        {
            return MatrixFieldSize(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public MatrixDimensions MatrixFieldSize(string formatName, int fieldNumber, int record)
        {
            return this.MatrixFieldSizeImpl(formatName, fieldNumber, record);
        }

        public MatrixDimensions MatrixFieldSize(int formatNumber, string fieldName, int record)
        {
            return this.MatrixFieldSizeImpl(formatNumber, fieldName, record);
        }

        /// <summary>
        /// x is a typed int ref, while y is an object ref seeded with a boxed 0. (int)y unboxes, so
        /// the automation object must leave an Int32 in that slot or the cast throws
        /// InvalidCastException.
        /// </summary>
        private MatrixDimensions MatrixFieldSizeImpl(object format, object field, int record)
        {
            try
            {
                int x = 0;
                object y = 0;

                welsatorObj.MatrixFieldSize(format, field, record, ref x, ref y);
                // The dimensions are built in x, y order, matching the order of the ref arguments.
                return new MatrixDimensions(x, (int)y);
            }
            catch (COMException ex)
            {
                throw CreateWelsatorException(ex);
            }
        }

        public int MaximumRecords(string formatName)
        {
            return this.MaximumRecordsImpl(formatName);
        }

        public int MaximumRecords(int formatNumber)
        {
            return this.MaximumRecordsImpl(formatNumber);
        }

        /// <summary>
        /// Returns the automation object's count as is; the wrapper does not compare it with
        /// RecordCount.
        /// </summary>
        private int MaximumRecordsImpl(object format)
        {
            try
            {
                return this.welsatorObj.MaximumRecords(format);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The public name FieldCount maps to the automation NumberFields call; FormatCount and
        /// RecordCount follow the same naming.
        /// </summary>
        public int FieldCount(int formatNumber)
        {
            return this.NumberFieldsImpl(formatNumber);
        }

        public int FieldCount(string formatName)
        {
            return this.NumberFieldsImpl(formatName);
        }

        private int NumberFieldsImpl(object format)
        {
            try
            {
                return this.welsatorObj.NumberFields(format);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Read on every access; formats are numbered by the automation object, and this count is
        /// not used by the wrapper to check format numbers.
        /// </summary>
        public int FormatCount
        {
            get
            {
                try
                {
                    return this.welsatorObj.NumberFormats();
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        public int RecordCount(string formatName)
        {
            return this.NumberRecordsImpl(formatName);
        }

        public int RecordCount(int formatNumber)
        {
            return this.NumberRecordsImpl(formatNumber);
        }

        /// <summary>
        /// Returns the automation count directly, with no caching between calls.
        /// </summary>
        private int NumberRecordsImpl(object format)
        {
            try
            {
                return this.welsatorObj.NumberRecords(format);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Takes no format argument and forwards to NumberReferenceRecords on each read.
        /// </summary>
        public int ReferenceRecordCount
        {
            get
            {
                try
                {
                    return this.welsatorObj.NumberReferenceRecords();
                }
                catch (COMException x)
                {
                    throw CreateWelsatorException(x);
                }
            }
        }

        /// <summary>
        /// Unlike EvaluateShellExpression, the result is a string, seeded with null.
        /// </summary>
        public string ParseShellString(string expression)
        {
            try
            {
                string result = null;
                welsatorObj.ParseShellString(expression, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Quick reads take only format and field numbers, never names, and pass them as typed
        /// ints. List reads put listItem in the x slot and omit y; matrix reads pass both x and y.
        /// </summary>
        public string QuickReadFieldString(int formatNumber, int fieldNumber, int record)
        {
            return this.QuickReadFieldImpl<string>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public string QuickReadFieldString(FormatFieldPair formatFieldPair, int record)
        {
            return QuickReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        /// <summary>
        /// listItem occupies the same argument position as x in the matrix overloads.
        /// </summary>
        public string QuickReadFieldString(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.QuickReadFieldImpl<string>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public string QuickReadFieldString(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return QuickReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public string QuickReadFieldString(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.QuickReadFieldImpl<string>(formatNumber, fieldNumber, record, x, y);
        }

        public string QuickReadFieldString(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return QuickReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        /// <summary>
        /// Key overloads pass key.WelsatorValue in the same double slot as a record number.
        /// </summary>
        public string QuickReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.QuickReadFieldImpl<string>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public string QuickReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return QuickReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public string QuickReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.QuickReadFieldImpl<string>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public string QuickReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return QuickReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public string QuickReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.QuickReadFieldImpl<string>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public string QuickReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return QuickReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        /// <summary>
        /// Int quick reads unbox the slot as exactly Int32, seeded with 0.
        /// </summary>
        public int QuickReadFieldInt(int formatNumber, int fieldNumber, int record)
        {
            return this.QuickReadFieldImpl<int>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public int QuickReadFieldInt(FormatFieldPair formatFieldPair, int record)
        {
            return QuickReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public int QuickReadFieldInt(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.QuickReadFieldImpl<int>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public int QuickReadFieldInt(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return QuickReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public int QuickReadFieldInt(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.QuickReadFieldImpl<int>(formatNumber, fieldNumber, record, x, y);
        }

        public int QuickReadFieldInt(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return QuickReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        public int QuickReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.QuickReadFieldImpl<int>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public int QuickReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return QuickReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public int QuickReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.QuickReadFieldImpl<int>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public int QuickReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return QuickReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public int QuickReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.QuickReadFieldImpl<int>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public int QuickReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return QuickReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        /// <summary>
        /// Bool quick reads start the slot at false.
        /// </summary>
        public bool QuickReadFieldBool(int formatNumber, int fieldNumber, int record)
        {
            return this.QuickReadFieldImpl<bool>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public bool QuickReadFieldBool(FormatFieldPair formatFieldPair, int record)
        {
            return QuickReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public bool QuickReadFieldBool(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.QuickReadFieldImpl<bool>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public bool QuickReadFieldBool(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return QuickReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public bool QuickReadFieldBool(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.QuickReadFieldImpl<bool>(formatNumber, fieldNumber, record, x, y);
        }

        public bool QuickReadFieldBool(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return QuickReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        public bool QuickReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.QuickReadFieldImpl<bool>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public bool QuickReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return QuickReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public bool QuickReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.QuickReadFieldImpl<bool>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public bool QuickReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return QuickReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public bool QuickReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.QuickReadFieldImpl<bool>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public bool QuickReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return QuickReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        /// <summary>
        /// Double quick reads start at 0.0; the DateTime family below reuses this read.
        /// </summary>
        public double QuickReadFieldDouble(int formatNumber, int fieldNumber, int record)
        {
            return this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public double QuickReadFieldDouble(FormatFieldPair formatFieldPair, int record)
        {
            return QuickReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public double QuickReadFieldDouble(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public double QuickReadFieldDouble(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return QuickReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public double QuickReadFieldDouble(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, record, x, y);
        }

        public double QuickReadFieldDouble(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return QuickReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        public double QuickReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public double QuickReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return QuickReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public double QuickReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public double QuickReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return QuickReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public double QuickReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public double QuickReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return QuickReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        /// <summary>
        /// The wrapper asks for a double and converts it with FromOADate, so a stored 1.5 reads
        /// back as noon on the day after the OA base date.
        /// </summary>
        public DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, int record)
        {
            return DateTime.FromOADate(this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing));
        }

        public DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return DateTime.FromOADate(this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, record, listItem, Type.Missing));
        }

        public DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return DateTime.FromOADate(this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, record, x, y));
        }

        public DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return DateTime.FromOADate(this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing));
        }

        public DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return DateTime.FromOADate(this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing));
        }

        public DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return DateTime.FromOADate(this.QuickReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, x, y));
        }

        /// <summary>
        /// The DateTime pair overloads are grouped after the number overloads and forward to them.
        /// </summary>
        public DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, int record)
        {
            return QuickReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return QuickReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return QuickReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        public DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return QuickReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return QuickReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return QuickReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        /// <summary>
        /// record is double so that an int record number and a key's WelsatorValue share one
        /// parameter. An int widens to double without loss.
        /// </summary>
        private T QuickReadFieldImpl<T>(int formatNumber, int fieldNumber, double record, object x, object y)
        {
            try
            {
                // value is a ref object whose final boxed type must be exactly T for the cast
                // below; a string read starts from an empty string.
                object value = PrepareInitialValue<T>();
                welsatorObj.QuickReadField(formatNumber, fieldNumber, record, ref value, x, y);
                return (T)value;
            }
            catch (COMException ex)
            {
                throw CreateWelsatorException(ex);
            }
        }

        /// <summary>
        /// Writes take each value type as its own overload and pass it through object. DateTime is
        /// the only type converted first, via ToOADate.
        /// </summary>
        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, string value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, int value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, double value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        /// <summary>
        /// A DateTime becomes its OA double; noon on the day after the OA base date is written as
        /// 1.5.
        /// </summary>
        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value.ToOADate(), x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, DateTime value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value.ToOADate(), x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, bool value, int x, int y)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        /// <summary>
        /// Pair overloads unpack into the number overloads, keeping the key or record unchanged.
        /// </summary>
        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, string value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, int value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, double value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, DateTime value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, bool value, int x, int y)
        {
            QuickWriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        /// <summary>
        /// listItem goes into the x slot and y is Type.Missing, matching the list read overloads.
        /// </summary>
        public void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, int record, string value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, int record, int value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, int record, double value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value.ToOADate(), listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, int record, DateTime value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value.ToOADate(), listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(int formatNumber, int fieldNumber, int record, bool value, int listItem)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, listItem, Type.Missing);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, int record, string value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, int record, int value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, int record, double value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, int record, DateTime value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, listItem);
        }

        public void QuickWriteListField(FormatFieldPair formatFieldPair, int record, bool value, int listItem)
        {
            QuickWriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, listItem);
        }

        /// <summary>
        /// Plain field writes send Type.Missing for both x and y.
        /// </summary>
        public void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, string value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, int record, string value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, int value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, int record, int value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, double value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, int record, double value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, int record, DateTime value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, bool value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(int formatNumber, int fieldNumber, int record, bool value)
        {
            this.QuickWriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, string value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, int record, string value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, int value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, int record, int value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, double value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, int record, double value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, int record, DateTime value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void QuickWriteField(FormatFieldPair formatFieldPair, int record, bool value)
        {
            QuickWriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        /// <summary>
        /// Nothing is read back. Unlike WriteClassificationStringImpl, writes here do not touch
        /// writeClassificationIndicator, so they never stop a running FindClassificationString
        /// enumeration.
        /// </summary>
        private void QuickWriteFieldImpl(int formatNumber, int fieldNumber, double record, object value, object x, object y)
        {
            try
            {
                welsatorObj.QuickWriteField(formatNumber, fieldNumber, record, value, x, y);
            }
            catch (COMException ex)
            {
                throw CreateWelsatorException(ex);
            }
        }

        /// <summary>
        /// The read families come in four format/field addressing combinations, each with a record
        /// or a key and with no index, a listItem, or x and y. All of them reach
        /// ReadFieldImpl&lt;T&gt;.
        /// </summary>
        public string ReadFieldString(string formatName, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<string>(formatName, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(string formatName, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<string>(formatName, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public string ReadFieldString(string formatName, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatName, fieldName, key.WelsatorValue, x, y);
        }

        public string ReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public string ReadFieldString(string formatName, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<string>(formatName, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(string formatName, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<string>(formatName, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public string ReadFieldString(string formatName, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatName, fieldNumber, key.WelsatorValue, x, y);
        }

        public string ReadFieldString(int formatNumber, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldName, key.WelsatorValue, x, y);
        }

        /// <summary>
        /// The int record widens to double for ReadFieldImpl, the same slot that the key overloads
        /// fill with WelsatorValue.
        /// </summary>
        public string ReadFieldString(string formatName, string fieldName, int record)
        {
            return this.ReadFieldImpl<string>(formatName, fieldName, record, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(string formatName, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<string>(formatName, fieldName, record, listItem, Type.Missing);
        }

        public string ReadFieldString(string formatName, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatName, fieldName, record, x, y);
        }

        public string ReadFieldString(int formatNumber, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldNumber, record, x, y);
        }

        public string ReadFieldString(string formatName, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<string>(formatName, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(string formatName, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<string>(formatName, fieldNumber, record, listItem, Type.Missing);
        }

        public string ReadFieldString(string formatName, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatName, fieldNumber, record, x, y);
        }

        public string ReadFieldString(int formatNumber, string fieldName, int record)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldName, record, Type.Missing, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldName, record, listItem, Type.Missing);
        }

        public string ReadFieldString(int formatNumber, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<string>(formatNumber, fieldName, record, x, y);
        }

        /// <summary>
        /// Pair overloads forward to the number/number overloads with the same key, record and
        /// index arguments.
        /// </summary>
        public string ReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return ReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public string ReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return ReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public string ReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return ReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        public string ReadFieldString(FormatFieldPair formatFieldPair, int record)
        {
            return ReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public string ReadFieldString(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return ReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public string ReadFieldString(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return ReadFieldString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        /// <summary>
        /// Int reads unbox as exactly Int32, seeded with 0.
        /// </summary>
        public int ReadFieldInt(string formatName, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<int>(formatName, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(string formatName, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<int>(formatName, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public int ReadFieldInt(string formatName, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatName, fieldName, key.WelsatorValue, x, y);
        }

        public int ReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public int ReadFieldInt(string formatName, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<int>(formatName, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(string formatName, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<int>(formatName, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public int ReadFieldInt(string formatName, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatName, fieldNumber, key.WelsatorValue, x, y);
        }

        public int ReadFieldInt(int formatNumber, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldName, key.WelsatorValue, x, y);
        }

        public int ReadFieldInt(string formatName, string fieldName, int record)
        {
            return this.ReadFieldImpl<int>(formatName, fieldName, record, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(string formatName, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<int>(formatName, fieldName, record, listItem, Type.Missing);
        }

        public int ReadFieldInt(string formatName, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatName, fieldName, record, x, y);
        }

        public int ReadFieldInt(int formatNumber, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldNumber, record, x, y);
        }

        public int ReadFieldInt(string formatName, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<int>(formatName, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(string formatName, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<int>(formatName, fieldNumber, record, listItem, Type.Missing);
        }

        public int ReadFieldInt(string formatName, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatName, fieldNumber, record, x, y);
        }

        public int ReadFieldInt(int formatNumber, string fieldName, int record)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldName, record, Type.Missing, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldName, record, listItem, Type.Missing);
        }

        public int ReadFieldInt(int formatNumber, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<int>(formatNumber, fieldName, record, x, y);
        }

        public int ReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return ReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public int ReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return ReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public int ReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return ReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        public int ReadFieldInt(FormatFieldPair formatFieldPair, int record)
        {
            return ReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public int ReadFieldInt(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return ReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public int ReadFieldInt(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return ReadFieldInt(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        /// <summary>
        /// Double reads are seeded with 0.0 and are also the basis of the DateTime family.
        /// </summary>
        public double ReadFieldDouble(string formatName, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<double>(formatName, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<double>(formatName, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatName, fieldName, key.WelsatorValue, x, y);
        }

        public double ReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public double ReadFieldDouble(string formatName, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<double>(formatName, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<double>(formatName, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatName, fieldNumber, key.WelsatorValue, x, y);
        }

        public double ReadFieldDouble(int formatNumber, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldName, key.WelsatorValue, x, y);
        }

        public double ReadFieldDouble(string formatName, string fieldName, int record)
        {
            return this.ReadFieldImpl<double>(formatName, fieldName, record, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<double>(formatName, fieldName, record, listItem, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatName, fieldName, record, x, y);
        }

        public double ReadFieldDouble(int formatNumber, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldNumber, record, x, y);
        }

        public double ReadFieldDouble(string formatName, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<double>(formatName, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<double>(formatName, fieldNumber, record, listItem, Type.Missing);
        }

        public double ReadFieldDouble(string formatName, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatName, fieldNumber, record, x, y);
        }

        public double ReadFieldDouble(int formatNumber, string fieldName, int record)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldName, record, Type.Missing, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldName, record, listItem, Type.Missing);
        }

        public double ReadFieldDouble(int formatNumber, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<double>(formatNumber, fieldName, record, x, y);
        }

        public double ReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return ReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public double ReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return ReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public double ReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return ReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        public double ReadFieldDouble(FormatFieldPair formatFieldPair, int record)
        {
            return ReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public double ReadFieldDouble(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return ReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public double ReadFieldDouble(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return ReadFieldDouble(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        /// <summary>
        /// Bool reads are seeded with false.
        /// </summary>
        public bool ReadFieldBool(string formatName, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldName, key.WelsatorValue, x, y);
        }

        public bool ReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldNumber, key.WelsatorValue, x, y);
        }

        public bool ReadFieldBool(string formatName, int fieldNumber, PrimaryKey key)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, int fieldNumber, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldNumber, key.WelsatorValue, listItem, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldNumber, key.WelsatorValue, x, y);
        }

        public bool ReadFieldBool(int formatNumber, string fieldName, PrimaryKey key)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldName, key.WelsatorValue, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, string fieldName, PrimaryKey key, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldName, key.WelsatorValue, listItem, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, string fieldName, PrimaryKey key, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldName, key.WelsatorValue, x, y);
        }

        public bool ReadFieldBool(string formatName, string fieldName, int record)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldName, record, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldName, record, listItem, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldName, record, x, y);
        }

        public bool ReadFieldBool(int formatNumber, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldNumber, record, listItem, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldNumber, record, x, y);
        }

        public bool ReadFieldBool(string formatName, int fieldNumber, int record)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldNumber, record, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, int fieldNumber, int record, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldNumber, record, listItem, Type.Missing);
        }

        public bool ReadFieldBool(string formatName, int fieldNumber, int record, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatName, fieldNumber, record, x, y);
        }

        public bool ReadFieldBool(int formatNumber, string fieldName, int record)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldName, record, Type.Missing, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, string fieldName, int record, int listItem)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldName, record, listItem, Type.Missing);
        }

        public bool ReadFieldBool(int formatNumber, string fieldName, int record, int x, int y)
        {
            return this.ReadFieldImpl<bool>(formatNumber, fieldName, record, x, y);
        }

        public bool ReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return ReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public bool ReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return ReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public bool ReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return ReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        public bool ReadFieldBool(FormatFieldPair formatFieldPair, int record)
        {
            return ReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public bool ReadFieldBool(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return ReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public bool ReadFieldBool(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return ReadFieldBool(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        /// <summary>
        /// Read as double through ReadFieldImpl and converted with FromOADate, which throws
        /// ArgumentException for doubles outside its range.
        /// </summary>
        public DateTime ReadFieldDateTime(string formatName, string fieldName, PrimaryKey key)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldName, key.WelsatorValue, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, string fieldName, PrimaryKey key, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldName, key.WelsatorValue, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, string fieldName, PrimaryKey key, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldName, key.WelsatorValue, x, y));
        }

        public DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldNumber, key.WelsatorValue, x, y));
        }

        public DateTime ReadFieldDateTime(string formatName, int fieldNumber, PrimaryKey key)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldNumber, key.WelsatorValue, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, int fieldNumber, PrimaryKey key, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldNumber, key.WelsatorValue, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, int fieldNumber, PrimaryKey key, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldNumber, key.WelsatorValue, x, y));
        }

        public DateTime ReadFieldDateTime(int formatNumber, string fieldName, PrimaryKey key)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldName, key.WelsatorValue, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, string fieldName, PrimaryKey key, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldName, key.WelsatorValue, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, string fieldName, PrimaryKey key, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldName, key.WelsatorValue, x, y));
        }

        public DateTime ReadFieldDateTime(string formatName, string fieldName, int record)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldName, record, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, string fieldName, int record, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldName, record, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, string fieldName, int record, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldName, record, x, y));
        }

        public DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, int record)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldNumber, record, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, int record, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldNumber, record, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, int record, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldNumber, record, x, y));
        }

        public DateTime ReadFieldDateTime(string formatName, int fieldNumber, int record)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldNumber, record, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, int fieldNumber, int record, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldNumber, record, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(string formatName, int fieldNumber, int record, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatName, fieldNumber, record, x, y));
        }

        public DateTime ReadFieldDateTime(int formatNumber, string fieldName, int record)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldName, record, Type.Missing, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, string fieldName, int record, int listItem)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldName, record, listItem, Type.Missing));
        }

        public DateTime ReadFieldDateTime(int formatNumber, string fieldName, int record, int x, int y)
        {
            return DateTime.FromOADate(this.ReadFieldImpl<double>(formatNumber, fieldName, record, x, y));
        }

        public DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key)
        {
            return ReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key);
        }

        public DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem)
        {
            return ReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, listItem);
        }

        public DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y)
        {
            return ReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, x, y);
        }

        public DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, int record)
        {
            return ReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record);
        }

        public DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int listItem)
        {
            return ReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, listItem);
        }

        public DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int x, int y)
        {
            return ReadFieldDateTime(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, x, y);
        }

        /// <summary>
        /// Like QuickReadFieldImpl, but format and field are object, so names and numbers both
        /// pass; the seed, the ref slot and the exact-type cast follow the same rules.
        /// </summary>
        private T ReadFieldImpl<T>(object format, object field, double record, object x, object y)
        {
            try
            {
                object value = PrepareInitialValue<T>();
                welsatorObj.ReadField(format, field, record, ref value, x, y);
                return (T)value;
            }
            catch (COMException ex)
            {
                throw CreateWelsatorException(ex);
            }
        }

        /// <summary>
        /// Helper with no automation call. string is special-cased because default(string) is null.
        /// Every other T yields default(T) boxed: 0 for int, 0.0 for double, false for bool.
        /// </summary>
        [Pure]
        private static object PrepareInitialValue<T>()
        {
            if (typeof(T) == typeof(string))
            {
                return string.Empty;
            }

            return default(T);
        }

        public void Redraw()
        {
            try
            {
                this.welsatorObj.Redraw();
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Takes only a format, by name or number, unlike ForceStringInFile, which also names a
        /// field.
        /// </summary>
        public void ResetStringInFile(string formatName)
        {
            this.ResetStringInFileImpl(formatName);
        }

        public void ResetStringInFile(int formatNumber)
        {
            this.ResetStringInFileImpl(formatNumber);
        }

        private void ResetStringInFileImpl(object format)
        {
            try
            {
                this.welsatorObj.ResetStringInFile(format);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Missing parameters are sent as 0 rather than Type.Missing, so RunCustomCheck(code) is
        /// exactly RunCustomCheck(code, 0, 0).
        /// </summary>
        public int RunCustomCheck(CustomCheckCodes customCheckNumber)
        {
            return RunCustomCheck(customCheckNumber, 0, 0);
        }

        public int RunCustomCheck(CustomCheckCodes customCheckNumber, int parameter1)
        {
            return RunCustomCheck(customCheckNumber, parameter1, 0);
        }

        /// <summary>
        /// The argument order differs from the public signature: parameter1 and parameter2 go
        /// first, the check code third, and the result slot, seeded with 0, last.
        /// </summary>
        public int RunCustomCheck(CustomCheckCodes customCheckNumber, int parameter1, int parameter2)
        {
            try
            {
                int result = 0;
                this.welsatorObj.RunCustomCheck(parameter1, parameter2, (int)customCheckNumber, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Optional arguments nest: a record can only be given together with a format number, and
        /// whatever is left out is sent as Type.Missing.
        /// </summary>
        public void RunEventScript(string scriptName)
        {
            this.RunEventScriptImpl(scriptName, Type.Missing, Type.Missing);
        }

        public void RunEventScript(string scriptName, int formatNumber)
        {
            this.RunEventScriptImpl(scriptName, formatNumber, Type.Missing);
        }

        public void RunEventScript(string scriptName, int formatNumber, int record)
        {
            this.RunEventScriptImpl(scriptName, formatNumber, record);
        }

        private void RunEventScriptImpl(string scriptName, object formatNumber, object record)
        {
            try
            {
                this.welsatorObj.RunEventScript(scriptName, formatNumber, record);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void SetAutoListSize(string formatName, string fieldName, int record, int size)
        {
            SetAutoListSizeImpl(formatName, fieldName, record, size);
        }

        public void SetAutoListSize(int formatNumber, int fieldNumber, int record, int size)
        {
            SetAutoListSizeImpl(formatNumber, fieldNumber, record, size);
        }

        public void SetAutoListSize(FormatFieldPair formatFieldPair, int record, int size)
        {
            SetAutoListSize(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, size);
        }

        public void SetAutoListSize(int formatNumber, string fieldName, int record, int size)
        {
            SetAutoListSizeImpl(formatNumber, fieldName, record, size);
        }

        public void SetAutoListSize(string formatName, int fieldNumber, int record, int size)
        {
            SetAutoListSizeImpl(formatName, fieldNumber, record, size);
        }

        /// <summary>
        /// record and size are plain ints; only the format and field vary between name and number.
        /// </summary>
        private void SetAutoListSizeImpl(object format, object field, int record, int size)
        {
            try
            {
                welsatorObj.SetAutoListSize(format, field, record, size);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void SetRecordRefresh(string formatName, int record)
        {
            this.SetRecordRefreshImpl(formatName, record);
        }

        public void SetRecordRefresh(int formatNumber, int record)
        {
            this.SetRecordRefreshImpl(formatNumber, record);
        }

        /// <summary>
        /// The format is given by name or number; the record is always a number.
        /// </summary>
        private void SetRecordRefreshImpl(object format, int record)
        {
            try
            {
                this.welsatorObj.SetRecordRefresh(format, record);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Counterpart of GetShellVariable, with the same name-keyed double values.
        /// </summary>
        public void SetShellVariable(string name, double value)
        {
            try
            {
                welsatorObj.SetShellVariable(name, value);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Pairs by id with GetUserString.
        /// </summary>
        public void SetUserString(int id, string value)
        {
            try
            {
                this.welsatorObj.SetUserString(id, value);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void ShellExecute(string label)
        {
            try
            {
                this.welsatorObj.ShellExecute(label);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The one-field overloads omit the second key with Type.Missing. The two-field overloads
        /// let the format, the primary field and the secondary field each be given by name or
        /// number independently.
        /// </summary>
        public void SortDataTable(string formatName, string fieldName)
        {
            SortDataTableImpl(formatName, fieldName, Type.Missing);
        }

        public void SortDataTable(int formatNumber, string fieldName)
        {
            SortDataTableImpl(formatNumber, fieldName, Type.Missing);
        }

        public void SortDataTable(int formatNumber, int fieldNumber)
        {
            SortDataTableImpl(formatNumber, fieldNumber, Type.Missing);
        }

        public void SortDataTable(FormatFieldPair formatFieldPair)
        {
            SortDataTable(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber);
        }

        public void SortDataTable(string formatName, int fieldNumber)
        {
            SortDataTableImpl(formatName, fieldNumber, Type.Missing);
        }

        public void SortDataTable(string formatName, string primaryFieldName, string secondaryFieldName)
        {
            SortDataTableImpl(formatName, primaryFieldName, secondaryFieldName);
        }

        public void SortDataTable(int formatNumber, string primaryFieldName, string secondaryFieldName)
        {
            SortDataTableImpl(formatNumber, primaryFieldName, secondaryFieldName);
        }

        public void SortDataTable(int formatNumber, int primaryFieldNumber, string secondaryFieldName)
        {
            SortDataTableImpl(formatNumber, primaryFieldNumber, secondaryFieldName);
        }

        public void SortDataTable(int formatNumber, int primaryFieldNumber, int secondaryFieldNumber)
        {
            SortDataTableImpl(formatNumber, primaryFieldNumber, secondaryFieldNumber);
        }

        public void SortDataTable(string formatName, int primaryFieldNumber, int secondaryFieldNumber)
        {
            SortDataTableImpl(formatName, primaryFieldNumber, secondaryFieldNumber);
        }

        public void SortDataTable(string formatName, string primaryFieldName, int secondaryFieldNumber)
        {
            SortDataTableImpl(formatName, primaryFieldName, secondaryFieldNumber);
        }

        public void SortDataTable(string formatName, int primaryFieldNumber, string secondaryFieldName)
        {
            SortDataTableImpl(formatName, primaryFieldNumber, secondaryFieldName);
        }

        public void SortDataTable(int formatNumber, string primaryFieldName, int secondaryFieldNumber)
        {
            SortDataTableImpl(formatNumber, primaryFieldName, secondaryFieldNumber);
        }

        /// <summary>
        /// field2 is object so that a secondary field name, a number or Type.Missing fits the same
        /// slot.
        /// </summary>
        private void SortDataTableImpl(object format, object field1, object field2)
        {
            try
            {
                this.welsatorObj.SortDataTable(format, field1, field2);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void SuppressExitErrorMessage()
        {
            try
            {
                this.welsatorObj.SuppressExitErrorMessage();
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Looks up a label in a named table and returns its number; TableValueToString goes the
        /// other way, and GetTableData and GetTableSize also take a table name.
        /// </summary>
        public double TableStringToValue(string tableName, string label)
        {
            try
            {
                double result = 0;
                welsatorObj.TableStringToValue(tableName, label, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public string TableValueToString(string tableName, double value)
        {
            try
            {
                string result = null;
                welsatorObj.TableValueToString(tableName, value, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Takes a raw OA date double rather than a DateTime, so callers holding a DateTime convert
        /// it with ToOADate first.
        /// </summary>
        public string TimeToString(double oaDateTime)
        {
            try
            {
                string result = null;
                welsatorObj.TimeToString(oaDateTime, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// The shorter overloads fix occurrence at 1.
        /// </summary>
        public double TrackClassificationString(string classificationName, string formatName, int record, int occurrence)
        {
            return this.TrackClassificationStringImpl(classificationName, formatName, record, occurrence);
        }

        public double TrackClassificationString(string classificationName, int formatNumber, int record, int occurrence)
        {
            return this.TrackClassificationStringImpl(classificationName, formatNumber, record, occurrence);
        }

        public double TrackClassificationString(string classificationName, string formatName, int record)
        {
            return TrackClassificationString(classificationName, formatName, record, 1);
        }

        public double TrackClassificationString(string classificationName, int formatNumber, int record)
        {
            return TrackClassificationString(classificationName, formatNumber, record, 1);
        }

        /// <summary>
        /// The result slot is a typed double seeded with 0.
        /// </summary>
        private double TrackClassificationStringImpl(string classificationName, object format, int record, int occurrence)
        {
            try
            {
                double result = 0;
                this.welsatorObj.TrackClassificationString(classificationName, format, record, occurrence, ref result);
                return result;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void UpdateChild(string formatName, int record)
        {
            this.UpdateChildImpl(formatName, record);
        }

        public void UpdateChild(int formatNumber, int record)
        {
            this.UpdateChildImpl(formatNumber, record);
        }

        private void UpdateChildImpl(object format, int record)
        {
            try
            {
                this.welsatorObj.UpdateChild(format, record);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Same format/field shapes as EvaluateRecord, with the field sent as Type.Missing in the
        /// two-argument forms.
        /// </summary>
        public void UpdateRecord(string formatName, int record, string fieldName)
        {
            this.UpdateRecordImpl(formatName, record, fieldName);
        }

        public void UpdateRecord(string formatName, int record)
        {
            this.UpdateRecordImpl(formatName, record, Type.Missing);
        }

        public void UpdateRecord(int formatNumber, int record, int fieldNumber)
        {
            this.UpdateRecordImpl(formatNumber, record, fieldNumber);
        }

        public void UpdateRecord(int formatNumber, int record)
        {
            this.UpdateRecordImpl(formatNumber, record, Type.Missing);
        }

        public void UpdateRecord(string formatName, int record, int fieldNumber)
        {
            this.UpdateRecordImpl(formatName, record, fieldNumber);
        }

        public void UpdateRecord(int formatNumber, int record, string fieldName)
        {
            this.UpdateRecordImpl(formatNumber, record, fieldName);
        }

        private void UpdateRecordImpl(object format, int record, object field)
        {
            try
            {
                this.welsatorObj.UpdateRecord(format, record, field);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// Only the VTRcancel status maps to Cancelled; any other return value is Continue, so a
        /// caller's loop keeps going unless cancellation is reported.
        /// </summary>
        public ProgressBarStatus UpdateStatus(int currentPosition, int maxPosition)
        {
            try
            {
                return welsatorObj.UpdateStatus(currentPosition, maxPosition) == (int)WelsatorObjectConstants.VTRcancel
                    ? ProgressBarStatus.Cancelled
                    : ProgressBarStatus.Continue;
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        public void WriteClassificationString(string formatName, string fieldName, string classificationString)
        {
            WriteClassificationStringImpl(formatName, fieldName, classificationString);
        }

        public void WriteClassificationString(int formatNumber, int fieldNumber, string classificationString)
        {
            WriteClassificationStringImpl(formatNumber, fieldNumber, classificationString);
        }

        public void WriteClassificationString(FormatFieldPair formatFieldPair, string classificationString)
        {
            WriteClassificationString(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, classificationString);
        }

        public void WriteClassificationString(int formatNumber, string fieldName, string classificationString)
        {
            WriteClassificationStringImpl(formatNumber, fieldName, classificationString);
        }

        public void WriteClassificationString(string formatName, int fieldNumber, string classificationString)
        {
            WriteClassificationStringImpl(formatName, fieldNumber, classificationString);
        }

        /// <summary>
        /// The counter is raised before the automation call, so even a write that fails with a
        /// COMException makes running FindClassificationString enumerations throw on their next
        /// match.
        /// </summary>
        private void WriteClassificationStringImpl(object format, object field, string classificationString)
        {
            // unchecked lets the ulong wrap to 0 past its maximum instead of throwing
            // OverflowException when the project builds with checked arithmetic.
            unchecked
            {
                writeClassificationIndicator++;
            }

            try
            {
                this.welsatorObj.WriteClassificationString(format, field, classificationString);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// List writes put the item index x in the x slot and omit y. The key overloads pass
        /// key.WelsatorValue where the record overloads pass the int record.
        /// </summary>
        public void WriteListField(string formatName, string fieldName, PrimaryKey key, string value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, PrimaryKey key, string value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, PrimaryKey key, string value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, PrimaryKey key, int value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, PrimaryKey key, int value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, PrimaryKey key, int value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, PrimaryKey key, double value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, PrimaryKey key, double value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, PrimaryKey key, double value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, PrimaryKey key, bool value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, PrimaryKey key, bool value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, PrimaryKey key, bool value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, Type.Missing);
        }

        /// <summary>
        /// DateTime values go through ToOADate before being written, the mirror of FromOADate in
        /// ReadFieldDateTime.
        /// </summary>
        public void WriteListField(string formatName, string fieldName, PrimaryKey key, DateTime value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, PrimaryKey key, DateTime value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, PrimaryKey key, DateTime value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, int record, string value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, int record, string value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, int record, string value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, int record, string value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, int record, int value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, int record, int value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, int record, int value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, int record, int value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, int record, double value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, int record, double value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, int record, double value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, int record, double value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, int record, bool value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, int record, bool value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, int record, bool value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, int record, bool value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, Type.Missing);
        }

        public void WriteListField(string formatName, string fieldName, int record, DateTime value, int x)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(int formatNumber, int fieldNumber, int record, DateTime value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(int formatNumber, string fieldName, int record, DateTime value, int x)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value.ToOADate(), x, Type.Missing);
        }

        public void WriteListField(string formatName, int fieldNumber, int record, DateTime value, int x)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value.ToOADate(), x, Type.Missing);
        }

        /// <summary>
        /// Pair overloads unpack into the number/number list overloads.
        /// </summary>
        public void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, int record, string value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, int record, int value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, int record, double value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, int record, bool value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x);
        }

        public void WriteListField(FormatFieldPair formatFieldPair, int record, DateTime value, int x)
        {
            WriteListField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x);
        }

        /// <summary>
        /// Matrix writes pass both x and y along with the key or record.
        /// </summary>
        public void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, string value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, string value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, string value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, int value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, int value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, int value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, double value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, double value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, double value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, int record, string value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, int record, string value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, int record, string value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, int record, string value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, int record, int value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, int record, int value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, int record, int value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, int record, int value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, int record, double value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, int record, double value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, int record, double value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, int record, double value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, int record, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, int record, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, int record, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, int record, bool value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(string formatName, string fieldName, int record, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(int formatNumber, int fieldNumber, int record, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(int formatNumber, string fieldName, int record, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(string formatName, int fieldNumber, int record, DateTime value, int x, int y)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value.ToOADate(), x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, int record, string value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, int record, int value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, int record, double value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, int record, bool value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        public void WriteMatrixField(FormatFieldPair formatFieldPair, int record, DateTime value, int x, int y)
        {
            WriteMatrixField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value, x, y);
        }

        /// <summary>
        /// Plain writes send Type.Missing for both index slots.
        /// </summary>
        public void WriteField(string formatName, string fieldName, PrimaryKey key, string value)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, string value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, PrimaryKey key, string value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, PrimaryKey key, string value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, PrimaryKey key, int value)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, int value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, PrimaryKey key, int value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, PrimaryKey key, int value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, PrimaryKey key, double value)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, double value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, PrimaryKey key, double value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, PrimaryKey key, double value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, PrimaryKey key, bool value)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, bool value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, PrimaryKey key, bool value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, PrimaryKey key, bool value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, PrimaryKey key, DateTime value)
        {
            this.WriteFieldImpl(formatName, fieldName, key.WelsatorValue, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, key.WelsatorValue, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, PrimaryKey key, DateTime value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, key.WelsatorValue, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, PrimaryKey key, DateTime value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, key.WelsatorValue, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, int record, string value)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, int record, string value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, int record, string value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, int record, string value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, int record, int value)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, int record, int value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, int record, int value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, int record, int value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, int record, double value)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, int record, double value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, int record, double value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, int record, double value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, int record, bool value)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, int record, bool value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, int record, bool value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, int record, bool value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value, Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, string fieldName, int record, DateTime value)
        {
            this.WriteFieldImpl(formatName, fieldName, record, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, int fieldNumber, int record, DateTime value)
        {
            this.WriteFieldImpl(formatNumber, fieldNumber, record, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(int formatNumber, string fieldName, int record, DateTime value)
        {
            this.WriteFieldImpl(formatNumber, fieldName, record, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(string formatName, int fieldNumber, int record, DateTime value)
        {
            this.WriteFieldImpl(formatName, fieldNumber, record, value.ToOADate(), Type.Missing, Type.Missing);
        }

        public void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, string value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, int value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, double value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, key, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, int record, string value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, int record, int value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, int record, double value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, int record, bool value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        public void WriteField(FormatFieldPair formatFieldPair, int record, DateTime value)
        {
            WriteField(formatFieldPair.FormatNumber, formatFieldPair.FieldNumber, record, value);
        }

        /// <summary>
        /// format and field are object, unlike in QuickWriteFieldImpl, so names work here. value
        /// arrives boxed as string, int, double or bool, and nothing is read back.
        /// </summary>
        private void WriteFieldImpl(object format, object field, double record, object value, object x, object y)
        {
            try
            {
                welsatorObj.WriteField(format, field, record, value, x, y);
            }
            catch (COMException ex)
            {
                throw CreateWelsatorException(ex);
            }
        }

        public virtual void ExportCalendars(string targetFileName)
        {
            throw CreateNotImplementedException();
        }

        public virtual void ImportCalendars(string sourceFileName)
        {
            throw CreateNotImplementedException();
        }

        public virtual void DeleteDataset(string formatName, string datasetName)
        {
            throw CreateNotImplementedException();
        }

        public virtual void DeleteDataset(int formatNumber, string datasetName)
        {
            throw CreateNotImplementedException();
        }

        public virtual int? GetAssociatedFormat(int formatNumber)
        {
            throw CreateNotImplementedException();
        }

        public virtual int? GetAssociatedFormat(string formatName)
        {
            throw CreateNotImplementedException();
        }

        public virtual void GenerateAdvancedMaterialControlVerificationCodes()
        {
            throw CreateNotImplementedException();
        }

        /// <summary>
        /// Returns silently when IsSpyAvailable reports the module as off, which still costs one or
        /// two shell-variable reads. Otherwise it creates the spy entry point on first use and asks
        /// it to record the text under the module name.
        /// </summary>
        public void Log(string module, string text)
        {
            try
            {
                // The check is repeated on every call, so a change to the shell variables takes
                // effect on the next Log.
                if (!IsSpyAvailable(module))
                {
                    return;
                }

                // Created only once a module is found enabled, so a wrapper that never logs never
                // creates it.
                if (this.spyEntryPoint == null)
                {
                    this.spyEntryPoint = new EntryPointClass();
                }

                // welsatorObj is readonly and so cannot be passed by ref outside a constructor.
                // The local copy is passed instead, and anything WatchStandard assigns to it is
                // discarded.
                WelsatorObj po = welsatorObj;
                this.spyEntryPoint.WatchStandard(ref po, module, text);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// NoInlining keeps this method as its own stack frame, so Assembly.GetCallingAssembly
        /// returns the assembly that called Log rather than one further up the stack. That
        /// assembly's product attribute becomes the module name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Log(string text)
        {
            this.Log(GetCallingAssemblyProduct(System.Reflection.Assembly.GetCallingAssembly()), text);
        }

        /// <summary>
        /// Uses the same caller-assembly lookup as Log(string), so both arrive at the same module
        /// name for a given calling assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLoggingEnabled()
        {
            return IsLoggingEnabled(GetCallingAssemblyProduct(System.Reflection.Assembly.GetCallingAssembly()));
        }

        /// <summary>
        /// Applies the same two shell-variable checks that Log uses, without creating or touching
        /// the spy entry point.
        /// </summary>
        public bool IsLoggingEnabled(string module)
        {
            try
            {
                return IsSpyAvailable(module);
            }
            catch (COMException x)
            {
                throw CreateWelsatorException(x);
            }
        }

        /// <summary>
        /// A fixed constant returned without calling the automation object, so this property never
        /// throws the wrapped exception.
        /// </summary>
        public int ScratchRecord
        {
            get
            {
                return 2000000000;
            }
        }

        /// <summary>
        /// Reads AssemblyProductAttribute without inheritance and uses the first one found. An
        /// assembly lacking it gets Resources.UnknownModule, so all such assemblies log under one
        /// shared module name.
        /// </summary>
        private static string GetCallingAssemblyProduct(Assembly assembly)
        {
            object[] nameAttributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            if (nameAttributes.Length > 0)
            {
                return ((AssemblyProductAttribute)nameAttributes[0]).Product;
            }

            return Resources.UnknownModule;
        }

        /// <summary>
        /// Two-stage gate. First, the PRSPY INDEX shell variable must lie between 1 and 9
        /// inclusive: 0, 10 and 9.5 fail, while 3 passes. Then the per-module variable is read, and
        /// any value except exactly -1 counts as enabled.
        /// </summary>
        private bool IsSpyAvailable(string module)
        {
            double numSpyVariables = this.GetShellVariable("PRSPY INDEX");
            if (numSpyVariables < 1 ||
                numSpyVariables > 9)
            {
                return false;
            }

            // For module Reports the variable read is PRSPY : Reports; the format string inserts
            // the module name unchanged, spaces included.
            double moduleIsEnabled = this.GetShellVariable(string.Format("PRSPY : {0}", module));
            // An exact comparison with -1, so 0, 1 and -0.5 all report the module as enabled.
            return moduleIsEnabled != -1;
        }

        /// <summary>
        /// Override that supplies error data to WrapperBase. The error number and method number are
        /// read first and then both are passed to GetErrorMessage, so the message matches the last
        /// error the automation object recorded. These calls have no try/catch, so a COMException
        /// raised here propagates unconverted.
        /// </summary>
        protected override ErrorDetails CreateErrorDetails()
        {
            ErrorDetails details = new ErrorDetails
            {
                ErrorNumber = welsatorObj.LastError(),
                MethodNumber = welsatorObj.LastErrorMethod()
            };

            // Seeded with an empty string, so Message is empty rather than null when no text is
            // written.
            var message = string.Empty;
            welsatorObj.GetErrorMessage(details.ErrorNumber, details.MethodNumber, ref message);
            details.Message = message;

            return details;
        }
    }
}
