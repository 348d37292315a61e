/*
 * Fills an HttpBrowserCapabilities dictionary by walking a tree of match-then-set methods on the
 * browser capabilities factory. Each method reads one string that earlier steps stored in the
 * capabilities, such as _support_browserIdentity, _support_deviceIdentity, _support_majorVersion
 * or _support_mobileDeviceModel. It tests that string with a regex through RegexWorker. On no
 * match it returns false and writes nothing; on a match it writes string values and calls its
 * child methods. Parents store the _support_ keys their children read, so a parent must run before
 * its children. Calls joined with && stop at the first match, while separate calls all run and
 * later writes replace earlier ones.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Caching;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Device leaf for the BlackBerry8300 model string. The anchored pattern needs the whole
        /// stored model to equal the name, so "BlackBerry8300" matches and "BlackBerry8300x" does
        /// not. On a match it sets media, image and rendering capabilities and returns true, which
        /// stops any &amp;&amp; chain that called it.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // _caps is the live capabilities dictionary of browserCaps, so every write below
            // changes the result the caller sees, not a copy.
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            // Reads the model name that an earlier device-name step stored; the IDictionary
            // indexer gives null if that key was never set.
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Returning before any write keeps a failed test side-effect free, so a caller can try
            // the next sibling on the same dictionary.
            if ((worker.ProcessRegex(deviceIdentity, "^BlackBerry8300$") == false)) {
                return false;
            }
            // All values are stored as the strings "true" or "false", not as booleans, and each
            // assignment replaces whatever an earlier step stored under the same key.
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["supportsCSS"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Device leaf for an exact "BlackBerry8310" model string, with the same set of keys as the
        /// 8300 leaf.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8310_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^BlackBerry8310$") == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            // This leaf stores gif87a, where the 8300, 8320, 8800 and 8820 leaves store gif89a for
            // the same key.
            _caps["SupportedImageGifVersion"] = "gif87a";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["supportsCSS"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Device leaf for an exact "BlackBerry8320" model string; it writes the same keys and
        /// values as the 8300 leaf.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8320_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^BlackBerry8320$") == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["supportsCSS"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Device leaf for an exact "BlackBerry8800" model string; it writes the same keys and
        /// values as the 8300 leaf.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8800_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^BlackBerry8800$") == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["supportsCSS"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Device leaf for an exact "BlackBerry8820" model string; it writes the same keys and
        /// values as the 8300 leaf.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry8820_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^BlackBerry8820$") == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["supportsCSS"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Device leaf for an exact "BlackBerry9000" model string. Unlike its siblings it never
        /// writes SupportedImageGifVersion, so whatever an earlier step stored there stays.
        /// </summary>
        private bool Deviceshim_browser_blackberry_major_5_minor_0_manufacturer_rim_device_blackberry9000_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^BlackBerry9000$") == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["preferredImageMime"] = "image/gif";
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["supportsCSS"] = "true";
            _caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Root of the Series60 branch. It matches the browser identity, sets the capabilities
        /// shared by every Series60 browser, and stores the captured version numbers for the
        /// major-version children. It returns true on any match, whether or not a child matches.
        /// </summary>
        private bool Deviceshim_browser_series60_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string browserIdentity = ((string)(_caps["_support_browserIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so "Series60/" may appear anywhere in the identity.
            // For "... Series60/2.6 ..." the groups capture BrowserMajorVersion "2" and
            // BrowserMinorVersion "6". A missing dot or digits, as in "Series60/3", fails the
            // test.
            if ((worker.ProcessRegex(browserIdentity, "(?i)Series60/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)") ==
                        false)) {
                return false;
            }
            // Running the same match again on the same worker leaves this pattern's captures in
            // place for the ${...} reads below.
            worker.ProcessRegex(((string)(_caps["_support_browserIdentity"])), "(?i)Series60/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            _caps["browser"] = "Symbian";
            _caps["canInitiateVoiceCall"] = "true";
            _caps["cookies"] = "true";
            _caps["inputType"] = "telephoneKeypad";
            _caps["isColor"] = "true";
            _caps["isMobileDevice"] = "true";
            _caps["javascript"] = "true";
            // The worker indexer expands ${Name} to the named group of its last match, so the
            // "2.6" example gives majorVersion "2" and minorVersion "6", still as strings.
            _caps["majorVersion"] = ((string)(worker["${BrowserMajorVersion}"]));
            _caps["minorVersion"] = ((string)(worker["${BrowserMinorVersion}"]));
            _caps["preferredRenderingMime"] = "application/xhtml+xml";
            _caps["preferredRenderingType"] = "xhtml-basic";
            // Screen depth and 176 by 208 pixel size are fixed here for every Series60 version;
            // deeper device leaves may store other size keys next to them.
            _caps["screenBitdepth"] = "24";
            _caps["screenPixelsHeight"] = "208";
            _caps["screenPixelsWidth"] = "176";
            _caps["supportsAccesskeyAttribute"] = "false";
            _caps["supportsCss"] = "true";
            _caps["SupportsSamePageAnchorLinks"] = "false";
            _caps["_support_majorVersion"] = ((string)(worker["${BrowserMajorVersion}"]));
            _caps["_support_minorVersion"] = ((string)(worker["${BrowserMinorVersion}"]));
            // Tries the majors in the order 2, 3, 5, 0, 1 and stops at the first that returns
            // true. For major "2" only the major_2 method runs. If none of the five matches, the
            // major_9 method runs as the last choice.
            if (!Deviceshim_browser_series60_major_2_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_3_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_5_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_0_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_1_seq_1Process(headers, browserCaps)) {
                // The result of this last choice is not checked, so the root still returns true
                // when it does not match.
                Deviceshim_browser_series60_major_9_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Handles major version 2 by sending the stored minor version to one minor-version child.
        /// It returns true once the major matches, whatever its children do.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string majorVersion = ((string)(_caps["_support_majorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The anchored "^2$" needs the stored major to be exactly "2", so "20" or "02" fails
            // here and the root tries the next major.
            if ((worker.ProcessRegex(majorVersion, "^2$") == false)) {
                return false;
            }
            // Minor children run in the order 6, 0, 8, 1 and stop at the first match. Their tests
            // are anchored single digits, so a minor of "06" passes none of them and reaches the
            // minor_06 call as the last choice.
            if (!Deviceshim_browser_series60_major_2_minor_6_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_2_minor_0_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_2_minor_8_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_2_minor_1_seq_1Process(headers, browserCaps)) {
                Deviceshim_browser_series60_major_2_minor_06_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Handles Series60 2.6 on an exact "6" minor version, then hands the device identity to
        /// the manufacturer checks.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string minorVersion = ((string)(_caps["_support_minorVersion"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(minorVersion, "^6$") == false)) {
                return false;
            }
            // These three calls are not chained, so all of them run in this order and more than
            // one may match. Where two write the same key, the later one wins. The results are
            // ignored and this method still returns true.
            Deviceshim_browser_series60_major_2_minor_6_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_2_minor_6_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// First HTC step. It only decides whether the device identity looks like an HTC-family
        /// device, and hands the name extraction to seq_2.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive. It matches "HTC" anywhere, or an identity starting with
            // "8900a/1.2", or one starting with a Mozilla/4.0 string that contains "UTStar-XV6"
            // followed by digits and ";".
            if ((worker.ProcessRegex(deviceIdentity, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)") ==
                        false)) {
                return false;
            }
            // The result of seq_2 is ignored, so this step returns true even when no model name
            // could be extracted, and mobileDeviceModel then keeps any earlier value.
            Deviceshim_browser_series60_major_2_minor_6_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the HTC model name into mobileDeviceModel and _support_mobileDeviceModel, then
        /// tries the HTC device leaf.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // After "HTC" an optional "-", "_", "/" or space may follow. The lookahead rejects
            // names starting with PPC or SP in any case, such as "Sprint". The name must be
            // followed by "/", "-", a space, ";" or ")". For "HTC_P4550/1.0" DeviceName is
            // "P4550"; for "HTC-PPC6700;" there is no match.
            if ((worker.ProcessRegex(deviceIdentity, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]") ==
                        false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_caps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            // The plain key is stored for callers of the capabilities, and the _support_ copy is
            // the one the device leaf reads.
            _caps["mobileDeviceModel"] = ((string)(worker["${DeviceName}"]));
            _caps["_support_mobileDeviceModel"] = ((string)(worker["${DeviceName}"]));
            // The only HTC leaf here; its result is ignored, so any other model name leaves the
            // device keys unset at this level.
            Deviceshim_browser_series60_major_2_minor_6_manufacturer_htc_device_p4550_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// HTC leaf that runs only for the exact model "P4550" and sets only the GIF support and
        /// version.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_htc_device_p4550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^P4550$") == false)) {
                return false;
            }
            _caps["AcceptsImageGif"] = "true";
            _caps["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Nokia step. It accepts the identity if any Nokia or Series 60 marker occurs, then tries
        /// two ways to extract the model name. It returns true once the marker test passes, even if
        /// neither way finds a name.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Case-insensitive and unanchored: any occurrence of "NOK-", "Nokia", "Series60",
            // "Series 60" or "Maemo" is enough.
            if ((worker.ProcessRegex(deviceIdentity, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)") ==
                        false)) {
                return false;
            }
            // seq_3 runs only when seq_2's own pattern fails. When seq_2 matches but none of its
            // device leaves does, it still returns true and seq_3 is skipped.
            if (!Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_seq_2Process(headers, browserCaps)) {
                Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Takes the model name from a "SeriesN/N.N NokiaNAME" form and tries the 6630 and 6680
        /// leaves against it.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The name is the longest letter-and-digit run after "Nokia". An optional "_", "|" or
            // "-" and an optional version may follow, and then there must be a "/". For
            // "Series60/2.6 Nokia6630/4.06" DeviceName is "6630"; for "Series60/2.6 Nokia6630-2/"
            // it is "6630" with DeviceVersion "2".
            if ((worker.ProcessRegex(deviceIdentity, "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/") ==
                        false)) {
                return false;
            }
            // The repeated match keeps this pattern's captures on the worker for the two reads
            // below.
            worker.ProcessRegex(((string)(_caps["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'[\\d\\w]+)?/");
            _caps["mobileDeviceModel"] = ((string)(worker["${DeviceName}"]));
            _caps["_support_mobileDeviceModel"] = ((string)(worker["${DeviceName}"]));
            // Only 6630 and 6680 are tried here. For "Series60/2.6 Nokia6681/" the model 6681 is
            // stored, neither leaf matches, seq_2 still returns true, and the seq_3 list of leaves
            // never runs for it.
            if (!Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps)) {
                Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Nokia leaf for an exact "6630" model, applying its full media, Ajax, CSS and screen set.
        /// It is reachable from seq_2 here and has a separate seq_2 counterpart on the seq_3 path.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6630_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^6630$") == false)) {
                return false;
            }
            // These keys replace the more general values stored by the Series60 root and by any
            // manufacturer step that ran before.
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "false";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // MaxUrlLength is stored as the string "538", like every other number here.
            _caps["MaxUrlLength"] = "538";
            _caps["preferredImageMime"] = "image/gif";
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "none";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "1";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["SupportsCssBackgroundColor"] = "true";
            _caps["SupportsCssBackgroundImage"] = "false";
            _caps["SupportsCssBorder"] = "false";
            _caps["SupportsCssHyperLinkColorAttribute"] = "false";
            _caps["SupportsCssMargin"] = "false";
            _caps["SupportsCssPadding"] = "false";
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "false";
            _caps["SupportsXhtmlRendering"] = "true";
            // The usable area of 170 by 193 is stored separately from the 176 by 208 screen size
            // set by the Series60 root, and neither value changes the other.
            _caps["UsableScreenPixelsHeight"] = "193";
            _caps["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Nokia leaf for an exact "6680" model. It writes the same keys as the 6630 leaf, but
        /// reports iMelody audio and CSS background image, border, link color, margin and padding
        /// as supported, and a usable height of 188 instead of 193.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6680_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            if ((worker.ProcessRegex(deviceIdentity, "^6680$") == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = "true";
            _caps["AcceptsAudioAac"] = "true";
            _caps["AcceptsAudioAmr"] = "true";
            _caps["AcceptsAudioIMelody"] = "true";
            _caps["AcceptsAudioMidi"] = "true";
            _caps["AcceptsAudioMp3"] = "true";
            _caps["AcceptsAudioWav"] = "true";
            _caps["AcceptsImageBmp"] = "true";
            _caps["AcceptsImageGif"] = "true";
            _caps["AcceptsImageJpeg"] = "true";
            _caps["AcceptsImagePng"] = "true";
            _caps["AcceptsImageSVG"] = "false";
            _caps["AcceptsVideo3gpp"] = "true";
            _caps["AcceptsVideoMpeg"] = "true";
            _caps["AcceptsVideoMpeg4"] = "true";
            _caps["AjaxCanManipulateCss"] = "false";
            _caps["AjaxSupportsGetElementByID"] = "false";
            _caps["AjaxSupportsInnerHtml"] = "false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            _caps["MaxUrlLength"] = "538";
            _caps["preferredImageMime"] = "image/gif";
            _caps["SupportedAudio3gppVersion"] = "1";
            _caps["SupportedFlashVersion"] = "none";
            _caps["SupportedImageGifVersion"] = "gif89a";
            _caps["SupportedVideo3gppVersion"] = "1";
            _caps["SupportsChtmlRendering"] = "false";
            _caps["SupportsCssBackgroundColor"] = "true";
            _caps["SupportsCssBackgroundImage"] = "true";
            _caps["SupportsCssBorder"] = "true";
            _caps["SupportsCssHyperLinkColorAttribute"] = "true";
            _caps["SupportsCssMargin"] = "true";
            _caps["SupportsCssPadding"] = "true";
            _caps["SupportsEmbeddedFlashInWebPages"] = "false";
            _caps["SupportsHtmlRendering"] = "false";
            _caps["SupportsStandAloneFlash"] = "false";
            _caps["SupportsSymbolAccessKeys"] = "false";
            _caps["SupportsWapPush"] = "false";
            _caps["SupportsXhtmlRendering"] = "true";
            _caps["UsableScreenPixelsHeight"] = "188";
            _caps["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Second way to find the Nokia model, used only when seq_2's pattern fails. It reads a
        /// name from an identity that starts with "Nokia" and tries a longer list of device leaves.
        /// </summary>
        private bool Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string deviceIdentity = ((string)(_caps["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Anchored at the start and case-insensitive. For "Nokia6630/2.39.15 Series60/2.6"
            // seq_2 finds no "Series... Nokia" run, and this step captures "6630". An identity
            // with any prefix before "Nokia" fails here.
            if ((worker.ProcessRegex(deviceIdentity, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/") == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(_caps["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            _caps["mobileDeviceModel"] = ((string)(worker["${DeviceName}"]));
            _caps["_support_mobileDeviceModel"] = ((string)(worker["${DeviceName}"]));
            // The leaves run in the order 6630, 6680, 6680hbd, 6681 and stop at the first match.
            // The name is the whole letter-and-digit run before "/", so "6680hbd" cannot satisfy
            // an exact 6680 test and reaches its own leaf.
            if (!Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6630_seq_2Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6680_seq_2Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6680hbd_seq_1Process(headers, browserCaps) &&
                        !Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps)) {
                // The 7610 leaf is the last choice. Its result is ignored, so this step returns
                // true once a name is extracted, even if no leaf matched it.
                Deviceshim_browser_series60_major_2_minor_6_manufacturer_nokia_device_7610_seq_1Process(headers, browserCaps);
            }
            return true;
        }
    }
}
