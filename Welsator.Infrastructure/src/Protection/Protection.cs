/*
 * Declares the licensing contract: the licence file types and product editions as enums, a feature
 * that can be checked out and checked in, and a protection manager that initialises and tears down
 * licensing, checks out features, finds licences and reports errors. FeatureNames turns the enum
 * values into licence feature names and into the words the checkout log prints.
 */
using System;
using System.Collections.Generic;

namespace Welsator.Infrastructure.Protection
{
    public enum FileType
    {
        Visualiser,
        Predefined,
        License,
        HostCCG
    }

    public enum SystemType
    {
        Basic,
        SetUpNode,
        DaytoDay,
        Type3,
        CergoMax,
        Max,
        Enterprise,
        Postprocessor
    }

    public interface IFeature
    {
        string Name { get; }
        bool IsNetworkLicense { get; }
        string VendorString { get; }
        string VersionNumber { get; }
        DateTime ExpiryDate { get; }
        int Checkout();
        int Checkout(string serialNumber);
        void Checkin();
        string GetFeatureLocation();
    }

    public interface IProtectionManager
    {
        int InitialiseLicensing();
        void TeardownLicensing();
        string AccountNumber { get; set; }
        string SerialNumber { get; set; }
        DateTime ExpiryDate { get; set; }
        DateTime MaintenanceExpiryDate { get; }
        bool IsNetworkLicense { get; }
        string GetInitialisationErrorMessage(int flexErrorCode);
        string GetErrorMessage(int flexErrorCode);
        string GetLastErrorMessage();
        int GetLastErrorCode();
        bool IsFeatureCheckedOut(string featureName);
        string GetLicenseLocation();
        string GetVendorString(string featureName);
        int GetVersionNumberAsDate(string featureName);
        int CheckoutFeatureForSerial(string featureName);
        int CheckoutFeature(string featureName);
        string GetCheckoutLog();
        /// <summary>
        /// Edition and file type come in as plain ints; SystemType or FileType values cast to int
        /// follow declaration order, so Basic is 0 and Postprocessor 7, Visualiser 0 and HostCCG 3.
        /// </summary>
        int FindLicense(int systemType, int fileType, string requiredLicenseNumber, bool firstCheck);
        IList<IFeature> CreateFeatures(IList<string> featureNames);
        int GetCompatibleLicenseFlags();
    }

    /// <summary>
    /// Licence feature names of the editions and file types, and the names the checkout log uses for them
    /// ("Attempting to find " + file type + edition + " license").
    /// </summary>
    public static class FeatureNames
    {
        public static string GetFeatureName(SystemType systemType)
        {
            // Upper-casing with the invariant culture keeps the name stable under any user
            // culture: a Turkish culture would turn the i of a name such as Visualiser into a
            // dotted capital. SystemType.DaytoDay gives "WELSATOR_DAYTODAY".
            return "WELSATOR_" + systemType.ToString().ToUpperInvariant();
        }

        public static string GetFeatureName(FileType fileType)
        {
            // Same prefix as the edition overload, so a file type and an edition with the same
            // member name would give the same feature name; none of the declared members share a
            // name. FileType.HostCCG gives "WELSATOR_HOSTCCG".
            return "WELSATOR_" + fileType.ToString().ToUpperInvariant();
        }

        public static string GetLogFeatureName(SystemType systemType)
        {
            // Only these three editions get a spaced log name; every other edition, such as
            // CergoMax, is printed as its member name unchanged.
            switch (systemType)
            {
                case SystemType.SetUpNode:
                    return "Set-up Node";
                case SystemType.DaytoDay:
                    return "Day to Day";
                case SystemType.Type3:
                    return "Type 3";
                default:
                    return systemType.ToString();
            }
        }

        public static string GetLogFeatureName(FileType fileType)
        {
            // The trailing space separates the file type from the edition that follows, so
            // FileType.License with SystemType.Basic logs "Attempting to find License Basic
            // license".
            return fileType + " ";
        }
    }
}
