/*
 * Wraps one named license feature around native FlexNet calls. Each call copies the name, and the
 * serial number where used, into unmanaged ANSI memory, calls the native function and frees the
 * copy. _Checkedout records whether the last Checkout returned 0. VendorString, VersionNumber and
 * ExpiryDate query the native side only when it is set, and Dispose checks the feature back in
 * only then.
 */
using System;

namespace Welsator.Protection
{
    public class Feature : Welsator.Infrastructure.Protection.IFeature, IDisposable
    {
        private string _Name;
        /// <summary>
        /// Set only by a Checkout that returns 0, and cleared by Checkin or by any later failing
        /// Checkout.
        /// </summary>
        private bool _Checkedout;

        public Feature(string name)
        {
            _Name = name;
        }

        private void ReleaseFeature()
        {
            if (_Checkedout)
            {
                Checkin();
            }
        }

        /// <summary>
        /// Only the disposing path releases the feature; with disposing false nothing happens.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseFeature();
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IFeature Members

        /// <summary>
        /// Returns the raw native result, where 0 means success; only that value marks the feature
        /// as checked out.
        /// </summary>
        public virtual int Checkout(string serialNumber)
        {
            int flexResult;
            int result;

            IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);
            IntPtr num = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(serialNumber);

            flexResult = Welsator.Licensing.FlexNet.Features.Checkout(name, num);

            // Both buffers are freed right after the native call, before the result is examined.
            Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);
            Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(num);

            if (flexResult == 0)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            _Checkedout = result != 0;

            return flexResult;
        }

        /// <summary>
        /// Works like the serial overload, but asks the native side for the feature by name alone.
        /// </summary>
        public virtual int Checkout()
        {
            int flexResult;
            int result;

            IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);
            flexResult = Welsator.Licensing.FlexNet.Features.Checkout(name);
            Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);

            if (flexResult == 0)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            _Checkedout = result != 0;

            return flexResult;
        }


        /// <summary>
        /// Calls the native checkin whether or not this instance has the feature checked out, then
        /// clears the flag.
        /// </summary>
        public virtual void Checkin()
        {
            IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);

            Welsator.Licensing.FlexNet.Features.Checkin(name);
            Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);
            _Checkedout = false;
        }

        public virtual string Name
        {
            get
            {
                return _Name;
            }
        }

        /// <summary>
        /// Queried from the native side on every read, regardless of _Checkedout.
        /// </summary>
        public virtual bool IsNetworkLicense
        {
            get
            {
                IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);
                bool result = Welsator.Licensing.FlexNet.Features.IsNetworkLicense(name);

                Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);

                return result;
            }
        }

        /// <summary>
        /// The name buffer is freed before the returned pointer is read, and the pointer is then
        /// turned into a managed string with IntPtrToStringAnsiSafe.
        /// </summary>
        public virtual string GetFeatureLocation()
        {
            string result;

            IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);

            IntPtr ptrResult = Welsator.Licensing.FlexNet.Features.GetFeatureLocation(name);
            Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);

            result = Welsator.Licensing.FlexNet.StringUtilities.IntPtrToStringAnsiSafe(ptrResult);

            return result;
        }

        /// <summary>
        /// Empty when the feature is not checked out. Otherwise it is the native vendor string cut
        /// to at most eight characters, so a twelve-character value keeps only its first eight.
        /// </summary>
        public virtual string VendorString
        {
            get
            {
                string result = null;
                string finalResult;

                if (_Checkedout)
                {
                    IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);
                    IntPtr vendor = Welsator.Licensing.FlexNet.Features.GetVendorString(name);

                    result = Welsator.Licensing.FlexNet.StringUtilities.IntPtrToStringAnsiSafe(vendor);
                    Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);
                    // Both the name copy and the returned vendor pointer are freed through
                    // FreeHGlobalSafe once the string has been copied.
                    Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(vendor);

                    if (result.Length > 8)
                    {
                        finalResult = result.Substring(0, 8);
                    }
                    else
                    {
                        finalResult = result;
                    }
                }
                else
                {
                    finalResult = string.Empty;
                }
                return finalResult;
            }
        }

        /// <summary>
        /// Returns the native version string unchanged, or an empty string when not checked out;
        /// ProtectionManager parses it as YYYY.MMDD.
        /// </summary>
        public virtual string VersionNumber
        {
            get
            {
                string result;
                IntPtr version;
                string versionString = null;

                if (_Checkedout)
                {
                    IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);

                    version = Welsator.Licensing.FlexNet.Features.GetVersionNumber(name);

                    versionString = Welsator.Licensing.FlexNet.StringUtilities.IntPtrToStringAnsiSafe(version);
                    Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);
                    Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(version);

                    result = versionString;
                }
                else
                {
                    result = string.Empty;
                }

                return result;
            }
        }

        /// <summary>
        /// The native side reports expiry as a number of days from now, which is added to the local
        /// current time, time of day included; for example, 30 gives now plus 30 days. A feature
        /// that is not checked out gives DateTime.MinValue.
        /// </summary>
        public virtual DateTime ExpiryDate
        {
            get
            {
                DateTime result;
                if (_Checkedout)
                {
                    int days;
                    IntPtr name = Welsator.Licensing.FlexNet.StringUtilities.StringToHGlobalAnsiSafeNull(Name);

                    days = Welsator.Licensing.FlexNet.Features.GetExpiryDays(name);
                    Welsator.Licensing.FlexNet.StringUtilities.FreeHGlobalSafe(name);

                    // Counts above 1,000,000 days are treated as no expiry and map to
                    // DateTime.MaxValue, which also keeps AddDays from going past the DateTime
                    // range.
                    if (days > 1000000)
                    {
                        result = DateTime.MaxValue;
                    }
                    else
                    {
                        DateTime date = DateTime.Now;
                        result = date.AddDays(days);
                    }
                }
                else
                {
                    result = DateTime.MinValue;
                }

                return result;
            }
        }

        #endregion

    }
}
