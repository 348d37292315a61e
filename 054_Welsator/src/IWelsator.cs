/*
 * Declares the contract for working with data held as formats that contain fields and records:
 * reading and writing typed field values, finding, sorting, creating and deleting records,
 * loading, committing and deleting named datasets, evaluating expressions, showing status and
 * progress, and logging. Most operations are overloaded along the same axes: a format by name or
 * number, a field by name, by number or as one FormatFieldPair, and a record by int position or by
 * PrimaryKey. The value families repeat for string, int, double, bool and DateTime, each in a
 * single-value form, a list-item form and an x/y matrix form. The interface holds no state of its
 * own, and nothing in these signatures fixes an order of calls.
 */
namespace Welsator {
    using System;
    using System.Collections.Generic;

    // IWelsator interface
    public interface IWelsator {
        // Methods

        string ClassificationString(string formatName, string fieldName);

        /// <summary>
        /// ClassificationString has five overloads that differ only in how the field is picked:
        /// format and field both by name, both by number, as one FormatFieldPair, or with name and
        /// number mixed. There is no record or key argument, so the string is tied to a field and
        /// not to any one record; WriteClassificationString further down takes the same five shapes
        /// plus the new string.
        /// </summary>
        string ClassificationString(int formatNumber, int fieldNumber);

        /// <summary>
        /// FormatFieldPair bundles a format and a field into one argument, and the same shape
        /// recurs across the field-level families. FindClassificationString returns pairs of this
        /// type, so one of its results can be handed straight to any overload that takes a
        /// FormatFieldPair without splitting it into numbers.
        /// </summary>
        string ClassificationString(FormatFieldPair formatFieldPair);

        string ClassificationString(string formatName, int fieldNumber);

        /// <summary>
        /// The mixed overloads, number with name and name with number, let a caller keep whichever
        /// identifier it already holds for each half. Every mixed form still names a single field,
        /// so a mixed call and a name-only call that resolve to the same format and field target
        /// the same data.
        /// </summary>
        string ClassificationString(int formatNumber, string fieldName);

        /// <summary>
        /// Clear takes only a format, by number or by name, with no record or dataset argument, so
        /// it works on the format as a whole rather than on one record as DeleteRecord does.
        /// </summary>
        void Clear(int formatNumber);

        void Clear(string formatName);

        /// <summary>
        /// Commit has eight overloads: the format by name or by number, crossed with an optional
        /// datasetName and an optional resetChanged flag. The shorter forms drop one or both of
        /// those arguments, so for them the implementation decides which dataset is used and what
        /// flag value applies; the signatures do not state either choice.
        /// </summary>
        void Commit(string formatName, string datasetName, bool resetChanged);

        void Commit(int formatNumber, string datasetName, bool resetChanged);

        void Commit(string formatName, string datasetName);

        void Commit(int formatNumber, string datasetName);

        /// <summary>
        /// These two forms keep resetChanged but drop datasetName, so a caller can control the flag
        /// without naming a dataset. Because the flag is a bool and the dataset is a string,
        /// Commit(name, true) and Commit(name, "x") bind to different overloads by their second
        /// argument's type.
        /// </summary>
        void Commit(string formatName, bool resetChanged);

        void Commit(int formatNumber, bool resetChanged);

        void Commit(string formatName);

        void Commit(int formatNumber);

        /// <summary>
        /// CopyRecord names both the source and the destination by int record position inside one
        /// format; there is no PrimaryKey form, so a caller holding keys first turns each into a
        /// position through GetRecordNumber. Both record arguments are plain ints, so swapping them
        /// still compiles and copies the other way.
        /// </summary>
        void CopyRecord(string formatName, int sourceRecord, int destinationRecord);

        void CopyRecord(int formatNumber, int sourceRecord, int destinationRecord);

        /// <summary>
        /// CreateFormatCopy takes the format to copy and a string for the copy's name; it returns
        /// nothing, so no number for the new format comes back from this call. DestroyCopiedFormat
        /// further down takes a format by name or number and is its counterpart.
        /// </summary>
        void CreateFormatCopy(string formatName, string newName);

        void CreateFormatCopy(int formatNumber, string newName);

        /// <summary>
        /// CreateRecord returns an int, which is the only result the caller gets back from creating
        /// a record. The overloads with insertPoint choose where the new record goes; the two
        /// without it leave the position to the implementation.
        /// </summary>
        int CreateRecord(string formatName, int insertPoint);

        int CreateRecord(int formatNumber, int insertPoint);

        int CreateRecord(string formatName);

        int CreateRecord(int formatNumber);

        /// <summary>
        /// CurrentFileName and DefaultFileName each take only a format, by name or by number, so
        /// both file names are per format and depend on no record or dataset argument.
        /// </summary>
        string CurrentFileName(string formatName);

        string CurrentFileName(int formatNumber);

        /// <summary>
        /// CustomCheckReset takes a CustomCheckCodes value, the same enum type that RunCustomCheck
        /// takes further down, so a check run through RunCustomCheck and a reset here are selected
        /// by the same codes.
        /// </summary>
        void CustomCheckReset(CustomCheckCodes customCheckNumber);

        string DefaultFileName(string formatName);

        string DefaultFileName(int formatNumber);

        /// <summary>
        /// The Default value families, from here to the last DefaultDateTimeValue, return one value
        /// per field: none of them takes a record or a key. Each of the five result types, string,
        /// int, double, bool and DateTime, has the same five field-selection overloads, giving 25
        /// methods in a grid of type by selector.
        /// </summary>
        string DefaultStringValue(string formatName, string fieldName);

        string DefaultStringValue(int formatNumber, int fieldNumber);

        string DefaultStringValue(FormatFieldPair formatFieldPair);

        string DefaultStringValue(int formatNumber, string fieldName);

        string DefaultStringValue(string formatName, int fieldNumber);

        /// <summary>
        /// The int, double and bool default families repeat the string family's five selector
        /// shapes exactly, so the caller picks the result type by the method name alone; no
        /// argument carries the type.
        /// </summary>
        int DefaultIntValue(string formatName, string fieldName);

        int DefaultIntValue(int formatNumber, int fieldNumber);

        int DefaultIntValue(FormatFieldPair formatFieldPair);

        int DefaultIntValue(int formatNumber, string fieldName);

        int DefaultIntValue(string formatName, int fieldNumber);

        double DefaultDoubleValue(string formatName, string fieldName);

        double DefaultDoubleValue(int formatNumber, int fieldNumber);

        double DefaultDoubleValue(FormatFieldPair formatFieldPair);

        double DefaultDoubleValue(int formatNumber, string fieldName);

        double DefaultDoubleValue(string formatName, int fieldNumber);

        bool DefaultBoolValue(string formatName, string fieldName);

        bool DefaultBoolValue(int formatNumber, int fieldNumber);

        bool DefaultBoolValue(FormatFieldPair formatFieldPair);

        bool DefaultBoolValue(int formatNumber, string fieldName);

        bool DefaultBoolValue(string formatName, int fieldNumber);

        /// <summary>
        /// DateTime is the one default result type that is not a primitive. The Read, Write and
        /// Quick families below also use DateTime for date values, whereas TimeToString takes a
        /// date as an OLE Automation double.
        /// </summary>
        DateTime DefaultDateTimeValue(string formatName, string fieldName);

        DateTime DefaultDateTimeValue(int formatNumber, int fieldNumber);

        DateTime DefaultDateTimeValue(FormatFieldPair formatFieldPair);

        DateTime DefaultDateTimeValue(int formatNumber, string fieldName);

        DateTime DefaultDateTimeValue(string formatName, int fieldNumber);

