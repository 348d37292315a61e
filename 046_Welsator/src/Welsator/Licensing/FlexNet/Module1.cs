using System;
using System.IO;
using FlexNet.Client;

namespace Welsator.Licensing.FlexNet
{
    /// <summary>
    /// The FlexNet client job of this process. The licence search path is FlexNet's own LM_LICENSE_FILE:
    /// licence files, or port@host entries for a licence server.
    /// </summary>
    public static class Module1
    {
        internal static IntPtr Job;

        private static string _LicensePath = string.Empty;

        public static int InitialiseLicensing()
        {
            if (Job != IntPtr.Zero)
            {
                return 0;
            }

            IntPtr job;
            int result = LmClient.lc_new_job(out job);
            if (result == 0)
            {
                Job = job;
            }
            return result;
        }

        public static void ActivationTeardown()
        {
            if (Job != IntPtr.Zero)
            {
                LmClient.lc_free_job(Job);
                Job = IntPtr.Zero;
            }
        }

        public static int GetLastErrorCode()
        {
            return LmClient.lc_get_errno(Job);
        }

        public static void PrepareLicenseSearch()
        {
            _LicensePath = Environment.GetEnvironmentVariable("LM_LICENSE_FILE") ?? string.Empty;
            LmClient.lc_set_attr(Job, LmClient.LM_A_LICENSE_DEFAULT, _LicensePath);
        }

        /// <summary>
        /// True when the search path names a licence file of its own (a node-locked serial licence).
        /// </summary>
        public static bool GetIsSerialNumber()
        {
            foreach (string entry in _LicensePath.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (entry.IndexOf('@') < 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the search path names a licence server (port@host).
        /// </summary>
        public static bool GetIsServerCode()
        {
            return _LicensePath.IndexOf('@') >= 0;
        }
    }

    /// <summary>
    /// Activation support, created once per process and released at teardown.
    /// </summary>
    public class ActivationUtility : IDisposable
    {
        private static ActivationUtility _Instance;

        public static IDisposable GetInstance(bool create)
        {
            if (_Instance == null && create)
            {
                _Instance = new ActivationUtility();
            }
            return _Instance;
        }

        public void Dispose()
        {
            if (_Instance == this)
            {
                _Instance = null;
            }
        }
    }

    public static class ErrorMessages
    {
        public static string GetErrorMessage(int flexErrorCode)
        {
            return LmClient.lc_errtext(flexErrorCode);
        }

        public static string GetInitialisationErrorMessage(int flexErrorCode)
        {
            return "Licensing could not be initialised: " + LmClient.lc_errtext(flexErrorCode);
        }
    }
}
