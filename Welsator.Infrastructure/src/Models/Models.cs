/*
 * Contracts shared across the application, grouped by namespace: the storage subsystem through
 * which datasets, tables and matrices are read and written; a legacy expression tree whose binary
 * nodes render themselves using operator texts from an IExpressionSyntax; an editor window;
 * progress display with cancellation; and empty marker interfaces for licensing and storage
 * mapping. Apart from the IOResult enum and the DatasetInfo class, nothing here has an
 * implementation.
 */
using System;
using System.Windows.Forms;

namespace Welsator.Infrastructure.Models.Storage
{
    public interface IOrdersDatasetAttributes
    {
        bool InfiniteCapacityMode { get; set; }
    }

    /// <summary>
    /// Successful is the first member, with value 0, so default(IOResult) counts as success.
    /// </summary>
    public enum IOResult
    {
        Successful,
        Failed
    }

    /// <summary>
    /// The application's storage of datasets, formats and matrices, which the engine asks to read and write.
    /// </summary>
    public interface IStorageSubsystem
    {
        bool IsDatasetNameValid(int format);
        /// <summary>
        /// ReadMatricesFromStorage returns an IOResult, but this read returns a plain int.
        /// </summary>
        int ReadRecordFromStorage(IWin32Window owner, int format, bool supportAddFieldsFeature);
        IOResult ReadMatricesFromStorage(IWin32Window owner, int format);
        void SaveDatasetInformation(int format);
        void WriteTableToStorage(IWin32Window owner, int format, bool prompt);
        void WriteMatrixToStorage(IWin32Window owner, int format, int matrix, bool prompt);
        void AddDuplicateFormatMapping(int format, int duplicateFormat);
        void RemoveDuplicateFormatMapping(int duplicateFormat);
    }
}

namespace Welsator.Infrastructure.Models.Legacy
{
    public interface IExpressionBase
    {
    }

    /// <summary>
    /// Left and Right are typed as IExpressionBase, so a node can hold constants or further binary
    /// nodes. GetSyntax receives the operator texts as its argument rather than holding them
    /// itself.
    /// </summary>
    public interface IBinaryExpression : IExpressionBase
    {
        string GetSyntax(IExpressionSyntax syntax);
        IExpressionBase Left { get; }
        IExpressionBase Right { get; }
    }

    public interface IConstantValue : IExpressionBase
    {
        double Value { get; }
    }

    public interface IExpressionSyntax
    {
        /// <summary>
        /// Fourteen operator texts, one for each binary operator the syntax can spell.
        /// </summary>
        string BinaryAdd { get; }
        string BinarySubtract { get; }
        string BinaryMultiply { get; }
        string BinaryDivide { get; }
        string BinaryIsEqualTo { get; }
        string BinaryIsNotEqualTo { get; }
        string BinaryLogicalAnd { get; }
        string BinaryLogicalOr { get; }
        string BinaryLessThan { get; }
        string BinaryLessThanOrEqualTo { get; }
        string BinaryGreaterThan { get; }
        string BinaryGreaterThanOrEqualTo { get; }
        string BinaryPowerOf { get; }
        string BinaryModulus { get; }
    }
}

namespace Welsator.Infrastructure.Models.Editor
{
    public interface IEditorWindow : IDisposable
    {
        bool HideChildren { get; set; }
        bool ReadOnly { get; set; }
        string Title { get; set; }
        /// <summary>
        /// ShowDialog takes the format and an owner handle and returns a double. The window is
        /// IDisposable, so dispose it once the dialog has closed.
        /// </summary>
        double ShowDialog(int format, IntPtr owner);
    }
}

namespace Welsator.Infrastructure.Progress
{
    public interface IProgressHandler
    {
        void Show(string title, string message1, string message2, IntPtr parentWindow);
        void UpdateText(string title, string message1, string message2);
        bool UpdateTimeProgress(string timeText);
        bool Update(int currentProgress, int totalProgress);
        void EnableCancellation();
        void Close();
    }

    /// <summary>
    /// The progress display of a running job, with the user's cancel request.
    /// </summary>
    public interface IProgressController : IProgressHandler
    {
        /// <summary>
        /// Cancelling is the only member the controller adds to the handler; a running job reads it
        /// to learn whether the user asked to stop.
        /// </summary>
        bool Cancelling { get; }
    }
}

namespace Welsator.Infrastructure.Licensing
{
    public interface IFeatureManager
    {
    }
}

namespace Welsator.Infrastructure.DataExtraction
{
    public class DatasetInfo
    {
        public bool Selected { get; set; }
    }
}

namespace Welsator.Infrastructure.StorageMapping
{
    public interface ITableDefinitionCustomisationDataProvider
    {
    }

    public interface IExternalFieldMetadataProvider
    {
    }
}
