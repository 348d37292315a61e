/*
 * Refines an ASP.NET browser-capabilities record by walking a tree of regex tests. Each method
 * reads one string from browserCaps.Capabilities and matches it with a RegexWorker; if the match
 * fails, it returns false without changing anything. When the match succeeds, the method writes
 * capability strings into that same dictionary and calls narrower methods, so the dictionary is
 * the only state passed between them. Browser-level methods store version numbers and device-model
 * names under _support_* keys, and the next level tests those keys, which fixes the call order.
 * Where a parent acts on its children's results, the first child returning true wins; elsewhere,
 * children run independently and a later writer overwrites an earlier one's keys.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Resources;
    using System.Security;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies capability values for a model stored exactly as SCH-U900. It tests only
        /// _support_mobileDeviceModel, so that key must already be in Capabilities from an earlier
        /// step. Nothing is written before the test, so a false return leaves the record untouched.
        /// </summary>
        private bool Deviceshim_browser_netfront_major_3_minor_0_manufacturer_samsung_device_sch_u900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            // The code treats every capability value as a string, so it reads this one back with a
            // cast rather than a typed property.
            string __ctrlRetVal9 = ((string)(__PROCESSOR_DICTIONARY["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __ctrlWorker9 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends, so only the exact text SCH-U900 passes;
            // SCH-U900x, or the name with surrounding text, returns false.
            bool isMatch9 = __ctrlWorker9.ProcessRegex(__ctrlRetVal9, "^SCH-U900$");
            if ((isMatch9 == false)) {
                return false;
            }
            // From here on each value is a string literal that overwrites whatever a broader match
            // stored under the same key, while keys not listed keep their earlier values. Flags
            // are stored as the text "true" or "false", not as booleans.
            __PROCESSOR_DICTIONARY["AcceptsAudio3gpp"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioAac"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioAmr"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioIMelody"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioMidi"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioMp3"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioWav"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsImageBmp"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsImageGif"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageJpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImagePng"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageSVG"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsVideo3gpp"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg4"] = "false";
            __PROCESSOR_DICTIONARY["AjaxCanManipulateCss"] = "false";
            __PROCESSOR_DICTIONARY["AjaxSupportsGetElementByID"] = "false";
            __PROCESSOR_DICTIONARY["AjaxSupportsInnerHtml"] = "false";
            __PROCESSOR_DICTIONARY["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Numeric limits are kept as text too: 256 is stored as "256", and conversion to a
            // number is left to whatever reads the capability.
            __PROCESSOR_DICTIONARY["MaxUrlLength"] = "256";
            __PROCESSOR_DICTIONARY["preferredImageMime"] = "image/gif";
            __PROCESSOR_DICTIONARY["preferredRenderingMime"] = "application/xhtml+xml";
            __PROCESSOR_DICTIONARY["preferredRenderingType"] = "xhtml-basic";
            __PROCESSOR_DICTIONARY["SupportedAudio3gppVersion"] = "none";
            __PROCESSOR_DICTIONARY["SupportedFlashVersion"] = "none";
            __PROCESSOR_DICTIONARY["SupportedImageGifVersion"] = "gif89a";
            __PROCESSOR_DICTIONARY["SupportedVideo3gppVersion"] = "none";
            __PROCESSOR_DICTIONARY["SupportsChtmlRendering"] = "true";
            __PROCESSOR_DICTIONARY["supportsCSS"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssBackgroundColor"] = "false";
            __PROCESSOR_DICTIONARY["SupportsCssBackgroundImage"] = "false";
            __PROCESSOR_DICTIONARY["SupportsCssBorder"] = "false";
            __PROCESSOR_DICTIONARY["SupportsCssHyperLinkColorAttribute"] = "false";
            __PROCESSOR_DICTIONARY["SupportsCssMargin"] = "false";
            __PROCESSOR_DICTIONARY["SupportsCssPadding"] = "false";
            __PROCESSOR_DICTIONARY["SupportsEmbeddedFlashInWebPages"] = "false";
            __PROCESSOR_DICTIONARY["SupportsHtmlRendering"] = "false";
            __PROCESSOR_DICTIONARY["SupportsStandAloneFlash"] = "false";
            __PROCESSOR_DICTIONARY["SupportsSymbolAccessKeys"] = "false";
            __PROCESSOR_DICTIONARY["SupportsWapPush"] = "true";
            __PROCESSOR_DICTIONARY["SupportsXhtmlRendering"] = "true";
            // Records a usable screen area of 220 pixels wide by 92 high, again as strings.
            __PROCESSOR_DICTIONARY["UsableScreenPixelsHeight"] = "92";
            __PROCESSOR_DICTIONARY["UsableScreenPixelsWidth"] = "220";
            // True tells a caller that tries siblings in turn that this model was recognised.
            return true;
        }
        
        /// <summary>
        /// Entry test for the portalmmm browser family. It matches the browser identity and records
        /// the browser name, version numbers and a chtml10 rendering preference, then hands off to
        /// the version-2 branch. Its own true result depends only on this first match, because the
        /// version branch's return value is ignored.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            // This reads _support_browserIdentity rather than the device identity; the device keys
            // are examined only further down the chain.
            string __ctrlRetVal = ((string)(__PROCESSOR_DICTIONARY["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A case-insensitive search for portalmmm/ followed by two dot-separated digit runs,
            // captured as BrowserMajorVersion and BrowserMinorVersion. The match may start
            // anywhere in the string, but a version with no dot, such as portalmmm/2, fails.
            bool isMatch = __ctrlWorker.ProcessRegex(__ctrlRetVal, "(?i)portalmmm/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((isMatch == false)) {
                return false;
            }
            // The ${...} indexer reads the named groups of this worker's match, so the lookups
            // below must follow a successful ProcessRegex on this same worker.
            __ctrlWorker.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_browserIdentity"])), "(?i)portalmmm/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // the regexp 'isMatch' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["browser"] = "portalmmm";
            __PROCESSOR_DICTIONARY["cookies"] = "false";
            __PROCESSOR_DICTIONARY["isMobileDevice"] = "true";
            // Worked example: an identity containing portalmmm/2.0 stores majorVersion "2" and
            // minorVersion "0"; portalmmm/12.3 stores "12" and "3", all as the captured text.
            __PROCESSOR_DICTIONARY["majorVersion"] = __ctrlWorker["${BrowserMajorVersion}"];
            __PROCESSOR_DICTIONARY["minorVersion"] = __ctrlWorker["${BrowserMinorVersion}"];
            __PROCESSOR_DICTIONARY["preferredRenderingMime"] = "text/html";
            __PROCESSOR_DICTIONARY["preferredRenderingType"] = "chtml10";
            // The captures are also copied into the _support_ keys because the next methods test
            // those keys, not majorVersion and minorVersion. Without these writes, the version
            // branch would read stale or absent values.
            __PROCESSOR_DICTIONARY["_support_majorVersion"] = __ctrlWorker["${BrowserMajorVersion}"];
            __PROCESSOR_DICTIONARY["_support_minorVersion"] = __ctrlWorker["${BrowserMinorVersion}"];
            // This call must come after the _support_ writes above. Its result is discarded, so a
            // portalmmm identity of any version still makes this method return true.
            Deviceshim_browser_portalmmm_major_2_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Version gate that continues only when the stored major version is exactly "2". With
        /// portalmmm/12.3, the value "12" fails the anchored ^2$ test, so nothing further changes
        /// and false is returned.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal1 = ((string)(__PROCESSOR_DICTIONARY["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __ctrlWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch1 = __ctrlWorker1.ProcessRegex(__ctrlRetVal1, "^2$");
            if ((isMatch1 == false)) {
                return false;
            }
            // Major version 2 alone is not enough; the minor version is checked next.
            Deviceshim_browser_portalmmm_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor-version gate for version 2: _support_minorVersion must be exactly "0". So 2.0
        /// continues, while 2.1 or 2.00 stops here and returns false.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal2 = ((string)(__PROCESSOR_DICTIONARY["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __ctrlWorker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch2 = __ctrlWorker2.ProcessRegex(__ctrlRetVal2, "^0$");
            if ((isMatch2 == false)) {
                return false;
            }
            // The three manufacturer checks run unconditionally in this order, and their results
            // are ignored. If more than one matches the same device identity, each matching branch
            // writes its own keys, and the last one to write mobileDeviceModel,
            // _support_mobileDeviceModel or a shared capability sets the final value.
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer test for the nokia branch. Passing this broad check does not guarantee a
        /// model name: if the stricter pattern in the next method fails, no model is stored and
        /// this method still returns true.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal3 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker3 = new System.Web.Configuration.RegexWorker(browserCaps);
            // A case-insensitive search for any of the listed markers (NOK-, Nokia, Series60,
            // Series 60 or Maemo) anywhere in the device identity.
            bool isMatch3 = __ctrlWorker3.ProcessRegex(__ctrlRetVal3, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((isMatch3 == false)) {
                return false;
            }
            // The child's result is unused; this method's true only reports that a manufacturer
            // marker was found.
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name from the device identity, stores it, and then checks for
        /// specific models against the stored name.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal4 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker4 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires a Series token with a version, such as Series60/3.1, then one whitespace
            // character, then Nokia and the model. Worked example: Series60/3.1 NokiaN95_8GB/
            // gives DeviceName N95, because the name class stops at the underscore, the optional
            // separator consumes it, and DeviceVersion takes 8GB before the slash. An identity
            // with Nokia but without the Series prefix passes the previous method and fails here.
            bool isMatch4 = __ctrlWorker4.ProcessRegex(__ctrlRetVal4, "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            if ((isMatch4 == false)) {
                return false;
            }
            __ctrlWorker4.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            // the regexp 'isMatch4' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["mobileDeviceModel"] = __ctrlWorker4["${DeviceName}"];
            // The name goes into two keys: mobileDeviceModel is the exposed capability, and
            // _support_mobileDeviceModel is the value the model-level methods test. DeviceVersion
            // is captured by the pattern but never stored.
            __PROCESSOR_DICTIONARY["_support_mobileDeviceModel"] = __ctrlWorker4["${DeviceName}"];
            // This call runs only after the name is stored. Its result is ignored, so an
            // unrecognised model still makes this method return true with just the name set.
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Applies the profile for a model stored exactly as N95. Because the captured name stops
        /// at the first underscore, hyphen or pipe, identities such as NokiaN95-3/ also store N95
        /// and pass this test.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal5 = ((string)(__PROCESSOR_DICTIONARY["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __ctrlWorker5 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch5 = __ctrlWorker5.ProcessRegex(__ctrlRetVal5, "^N95$");
            if ((isMatch5 == false)) {
                return false;
            }
            // Only the keys listed below are overwritten. Keys such as UsableScreenPixelsWidth or
            // AjaxSupportsInnerHtml are not set here and keep whatever an earlier step stored.
            __PROCESSOR_DICTIONARY["AcceptsAudio3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioAac"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioAmr"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioIMelody"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioMidi"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioMp3"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioWav"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageBmp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageGif"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageJpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImagePng"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideo3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg4"] = "true";
            __PROCESSOR_DICTIONARY["preferredImageMime"] = "image/gif";
            __PROCESSOR_DICTIONARY["preferredRenderingMime"] = "application/xhtml+xml";
            __PROCESSOR_DICTIONARY["preferredRenderingType"] = "xhtml-basic";
            __PROCESSOR_DICTIONARY["SupportedImageGifVersion"] = "gif89a";
            __PROCESSOR_DICTIONARY["SupportsChtmlRendering"] = "false";
            __PROCESSOR_DICTIONARY["supportsCSS"] = "true";
            __PROCESSOR_DICTIONARY["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Manufacturer test for the htc branch, run on the same device identity as the other two
        /// branches. As with the nokia branch, returning true here does not mean a model name was
        /// found.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal6 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker6 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive. It passes on HTC anywhere, on an identity beginning with
            // 8900a/1.2, or on a Mozilla/4.0 string containing UTStar-XV6 followed by digits. The
            // last two alternatives need not contain HTC, so for them the next method's pattern
            // fails and no model is stored.
            bool isMatch6 = __ctrlWorker6.ProcessRegex(__ctrlRetVal6, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((isMatch6 == false)) {
                return false;
            }
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model name, then applies at most one model-specific profile.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal7 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker7 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches HTC, an optional separator (hyphen, underscore, slash or whitespace), then a
            // letters-and-digits name ended by a slash, hyphen, whitespace, semicolon or closing
            // parenthesis; the lookahead rejects names starting with PPC or SP. Worked examples:
            // HTC_P3600 followed by a space gives P3600, and HTC-S710/1.0 gives S710. HTC_PPC6800;
            // fails, because the name would begin with PPC, or at the underscore when the
            // separator is skipped.
            bool isMatch7 = __ctrlWorker7.ProcessRegex(__ctrlRetVal7, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((isMatch7 == false)) {
                return false;
            }
            __ctrlWorker7.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            // the regexp 'isMatch7' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["mobileDeviceModel"] = __ctrlWorker7["${DeviceName}"];
            // The stored name excludes the separator and terminator characters, and it is what the
            // three device methods compare.
            __PROCESSOR_DICTIONARY["_support_mobileDeviceModel"] = __ctrlWorker7["${DeviceName}"];
            // First match wins: P3600i is tried first, then S710, and P3600 only when both return
            // false. Each test is anchored to a distinct exact name, so at most one profile is
            // written.
            if (((Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_device_p3600i_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_device_s710_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Profile for a name stored exactly as P3600i. It sets only the two GIF keys; every other
        /// capability stays as earlier steps left it.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_device_p3600i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal8 = ((string)(__PROCESSOR_DICTIONARY["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __ctrlWorker8 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch8 = __ctrlWorker8.ProcessRegex(__ctrlRetVal8, "^P3600i$");
            if ((isMatch8 == false)) {
                return false;
            }
            __PROCESSOR_DICTIONARY["AcceptsImageGif"] = "true";
            __PROCESSOR_DICTIONARY["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Profile for a name stored exactly as S710. It matches the P3600 profile key for key
        /// except SupportedImageGifVersion, which is gif87a here rather than gif89a.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_device_s710_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal10 = ((string)(__PROCESSOR_DICTIONARY["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __ctrlWorker10 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch10 = __ctrlWorker10.ProcessRegex(__ctrlRetVal10, "^S710$");
            if ((isMatch10 == false)) {
                return false;
            }
            __PROCESSOR_DICTIONARY["AcceptsAudio3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioAac"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioAmr"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioIMelody"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioMidi"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioMp3"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioWav"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageBmp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageGif"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageJpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImagePng"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideo3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg4"] = "true";
            __PROCESSOR_DICTIONARY["preferredImageMime"] = "image/gif";
            __PROCESSOR_DICTIONARY["preferredRenderingMime"] = "application/xhtml+xml";
            __PROCESSOR_DICTIONARY["preferredRenderingType"] = "xhtml-basic";
            __PROCESSOR_DICTIONARY["SupportedImageGifVersion"] = "gif87a";
            __PROCESSOR_DICTIONARY["SupportsChtmlRendering"] = "false";
            __PROCESSOR_DICTIONARY["supportsCSS"] = "true";
            __PROCESSOR_DICTIONARY["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Reached only when the name is neither P3600i nor S710. The anchored test still requires
        /// exactly P3600, so a name such as P3600x is stored as the model but gets no profile.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_htc_device_p3600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal11 = ((string)(__PROCESSOR_DICTIONARY["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __ctrlWorker11 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch11 = __ctrlWorker11.ProcessRegex(__ctrlRetVal11, "^P3600$");
            if ((isMatch11 == false)) {
                return false;
            }
            __PROCESSOR_DICTIONARY["AcceptsAudio3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioAac"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioAmr"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioIMelody"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioMidi"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioMp3"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioWav"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageBmp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageGif"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageJpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImagePng"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideo3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg4"] = "true";
            __PROCESSOR_DICTIONARY["preferredImageMime"] = "image/gif";
            __PROCESSOR_DICTIONARY["preferredRenderingMime"] = "application/xhtml+xml";
            __PROCESSOR_DICTIONARY["preferredRenderingType"] = "xhtml-basic";
            __PROCESSOR_DICTIONARY["SupportedImageGifVersion"] = "gif89a";
            __PROCESSOR_DICTIONARY["SupportsChtmlRendering"] = "false";
            __PROCESSOR_DICTIONARY["supportsCSS"] = "true";
            __PROCESSOR_DICTIONARY["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Device-identity check for the apple branch, the last of the three manufacturer branches.
        /// Its model name and any overlapping capabilities therefore overwrite those of an earlier
        /// matching branch.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal12 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch12 = __ctrlWorker12.ProcessRegex(__ctrlRetVal12, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((isMatch12 == false)) {
                return false;
            }
            __ctrlWorker12.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            // the regexp 'isMatch12' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["mobileDeviceModel"] = __ctrlWorker12["${DeviceName}"];
            // The model test below reads the _support_ key, so both writes are needed.
            __PROCESSOR_DICTIONARY["_support_mobileDeviceModel"] = __ctrlWorker12["${DeviceName}"];
            Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Full profile for a name stored exactly as iPhone, covering media, Ajax, CSS, rendering,
        /// voice-call and screen keys. Unlike the other profiles, it sets preferredRenderingType to
        /// html32 and does not touch preferredRenderingMime.
        /// </summary>
        private bool Deviceshim_browser_portalmmm_major_2_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal13 = ((string)(__PROCESSOR_DICTIONARY["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker __ctrlWorker13 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch13 = __ctrlWorker13.ProcessRegex(__ctrlRetVal13, "^iPhone$");
            if ((isMatch13 == false)) {
                return false;
            }
            __PROCESSOR_DICTIONARY["AcceptsAudio3gpp"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioAac"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioAmr"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioIMelody"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsAudioMidi"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioMp3"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsAudioWav"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageBmp"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsImageGif"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageJpeg"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImagePng"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsImageSVG"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsVideo3gpp"] = "true";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg"] = "false";
            __PROCESSOR_DICTIONARY["AcceptsVideoMpeg4"] = "true";
            __PROCESSOR_DICTIONARY["AjaxCanManipulateCss"] = "true";
            __PROCESSOR_DICTIONARY["AjaxSupportsGetElementByID"] = "true";
            __PROCESSOR_DICTIONARY["AjaxSupportsInnerHtml"] = "true";
            __PROCESSOR_DICTIONARY["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            __PROCESSOR_DICTIONARY["canInitiateVoiceCall"] = "true";
            __PROCESSOR_DICTIONARY["MaxUrlLength"] = "256";
            __PROCESSOR_DICTIONARY["preferredImageMime"] = "image/gif";
            __PROCESSOR_DICTIONARY["preferredRenderingType"] = "html32";
            __PROCESSOR_DICTIONARY["SupportedAudio3gppVersion"] = "2";
            __PROCESSOR_DICTIONARY["SupportedFlashVersion"] = "none";
            __PROCESSOR_DICTIONARY["SupportedImageGifVersion"] = "gif89a";
            __PROCESSOR_DICTIONARY["SupportedVideo3gppVersion"] = "2";
            __PROCESSOR_DICTIONARY["SupportsChtmlRendering"] = "false";
            __PROCESSOR_DICTIONARY["supportsCSS"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssBackgroundColor"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssBackgroundImage"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssBorder"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssHyperLinkColorAttribute"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssMargin"] = "true";
            __PROCESSOR_DICTIONARY["SupportsCssPadding"] = "true";
            __PROCESSOR_DICTIONARY["SupportsEmbeddedFlashInWebPages"] = "false";
            __PROCESSOR_DICTIONARY["SupportsHtmlRendering"] = "true";
            __PROCESSOR_DICTIONARY["SupportsStandAloneFlash"] = "false";
            __PROCESSOR_DICTIONARY["SupportsSymbolAccessKeys"] = "false";
            __PROCESSOR_DICTIONARY["SupportsWapPush"] = "true";
            __PROCESSOR_DICTIONARY["SupportsXhtmlRendering"] = "true";
            // Records a usable screen area of 300 pixels wide by 480 high, as strings.
            __PROCESSOR_DICTIONARY["UsableScreenPixelsHeight"] = "480";
            __PROCESSOR_DICTIONARY["UsableScreenPixelsWidth"] = "300";
            return true;
        }
        
        /// <summary>
        /// Entry test for identities containing DoCoMo/ with a two-part version. It stores the
        /// version in both the public and _support_ keys, sets cookies to "false", then tries the
        /// ISIM branch before the version branches. Unlike the portalmmm entry, it sets no browser
        /// name or rendering preference.
        /// </summary>
        private bool Deviceshim_browser_docomo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal14 = ((string)(__PROCESSOR_DICTIONARY["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker14 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked examples: DoCoMo/2.0 P903i(c100;TB;W24H12) gives major 2 and minor 0, and
            // DoCoMo/1.0/P502i/c10 gives 1 and 0.
            bool isMatch14 = __ctrlWorker14.ProcessRegex(__ctrlRetVal14, "(?i)DoCoMo/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            if ((isMatch14 == false)) {
                return false;
            }
            __ctrlWorker14.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_browserIdentity"])), "(?i)DoCoMo/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // the regexp 'isMatch14' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["cookies"] = "false";
            __PROCESSOR_DICTIONARY["majorVersion"] = __ctrlWorker14["${BrowserMajorVersion}"];
            __PROCESSOR_DICTIONARY["minorVersion"] = __ctrlWorker14["${BrowserMinorVersion}"];
            // These writes must come before the branch calls below, which test
            // _support_majorVersion and _support_minorVersion.
            __PROCESSOR_DICTIONARY["_support_majorVersion"] = __ctrlWorker14["${BrowserMajorVersion}"];
            __PROCESSOR_DICTIONARY["_support_minorVersion"] = __ctrlWorker14["${BrowserMinorVersion}"];
            // First match wins: ISIM is tried first, major_2 only if ISIM returns false, and
            // major_1 only if both return false. An identity containing ISIM never reaches these
            // version branches, although the ISIM branch runs its own major 1 and 2 checks.
            if (((Deviceshim_browser_docomo_isim_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_docomo_major_2_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_docomo_major_1_seq_1Process(headers, browserCaps);
            }
            // True whenever the version pattern matched, whichever branch went further, if any.
            return true;
        }
        
        /// <summary>
        /// Searches the browser identity for ISIM anywhere, in any case. This test alone decides
        /// the return value; the version sub-branches only add detail.
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal15 = ((string)(__PROCESSOR_DICTIONARY["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker15 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch15 = __ctrlWorker15.ProcessRegex(__ctrlRetVal15, "(?i)ISIM");
            if ((isMatch15 == false)) {
                return false;
            }
            // Major 1 is tried before major 2, and each requires an exact major version, so at
            // most one of them can pass.
            if ((Deviceshim_browser_docomo_isim_major_1_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_docomo_isim_major_2_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Passes only when _support_majorVersion is exactly "1", as stored by the entry method.
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal16 = ((string)(__PROCESSOR_DICTIONARY["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __ctrlWorker16 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch16 = __ctrlWorker16.ProcessRegex(__ctrlRetVal16, "^1$");
            if ((isMatch16 == false)) {
                return false;
            }
            Deviceshim_browser_docomo_isim_major_1_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor gate for ISIM major 1: only exactly "0" continues to the manufacturer check.
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_major_1_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal17 = ((string)(__PROCESSOR_DICTIONARY["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __ctrlWorker17 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch17 = __ctrlWorker17.ProcessRegex(__ctrlRetVal17, "^0$");
            if ((isMatch17 == false)) {
                return false;
            }
            Deviceshim_browser_docomo_isim_major_1_minor_0_manufacturer_docomo_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Requires DoCoMo somewhere in the device identity, in any case, before the model name is
        /// extracted. The extraction's result is ignored, so this method returns true even when no
        /// name is found.
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_major_1_minor_0_manufacturer_docomo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal18 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker18 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch18 = __ctrlWorker18.ProcessRegex(__ctrlRetVal18, "(?i)DoCoMo");
            if ((isMatch18 == false)) {
                return false;
            }
            Deviceshim_browser_docomo_isim_major_1_minor_0_manufacturer_docomo_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_docomo_isim_major_1_minor_0_manufacturer_docomo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal19 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker19 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: DoCoMo/1.0/P502i/c10 gives DeviceName P502i, ended by the slash.
            // Only one digit may follow 1., and the name may contain hyphens but not underscores,
            // which act as terminators here.
            bool isMatch19 = __ctrlWorker19.ProcessRegex(__ctrlRetVal19, "(?i)DoCoMo/1\\.\\d/(?\'DeviceName\'[a-zA-Z0-9\\-]+)[/_\\s]");
            if ((isMatch19 == false)) {
                return false;
            }
            __ctrlWorker19.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"])), "(?i)DoCoMo/1\\.\\d/(?\'DeviceName\'[a-zA-Z0-9\\-]+)[/_\\s]");
            // the regexp 'isMatch19' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["mobileDeviceModel"] = __ctrlWorker19["${DeviceName}"];
            // This branch stores only the model name; no model-specific profile follows.
            __PROCESSOR_DICTIONARY["_support_mobileDeviceModel"] = __ctrlWorker19["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Passes only when _support_majorVersion is exactly "2".
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal20 = ((string)(__PROCESSOR_DICTIONARY["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker __ctrlWorker20 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch20 = __ctrlWorker20.ProcessRegex(__ctrlRetVal20, "^2$");
            if ((isMatch20 == false)) {
                return false;
            }
            Deviceshim_browser_docomo_isim_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor gate for ISIM major 2: only exactly "0" continues.
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal21 = ((string)(__PROCESSOR_DICTIONARY["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker __ctrlWorker21 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch21 = __ctrlWorker21.ProcessRegex(__ctrlRetVal21, "^0$");
            if ((isMatch21 == false)) {
                return false;
            }
            Deviceshim_browser_docomo_isim_major_2_minor_0_manufacturer_docomo_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// After the DoCoMo check, seq_2 is tried first, and seq_3 runs only as a fallback when
        /// seq_2 returns false.
        /// </summary>
        private bool Deviceshim_browser_docomo_isim_major_2_minor_0_manufacturer_docomo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal22 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker22 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch22 = __ctrlWorker22.ProcessRegex(__ctrlRetVal22, "(?i)DoCoMo");
            if ((isMatch22 == false)) {
                return false;
            }
            if ((Deviceshim_browser_docomo_isim_major_2_minor_0_manufacturer_docomo_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_browser_docomo_isim_major_2_minor_0_manufacturer_docomo_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_docomo_isim_major_2_minor_0_manufacturer_docomo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __PROCESSOR_DICTIONARY = browserCaps.Capabilities;
            string __ctrlRetVal23 = ((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker __ctrlWorker23 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: DoCoMo/2.0 P903i(c100;TB;W24H12) gives DeviceName P903i, ended by
            // the opening parenthesis. The separator after the version may be whitespace or a
            // slash, and the name may contain letters, digits, hyphens, plus signs and
            // underscores.
            bool isMatch23 = __ctrlWorker23.ProcessRegex(__ctrlRetVal23, "(?i)DoCoMo/2\\.\\d[\\s/](?\'DeviceName\'[a-zA-Z0-9\\-\\+_]+)[/\\s\\(]");
            if ((isMatch23 == false)) {
                return false;
            }
            __ctrlWorker23.ProcessRegex(((string)(__PROCESSOR_DICTIONARY["_support_deviceIdentity"])), "(?i)DoCoMo/2\\.\\d[\\s/](?\'DeviceName\'[a-zA-Z0-9\\-\\+_]+)[/\\s\\(]");
            // the regexp 'isMatch23' has been found, hence processing is possible now
            __PROCESSOR_DICTIONARY["mobileDeviceModel"] = __ctrlWorker23["${DeviceName}"];
            // On success only the two model keys are written. A false return, when the pattern
            // does not fit, is what lets the caller fall through to seq_3.
            __PROCESSOR_DICTIONARY["_support_mobileDeviceModel"] = __ctrlWorker23["${DeviceName}"];
            return true;
        }
    }
}
