/*
 * Fills in fixed capabilities for specific handsets, chosen by the model token already stored in
 * the browser capabilities. Each method reads the token under the key _support_mobileDeviceModel
 * and tests it against one anchored pattern, using a RegexWorker bound to the same capabilities
 * object. If the pattern does not match, the method returns false and writes nothing. On a match
 * it writes a set of string values into the same dictionary, overwrites the token with its chosen
 * model name and returns true. Every method reads, and may rewrite, that one shared key. So the
 * value one method leaves behind is what any later method sees, and the order in which callers run
 * these checks can change the outcome.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Util;
    
    
    /// <summary>
    ///Provides class factory to create a browser instance
    ///for the browser that corresponds to the current HTTP request.
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Recognizes a token that is exactly C905v and reports the model as C905. After a match
        /// the stored token is C905, which this pattern no longer matches. Running the method a
        /// second time on the same capabilities therefore returns false and changes nothing.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c905v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // This dictionary is both where the model token comes from and where every write below
            // goes, so all changes land on the browserCaps instance the caller passed in.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The token is read, not computed. This method depends on an earlier step having
            // stored a model string under _support_mobileDeviceModel before it runs.
            string tokenVal = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            // A new RegexWorker is created for each call and bound to the same capabilities object
            // that is being checked and updated.
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            // The ^ and $ anchors require the whole token to equal C905v. C905, C905va or xC905v
            // all fail, so each variant needs its own method.
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^C905v$");
            // Returning before any write leaves the capabilities exactly as they were for a
            // non-matching device, so the caller can go on to try another check.
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary[@"IsColor"] = "true";
            dictionary[@"IsMobileDevice"] = "true";
            dictionary[@"javascript"] = "true";
            // All values are stored as strings, not as numbers or booleans. Here the rendered page
            // size is 1000000 and the bit depth is 24, the largest depth in this set.
            dictionary[@"MaximumRenderedPageSize"] = "1000000";
            dictionary[@"mobileDeviceModel"] = "C905";
            dictionary[@"ScreenBitDepth"] = "24";
            dictionary[@"screenPixelsHeight"] = "320";
            dictionary[@"screenPixelsWidth"] = "240";
            dictionary[@"SupportsTouchScreen"] = "false";
            // Overwriting the token with the short name C905 means any later check that reads
            // _support_mobileDeviceModel sees C905, not the original C905v.
            dictionary[@"_support_mobileDeviceModel"] = "C905";
            return true;
        }
        
        /// <summary>
        /// Maps a token of exactly K850iv onto the model name K850i. After it succeeds the stored
        /// token is K850i, which is exactly what the K850i check further down matches. If that
        /// check runs afterward on the same capabilities, it also returns true and rewrites the
        /// same values, because both methods write identical entries.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k850iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            // The trailing v is part of the pattern, so a plain K850i token fails here and is left
            // for its own check.
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K850iv$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary[@"IsColor"] = "true";
            dictionary[@"IsMobileDevice"] = "true";
            dictionary[@"javascript"] = "true";
            // Page size 45000 with bit depth 18 on a 240 by 320 screen is the profile most methods
            // in this set write.
            dictionary[@"MaximumRenderedPageSize"] = "45000";
            dictionary[@"mobileDeviceModel"] = "K850i";
            dictionary[@"ScreenBitDepth"] = "18";
            dictionary[@"screenPixelsHeight"] = "320";
            dictionary[@"screenPixelsWidth"] = "240";
            dictionary[@"SupportsTouchScreen"] = "false";
            // Dropping the v from the stored token makes this variant look the same as the plain
            // K850i model to any step that runs later.
            dictionary[@"_support_mobileDeviceModel"] = "K850i";
            return true;
        }
        
        /// <summary>
        /// Matches a token of exactly w810i in lowercase and stores the capitalized name W810i. It
        /// writes no javascript, page size, bit depth or touch screen entries, so those keep
        /// whatever values the capabilities already held.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w810i_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^w810i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary[@"IsColor"] = "true";
            dictionary[@"IsMobileDevice"] = "true";
            dictionary[@"mobileDeviceModel"] = "W810i";
            // The screen is 176 wide by 220 high, smaller than the 240 by 320 that most other
            // methods here write.
            dictionary[@"screenPixelsHeight"] = "220";
            dictionary[@"screenPixelsWidth"] = "176";
            dictionary[@"_support_mobileDeviceModel"] = "W810i";
            return true;
        }

        /// <summary>
        /// Matches exactly W890iv and, unlike the K850iv and W910iv checks, keeps the v suffix in
        /// both mobileDeviceModel and the stored token. A second run of this same method would
        /// therefore match again and rewrite the same values.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w890iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W890iv$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "W890iv";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            // The token is rewritten to the value it already had, so for this model the shared key
            // is effectively unchanged.
            dictionary["_support_mobileDeviceModel"] = "W890iv";
            return true;
        }
        
        /// <summary>
        /// Matches exactly W910i. Besides the common entries it sets javaapplets to true and writes
        /// a platform string. This is the only method in this set that writes platform.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w910i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W910i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javaapplets"] = "true";
            dictionary["javascript"] = "true";
            // A page size of 131072 is also written by the W580i and T700 checks.
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "W910i";
            // No other check here writes platform, so for every other model this entry keeps
            // whatever value it held before.
            dictionary["platform"] = "Symbian OS";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W910i";
            return true;
        }
        
        /// <summary>
        /// Maps W910iv onto the name W910i but sets javascript to false, while the W910i method
        /// sets it to true. Because the token becomes W910i, a W910i check run later on the same
        /// capabilities would match. It would then set javascript back to true and add javaapplets
        /// and platform.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w910iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W910iv$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // This false is the only value that separates this variant's result from the plain
            // W910i profile in the entries both methods write.
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "W910i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            // Storing W910i rather than W910iv is what lets the plain W910i pattern match
            // afterward.
            dictionary["_support_mobileDeviceModel"] = "W910i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly W960i. It writes a bit depth of 8 and a page size of 25001 on a 240 by
        /// 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W960i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "25001";
            dictionary["mobileDeviceModel"] = "W960i";
            // 8 is the lowest bit depth written in this set. It is shared only with the V630iv
            // check.
            dictionary["ScreenBitDepth"] = "8";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W960i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K800i and writes the common 240 by 320, 18-bit profile with javascript
        /// on and a page size of 45000. The stored token is rewritten to the value it already had.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k800i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K800i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "K800i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K800i";
            return true;
        }
        
        /// <summary>
        /// Matches V630iv and shortens it to a lowercase v630i in both model entries. This is the
        /// only method here that writes inputType, set to keyboard.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_v630iv_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^V630iv$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            // Because no other check in this set writes inputType, this entry is left as it was
            // for every other handset.
            dictionary["inputType"] = "keyboard";
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["maximumRenderedPageSize"] = "25001";
            dictionary["mobileDeviceModel"] = "v630i";
            dictionary["ScreenBitDepth"] = "8";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            // The new token has only five characters and lacks the trailing v. So ^V630iv$ cannot
            // match it again, whatever case rule RegexWorker uses.
            dictionary["_support_mobileDeviceModel"] = "v630i";
            return true;
        }
        
        /// <summary>
        /// Matches only the plain K850i token, including a token left behind by the K850iv check.
        /// The two methods write identical values, so the final capabilities are the same whichever
        /// of them runs first.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k850i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K850i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "K850i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K850i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly C902 and writes the common 240 by 320, 18-bit profile with javascript on
        /// and a page size of 45000.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c902_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^C902$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "C902";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "C902";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K810i. Its entries and values are the same as the C902 and K850i
        /// profiles, apart from the model name.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K810i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "K810i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K810i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly C702. The anchors reject C702a and C702c, which are handled by their own
        /// checks further down. This profile sets javaapplets and uses 24-bit depth with a page
        /// size of 1047680.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c702_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^C702$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javaapplets"] = "true";
            dictionary["javascript"] = "true";
            // 1047680 is the second largest page size written in this set, after the K750i value.
            dictionary["MaximumRenderedPageSize"] = "1047680";
            dictionary["mobileDeviceModel"] = "C702";
            dictionary["ScreenBitDepth"] = "24";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "C702";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K750i. It turns javascript off, uses a 176 by 220 screen and writes
        /// 4194304, the largest page size in this set.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k750i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K750i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "4194304";
            dictionary["mobileDeviceModel"] = "K750i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K750i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K510i. It writes a 128 wide by 160 high screen with 16-bit depth, sets
        /// javaapplets, and uses a page size of 26752.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k510i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K510i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["javaapplets"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "26752";
            dictionary["mobileDeviceModel"] = "K510i";
            dictionary["ScreenBitDepth"] = "16";
            // 128 by 160 is the smallest screen in this set and is shared only with the W200i
            // check.
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K510i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K770i. It writes the common 240 by 320, 18-bit profile with a page size
        /// of 45000, but with javascript set to false.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k770i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K770i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "K770i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K770i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly T700 and writes only colour, the mobile flag, a page size of 131072, the
        /// model name and a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_t700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^T700$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // javascript, bit depth and touch screen are not written for this model, so those
            // entries keep their earlier values.
            dictionary["maximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "T700";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "T700";
            return true;
        }
        
        /// <summary>
        /// Matches exactly W200i. It writes the 128 by 160, 16-bit screen also used for K510i, with
        /// javascript on and a page size of 45000.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w200i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W200i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "W200i";
            dictionary["ScreenBitDepth"] = "16";
            dictionary["screenPixelsHeight"] = "160";
            dictionary["screenPixelsWidth"] = "128";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W200i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K550i. It writes a 176 by 220, 18-bit screen with javascript on and a
        /// page size of 45000.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k550i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K550i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["isMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "K550i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K550i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly W880i and writes the common 240 by 320, 18-bit, javascript-on profile
        /// with a page size of 45000.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W880i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "W880i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W880i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly S500i. It writes the 240 by 320, 18-bit profile with a page size of
        /// 45000, but with javascript set to false, as the K770i check does.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_s500i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^S500i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "false";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "S500i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "S500i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly K530i. It writes a 176 by 220, 18-bit screen with javascript on and a
        /// page size of 25001.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_k530i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^K530i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "25001";
            dictionary["mobileDeviceModel"] = "K530i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "K530i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly W580i. It writes the 240 by 320, 18-bit, javascript-on profile with the
        /// larger page size of 131072.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w580i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W580i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "131072";
            dictionary["mobileDeviceModel"] = "W580i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W580i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly W380i. It writes a 176 by 220, 18-bit screen with javascript on and a
        /// page size of 45000.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_w380i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^W380i$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["javascript"] = "true";
            dictionary["MaximumRenderedPageSize"] = "45000";
            dictionary["mobileDeviceModel"] = "W380i";
            dictionary["ScreenBitDepth"] = "18";
            dictionary["screenPixelsHeight"] = "220";
            dictionary["screenPixelsWidth"] = "176";
            dictionary["SupportsTouchScreen"] = "false";
            dictionary["_support_mobileDeviceModel"] = "W380i";
            return true;
        }
        
        /// <summary>
        /// Matches exactly C510a and writes only colour, the mobile flag, the model name and a 240
        /// by 320 screen. No page size, javascript, bit depth or touch screen entry is written.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c510a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^C510a$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            // The model name keeps its a suffix, so the stored token stays C510a and this pattern
            // still matches on a repeat run.
            dictionary["mobileDeviceModel"] = "C510a";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "C510a";
            return true;
        }
        
        /// <summary>
        /// Matches exactly C702a. This is a separate, smaller profile from the C702 check: it has
        /// no javaapplets, javascript, page size or bit depth entries.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c702a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            // The anchors mean a plain C702 token fails here, and this token fails the C702
            // pattern in turn, so the two checks never both match the same token.
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^C702a$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "C702a";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "C702a";
            return true;
        }
        
        /// <summary>
        /// Matches exactly C702c and writes the same minimal entries as the C702a check, under its
        /// own model name.
        /// </summary>
        private bool Deviceshim_manufacturer_sonyericsson_device_c702c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string tokenVal = ((string)(dictionary["_support_mobileDeviceModel"]));
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool buildfactoryresult;
            // Only the final letter separates this pattern from the C702a one. Each accepts just
            // its own five-character token.
            buildfactoryresult = regexWorker.ProcessRegex(tokenVal, "^C702c$");
            if ((buildfactoryresult == false)) {
                return false;
            }
            dictionary["IsColor"] = "true";
            dictionary["IsMobileDevice"] = "true";
            dictionary["mobileDeviceModel"] = "C702c";
            dictionary["screenPixelsHeight"] = "320";
            dictionary["screenPixelsWidth"] = "240";
            dictionary["_support_mobileDeviceModel"] = "C702c";
            return true;
        }
    }
}