        /// <summary>
        /// DeleteRecord, like CopyRecord, takes an int position and has no PrimaryKey form;
        /// GetRecordNumber converts a key into the int this method expects.
        /// </summary>
        void DeleteRecord(string formatName, int record);

        void DeleteRecord(int formatNumber, int record);

        /// <summary>
        /// DestroyCopiedFormat takes a format by name or by number, the same two selector styles as
        /// CreateFormatCopy's source argument.
        /// </summary>
        void DestroyCopiedFormat(string formatName);

        void DestroyCopiedFormat(int formatNumber);

        /// <summary>
        /// DestroyStatus and DestroySystemStatus take no arguments, so whichever status display
        /// each one removes has to be tracked by the implementation itself rather than passed in by
        /// the caller.
        /// </summary>
        void DestroyStatus();

        void DestroySystemStatus();

        /// <summary>
        /// The four-argument DisplayStatus adds parentWindow as an int handle; the three-argument
        /// form drops it, and the two-argument form carries a single message in place of message1
        /// and message2.
        /// </summary>
        void DisplayStatus(string title, string message1, string message2, int parentWindow);

        void DisplayStatus(string title, string message1, string message2);

        void DisplayStatus(string title, string message);

        /// <summary>
        /// EditRecord returns an EditRecordResult for the caller to inspect. It has four overloads:
        /// format by name or number, each with or without an int parentWindow; the record is always
        /// an int position, never a PrimaryKey.
        /// </summary>
        EditRecordResult EditRecord(string formatName, int record, int parentWindow);

        EditRecordResult EditRecord(string formatName, int record);

        EditRecordResult EditRecord(int formatNumber, int record, int parentWindow);

        EditRecordResult EditRecord(int formatNumber, int record);

        /// <summary>
        /// EnableShellMenu and DisableShellMenu take no arguments and return nothing; the read-only
        /// ShellMenuEnabled property near the end of the interface is the only declared way to read
        /// that setting back.
        /// </summary>
        void EnableShellMenu();

        void DisableShellMenu();

        /// <summary>
        /// The EvaluateExpression families take a format, an int record and a string expression and
        /// differ only in their result type: double, string or int. The caller chooses the type by
        /// the method name, so the same expression text can be requested in any of the three forms.
        /// </summary>
        double EvaluateExpressionDouble(string formatName, int record, string expression);

        double EvaluateExpressionDouble(int formatNumber, int record, string expression);

        string EvaluateExpressionString(string formatName, int record, string expression);

        string EvaluateExpressionString(int formatNumber, int record, string expression);

        int EvaluateExpressionInt(string formatName, int record, string expression);

        int EvaluateExpressionInt(int formatNumber, int record, string expression);

        /// <summary>
        /// EvaluateRecord has six overloads: format by name or number, record by int, and an
        /// optional field by name or number. With no field argument the call covers the record as a
        /// whole; UpdateRecord further down has exactly the same six shapes.
        /// </summary>
        void EvaluateRecord(string formatName, int record, string fieldName);

        void EvaluateRecord(string formatName, int record);

        void EvaluateRecord(int formatNumber, int record, int fieldNumber);

        void EvaluateRecord(int formatNumber, int record, string fieldName);

        void EvaluateRecord(string formatName, int record, int fieldNumber);

        void EvaluateRecord(int formatNumber, int record);

        /// <summary>
        /// EvaluateShellExpression takes only the expression, with no format or record, and returns
        /// a double, the same type that GetShellVariable and SetShellVariable use for shell
        /// variables.
        /// </summary>
        double EvaluateShellExpression(string expression);

        /// <summary>
        /// ExpandJob takes a format and an int record and returns an int, by format name or by
        /// number.
        /// </summary>
        int ExpandJob(string formatName, int record);

        int ExpandJob(int formatNumber, int record);

        /// <summary>
        /// FindClassificationString returns a sequence of FormatFieldPair values for a
        /// classification string; each element can be passed straight into the many overloads that
        /// take a FormatFieldPair.
        /// </summary>
        IEnumerable<FormatFieldPair> FindClassificationString(string classificationString);

        /// <summary>
        /// FindFirstClassificationString returns a nullable FormatFieldPair, so callers have to
        /// handle a null result before passing the value on to overloads that take a plain
        /// FormatFieldPair.
        /// </summary>
        FormatFieldPair? FindFirstClassificationString(string classificationString);

        /// <summary>
        /// FindMatchingRecord has 54 overloads in two halves of 27: this half takes a
        /// SearchDirection as the last argument, and the half starting further down omits it. Each
        /// half has two overloads that match a string expression and 25 that match one field
        /// against a value: five field selectors times five value types. Every overload takes an
        /// int record and returns an int.
        /// </summary>
        int FindMatchingRecord(string formatName, int record, string expression, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, int record, string expression, SearchDirection direction);

        /// <summary>
        /// In these field-value overloads the record sits between the field and the value. The
        /// value's static type picks the overload: a literal 5 binds to the int form, 5.0 to the
        /// double form, true to the bool form and "5" to the string form, so changing a literal's
        /// type silently changes which overload runs.
        /// </summary>
        int FindMatchingRecord(string formatName, string fieldName, int record, string matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, string matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, string matchingValue, SearchDirection direction);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, string matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, string matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, string fieldName, int record, int matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, int matchingValue, SearchDirection direction);

