/*
 * Coordinates license initialisation, feature checkout and lookups. Features whose checkout
 * returns 0 are kept in _Features, and every lookup, flag calculation and release works from that
 * list in checkout order. The public FindLicense prepares the native search, then the private
 * overload creates a CheckoutResult and runs RunCheckout for one or two file types. RunCheckout
 * walks system types upward from a start level chosen by product ID, logging each attempt and
 * stopping once the result no longer says Continue. The last CheckoutResult is kept so that
 * GetCheckoutLog can return its messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welsator.Infrastructure.Protection;
using Welsator.Licensing.FlexNet;
using Welsator.Infrastructure.Logging;

namespace Welsator.Protection
{
    public partial class ProtectionManager : IProtectionManager
    {
        /// <summary>
        /// Holds only features that checked out with result 0; ReleaseFeatures removes entries as
        /// it checks them back in.
        /// </summary>
        private List<IFeature> _Features;
        private string _AccountNumber;
        private string _SerialNumber;
        private DateTime _ExpiryDate;
        private bool _NetworkLicense;

        /// <summary>
        /// Null until the public FindLicense has run, so GetCheckoutLog needs that call first.
        /// </summary>
        private CheckoutResult _LastLicenseCheckout;

        private ILogger _Logger;

        public ProtectionManager(ILogger logger)
        {
            _Features = new List<IFeature>();
            _SerialNumber = string.Empty;
            _AccountNumber = string.Empty;
            _Logger = logger;
        }

        #region IProtectionManager Members

        #region Initialisation

        /// <summary>
        /// If ActivationUtility.GetInstance throws, the exception is shown in a dialog and -1 is
        /// returned without calling the native initialisation; otherwise the native initialisation
        /// result is returned as is.
        /// </summary>
        public virtual int InitialiseLicensing()
        {
            int result;
            Exception exc = null;
            WinForms.Controls.ExceptionDialog.ExceptionMessageBox msgbox = null;
            try
            {
                ActivationUtility.GetInstance(true);
            }
            catch (Exception exception)
            {
                exc = exception;
                msgbox = new WinForms.Controls.ExceptionDialog.ExceptionMessageBox(exc);
                msgbox.Show();
                return -1;
            }

            result = Licensing.FlexNet.Module1.InitialiseLicensing();
            return result;
        }

        /// <summary>
        /// Native activation is torn down before the ActivationUtility instance is disposed; a null
        /// instance is skipped.
        /// </summary>
        public virtual void TeardownLicensing()
        {
            Licensing.FlexNet.Module1.ActivationTeardown();
            IDisposable instance = ActivationUtility.GetInstance(true);

            if (instance != null)
            {
                instance.Dispose();
            }
        }

        public virtual string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                _AccountNumber = value;
            }
        }

        public virtual string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                _SerialNumber = value;
            }
        }

        public virtual DateTime ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                _ExpiryDate = value;
            }
        }

        /// <summary>
        /// The native value is read as a whole-day OLE Automation date, so the result always has a
        /// midnight time of day. It is recomputed on every read.
        /// </summary>
        public virtual DateTime MaintenanceExpiryDate
        {
            get
            {
                DateTime result;
                int value = Welsator.Licensing.FlexNet.Features.CalculateExpiryDateDouble(792);
                result = DateTime.FromOADate((double)(value));
                return result;
            }
        }
        #endregion

        #region Errors And Messages


        public virtual string GetInitialisationErrorMessage(int flexErrorCode)
        {
            string result = Welsator.Licensing.FlexNet.ErrorMessages.GetInitialisationErrorMessage(flexErrorCode);
            return result;
        }

        public virtual string GetErrorMessage(int flexErrorCode)
        {
            string result = Welsator.Licensing.FlexNet.ErrorMessages.GetErrorMessage(flexErrorCode);
            return result;
        }

        /// <summary>
        /// Looks up the message for the code that GetLastErrorCode returns at the time of the call.
        /// </summary>
        public virtual string GetLastErrorMessage()
        {
            string result = Welsator.Licensing.FlexNet.ErrorMessages.GetErrorMessage(GetLastErrorCode());
            return result;
        }

        public virtual int GetLastErrorCode()
        {
            int result = Licensing.FlexNet.Module1.GetLastErrorCode();
            return result;
        }

        #endregion

        #region Look ups

        /// <summary>
        /// Matches names ignoring case with the invariant culture, unlike GetVendorString and
        /// GetVersionNumberAsDate, which compare exactly. Only features in _Features count, so a
        /// feature whose checkout failed is never found.
        /// </summary>
        public virtual bool IsFeatureCheckedOut(string featureName)
        {
            bool result;
            Feature feat = null;

            List<IFeature>.Enumerator enumerator = _Features.GetEnumerator();

            while (enumerator.MoveNext())
            {
                feat = (Feature)enumerator.Current;
                if (feat.Name.Equals(featureName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            result = false;
            return result;
        }

        /// <summary>
        /// Only the first checked-out feature is consulted; with no features the answer is false.
        /// </summary>
        public virtual bool IsNetworkLicense
        {
            get
            {
                bool result;
                IFeature feature = null;
                List<IFeature>.Enumerator enumerator = _Features.GetEnumerator();

                if (enumerator.MoveNext())
                {
                    feature = enumerator.Current;
                    result = feature.IsNetworkLicense;
                }
                else
                {
                    result = false;
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the first non-empty location in checkout order, and localhost when the list is
        /// empty or every location is null or empty.
        /// </summary>
        public virtual string GetLicenseLocation()
        {
            string location;
            string result;
            IFeature feature = null;
            location = null;

            List<IFeature>.Enumerator enumerator = _Features.GetEnumerator();

            while (enumerator.MoveNext())
            {
                feature = enumerator.Current;
                location = feature.GetFeatureLocation();
                if (!string.IsNullOrEmpty(location))
                {
                    return location;
                }
            }

            result = "localhost";

            return result;
        }

        /// <summary>
        /// Uses an exact, case-sensitive match on the first feature with that name; an unknown name
        /// gives an empty string.
        /// </summary>
        public virtual string GetVendorString(string featureName)
        {
            IFeature feature = null;
            string result;

            List<IFeature>.Enumerator enumerator = _Features.GetEnumerator();
            while (enumerator.MoveNext())
            {
                feature = enumerator.Current;
                if (feature.Name.Equals(featureName))
                {
                    return feature.VendorString;
                }
            }
            result = string.Empty;
            return result;
        }

        /// <summary>
        /// Parses the matching feature's version string into an OLE Automation day number through
        /// ConvertToLongDate; -1 means no feature has that name.
        /// </summary>
        public virtual int GetVersionNumberAsDate(string featureName)
        {
            IFeature feature = null;
            int result;
            List<IFeature>.Enumerator enumerator = _Features.GetEnumerator();

            while (enumerator.MoveNext())
            {
                feature = enumerator.Current;
                if (feature.Name.Equals(featureName))
                {
                    return ConvertToLongDate(feature.VersionNumber);
                }
            }

            result = -1;
            return result;
        }
        #endregion

        #region Checkout Features
        /// <summary>
        /// Uses _SerialNumber as last set through SerialNumber or CheckSerial. The feature is kept
        /// only on result 0, and calling this twice for the same name adds two entries.
        /// </summary>
        public virtual int CheckoutFeatureForSerial(string featureName)
        {
            IFeature feature = null;
            feature = new Feature(featureName);
            int result = feature.Checkout(this._SerialNumber);
            if (result == 0)
            {
                _Features.Add(feature);
            }
            return result;
        }

        public virtual int CheckoutFeature(string featureName)
        {
            IFeature feature = null;

            feature = new Feature(featureName);
            int result = feature.Checkout();

            if (result == 0)
            {
                _Features.Add(feature);
            }
            return result;
        }
        #endregion

        #region API Calls

        public virtual string GetCheckoutLog()
        {
            string result = this._LastLicenseCheckout.GetLogMessage();
            return result;
        }

        /// <summary>
        /// systemType is passed on as the product ID that RunCheckout maps to a start level. The
        /// search works on a copy of requiredLicenseNumber, so changes it makes to the license
        /// string do not reach the caller. The returned code is the final LastResult.
        /// </summary>
        public virtual int FindLicense(int systemType, int fileType, string requiredLicenseNumber, bool firstCheck)
        {
            int result;
            string licenseString = null;
            Licensing.FlexNet.Module1.PrepareLicenseSearch();
            licenseString = requiredLicenseNumber;

            _LastLicenseCheckout = FindLicense(systemType, fileType, ref licenseString, firstCheck);
            result = _LastLicenseCheckout.LastResult;
            return result;
        }


        /// <summary>
        /// Creates features that are neither checked out nor added to _Features.
        /// </summary>
        public virtual IList<IFeature> CreateFeatures(IList<string> featureNames)
        {
            List<IFeature> features = new List<IFeature>();

            for (int index = 0; index < featureNames.Count; index++)
            {
                features.Add(new Feature(featureNames[index]));
            }
            return features;
        }

        /// <summary>
        /// ORs a capability mask for every checked-out feature whose name matches a known type,
        /// comparing names case-sensitively. Higher tiers include the bits of lower ones: for
        /// example, Max plus Visualiser gives 0x7F | 0x100 | 0x80 | 0x8000 = 0x81FF.
        /// </summary>
        public virtual int GetCompatibleLicenseFlags()
        {
            uint flags = 0;
            IFeature feature = null;

            uint baseFlags;
            List<IFeature>.Enumerator enumerator = _Features.GetEnumerator();

            while (enumerator.MoveNext())
            {
                feature = enumerator.Current;
                baseFlags = 0x7F;

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.Postprocessor)))
                {
                    flags |= baseFlags | 0x800 | 0x200 | 0x100 | 0x80;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.Enterprise)))
                {
                    flags |= baseFlags | 0x200 | 0x100 | 0x80;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.Max)))
                {
                    flags |= baseFlags | 0x100 | 0x80;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.CergoMax)))
                {
                    flags |= baseFlags | 0x80;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.DaytoDay)))
                {
                    flags |= baseFlags;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.Type3)))
                {
                    flags |= baseFlags | 0x80000;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.Basic)))
                {
                    // Basic gets 0x5B, which is the base bits without 0x4 and 0x20.
                    flags |= 0x1 | 0x2 | 0x8 | 0x10 | 0x40;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(SystemType.SetUpNode)))
                {
                    flags |= 0x10000;
                }

                if (feature.Name.Equals(FeatureNames.GetFeatureName(FileType.Visualiser)))
                {
                    flags |= 0x8000;
                }
            }

            return (int)flags;
        }

        /// <summary>
        /// Sets the serial, then checks out each feature in order. The first failure checks in
        /// every listed feature that is in _Features and returns that code. On success,
        /// AccountNumber and ExpiryDate come from the last feature, and an empty list returns 0
        /// without changing them.
        /// </summary>
        private int CheckSerial(IEnumerable<IFeature> features, string serial)
        {
            int result;
            SerialNumber = serial;

            foreach (IFeature feature in features)
            {
                result = feature.Checkout(serial);
                if (result != 0)
                {
                    ReleaseFeatures(features);
                    return result;
                }

                _Features.Add(feature);
                AccountNumber = feature.VendorString;
                ExpiryDate = feature.ExpiryDate;
            }

            return 0;
        }

        /// <summary>
        /// A feature is checked in when any feature with the same name, ignoring case, is in
        /// _Features; Remove then drops this object from the list.
        /// </summary>
        private void ReleaseFeatures(IEnumerable<IFeature> features)
        {
            foreach (IFeature feature in features)
            {
                if (IsFeatureCheckedOut(feature.Name))
                {
                    feature.Checkin();
                    _Features.Remove(feature);
                }
            }
        }

        /// <summary>
        /// Reads a YYYY.MMDD version as a decimal with the invariant culture and returns the date
        /// as a whole OLE Automation day number. For example, 12.0305 gives year 12, month (0.0305
        /// × 100) = 3 and day (0.0305 × 10000) % 100 = 5. The month needs two digits, and new
        /// DateTime throws for a month outside 1–12 or a day past the month's end.
        /// </summary>
        private int ConvertToLongDate(string versionDate)
        {
            int longMultiplier = 100, intMultiplier = 10000;
            
            // YYYY.MMDD

            int year;
            DateTime convertedDate;
            decimal val = decimal.Parse(versionDate, System.Globalization.CultureInfo.InvariantCulture);
            year = (int)val;

            int month, day;
            month = (int)((val - (decimal)year) * longMultiplier);
            day = (int)((val - (decimal)year) * intMultiplier) % 100;

            convertedDate = new DateTime();

            // A day of 0 means the first day of the following month, so 12.03 gives month 3, day
            // 0, and becomes month 4, day 1.
            if (day == 0)
            {
                DateTime date = new DateTime(year, month, 1);
                convertedDate = date;
                convertedDate = convertedDate.AddMonths(1);
            }
            else
            {
                DateTime date = new DateTime(year, month, day);
                convertedDate = date;
            }

            int result = (int)convertedDate.ToOADate();
            return result;
        }

        /// <summary>
        /// Maps the product ID to a start level, then tries system types from that level upward: 0
        /// Basic, 1 SetUpNode, DaytoDay and Type3, 4 CergoMax, 5 Max, 6 Enterprise, then
        /// Postprocessor. Each attempt is logged first, and the walk ends as soon as
        /// result.Continue is false. cachedPrimaryLicenseString is passed by ref to every attempt,
        /// so a change made by one attempt is seen by the next.
        /// </summary>
        private void RunCheckout(int productID, Welsator.Infrastructure.Protection.FileType fileType, ref string cachedPrimaryLicenseString, bool firstCheck, CheckoutResult result)
        {
            int firstLevel;

            switch (productID)
            {
                case 61563:
                    firstLevel = 0;
                    break;
                case 61567:
                    firstLevel = 1;
                    break;
                case 61695:
                    firstLevel = 4;
                    break;
                case 61951:
                    firstLevel = 5;
                    break;
                case 62463:
                    firstLevel = 6;
                    break;
                case 65535:
                    firstLevel = 7;
                    break;
                // An unknown product ID returns without any attempt, leaving result unchanged.
                default:
                    return;
            }

            if (firstLevel <= 0)
            {
                this.LogCheckoutAttempt(result, fileType, SystemType.Basic);
                this.FindEvaluation(SystemType.Basic, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                if (!result.Continue)
                {
                    return;
                }
            }

            if (firstLevel <= 1)
            {
                // SetUpNode is tried only when the native side reports a serial number, and
                // DaytoDay only when it does not report a server code.
                if (Licensing.FlexNet.Module1.GetIsSerialNumber())
                {
                    this.LogCheckoutAttempt(result, fileType, SystemType.SetUpNode);
                    this.FindEvaluation(SystemType.SetUpNode, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                    if (!result.Continue)
                    {
                        return;
                    }
                }

                if (!Licensing.FlexNet.Module1.GetIsServerCode())
                {
                    this.LogCheckoutAttempt(result, fileType, SystemType.DaytoDay);
                    this.FindEvaluation(SystemType.DaytoDay, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                    if (!result.Continue)
                    {
                        return;
                    }
                }

                this.LogCheckoutAttempt(result, fileType, SystemType.Type3);
                this.FindEvaluation(SystemType.Type3, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                if (!result.Continue)
                {
                    return;
                }
            }

            // For example, product 61951 starts at level 5 and tries Max, Enterprise and
            // Postprocessor in that order.
            if (firstLevel <= 4)
            {
                this.LogCheckoutAttempt(result, fileType, SystemType.CergoMax);
                this.FindEvaluation(SystemType.CergoMax, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                if (!result.Continue)
                {
                    return;
                }
            }

            if (firstLevel <= 5)
            {
                this.LogCheckoutAttempt(result, fileType, SystemType.Max);
                this.FindEvaluation(SystemType.Max, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                if (!result.Continue)
                {
                    return;
                }
            }

            if (firstLevel <= 6)
            {
                this.LogCheckoutAttempt(result, fileType, SystemType.Enterprise);
                this.FindEvaluation(SystemType.Enterprise, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
                if (!result.Continue)
                {
                    return;
                }
            }

            // Postprocessor is the last step for every recognised product ID that gets this far.
            this.LogCheckoutAttempt(result, fileType, SystemType.Postprocessor);
            this.FindEvaluation(SystemType.Postprocessor, fileType, ref cachedPrimaryLicenseString, firstCheck, result);
        }

        /// <summary>
        /// File type 1 runs only the HostCCG pass, and 3 only the Visualiser pass. Type 2 or 4 runs
        /// a Predefined or License pass, followed by HostCCG when that pass still says Continue.
        /// Any other value returns null. Both passes share one CheckoutResult, so its log covers
        /// both and LastResult comes from the final attempt; an unrecognised product ID leaves
        /// LastResult at 0.
        /// </summary>
        private CheckoutResult FindLicense(int productID, int fileType, ref string cachedPrimaryLicenseString, bool firstCheck)
        {
            CheckoutResult result = null;
            result = new CheckoutResult(this._Logger);

            switch (fileType)
            {
                case 1:
                    {
                        break;
                    }
                case 2:
                case 4:
                    {
                        if (fileType == 2)
                        {
                            this.RunCheckout(productID, FileType.Predefined, ref cachedPrimaryLicenseString, firstCheck, result);
                        }
                        else
                        {
                            this.RunCheckout(productID, FileType.License, ref cachedPrimaryLicenseString, firstCheck, result);
                        }

                        if (!result.Continue)
                        {
                            return result;
                        }
                        break;
                    }
                case 3:
                    {
                        this.RunCheckout(productID, FileType.Visualiser, ref cachedPrimaryLicenseString, firstCheck, result);
                        return result;
                    }
                default:
                    {
                        return null;
                    }
            }

            this.RunCheckout(productID, FileType.HostCCG, ref cachedPrimaryLicenseString, firstCheck, result);
            return result;
        }

        private void LogCheckoutAttempt(CheckoutResult result, Welsator.Infrastructure.Protection.FileType fileType, Welsator.Infrastructure.Protection.SystemType systemType)
        {
            // A blank line before each attempt keeps attempts apart in the checkout log and the
            // trace.
            result.AddLogMessage("");

            result.AddLogMessage(string.Format("Attempting to find {0}{1} license", FeatureNames.GetLogFeatureName(fileType), FeatureNames.GetLogFeatureName(systemType)));
        }

        #endregion

        #endregion
    }
}
