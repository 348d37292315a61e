/*
 * Recognizes specific phone models from a model string already stored in the browser capabilities,
 * and fills in fixed display and feature values for each one. Every method reads
 * _support_mobileDeviceModel from browserCaps.Capabilities and tests it with a RegexWorker against
 * a pattern anchored with ^ and $ for one exact model. On a mismatch it returns false at once, so
 * the dictionary changes only when the model is recognized. On a match it writes string values
 * such as IsColor, IsMobileDevice, mobileDeviceModel and the screen size. In all but one method it
 * also rewrites _support_mobileDeviceModel, sometimes to a shorter name, such as K310i for a
 * matched K310iv. The methods share only the capabilities dictionary they are given, keep no state
 * of their own, and return a boolean that tells the caller whether this model applied.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Configuration;
    using System.Resources;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Recognizes the C901 model. If the stored model value is exactly C901, it sets colour,
        /// the mobile flag, the model name and a 240 by 320 screen, then returns true; for any
        /// other value it returns false and writes nothing.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c901_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this one dictionary, so the values set on a
            // match become visible on browserCaps itself.
            IDictionary capabilities = browserCaps.Capabilities;
            // The value is read with an explicit cast to string, so a non-string entry under this
            // key would throw InvalidCastException at this point.
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            // A new RegexWorker is built over browserCaps for this single test, so nothing carries
            // over from one device method to the next.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the whole value C901 matches. For
            // example, C9010 fails at $ and XC901 fails at ^.
            bool temp = worker.ProcessRegex(@__resolved, "^C901$");
            // Returning before any assignment keeps the rule that a failed match leaves the
            // capabilities exactly as they were.
            if ((temp == false)) {
                return false;
            }
            // Capabilities are stored as strings such as "true" and "320", not as bool or int
            // values.
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            // mobileDeviceModel receives the same text that the pattern matched, so it reads C901
            // after this method succeeds.
            capabilities["mobileDeviceModel"] = ("C901");
            // A screenPixelsHeight of 320 with a screenPixelsWidth of 240 describes a 240 × 320
            // screen that is taller than it is wide.
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            // Writing the name back under the input key keeps _support_mobileDeviceModel equal to
            // mobileDeviceModel. Here the value does not change, because it already was C901.
            capabilities["_support_mobileDeviceModel"] = ("C901");
            // A true result signals that the model was recognized and its values were written.
            return true;
        }
        
        /// <summary>
        /// Follows the same steps as the C901 method, for C902c. The lowercase c is part of the
        /// exact match, so a stored value of plain C902 fails here.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c902c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^C902c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("C902c");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("C902c");
            return true;
        }
        
        /// <summary>
        /// Matches only C903 and writes the same display keys as C901, differing only in the model
        /// name.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c903_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^C903$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("C903");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("C903");
            return true;
        }
        
        /// <summary>
        /// Sets a fuller profile for C905. Besides the display keys, it writes javaapplets and
        /// javascript as true, a maximumRenderedPageSize of 45000, an 18-bit ScreenBitDepth and
        /// SupportsTouchScreen as false.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c905_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // With a stored value of C905a, this pattern fails because $ expects the end right
            // after C905, so the method returns false and the C905a method matches instead. The
            // reverse also holds, because ^C905a$ needs the trailing a.
            bool temp = worker.ProcessRegex(@__resolved, "^C905$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javaapplets"] = ("true");
            capabilities["javascript"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("45000");
            capabilities["mobileDeviceModel"] = ("C905");
            // The values ScreenBitDepth 18 and page size 45000 appear only in the fuller profiles:
            // this one and the K660i, K800iv and W350a methods.
            capabilities["ScreenBitDepth"] = ("18");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            // The touch-screen flag is written explicitly as "false" rather than left unset, so
            // any existing value under this key is replaced for this model.
            capabilities["SupportsTouchScreen"] = ("false");
            capabilities["_support_mobileDeviceModel"] = ("C905");
            return true;
        }
        
        /// <summary>
        /// Matches only C905a. It sets a larger maximumRenderedPageSize than C905, 131072 against
        /// 45000, and writes no javascript, applet or bit-depth keys.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c905a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^C905a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("C905a");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("C905a");
            return true;
        }
        
        /// <summary>
        /// Matches C905c and writes display keys only, with the same 240 × 320 screen as the other
        /// C90x methods in this group.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c905c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^C905c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("C905c");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("C905c");
            return true;
        }
        
        /// <summary>
        /// Matches F305 and sets a smaller 176 × 220 screen, javaapplets as true and a
        /// maximumRenderedPageSize of 131072. It writes no javascript key, so any existing value
        /// for that key stays.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_f305_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^F305$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javaapplets"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("F305");
            capabilities["screenPixelsHeight"] = ("220");
            capabilities["screenPixelsWidth"] = ("176");
            capabilities["_support_mobileDeviceModel"] = ("F305");
            return true;
        }
        
        /// <summary>
        /// Matches G705 and sets a 240 × 320 screen with a maximumRenderedPageSize of 131072. Like
        /// every method here, it returns false on a mismatch without touching the dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_g705_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^G705$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("G705");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("G705");
            return true;
        }
        
        /// <summary>
        /// Matches K205a, the only model in this group with a square 128 × 128 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k205a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K205a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K205a");
            capabilities["screenPixelsHeight"] = ("128");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("K205a");
            return true;
        }
        
        /// <summary>
        /// Matches K310c and sets a 128 × 160 screen. The c suffix keeps it apart from the K310iv
        /// method below, because neither anchored pattern accepts the other's value.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k310c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K310c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K310c");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("K310c");
            return true;
        }
        
        /// <summary>
        /// Matches the stored value K310iv but records the model as K310i, so mobileDeviceModel and
        /// _support_mobileDeviceModel both end up as K310i.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k310iv_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K310iv$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K310i");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            // Because the input key is overwritten with K310i, running this same test again on the
            // same dictionary would no longer match ^K310iv$ and would return false.
            capabilities["_support_mobileDeviceModel"] = ("K310i");
            return true;
        }
        
        /// <summary>
        /// Matches K330a but writes the name back as K330, with a 128 × 160 screen and a
        /// maximumRenderedPageSize of 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k330a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K330a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("K330");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            // After this write, any later read of _support_mobileDeviceModel sees K330 rather than
            // the matched K330a.
            capabilities["_support_mobileDeviceModel"] = ("K330");
            return true;
        }
        
        /// <summary>
        /// Matches K510a and writes display keys only: a 128 × 160 screen, with the model name kept
        /// exactly as matched.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k510a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K510a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K510a");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("K510a");
            return true;
        }
        
        /// <summary>
        /// Matches K510c, with the same profile as K510a apart from the name. The final letter
        /// alone decides which of the two methods matches.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k510c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K510c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K510c");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("K510c");
            return true;
        }
        
        /// <summary>
        /// Matches K530c and sets a 176 × 220 screen. No page-size, script or depth keys are
        /// written, so any values already present for those stay as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k530c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K530c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K530c");
            capabilities["screenPixelsHeight"] = ("220");
            capabilities["screenPixelsWidth"] = ("176");
            capabilities["_support_mobileDeviceModel"] = ("K530c");
            return true;
        }
        
        /// <summary>
        /// Matches K550c and sets a 176 × 220 screen, keeping the model name as K550c.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k550c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K550c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K550c");
            capabilities["screenPixelsHeight"] = ("220");
            capabilities["screenPixelsWidth"] = ("176");
            capabilities["_support_mobileDeviceModel"] = ("K550c");
            return true;
        }
        
        /// <summary>
        /// Matches K550im. The two-letter suffix must match in full, so K550i or K550c fail here;
        /// otherwise it has the same 176 × 220 profile as K550c.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k550im_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K550im$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K550im");
            capabilities["screenPixelsHeight"] = ("220");
            capabilities["screenPixelsWidth"] = ("176");
            capabilities["_support_mobileDeviceModel"] = ("K550im");
            return true;
        }
        
        /// <summary>
        /// Matches K660i and sets a full profile: javascript on, an 18-bit ScreenBitDepth, a page
        /// size of 45000, a 240 × 320 screen and touch support set to false.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k660i_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K660i$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javascript"] = ("true");
            capabilities["MaximumRenderedPageSize"] = ("45000");
            capabilities["mobileDeviceModel"] = ("K660i");
            capabilities["ScreenBitDepth"] = ("18");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["SupportsTouchScreen"] = ("false");
            capabilities["_support_mobileDeviceModel"] = ("K660i");
            return true;
        }
        
        /// <summary>
        /// Matches K770iv but records the model as K770i. It sets javascript on, a ScreenBitDepth
        /// of 8, a page size of 25001 and touch support off, on a 240 × 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k770iv_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K770iv$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javascript"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("25001");
            // Both mobileDeviceModel and the input key drop the trailing v, as in the K310iv and
            // K800iv methods.
            capabilities["mobileDeviceModel"] = ("K770i");
            capabilities["ScreenBitDepth"] = ("8");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["SupportsTouchScreen"] = ("false");
            capabilities["_support_mobileDeviceModel"] = ("K770i");
            return true;
        }
        
        /// <summary>
        /// Matches K800c and writes display keys only, with a 240 × 320 screen and the model name
        /// kept as matched.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k800c_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K800c$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("K800c");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("K800c");
            return true;
        }
        
        /// <summary>
        /// On a match against ^k800i$, this method sets only IsMobileDevice. It is the one method
        /// here that leaves the model keys, the screen size and _support_mobileDeviceModel
        /// untouched.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k800i_seq_2Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^k800i$");
            if ((temp == false)) {
                return false;
            }
            // Only the mobile flag changes, so any display capabilities already in the dictionary
            // keep their values.
            capabilities["IsMobileDevice"] = ("true");
            return true;
        }
        
        /// <summary>
        /// Matches K800iv but writes the name back as K800i. It sets the same profile as K660i:
        /// javascript on, 18-bit depth, a page size of 45000, a 240 × 320 screen and no touch
        /// support.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k800iv_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^K800iv$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javascript"] = ("true");
            capabilities["MaximumRenderedPageSize"] = ("45000");
            capabilities["mobileDeviceModel"] = ("K800i");
            capabilities["ScreenBitDepth"] = ("18");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["SupportsTouchScreen"] = ("false");
            capabilities["_support_mobileDeviceModel"] = ("K800i");
            return true;
        }
        
        /// <summary>
        /// Matches R300a and sets a 128 × 160 screen with a maximumRenderedPageSize of 16384.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_r300a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^R300a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("16384");
            capabilities["mobileDeviceModel"] = ("R300a");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("R300a");
            return true;
        }
        
        /// <summary>
        /// Matches R306a and sets the same 128 × 160 screen as R300a, but writes no page-size key.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_r306a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^R306a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("R306a");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("R306a");
            return true;
        }
        
        /// <summary>
        /// Matches T303 and sets a full profile: javascript explicitly false, a page size of 3000,
        /// 16-bit depth, a 128 × 160 screen and no touch support.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_t303_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^T303$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            // javascript is written as "false" rather than omitted, so any existing value under
            // this key is replaced for T303.
            capabilities["javascript"] = ("false");
            capabilities["MaximumRenderedPageSize"] = ("3000");
            capabilities["mobileDeviceModel"] = ("T303");
            capabilities["ScreenBitDepth"] = ("16");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["SupportsTouchScreen"] = ("false");
            capabilities["_support_mobileDeviceModel"] = ("T303");
            return true;
        }
        
        /// <summary>
        /// Matches T303a; the trailing a is what separates it from T303. It writes display keys
        /// plus a page size of 65536, with no javascript, depth or touch keys.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_t303a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^T303a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("65536");
            capabilities["mobileDeviceModel"] = ("T303a");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("T303a");
            return true;
        }
        
        /// <summary>
        /// Matches T707a and sets a 240 × 320 screen with a maximumRenderedPageSize of 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_t707a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^T707a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("T707a");
            capabilities["screenPixelsHeight"] = ("320");
            capabilities["screenPixelsWidth"] = ("240");
            capabilities["_support_mobileDeviceModel"] = ("T707a");
            return true;
        }
        
        /// <summary>
        /// Matches W200a and sets a full profile: javascript on, a page size of 131072, 16-bit
        /// depth, a 128 × 160 screen and touch support off.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w200a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^W200a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javascript"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("W200a");
            capabilities["ScreenBitDepth"] = ("16");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["SupportsTouchScreen"] = ("false");
            capabilities["_support_mobileDeviceModel"] = ("W200a");
            return true;
        }
        
        /// <summary>
        /// Matches W205 and writes display keys only: a 128 × 160 screen, with the name kept as
        /// matched.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w205_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^W205$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["mobileDeviceModel"] = ("W205");
            capabilities["screenPixelsHeight"] = ("160");
            capabilities["screenPixelsWidth"] = ("128");
            capabilities["_support_mobileDeviceModel"] = ("W205");
            return true;
        }
        
        /// <summary>
        /// Matches W302 and sets a 176 × 220 screen with a maximumRenderedPageSize of 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w302_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^W302$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["maximumRenderedPageSize"] = ("131072");
            capabilities["mobileDeviceModel"] = ("W302");
            capabilities["screenPixelsHeight"] = ("220");
            capabilities["screenPixelsWidth"] = ("176");
            capabilities["_support_mobileDeviceModel"] = ("W302");
            return true;
        }
        
        /// <summary>
        /// Matches W350a and sets a full profile: javascript on, a page size of 45000, 18-bit
        /// depth, a 176 × 220 screen and touch support off. For any other stored value it returns
        /// false and writes nothing.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w350a_seq_1Process(NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            string @__resolved = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool temp = worker.ProcessRegex(@__resolved, "^W350a$");
            if ((temp == false)) {
                return false;
            }
            capabilities["IsColor"] = ("true");
            capabilities["IsMobileDevice"] = ("true");
            capabilities["javascript"] = ("true");
            capabilities["MaximumRenderedPageSize"] = ("45000");
            capabilities["mobileDeviceModel"] = ("W350a");
            capabilities["ScreenBitDepth"] = ("18");
            capabilities["screenPixelsHeight"] = ("220");
            capabilities["screenPixelsWidth"] = ("176");
            capabilities["SupportsTouchScreen"] = ("false");
            // As in most methods here, the input key is set to the same text as mobileDeviceModel
            // just before returning true.
            capabilities["_support_mobileDeviceModel"] = ("W350a");
            return true;
        }
    }
}