        /// <summary>
        /// This overload takes four ints in a row: format, field, record and value. Swapping record
        /// and matchingValue still compiles with no warning, so argument order has to be checked by
        /// hand here and in the other all-int overloads.
        /// </summary>
        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, int matchingValue, SearchDirection direction);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, int matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, int matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, string fieldName, int record, double matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, double matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, double matchingValue, SearchDirection direction);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, double matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, double matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, string fieldName, int record, bool matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, bool matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, bool matchingValue, SearchDirection direction);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, bool matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, bool matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, string fieldName, int record, DateTime matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, DateTime matchingValue, SearchDirection direction);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, DateTime matchingValue, SearchDirection direction);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, DateTime matchingValue, SearchDirection direction);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, DateTime matchingValue, SearchDirection direction);

        /// <summary>
        /// From here on the overloads repeat the first half with the SearchDirection argument
        /// dropped, so the direction is left to the implementation. The two expression forms come
        /// first, with the format by number or by name.
        /// </summary>
        int FindMatchingRecord(int formatNumber, int record, string expression);

        int FindMatchingRecord(string formatName, int record, string expression);

        /// <summary>
        /// These 25 no-direction field-value overloads list the value types in the order string,
        /// double, int, bool, DateTime, unlike the first half, but the set of selector and type
        /// combinations is the same, so every with-direction field-value overload has a counterpart
        /// here.
        /// </summary>
        int FindMatchingRecord(int formatNumber, string fieldName, int record, string matchingValue);

        int FindMatchingRecord(string formatName, string fieldName, int record, string matchingValue);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, string matchingValue);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, string matchingValue);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, string matchingValue);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, double matchingValue);

        int FindMatchingRecord(string formatName, string fieldName, int record, double matchingValue);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, double matchingValue);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, double matchingValue);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, double matchingValue);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, int matchingValue);

        int FindMatchingRecord(string formatName, string fieldName, int record, int matchingValue);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, int matchingValue);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, int matchingValue);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, int matchingValue);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, bool matchingValue);

        int FindMatchingRecord(string formatName, string fieldName, int record, bool matchingValue);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, bool matchingValue);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, bool matchingValue);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, bool matchingValue);

        int FindMatchingRecord(int formatNumber, string fieldName, int record, DateTime matchingValue);

        int FindMatchingRecord(string formatName, string fieldName, int record, DateTime matchingValue);

        int FindMatchingRecord(int formatNumber, int fieldNumber, int record, DateTime matchingValue);

        int FindMatchingRecord(FormatFieldPair formatFieldPair, int record, DateTime matchingValue);

        int FindMatchingRecord(string formatName, int fieldNumber, int record, DateTime matchingValue);

        /// <summary>
        /// FindMaxValue has ten overloads: five field selectors, each with or without an out double
        /// value. All ten return an int; only the first five also hand back a double through value,
        /// and as an out parameter it has to be assigned by the implementation on every return
        /// path.
        /// </summary>
        int FindMaxValue(string formatName, string fieldName, out double value);

        int FindMaxValue(int formatNumber, int fieldNumber, out double value);

        int FindMaxValue(FormatFieldPair formatFieldPair, out double value);

        int FindMaxValue(string formatName, int fieldNumber, out double value);

        int FindMaxValue(int formatNumber, string fieldName, out double value);

        /// <summary>
        /// These five forms have the same selectors as the ones above but no out parameter, for
        /// callers that need only the int result.
        /// </summary>
        int FindMaxValue(string formatName, string fieldName);

        int FindMaxValue(int formatNumber, int fieldNumber);

        int FindMaxValue(FormatFieldPair formatFieldPair);

        int FindMaxValue(string formatName, int fieldNumber);

        int FindMaxValue(int formatNumber, string fieldName);

        /// <summary>
        /// ForceStringInFile works on one field, by any of the five selector shapes, while
        /// ResetStringInFile further down takes only a format, so the reset works at format level
        /// rather than per field.
        /// </summary>
        void ForceStringInFile(int formatNumber, int fieldNumber);

        void ForceStringInFile(FormatFieldPair formatFieldPair);

        void ForceStringInFile(string formatName, int fieldNumber);

        void ForceStringInFile(int formatNumber, string fieldName);

        void ForceStringInFile(string formatName, string fieldName);

        /// <summary>
        /// GetDatasetIds returns a non-generic System.Array, so the element type is not fixed by
        /// the signature and callers must cast each element. Load, Commit and DeleteDataset take a
        /// dataset by string name instead.
        /// </summary>
        Array GetDatasetIds(int formatNumber);

        Array GetDatasetIds(string formatName);

        /// <summary>
        /// GetDisplayFieldName takes a FieldDisplayType next to the field selector, so one field
        /// can yield different display names depending on that argument; the five selector shapes
        /// match the other field-level families.
        /// </summary>
        string GetDisplayFieldName(string formatName, string fieldName, FieldDisplayType fieldDisplayType);

        string GetDisplayFieldName(int formatNumber, int fieldNumber, FieldDisplayType fieldDisplayType);

        string GetDisplayFieldName(FormatFieldPair formatFieldPair, FieldDisplayType fieldDisplayType);

        string GetDisplayFieldName(int formatNumber, string fieldName, FieldDisplayType fieldDisplayType);

        string GetDisplayFieldName(string formatName, int fieldNumber, FieldDisplayType fieldDisplayType);

        /// <summary>
        /// GetFieldName has three overloads: format by name or number with a field number, or one
        /// FormatFieldPair. There is no name-taking field form, since that would already hold the
        /// field's name.
        /// </summary>
        string GetFieldName(string formatName, int fieldNumber);

        string GetFieldName(int formatNumber, int fieldNumber);

        string GetFieldName(FormatFieldPair formatFieldPair);

        /// <summary>
        /// GetFieldNumber is the converse of GetFieldName, taking a field name with the format by
        /// name or number. It returns the int that the Quick families need, as they accept no
        /// names.
        /// </summary>
        int GetFieldNumber(string formatName, string fieldName);

        int GetFieldNumber(int formatNumber, string fieldName);

        /// <summary>
        /// GetFieldType returns a WelsatorFieldType for a field, with no record argument, so the
        /// type is fixed per field and can be read once to choose among the typed Read and Write
        /// families.
        /// </summary>
        WelsatorFieldType GetFieldType(string formatName, string fieldName);

        WelsatorFieldType GetFieldType(int formatNumber, int fieldNumber);

        WelsatorFieldType GetFieldType(FormatFieldPair formatFieldPair);

        WelsatorFieldType GetFieldType(string formatName, int fieldNumber);

        WelsatorFieldType GetFieldType(int formatNumber, string fieldName);

        /// <summary>
        /// GetFormatName and GetFormatNumber convert between the two ways of naming a format.
        /// GetFormatNumber is how a name-holding caller gets the int that the Quick families and
        /// other number-only methods take.
        /// </summary>
        string GetFormatName(int formatNumber);

        int GetFormatNumber(string formatName);

        /// <summary>
        /// GetRecordNumber turns a PrimaryKey into the int record form, linking the two
        /// record-addressing styles; CopyRecord, DeleteRecord, EditRecord, ExpandJob and the
        /// Evaluate methods accept only the int form.
        /// </summary>
        int GetRecordNumber(string formatName, PrimaryKey key);

        int GetRecordNumber(int formatNumber, PrimaryKey key);

        /// <summary>
        /// GetShellVariable returns a double for a named variable; SetShellVariable stores only
        /// doubles, so a shell variable declared here carries no other value type.
        /// </summary>
        double GetShellVariable(string name);

        /// <summary>
        /// GetTableData returns a StringTableEntry for a table name and an int index; GetTableSize
        /// on the same tableName returns an int count, which lets callers bound a loop over the
        /// entries.
        /// </summary>
        StringTableEntry GetTableData(string tableName, int index);

        int GetTableSize(string tableName);

        /// <summary>
        /// GetUserString and SetUserString pair on the same int id, and LoadString also takes an
        /// int id but declares no setter counterpart.
        /// </summary>
        string GetUserString(int id);

        /// <summary>
        /// IsDatabaseFormat answers a per-format yes or no question, by name or by number, with no
        /// record or dataset argument.
        /// </summary>
        bool IsDatabaseFormat(string formatName);

        bool IsDatabaseFormat(int formatNumber);

        /// <summary>
        /// IsFieldHidden takes a record next to the field, so the answer can differ between records
        /// of the same field. The record here is always an int position, with no PrimaryKey form.
        /// </summary>
        bool IsFieldHidden(string formatName, string fieldName, int record);

        bool IsFieldHidden(int formatNumber, int fieldNumber, int record);

        bool IsFieldHidden(FormatFieldPair formatFieldPair, int record);

        bool IsFieldHidden(string formatName, int fieldNumber, int record);

        bool IsFieldHidden(int formatNumber, string fieldName, int record);

        /// <summary>
        /// Load takes a format and a dataset name and returns an int; it is the declared
        /// counterpart of the Commit overloads that take a datasetName.
        /// </summary>
        int Load(string formatName, string datasetName);

        int Load(int formatNumber, string datasetName);

        string LoadString(int id);

        /// <summary>
        /// MatrixFieldSize takes a record as well as the field, so the MatrixDimensions it returns
        /// can differ from record to record; these are the bounds a caller needs before using the x
        /// and y arguments of the matrix read and write overloads.
        /// </summary>
        MatrixDimensions MatrixFieldSize(string formatName, string fieldName, int record);

        MatrixDimensions MatrixFieldSize(int formatNumber, int fieldNumber, int record);

        MatrixDimensions MatrixFieldSize(FormatFieldPair formatFieldPair, int record);

        MatrixDimensions MatrixFieldSize(string formatName, int fieldNumber, int record);

        MatrixDimensions MatrixFieldSize(int formatNumber, string fieldName, int record);

        /// <summary>
        /// MaximumRecords and RecordCount both return an int per format, by name or by number, so
        /// the two can be compared to see how many records a format could still take before calling
        /// CreateRecord.
        /// </summary>
        int MaximumRecords(string formatName);

        int MaximumRecords(int formatNumber);

        int RecordCount(string formatName);

        int RecordCount(int formatNumber);

        /// <summary>
        /// ParseShellString takes an expression and returns a string, next to
        /// EvaluateShellExpression, which returns a double; neither takes a format or record.
        /// </summary>
        string ParseShellString(string expression);

        /// <summary>
        /// The Quick families, from here to the last QuickWriteField, carry EditorBrowsable(Never),
        /// which hides them from editor completion lists while leaving them fully callable. They
        /// take a format and field only as ints or a FormatFieldPair, never by name, so names must
        /// first be turned into numbers with GetFormatNumber and GetFieldNumber.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(int formatNumber, int fieldNumber, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(FormatFieldPair formatFieldPair, int record);

        /// <summary>
        /// Each QuickReadField type has 12 overloads: two selectors, numbers or FormatFieldPair,
        /// times record or PrimaryKey, times a single value, a listItem, or an x and y pair. The
        /// listItem and x/y forms differ only by argument count, so one extra int switches from a
        /// list read to a matrix read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(int formatNumber, int fieldNumber, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(FormatFieldPair formatFieldPair, int record, int listItem);

        /// <summary>
        /// The matrix forms take x before y. Both are plain ints next to the int record, so a
        /// swapped order compiles unnoticed; MatrixFieldSize gives the dimensions these coordinates
        /// are read against.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(int formatNumber, int fieldNumber, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(FormatFieldPair formatFieldPair, int record, int x, int y);

        /// <summary>
        /// The PrimaryKey forms mirror the int-record forms one for one, so any read addressed by
        /// position also exists addressed by key.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string QuickReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        /// <summary>
        /// QuickReadFieldInt repeats the exact 12-overload layout of QuickReadFieldString with an
        /// int result; only the method name selects the result type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(int formatNumber, int fieldNumber, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(FormatFieldPair formatFieldPair, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(int formatNumber, int fieldNumber, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(FormatFieldPair formatFieldPair, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(int formatNumber, int fieldNumber, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(FormatFieldPair formatFieldPair, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        int QuickReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        /// <summary>
        /// QuickReadFieldBool follows the same 12-overload layout with a bool result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(int formatNumber, int fieldNumber, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(FormatFieldPair formatFieldPair, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(int formatNumber, int fieldNumber, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(FormatFieldPair formatFieldPair, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(int formatNumber, int fieldNumber, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(FormatFieldPair formatFieldPair, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        bool QuickReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        /// <summary>
        /// QuickReadFieldDouble follows the same 12-overload layout with a double result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(int formatNumber, int fieldNumber, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(FormatFieldPair formatFieldPair, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(int formatNumber, int fieldNumber, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(FormatFieldPair formatFieldPair, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(int formatNumber, int fieldNumber, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(FormatFieldPair formatFieldPair, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        double QuickReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        /// <summary>
        /// QuickReadFieldDateTime lists its six number-based overloads first and its six
        /// FormatFieldPair overloads after them, a different order from the other Quick read
        /// families but the same set of 12 shapes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, int record);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime QuickReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        /// <summary>
        /// QuickWriteMatrixField has 20 overloads: numbers or FormatFieldPair, times PrimaryKey or
        /// record, times the five value types. The value comes before x and y, so in the int-valued
        /// forms value, x and y are three adjacent ints and a misordered call still compiles.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, string value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, int value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, double value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, DateTime value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(int formatNumber, int fieldNumber, int record, bool value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, string value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, int value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, double value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, DateTime value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int x, int y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteMatrixField(FormatFieldPair formatFieldPair, int record, bool value, int x, int y);

        /// <summary>
        /// QuickWriteListField has the same 20-overload grid as the matrix writes, with one
        /// listItem in place of x and y; the value again sits just before the position argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, int record, string value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, int record, int value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, int record, double value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, int record, DateTime value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(int formatNumber, int fieldNumber, int record, bool value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, int record, string value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, int record, int value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, int record, double value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, int record, DateTime value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int listItem);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteListField(FormatFieldPair formatFieldPair, int record, bool value, int listItem);

        /// <summary>
        /// QuickWriteField has the same 20-overload grid with no list or matrix position. Its value
        /// parameter is typed string, int, double, DateTime or bool, so the static type of the
        /// argument chooses the overload; a null literal can only bind to the string form because
        /// the other four are non-nullable value types.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, string value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, int record, string value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, int value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, int record, int value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, double value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, int record, double value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, int record, DateTime value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, PrimaryKey key, bool value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(int formatNumber, int fieldNumber, int record, bool value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, string value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, int record, string value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, int value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, int record, int value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, double value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, int record, double value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, int record, DateTime value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void QuickWriteField(FormatFieldPair formatFieldPair, int record, bool value);

        /// <summary>
        /// Each ReadField type has 30 overloads: five field selectors times record or PrimaryKey
        /// times single, listItem or x/y form. Unlike the Quick families these accept format and
        /// field names as well as numbers, and they carry no EditorBrowsable attribute.
        /// </summary>
        string ReadFieldString(string formatName, string fieldName, PrimaryKey key);

        string ReadFieldString(string formatName, string fieldName, PrimaryKey key, int listItem);

        string ReadFieldString(string formatName, string fieldName, PrimaryKey key, int x, int y);

        string ReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key);

        string ReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        string ReadFieldString(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        string ReadFieldString(string formatName, int fieldNumber, PrimaryKey key);

        string ReadFieldString(string formatName, int fieldNumber, PrimaryKey key, int listItem);

        string ReadFieldString(string formatName, int fieldNumber, PrimaryKey key, int x, int y);

        string ReadFieldString(int formatNumber, string fieldName, PrimaryKey key);

        string ReadFieldString(int formatNumber, string fieldName, PrimaryKey key, int listItem);

        string ReadFieldString(int formatNumber, string fieldName, PrimaryKey key, int x, int y);

        /// <summary>
        /// From here the same selectors repeat with an int record in place of a PrimaryKey; the
        /// record and key versions of each shape take the same remaining arguments in the same
        /// order.
        /// </summary>
        string ReadFieldString(string formatName, string fieldName, int record);

        string ReadFieldString(string formatName, string fieldName, int record, int listItem);

        string ReadFieldString(string formatName, string fieldName, int record, int x, int y);

        string ReadFieldString(int formatNumber, int fieldNumber, int record);

        string ReadFieldString(int formatNumber, int fieldNumber, int record, int listItem);

        string ReadFieldString(int formatNumber, int fieldNumber, int record, int x, int y);

        string ReadFieldString(string formatName, int fieldNumber, int record);

        string ReadFieldString(string formatName, int fieldNumber, int record, int listItem);

        string ReadFieldString(string formatName, int fieldNumber, int record, int x, int y);

        string ReadFieldString(int formatNumber, string fieldName, int record);

        string ReadFieldString(int formatNumber, string fieldName, int record, int listItem);

        string ReadFieldString(int formatNumber, string fieldName, int record, int x, int y);

        /// <summary>
        /// The last six string reads take one FormatFieldPair, in PrimaryKey and record forms, each
        /// as a single, list or matrix read.
        /// </summary>
        string ReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key);

        string ReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        string ReadFieldString(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        string ReadFieldString(FormatFieldPair formatFieldPair, int record);

        string ReadFieldString(FormatFieldPair formatFieldPair, int record, int listItem);

        string ReadFieldString(FormatFieldPair formatFieldPair, int record, int x, int y);

        /// <summary>
        /// ReadFieldInt repeats the 30-overload layout of ReadFieldString with an int result; the
        /// overload order inside the family is the same, so each string overload has an int
        /// counterpart at the same relative place.
        /// </summary>
        int ReadFieldInt(string formatName, string fieldName, PrimaryKey key);

        int ReadFieldInt(string formatName, string fieldName, PrimaryKey key, int listItem);

        int ReadFieldInt(string formatName, string fieldName, PrimaryKey key, int x, int y);

        int ReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key);

        int ReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        int ReadFieldInt(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        int ReadFieldInt(string formatName, int fieldNumber, PrimaryKey key);

        int ReadFieldInt(string formatName, int fieldNumber, PrimaryKey key, int listItem);

        int ReadFieldInt(string formatName, int fieldNumber, PrimaryKey key, int x, int y);

        int ReadFieldInt(int formatNumber, string fieldName, PrimaryKey key);

        int ReadFieldInt(int formatNumber, string fieldName, PrimaryKey key, int listItem);

        int ReadFieldInt(int formatNumber, string fieldName, PrimaryKey key, int x, int y);

        int ReadFieldInt(string formatName, string fieldName, int record);

        int ReadFieldInt(string formatName, string fieldName, int record, int listItem);

        int ReadFieldInt(string formatName, string fieldName, int record, int x, int y);

        int ReadFieldInt(int formatNumber, int fieldNumber, int record);

        int ReadFieldInt(int formatNumber, int fieldNumber, int record, int listItem);

        int ReadFieldInt(int formatNumber, int fieldNumber, int record, int x, int y);

        int ReadFieldInt(string formatName, int fieldNumber, int record);

        int ReadFieldInt(string formatName, int fieldNumber, int record, int listItem);

        int ReadFieldInt(string formatName, int fieldNumber, int record, int x, int y);

        int ReadFieldInt(int formatNumber, string fieldName, int record);

        int ReadFieldInt(int formatNumber, string fieldName, int record, int listItem);

        int ReadFieldInt(int formatNumber, string fieldName, int record, int x, int y);

        int ReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key);

        int ReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        int ReadFieldInt(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        int ReadFieldInt(FormatFieldPair formatFieldPair, int record);

        int ReadFieldInt(FormatFieldPair formatFieldPair, int record, int listItem);

        int ReadFieldInt(FormatFieldPair formatFieldPair, int record, int x, int y);

        /// <summary>
        /// ReadFieldDouble follows the same 30-overload layout with a double result.
        /// </summary>
        double ReadFieldDouble(string formatName, string fieldName, PrimaryKey key);

        double ReadFieldDouble(string formatName, string fieldName, PrimaryKey key, int listItem);

        double ReadFieldDouble(string formatName, string fieldName, PrimaryKey key, int x, int y);

        double ReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key);

        double ReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        double ReadFieldDouble(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        double ReadFieldDouble(string formatName, int fieldNumber, PrimaryKey key);

        double ReadFieldDouble(string formatName, int fieldNumber, PrimaryKey key, int listItem);

        double ReadFieldDouble(string formatName, int fieldNumber, PrimaryKey key, int x, int y);

        double ReadFieldDouble(int formatNumber, string fieldName, PrimaryKey key);

        double ReadFieldDouble(int formatNumber, string fieldName, PrimaryKey key, int listItem);

        double ReadFieldDouble(int formatNumber, string fieldName, PrimaryKey key, int x, int y);

        double ReadFieldDouble(string formatName, string fieldName, int record);

        double ReadFieldDouble(string formatName, string fieldName, int record, int listItem);

        double ReadFieldDouble(string formatName, string fieldName, int record, int x, int y);

        double ReadFieldDouble(int formatNumber, int fieldNumber, int record);

        double ReadFieldDouble(int formatNumber, int fieldNumber, int record, int listItem);

        double ReadFieldDouble(int formatNumber, int fieldNumber, int record, int x, int y);

        double ReadFieldDouble(string formatName, int fieldNumber, int record);

        double ReadFieldDouble(string formatName, int fieldNumber, int record, int listItem);

        double ReadFieldDouble(string formatName, int fieldNumber, int record, int x, int y);

        double ReadFieldDouble(int formatNumber, string fieldName, int record);

        double ReadFieldDouble(int formatNumber, string fieldName, int record, int listItem);

        double ReadFieldDouble(int formatNumber, string fieldName, int record, int x, int y);

        double ReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key);

        double ReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        double ReadFieldDouble(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        double ReadFieldDouble(FormatFieldPair formatFieldPair, int record);

        double ReadFieldDouble(FormatFieldPair formatFieldPair, int record, int listItem);

        double ReadFieldDouble(FormatFieldPair formatFieldPair, int record, int x, int y);

        /// <summary>
        /// ReadFieldBool follows the same 30-overload layout with a bool result.
        /// </summary>
        bool ReadFieldBool(string formatName, string fieldName, PrimaryKey key);

        bool ReadFieldBool(string formatName, string fieldName, PrimaryKey key, int listItem);

        bool ReadFieldBool(string formatName, string fieldName, PrimaryKey key, int x, int y);

        bool ReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key);

        bool ReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        bool ReadFieldBool(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        bool ReadFieldBool(string formatName, int fieldNumber, PrimaryKey key);

        bool ReadFieldBool(string formatName, int fieldNumber, PrimaryKey key, int listItem);

        bool ReadFieldBool(string formatName, int fieldNumber, PrimaryKey key, int x, int y);

        bool ReadFieldBool(int formatNumber, string fieldName, PrimaryKey key);

        bool ReadFieldBool(int formatNumber, string fieldName, PrimaryKey key, int listItem);

        bool ReadFieldBool(int formatNumber, string fieldName, PrimaryKey key, int x, int y);

        bool ReadFieldBool(string formatName, string fieldName, int record);

        bool ReadFieldBool(string formatName, string fieldName, int record, int listItem);

        bool ReadFieldBool(string formatName, string fieldName, int record, int x, int y);

        bool ReadFieldBool(int formatNumber, int fieldNumber, int record);

        bool ReadFieldBool(int formatNumber, int fieldNumber, int record, int listItem);

        bool ReadFieldBool(int formatNumber, int fieldNumber, int record, int x, int y);

        bool ReadFieldBool(string formatName, int fieldNumber, int record);

        bool ReadFieldBool(string formatName, int fieldNumber, int record, int listItem);

        bool ReadFieldBool(string formatName, int fieldNumber, int record, int x, int y);

        bool ReadFieldBool(int formatNumber, string fieldName, int record);

        bool ReadFieldBool(int formatNumber, string fieldName, int record, int listItem);

        bool ReadFieldBool(int formatNumber, string fieldName, int record, int x, int y);

        bool ReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key);

        bool ReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        bool ReadFieldBool(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        bool ReadFieldBool(FormatFieldPair formatFieldPair, int record);

        bool ReadFieldBool(FormatFieldPair formatFieldPair, int record, int listItem);

        bool ReadFieldBool(FormatFieldPair formatFieldPair, int record, int x, int y);

        /// <summary>
        /// ReadFieldDateTime follows the same 30-overload layout with a DateTime result, completing
        /// the grid of five value types that the Write families also cover.
        /// </summary>
        DateTime ReadFieldDateTime(string formatName, string fieldName, PrimaryKey key);

        DateTime ReadFieldDateTime(string formatName, string fieldName, PrimaryKey key, int listItem);

        DateTime ReadFieldDateTime(string formatName, string fieldName, PrimaryKey key, int x, int y);

        DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key);

        DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int listItem);

        DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, PrimaryKey key, int x, int y);

        DateTime ReadFieldDateTime(string formatName, int fieldNumber, PrimaryKey key);

        DateTime ReadFieldDateTime(string formatName, int fieldNumber, PrimaryKey key, int listItem);

        DateTime ReadFieldDateTime(string formatName, int fieldNumber, PrimaryKey key, int x, int y);

        DateTime ReadFieldDateTime(int formatNumber, string fieldName, PrimaryKey key);

        DateTime ReadFieldDateTime(int formatNumber, string fieldName, PrimaryKey key, int listItem);

        DateTime ReadFieldDateTime(int formatNumber, string fieldName, PrimaryKey key, int x, int y);

        DateTime ReadFieldDateTime(string formatName, string fieldName, int record);

        DateTime ReadFieldDateTime(string formatName, string fieldName, int record, int listItem);

        DateTime ReadFieldDateTime(string formatName, string fieldName, int record, int x, int y);

        DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, int record);

        DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, int record, int listItem);

        DateTime ReadFieldDateTime(int formatNumber, int fieldNumber, int record, int x, int y);

        DateTime ReadFieldDateTime(string formatName, int fieldNumber, int record);

        DateTime ReadFieldDateTime(string formatName, int fieldNumber, int record, int listItem);

        DateTime ReadFieldDateTime(string formatName, int fieldNumber, int record, int x, int y);

        DateTime ReadFieldDateTime(int formatNumber, string fieldName, int record);

        DateTime ReadFieldDateTime(int formatNumber, string fieldName, int record, int listItem);

        DateTime ReadFieldDateTime(int formatNumber, string fieldName, int record, int x, int y);

        DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key);

        DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int listItem);

        DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, PrimaryKey key, int x, int y);

        DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, int record);

        DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int listItem);

        DateTime ReadFieldDateTime(FormatFieldPair formatFieldPair, int record, int x, int y);

        /// <summary>
        /// Redraw takes no arguments and returns nothing, so whatever it redraws is chosen by the
        /// implementation.
        /// </summary>
        void Redraw();

        /// <summary>
        /// ResetStringInFile takes only a format, by name or number, while ForceStringInFile takes
        /// a single field; the reset is therefore declared per format, not per field.
        /// </summary>
        void ResetStringInFile(string formatName);

        void ResetStringInFile(int formatNumber);

        /// <summary>
        /// RunCustomCheck takes a CustomCheckCodes value and zero, one or two int parameters and
        /// returns an int. The shorter forms omit trailing parameters; the signatures do not state
        /// what value an implementation uses in their place.
        /// </summary>
        int RunCustomCheck(CustomCheckCodes customCheckNumber);

        int RunCustomCheck(CustomCheckCodes customCheckNumber, int parameter1);

        int RunCustomCheck(CustomCheckCodes customCheckNumber, int parameter1, int parameter2);

        /// <summary>
        /// RunEventScript takes a script name with an optional format number and an optional record
        /// number. The record can only be given together with a format, and the format is accepted
        /// here only as an int, never by name.
        /// </summary>
        void RunEventScript(string scriptName);

        void RunEventScript(string scriptName, int formatNumber);

        void RunEventScript(string scriptName, int formatNumber, int recordNumber);

        /// <summary>
        /// SetAutoListSize takes a record next to the field, so a list field's size can be set
        /// separately for each record; the size is a plain int after the record, so the two ints
        /// are easy to swap by mistake.
        /// </summary>
        void SetAutoListSize(string formatName, string fieldName, int record, int size);

        void SetAutoListSize(int formatNumber, int fieldNumber, int record, int size);

        void SetAutoListSize(FormatFieldPair formatFieldPair, int record, int size);

        void SetAutoListSize(int formatNumber, string fieldName, int record, int size);

        void SetAutoListSize(string formatName, int fieldNumber, int record, int size);

        /// <summary>
        /// SetRecordRefresh takes a format by name or number and an int record number, with no
        /// PrimaryKey form.
        /// </summary>
        void SetRecordRefresh(string formatName, int recordNumber);

        void SetRecordRefresh(int formatNumber, int recordNumber);

        /// <summary>
        /// SetShellVariable stores a double under a name; it is the write side of GetShellVariable,
        /// and strings or other types have no shell-variable setter here.
        /// </summary>
        void SetShellVariable(string name, double value);

        /// <summary>
        /// SetUserString writes the string that GetUserString reads back for the same int id.
        /// </summary>
        void SetUserString(int id, string value);

        /// <summary>
        /// ShellExecute takes a single string label and returns nothing, so the caller gets no
        /// result from it.
        /// </summary>
        void ShellExecute(string label);

        /// <summary>
        /// SortDataTable with one key has five overloads covering the usual field selectors,
        /// including a FormatFieldPair form.
        /// </summary>
        void SortDataTable(string formatName, string fieldName);

        void SortDataTable(int formatNumber, string fieldName);

        void SortDataTable(int formatNumber, int fieldNumber);

        void SortDataTable(FormatFieldPair formatFieldPair);

        void SortDataTable(string formatName, int fieldNumber);

        /// <summary>
        /// The two-key SortDataTable overloads cover all eight combinations of format, primary
        /// field and secondary field each given by name or by number. There is no FormatFieldPair
        /// form with a secondary key, and the secondary field is assumed to belong to the same
        /// format as the primary one, since only one format argument is taken.
        /// </summary>
        void SortDataTable(string formatName, string primaryFieldName, string secondaryFieldName);

        void SortDataTable(int formatNumber, string primaryFieldName, string secondaryFieldName);

        void SortDataTable(int formatNumber, int primaryFieldNumber, string secondaryFieldName);

        void SortDataTable(int formatNumber, int primaryFieldNumber, int secondaryFieldNumber);

        void SortDataTable(string formatName, int primaryFieldNumber, int secondaryFieldNumber);

        void SortDataTable(string formatName, string primaryFieldName, int secondaryFieldNumber);

        void SortDataTable(string formatName, int primaryFieldNumber, string secondaryFieldName);

        void SortDataTable(int formatNumber, string primaryFieldName, int secondaryFieldNumber);

        /// <summary>
        /// SuppressExitErrorMessage takes no arguments and returns nothing.
        /// </summary>
        void SuppressExitErrorMessage();

        /// <summary>
        /// TableStringToValue and TableValueToString convert in opposite directions between a label
        /// and a double within the named table.
        /// </summary>
        double TableStringToValue(string tableName, string label);

        string TableValueToString(string tableName, double value);

        /// <summary>
        /// TimeToString takes a date as an OLE Automation double, the form produced by
        /// DateTime.ToOADate, where the fractional part is the time of day; for example a fraction
        /// of 0.25 is 06:00 and 0.5 is midday.
        /// </summary>
        string TimeToString(double oaDateTime);

        /// <summary>
        /// TrackClassificationString takes a classification name, a format by name or number, an
        /// int record and an optional int occurrence, and returns a double; the two forms without
        /// occurrence leave that choice to the implementation.
        /// </summary>
        double TrackClassificationString(string classificationName, string formatName, int record, int occurrence);

        double TrackClassificationString(string classificationName, int formatNumber, int record, int occurrence);

        double TrackClassificationString(string classificationName, string formatName, int record);

        double TrackClassificationString(string classificationName, int formatNumber, int record);

        /// <summary>
        /// UpdateChild takes a format by name or number and an int record number, with no
        /// PrimaryKey form.
        /// </summary>
        void UpdateChild(string formatName, int record);

        void UpdateChild(int formatNumber, int record);

        /// <summary>
        /// UpdateRecord has the same six overloads as EvaluateRecord, the format by name or number,
        /// an int record, and an optional field by name or number.
        /// </summary>
        void UpdateRecord(string formatName, int record, string fieldName);

        void UpdateRecord(string formatName, int record);

        void UpdateRecord(int formatNumber, int record, int fieldNumber);

        void UpdateRecord(int formatNumber, int record);

        void UpdateRecord(string formatName, int record, int fieldNumber);

        void UpdateRecord(int formatNumber, int record, string fieldName);

        /// <summary>
        /// UpdateStatus takes a current and a maximum position and returns a ProgressBarStatus on
        /// each call, so a loop can report, for example, 25 of 100 items processed and inspect the
        /// returned status at every step.
        /// </summary>
        ProgressBarStatus UpdateStatus(int currentPosition, int maxPosition);

        /// <summary>
        /// WriteClassificationString has the same five selector shapes as ClassificationString,
        /// plus the new string as the last argument, and takes no record.
        /// </summary>
        void WriteClassificationString(string formatName, string fieldName, string classificationString);

        void WriteClassificationString(int formatNumber, int fieldNumber, string classificationString);

        void WriteClassificationString(FormatFieldPair formatFieldPair, string classificationString);

        void WriteClassificationString(int formatNumber, string fieldName, string classificationString);

        void WriteClassificationString(string formatName, int fieldNumber, string classificationString);

        /// <summary>
        /// WriteMatrixField has 50 overloads: 20 with a PrimaryKey and 20 with an int record, each
        /// covering four name and number selector combinations times five value types, followed by
        /// ten FormatFieldPair overloads. The value always comes before x and y.
        /// </summary>
        void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, string value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, string value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, string value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, int value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, int value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, int value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, double value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, double value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, double value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, bool value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, bool value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, bool value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, PrimaryKey key, DateTime value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, PrimaryKey key, DateTime value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, PrimaryKey key, DateTime value, int x, int y);

        /// <summary>
        /// These 20 overloads repeat the PrimaryKey block above with an int record, in the same
        /// order of value types and selector shapes.
        /// </summary>
        void WriteMatrixField(string formatName, string fieldName, int record, string value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, int record, string value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, int record, string value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, int record, string value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, int record, int value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, int record, int value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, int record, int value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, int record, int value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, int record, double value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, int record, double value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, int record, double value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, int record, double value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, int record, bool value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, int record, bool value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, int record, bool value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, int record, bool value, int x, int y);

        void WriteMatrixField(string formatName, string fieldName, int record, DateTime value, int x, int y);

        void WriteMatrixField(int formatNumber, int fieldNumber, int record, DateTime value, int x, int y);

        void WriteMatrixField(int formatNumber, string fieldName, int record, DateTime value, int x, int y);

        void WriteMatrixField(string formatName, int fieldNumber, int record, DateTime value, int x, int y);

        /// <summary>
        /// The ten FormatFieldPair matrix writes list the five PrimaryKey forms first and the five
        /// int-record forms after them.
        /// </summary>
        void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, int record, string value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, int record, int value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, int record, double value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, int record, bool value, int x, int y);

        void WriteMatrixField(FormatFieldPair formatFieldPair, int record, DateTime value, int x, int y);

        /// <summary>
        /// WriteListField has the same 50-overload layout as WriteMatrixField, with one int
        /// position in place of x and y. That position is named x here, while the Read and Quick
        /// list overloads name it listItem.
        /// </summary>
        void WriteListField(string formatName, string fieldName, PrimaryKey key, string value, int x);

        void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, string value, int x);

        void WriteListField(int formatNumber, string fieldName, PrimaryKey key, string value, int x);

        void WriteListField(string formatName, int fieldNumber, PrimaryKey key, string value, int x);

        void WriteListField(string formatName, string fieldName, PrimaryKey key, int value, int x);

        void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, int value, int x);

        void WriteListField(int formatNumber, string fieldName, PrimaryKey key, int value, int x);

        void WriteListField(string formatName, int fieldNumber, PrimaryKey key, int value, int x);

        void WriteListField(string formatName, string fieldName, PrimaryKey key, double value, int x);

        void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, double value, int x);

        void WriteListField(int formatNumber, string fieldName, PrimaryKey key, double value, int x);

        void WriteListField(string formatName, int fieldNumber, PrimaryKey key, double value, int x);

        void WriteListField(string formatName, string fieldName, PrimaryKey key, bool value, int x);

        void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, bool value, int x);

        void WriteListField(int formatNumber, string fieldName, PrimaryKey key, bool value, int x);

        void WriteListField(string formatName, int fieldNumber, PrimaryKey key, bool value, int x);

        void WriteListField(string formatName, string fieldName, PrimaryKey key, DateTime value, int x);

        void WriteListField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value, int x);

        void WriteListField(int formatNumber, string fieldName, PrimaryKey key, DateTime value, int x);

        void WriteListField(string formatName, int fieldNumber, PrimaryKey key, DateTime value, int x);

        /// <summary>
        /// These 20 overloads repeat the PrimaryKey list writes with an int record; in the
        /// int-valued forms record, value and x are three adjacent ints.
        /// </summary>
        void WriteListField(string formatName, string fieldName, int record, string value, int x);

        void WriteListField(int formatNumber, int fieldNumber, int record, string value, int x);

        void WriteListField(int formatNumber, string fieldName, int record, string value, int x);

        void WriteListField(string formatName, int fieldNumber, int record, string value, int x);

        void WriteListField(string formatName, string fieldName, int record, int value, int x);

        void WriteListField(int formatNumber, int fieldNumber, int record, int value, int x);

        void WriteListField(int formatNumber, string fieldName, int record, int value, int x);

        void WriteListField(string formatName, int fieldNumber, int record, int value, int x);

        void WriteListField(string formatName, string fieldName, int record, double value, int x);

        void WriteListField(int formatNumber, int fieldNumber, int record, double value, int x);

        void WriteListField(int formatNumber, string fieldName, int record, double value, int x);

        void WriteListField(string formatName, int fieldNumber, int record, double value, int x);

        void WriteListField(string formatName, string fieldName, int record, bool value, int x);

        void WriteListField(int formatNumber, int fieldNumber, int record, bool value, int x);

        void WriteListField(int formatNumber, string fieldName, int record, bool value, int x);

        void WriteListField(string formatName, int fieldNumber, int record, bool value, int x);

        void WriteListField(string formatName, string fieldName, int record, DateTime value, int x);

        void WriteListField(int formatNumber, int fieldNumber, int record, DateTime value, int x);

        void WriteListField(int formatNumber, string fieldName, int record, DateTime value, int x);

        void WriteListField(string formatName, int fieldNumber, int record, DateTime value, int x);

        /// <summary>
        /// The ten FormatFieldPair list writes list their five PrimaryKey forms first and their
        /// five int-record forms after them.
        /// </summary>
        void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, string value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, int value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, double value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, int record, string value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, int record, int value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, int record, double value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, int record, bool value, int x);

        void WriteListField(FormatFieldPair formatFieldPair, int record, DateTime value, int x);

        /// <summary>
        /// WriteField has the same 50-overload layout with no list or matrix position. Each value
        /// type has its own overload, so the argument's static type decides which one runs; a
        /// double variable holding a whole number still binds to the double form.
        /// </summary>
        void WriteField(string formatName, string fieldName, PrimaryKey key, string value);

        void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, string value);

        void WriteField(int formatNumber, string fieldName, PrimaryKey key, string value);

        void WriteField(string formatName, int fieldNumber, PrimaryKey key, string value);

        void WriteField(string formatName, string fieldName, PrimaryKey key, int value);

        void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, int value);

        void WriteField(int formatNumber, string fieldName, PrimaryKey key, int value);

        void WriteField(string formatName, int fieldNumber, PrimaryKey key, int value);

        void WriteField(string formatName, string fieldName, PrimaryKey key, double value);

        void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, double value);

        void WriteField(int formatNumber, string fieldName, PrimaryKey key, double value);

        void WriteField(string formatName, int fieldNumber, PrimaryKey key, double value);

        void WriteField(string formatName, string fieldName, PrimaryKey key, bool value);

        void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, bool value);

        void WriteField(int formatNumber, string fieldName, PrimaryKey key, bool value);

        void WriteField(string formatName, int fieldNumber, PrimaryKey key, bool value);

        void WriteField(string formatName, string fieldName, PrimaryKey key, DateTime value);

        void WriteField(int formatNumber, int fieldNumber, PrimaryKey key, DateTime value);

        void WriteField(int formatNumber, string fieldName, PrimaryKey key, DateTime value);

        void WriteField(string formatName, int fieldNumber, PrimaryKey key, DateTime value);

        /// <summary>
        /// These 20 overloads repeat the PrimaryKey writes above with an int record as the second
        /// addressing style.
        /// </summary>
        void WriteField(string formatName, string fieldName, int record, string value);

        void WriteField(int formatNumber, int fieldNumber, int record, string value);

        void WriteField(int formatNumber, string fieldName, int record, string value);

        void WriteField(string formatName, int fieldNumber, int record, string value);

        void WriteField(string formatName, string fieldName, int record, int value);

        void WriteField(int formatNumber, int fieldNumber, int record, int value);

        void WriteField(int formatNumber, string fieldName, int record, int value);

        void WriteField(string formatName, int fieldNumber, int record, int value);

        void WriteField(string formatName, string fieldName, int record, double value);

        void WriteField(int formatNumber, int fieldNumber, int record, double value);

        void WriteField(int formatNumber, string fieldName, int record, double value);

        void WriteField(string formatName, int fieldNumber, int record, double value);

        void WriteField(string formatName, string fieldName, int record, bool value);

        void WriteField(int formatNumber, int fieldNumber, int record, bool value);

        void WriteField(int formatNumber, string fieldName, int record, bool value);

        void WriteField(string formatName, int fieldNumber, int record, bool value);

        void WriteField(string formatName, string fieldName, int record, DateTime value);

        void WriteField(int formatNumber, int fieldNumber, int record, DateTime value);

        void WriteField(int formatNumber, string fieldName, int record, DateTime value);

        void WriteField(string formatName, int fieldNumber, int record, DateTime value);

        /// <summary>
        /// The last ten WriteField overloads take a FormatFieldPair, five by PrimaryKey and five by
        /// int record, one per value type.
        /// </summary>
        void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, string value);

        void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, int value);

        void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, double value);

        void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, bool value);

        void WriteField(FormatFieldPair formatFieldPair, PrimaryKey key, DateTime value);

        void WriteField(FormatFieldPair formatFieldPair, int record, string value);

        void WriteField(FormatFieldPair formatFieldPair, int record, int value);

        void WriteField(FormatFieldPair formatFieldPair, int record, double value);

        void WriteField(FormatFieldPair formatFieldPair, int record, bool value);

        void WriteField(FormatFieldPair formatFieldPair, int record, DateTime value);

        /// <summary>
        /// ExportCalendars and ImportCalendars take only a file name, with no format argument, so
        /// what they move is not tied to any one format.
        /// </summary>
        void ExportCalendars(string targetFileName);

        void ImportCalendars(string sourceFileName);

        /// <summary>
        /// DeleteDataset takes a format and a dataset name, the same argument pair as Load;
        /// GetDatasetIds lists a format's datasets as an untyped Array.
        /// </summary>
        void DeleteDataset(string formatName, string datasetName);

        void DeleteDataset(int formatNumber, string datasetName);

        /// <returns>The format that is associated with the specified format, or null if there is no associated format.</returns>
        int? GetAssociatedFormat(string formatName);

        /// <returns>The format that is associated with the specified format, or null if there is no associated format.</returns>
        int? GetAssociatedFormat(int formatNumber);

        /// <summary>
        /// Log has a two-argument form with a module name and a one-argument form without one;
        /// IsLoggingEnabled has the same two shapes, so a caller can test the matching setting
        /// before building log text.
        /// </summary>
        void Log(string module, string text);

        void Log(string text);

        // Properties

        string CommandLine { get; }

        /// <summary>
        /// ComparativeFileName is a read-only string with no format argument, unlike
        /// CurrentFileName and DefaultFileName, which are per format.
        /// </summary>
        string ComparativeFileName { get; }

        /// <summary>
        /// CurrentFormat is an int and can be passed directly to any overload that takes a
        /// formatNumber.
        /// </summary>
        int CurrentFormat { get; }

        /// <summary>
        /// CountryCode is exposed as a read-only string.
        /// </summary>
        string CountryCode { get; }

        /// <summary>
        /// FieldCount is declared as a pair of methods under the Properties heading, because it
        /// needs a format argument that a property cannot take.
        /// </summary>
        int FieldCount(int formatNumber);

        int FieldCount(string formatName);

        /// <summary>
        /// FormatCount is a read-only int with no arguments, as it counts formats rather than
        /// anything within one.
        /// </summary>
        int FormatCount { get; }

        string IconFileName { get; }

        /// <summary>
        /// IsLoggingEnabled comes in a general form and a per-module form, matching the two Log
        /// overloads.
        /// </summary>
        bool IsLoggingEnabled();

        bool IsLoggingEnabled(string module);

        /// <summary>
        /// ModuleStatus exposes a WelsatorModuleStatus value with no setter.
        /// </summary>
        WelsatorModuleStatus ModuleStatus { get; }

        /// <summary>
        /// PlanningBoard gives read-only access to an IPlanningBoard instance.
        /// </summary>
        IPlanningBoard PlanningBoard { get; }

        /// <summary>
        /// ReferenceRecordCount is a single read-only int with no format argument, unlike
        /// RecordCount, which is per format.
        /// </summary>
        int ReferenceRecordCount { get; }

        /// <summary>
        /// ScratchRecord is an int and so fits the int record parameter of the record-taking
        /// overloads.
        /// </summary>
        int ScratchRecord { get; }

        /// <summary>
        /// ShellMenuEnabled has only a getter; EnableShellMenu and DisableShellMenu are the
        /// declared ways to change it.
        /// </summary>
        bool ShellMenuEnabled { get; }

        /// <summary>
        /// SystemDetails exposes a WelsatorSystemDetails value with no setter.
        /// </summary>
        WelsatorSystemDetails SystemDetails { get; }

        /// <summary>
        /// SystemID is a read-only int.
        /// </summary>
        int SystemID { get; }

        /// <summary>
        /// SystemVersion uses System.Version, so callers can compare versions with its comparison
        /// operators instead of parsing strings.
        /// </summary>
        Version SystemVersion { get; }

        /// <summary>
        /// HWnd is an IntPtr, while the parentWindow parameters of DisplayStatus and EditRecord are
        /// int, so passing this handle there needs an explicit conversion.
        /// </summary>
        IntPtr HWnd { get; } // HWND

        /// <summary>
        /// GenerateAdvancedMaterialControlVerificationCodes takes no arguments and returns nothing,
        /// so it reports no result to the caller.
        /// </summary>
        void GenerateAdvancedMaterialControlVerificationCodes();
    }
}
