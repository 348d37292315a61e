/*
 * Wraps a COM automation object, WelsatorObj, in a chain of WelsatorObjectWrapper subclasses,
 * where WelsatorObject11 derives from WelsatorObject10 and adds further overrides. Each override
 * forwards to the matching call on the inherited welsatorObj field. Any COMException from that
 * call is replaced by the exception that CreateWelsatorException builds, so callers never see the
 * raw COM error. Overloads that accept either a format number or a format name both call one
 * private Impl method, passing the format as object.
 */
using System;
using System.Runtime.InteropServices;
using Welsator.Interop.WelsatorObject;

namespace Welsator
{
	#region WelsatorProtectionException

	/// <summary>
	/// Raised in place of a general WelsatorException so that callers can catch this case apart; it
	/// carries the same inner exception and error details.
	/// </summary>
	public class WelsatorProtectionException : WelsatorException
	{
		/// <summary>
		/// Both arguments go to the base constructor unchanged. The subclass adds nothing but its
		/// type, which a catch block can match ahead of WelsatorException.
		/// </summary>
		public WelsatorProtectionException(Exception innerException, ErrorDetails welsatorErrorDetails)
			: base(innerException, welsatorErrorDetails)
		{ }
	}

	#endregion

	#region WelsatorObject

	/// <summary>
	/// This level overrides only GetDatasetIds. Every other member comes from WelsatorObjectWrapper
	/// as it stands.
	/// </summary>
	internal class WelsatorObject10 : WelsatorObjectWrapper
	{
		public WelsatorObject10(WelsatorObj welsatorObj) : base(welsatorObj)
		{ }

		public override Array GetDatasetIds(int formatNumber)
		{
            return GetDatasetIdsImpl(formatNumber);
        }
        public override Array GetDatasetIds(string formatName)
        {
            return GetDatasetIdsImpl(formatName);
        }

        /// <summary>
        /// An int or a string arrives here boxed as object and is handed to the COM call as it is,
        /// so one try/catch covers both overloads.
        /// </summary>
        private Array GetDatasetIdsImpl(object format)
        {
            try
            {
                return welsatorObj.GetDatasetIds(format);
            }
            catch (COMException exc)
            {
                // The method ends by throwing here, so on failure no Array is returned, not even
                // null.
                throw CreateWelsatorException(exc);
            }
		}
	}

	#endregion

	#region WelsatorObject11

	/// <summary>
	/// WelsatorObject11 keeps GetDatasetIds from WelsatorObject10 and adds calendar import and
	/// export, dataset deletion, associated-format lookup and verification-code generation.
	/// </summary>
	internal class WelsatorObject11 : WelsatorObject10
	{
        public WelsatorObject11(WelsatorObj welsatorObj) : base(welsatorObj)
        { }

        public override void GenerateAdvancedMaterialControlVerificationCodes()
        {
            try
            {
                welsatorObj.GenerateAdvancedMaterialControlVerificationCodes();
            }
            catch (COMException exc)
            {
                throw CreateWelsatorException(exc);
            }
        }

        public override void DeleteDataset(string formatName, string datasetName)
        {
            DeleteDatasetImpl(formatName, datasetName);
        }

        public override void DeleteDataset(int formatNumber, string datasetName)
        {
            DeleteDatasetImpl(formatNumber, datasetName);
        }

        /// <summary>
        /// As with GetDatasetIdsImpl, the format is passed as object, so a number and a name take
        /// the same path.
        /// </summary>
        private void DeleteDatasetImpl(object format, string datasetName)
        {
            try
            {
                welsatorObj.DeleteDataset(format, datasetName);
            }
            catch (COMException exc)
            {
                throw CreateWelsatorException(exc);
            }
        }

        /// <summary>
        /// The target file name goes to the COM call without any check. A missing path or a write
        /// failure on the COM side surfaces through CreateWelsatorException.
        /// </summary>
        public override void ExportCalendars(string targetFileName)
        {
            try
            {
                welsatorObj.ExportCalendars(targetFileName);
            }
            catch (COMException exc)
            {
                throw CreateWelsatorException(exc);
            }
        }

        public override void ImportCalendars(string sourceFileName)
        {
            try
            {
                welsatorObj.ImportCalendars(sourceFileName);
            }
            catch (COMException exc)
            {
                throw CreateWelsatorException(exc);
            }
        }

        public override int? GetAssociatedFormat(int formatNumber)
        {
            return GetAssociatedFormatImpl(formatNumber);
        }

        public override int? GetAssociatedFormat(string formatName)
        {
            return GetAssociatedFormatImpl(formatName);
        }

        /// <summary>
        /// Returns the format number that the COM call reports, or null when there is none.
        /// </summary>
        private int? GetAssociatedFormatImpl(object format)
        {
            try
            {
                int assoc = welsatorObj.GetAssociatedFormat(format);
                // The COM result -1 becomes null, and any other value is returned unchanged. For
                // example, 7 gives 7 and -1 gives null.
                return assoc != -1 ? (int?)assoc : null;
            }
            catch (COMException exc)
            {
                throw CreateWelsatorException(exc);
            }
        }
	}

	#endregion
}
