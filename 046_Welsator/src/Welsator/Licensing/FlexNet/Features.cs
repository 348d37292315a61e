/*
 * Gives callers that pass ANSI string pointers feature checkout, checkin and licence queries on
 * the client job in Module1.Job, which Module1.InitialiseLicensing creates. Each query turns the
 * name pointer into a managed string, fetches the feature's LmConfig with LmClient.lc_auth_data
 * and answers from it. A feature with no config gives 0, false or IntPtr.Zero. Strings going out
 * are copied into global memory by StringUtilities, and the caller frees them, for example with
 * FreeHGlobalSafe.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using FlexNet.Client;

namespace Welsator.Licensing.FlexNet
{
    /// <summary>
    /// Feature calls on the client job; names and serials come in, and strings go out, as ANSI strings in
    /// global memory (the caller frees them).
    /// </summary>
    public static class Features
    {
        /// <summary>
        /// Every checkout asks for this version.
        /// </summary>
        private const string RequestedVersion = "1.0";

        public static int Checkout(IntPtr name)
        {
            // IntPtr.Zero as the serial reaches lc_checkout as an empty string, not null.
            return Checkout(name, IntPtr.Zero);
        }

        public static int Checkout(IntPtr name, IntPtr serialNumber)
        {
            // Asks for a count of one licence of the named feature and passes LmClient's return
            // code through unchanged.
            return LmClient.lc_checkout(Module1.Job, Marshal.PtrToStringAnsi(name), RequestedVersion, 1, StringUtilities.IntPtrToStringAnsiSafe(serialNumber));
        }

        public static void Checkin(IntPtr name)
        {
            LmClient.lc_checkin(Module1.Job, Marshal.PtrToStringAnsi(name));
        }

        public static bool IsNetworkLicense(IntPtr name)
        {
            LmConfig config = GetConfig(name);
            // A feature counts as networked only when its config names a server; an unknown
            // feature or an empty Server gives false.
            return config != null && !string.IsNullOrEmpty(config.Server);
        }

        public static IntPtr GetFeatureLocation(IntPtr name)
        {
            LmConfig config = GetConfig(name);
            // An unknown feature or a null Server gives IntPtr.Zero rather than an empty string,
            // so callers test for zero before reading.
            return StringUtilities.StringToHGlobalAnsiSafeNull(config == null ? null : config.Server);
        }

        public static IntPtr GetVendorString(IntPtr name)
        {
            LmConfig config = GetConfig(name);
            return StringUtilities.StringToHGlobalAnsiSafeNull(config == null ? null : config.VendorString);
        }

        public static IntPtr GetVersionNumber(IntPtr name)
        {
            LmConfig config = GetConfig(name);
            return StringUtilities.StringToHGlobalAnsiSafeNull(config == null ? null : config.Version);
        }

        public static int GetExpiryDays(IntPtr name)
        {
            LmConfig config = GetConfig(name);
            // An unknown feature also gives 0.
            return config == null ? 0 : config.ExpiryDays;
        }

        /// <summary>
        /// Expiry, as an OLE Automation day number, of the feature with this number; 0 when it is not held.
        /// </summary>
        public static int CalculateExpiryDateDouble(int featureNumber)
        {
            // The feature number is looked up as its invariant decimal text, for example 12 as
            // "12".
            LmConfig config = LmClient.lc_auth_data(Module1.Job, featureNumber.ToString(CultureInfo.InvariantCulture));
            // Counts from today, not from a stored date: with 30 days left on a day whose OLE
            // number is 45000, this gives 45030.
            return config == null ? 0 : (int)DateTime.Today.AddDays(config.ExpiryDays).ToOADate();
        }

        private static LmConfig GetConfig(IntPtr name)
        {
            return LmClient.lc_auth_data(Module1.Job, Marshal.PtrToStringAnsi(name));
        }
    }

    public static class StringUtilities
    {
        public static IntPtr StringToHGlobalAnsiSafeNull(string value)
        {
            // Null maps to IntPtr.Zero, while an empty string still gets a block that holds only
            // its terminator.
            return value == null ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(value);
        }

        public static void FreeHGlobalSafe(IntPtr pointer)
        {
            // Skipping zero pairs with the IntPtr.Zero that StringToHGlobalAnsiSafeNull returns
            // for null.
            if (pointer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pointer);
            }
        }

        public static string IntPtrToStringAnsiSafe(IntPtr pointer)
        {
            // A zero pointer reads as an empty string.
            return pointer == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(pointer);
        }
    }
}
