/*
 * Refines an HttpBrowserCapabilities object by running a tree of matching steps, each testing one
 * text value already stored in its Capabilities dictionary against a regular expression. A step
 * that does not match returns false and changes nothing. A step that matches writes capability
 * strings, may pull a device model or browser version out of the text, and then calls its child
 * steps. Parents try children in one of two ways: as a chain that stops at the first child
 * returning true, or by calling every child in a fixed order. The entries whose keys start with
 * _support_ are written by one step and read by the steps below it, so each write must happen
 * before the child calls that depend on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Resources;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Mobile;
using System.Web.Profile;
using System.Web.Security;
using System.Web.Security.AntiXss;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.MobileControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Adapters;
using System.Xml.XPath;
using System.Web.Util;
using System.Collections.Specialized;
using System.Web.Configuration;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device-level step: runs only when _support_mobileDeviceModel already holds a model that
        /// an earlier step wrote, and fills in a full media and markup profile when that model is
        /// N95.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_nokia_device_n95_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model string to equal N95, so a longer name
            // such as N95x does not match.
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^N95$");
            if (match == false) {
            return false;
            }
            // Every capability is stored as the string "true" or "false", not as a bool, and these
            // writes replace any earlier values for the same keys.
            Capabilities["AcceptsAudio3gpp"] = "true";
            Capabilities["AcceptsAudioAac"] = "true";
            Capabilities["AcceptsAudioAmr"] = "true";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "true";
            Capabilities["AcceptsAudioWav"] = "true";
            Capabilities["AcceptsImageBmp"] = "true";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "true";
            Capabilities["AcceptsVideoMpeg"] = "true";
            Capabilities["AcceptsVideoMpeg4"] = "true";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate: continues to the SonyEricsson step when the device identity contains
        /// Ericsson in any letter case.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is not anchored, so an identity containing SonyEricsson also matches
            // here, and that is the only way the child can be reached.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)Ericsson");
            if (match == false) {
            return false;
            }
            // The child's result is ignored, so this step returns true even for a plain Ericsson
            // identity where no model is found.
            Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Second gate: requires the SonyEricsson form of the name before a model is extracted.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)SonyEricsson");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model that follows SonyEricsson and then tries the known models. For an
        /// identity containing SonyEricssonW810i/R4EA, the letters and digits up to the first
        /// semicolon, slash or whitespace give DeviceName = W810i.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
            if (match == false) {
            return false;
            }
            // The identity is read again and the same pattern is run a second time on the same
            // worker; the return value of this second call is not used, and the indexer reads that
            // follow come from this worker.
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
            // The public mobileDeviceModel key is what callers see, while the _support_ copy is
            // the key that the device-level steps below read, so it must be set before they run.
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The && chain stops at the first model step that returns true. For W810i, the K300a,
            // K310a, W300i and W600i steps all return false, so the W810i step is reached and sets
            // gif89a.
            if ((Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_k300a_seq_1Process(headers, browserCaps) == false)
            && (Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_k310a_seq_1Process(headers, browserCaps) == false)
            && (Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps) == false)
            && (Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps) == false)) {
            // This last model is tried only when all four earlier steps fail. Its own result is
            // ignored, and the method returns true even if no model step matches.
            Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for K300a: it also switches the preferred rendering to XHTML Basic and marks
        /// GIF support as gif87a only.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_k300a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Unlike the identity patterns, this one has no (?i) flag, so the case must match
            // exactly and a model captured as K300A is not matched here.
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^K300a$");
            if (match == false) {
            return false;
            }
            // Only these four keys are overwritten, and any other capabilities keep the values set
            // by earlier steps.
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Model step for K310a: it only enables GIF and records gif89a as the supported GIF
        /// version.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_k310a_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^K310a$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Model step for W300i, which sets the same two GIF keys as the K310a step.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_w300i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^W300i$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Model step for W600i, which records the older gif87a version, in the same way as K300a.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_w600i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^W600i$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Final model in the SonyEricsson chain; it is reached only when the four model steps
        /// before it returned false.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_4_minor_0_manufacturer_sonyericsson_device_w810i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^W810i$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Version gate for major version 3. It reads the _support_majorVersion value that an
        /// earlier step wrote and then picks a minor-version branch.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_majorVersion = (String)Capabilities["_support_majorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The ^3$ anchors make the whole stored value equal 3, so a major version of 13 or 30
            // does not match.
            bool match = worker.ProcessRegex(_support_majorVersion, "^3$");
            if (match == false) {
            return false;
            }
            // Minor version 2 is tried first, and minor version 0 is tried only when it fails. Any
            // other minor version, such as 1, matches neither branch, yet this step still returns
            // true.
            if (Deviceshim_browser_reqwireless_major_3_minor_2_seq_1Process(headers, browserCaps) == false) {
            Deviceshim_browser_reqwireless_major_3_minor_0_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Minor-version branch for 3.2, which only leads on to the Nokia manufacturer check.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_2_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_minorVersion = (String)Capabilities["_support_minorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_minorVersion, "^2$");
            if (match == false) {
            return false;
            }
            // The manufacturer result is ignored, so a 3.2 identity from any other maker still
            // makes this step return true.
            Deviceshim_browser_reqwireless_major_3_minor_2_manufacturer_nokia_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Nokia gate: continues to model extraction when the identity contains any of the listed
        /// Nokia-related markers.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_2_manufacturer_nokia_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The leading (?i) applies to all six alternatives. An identity that matches only
            // through Series60 or Maemo passes this gate but may lack the "; Nokia" text that the
            // next step needs, and in that case no model is set.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_reqwireless_major_3_minor_2_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts a Nokia model that appears after a semicolon and a space. For the text "; Nokia
        /// N95-3;", DeviceName is N95 and the optional -3 goes to DeviceVersion.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_2_manufacturer_nokia_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The name must end at a semicolon or slash, with an optional -digits part before it.
            // DeviceVersion is captured but never stored.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i);\\sNokia\\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            if (match == false) {
            return false;
            }
            // The identity is read again and the pattern is run again, in the same way as in the
            // other extraction steps, before the named group is read.
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i);\\sNokia\\s?(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?[;/]");
            // No device-level step runs after this extraction in this branch, so only the two
            // model keys change.
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Minor-version branch for 3.0, which leads on to the Ericsson and SonyEricsson checks.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_minorVersion = (String)Capabilities["_support_minorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_minorVersion, "^0$");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_reqwireless_major_3_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Ericsson gate for the 3.0 branch. Because the pattern is not anchored, SonyEricsson
        /// identities also pass it.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)Ericsson");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_reqwireless_major_3_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// SonyEricsson gate for the 3.0 branch. Unlike the 4.0 branch, it has no model-specific
        /// steps after it.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)SonyEricsson");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_reqwireless_major_3_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Same model extraction as the 4.0 SonyEricsson step, but it stops after storing the model
        /// and applies no per-model capabilities.
        /// </summary>
        private bool Deviceshim_browser_reqwireless_major_3_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
            if (match == false) {
            return false;
            }
            // The pattern is run a second time before DeviceName is read, as in the other
            // extraction steps.
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i)SonyEricsson\\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\\s]");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Root step for Internet Explorer identities. It reads the version from the browser
        /// identity, stores it, and sends control to the matching major-version branch.
        /// </summary>
        private bool Deviceshim_browser_msie_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_browserIdentity = (String)Capabilities["_support_browserIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // For text containing MSIE 6.0, BrowserMajorVersion = 6 and BrowserMinorVersion = 0.
            // Both groups take whole digit runs, so MSIE 10.0 gives a major version of 10.
            bool match = worker.ProcessRegex(_support_browserIdentity, "(?i)MSIE\\s(?'BrowserMajorVersion'\\d+)\\.(?'BrowserMinorVersion'\\d+)");
            if (match == false) {
            return false;
            }
            _support_browserIdentity = (String)Capabilities["_support_browserIdentity"];
            worker.ProcessRegex(_support_browserIdentity, "(?i)MSIE\\s(?'BrowserMajorVersion'\\d+)\\.(?'BrowserMinorVersion'\\d+)");
            // The version is stored even if no major-version branch below matches it.
            Capabilities["majorVersion"] = worker["${BrowserMajorVersion}"];
            Capabilities["minorVersion"] = worker["${BrowserMinorVersion}"];
            // These HTML 3.2 defaults are written before the children run, so a later step that
            // matches can replace them.
            Capabilities["preferredRenderingMime"] = "text/html";
            Capabilities["preferredRenderingType"] = "html32";
            // The _support_ copies are the values that the major and minor branches test, so they
            // must be written before the chain below.
            Capabilities["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
            Capabilities["_support_minorVersion"] = worker["${BrowserMinorVersion}"];
            // Major versions are tried in the order 6, 7, 4, 5 and then 8, stopping at the first
            // match. With a major version of 10, all four fail and the version 8 step is still
            // called, but its result is ignored.
            if ((Deviceshim_browser_msie_major_6_seq_1Process(headers, browserCaps) == false)
            && (Deviceshim_browser_msie_major_7_seq_1Process(headers, browserCaps) == false)
            && (Deviceshim_browser_msie_major_4_seq_1Process(headers, browserCaps) == false)
            && (Deviceshim_browser_msie_major_5_seq_1Process(headers, browserCaps) == false)) {
            Deviceshim_browser_msie_major_8_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Major-version branch for 6; it passes control to the 6.0 minor branch only.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_majorVersion = (String)Capabilities["_support_majorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Matches only when the stored major version is exactly 6.
            bool match = worker.ProcessRegex(_support_majorVersion, "^6$");
            if (match == false) {
            return false;
            }
            // The result of the minor branch is ignored, so 6.1 still counts as a match for this
            // step.
            Deviceshim_browser_msie_major_6_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Minor branch for 6.0: it marks the request as not mobile and then runs every
        /// manufacturer check.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_minorVersion = (String)Capabilities["_support_minorVersion"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_minorVersion, "^0$");
            if (match == false) {
            return false;
            }
            // This is set before the manufacturer checks run, so any of them can change it later.
            Capabilities["isMobileDevice"] = "false";
            // These calls are not short-circuited: all twelve run in this order. When more than
            // one manufacturer pattern matches, a later step can overwrite keys such as
            // mobileDeviceModel that an earlier step wrote.
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_benq_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_dopod_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_handspring_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_palm_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_xda_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// BenQ gate: it matches BenQ anywhere in the identity, in any letter case.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_benq_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)BenQ");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the BenQ model. For BenQ-E72 followed by a space, DeviceName is E72. Hyphens
        /// are allowed inside the name, so BenQ-E72-1/ gives E72-1.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_benq_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)BenQ[\\s-](?'DeviceName'[a-zA-Z0-9\\-]+)[\\s/]");
            if (match == false) {
            return false;
            }
            // The pattern is run again before the named group is read, the same as in the other
            // extraction steps.
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i)BenQ[\\s-](?'DeviceName'[a-zA-Z0-9\\-]+)[\\s/]");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Dopod gate: it matches Dopod anywhere in the identity, in any letter case.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_dopod_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)Dopod");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_dopod_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the Dopod model, but only when the text after the closing slash or space does
        /// not begin with Pro.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_dopod_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // For Dopod838 Pro, the greedy name 838 is followed by a space and then Pro, so the
            // lookahead fails. Shorter names also fail because they are followed by a digit, so no
            // model is stored in that case.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)Dopod\\s?(?'DeviceName'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            if (match == false) {
            return false;
            }
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i)Dopod\\s?(?'DeviceName'[a-zA-Z0-9_]+)[/\\s](?!Pro)");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// HTC gate: it matches HTC, or an identity starting with 8900a/1.2, or a Mozilla/4.0
        /// string that contains a UTStar-XV6 number followed by a semicolon.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // Identities that pass through the two non-HTC alternatives contain no HTC text, so
            // the next step usually finds no model, while this step still returns true.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if (match == false) {
            return false;
            }
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the HTC model and then checks for the one model with its own settings, 8100.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The separator after HTC is optional, and a name starting with PPC or SP is not taken
            // at that position. For HTC_8100 followed by a slash, DeviceName is 8100.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if (match == false) {
            return false;
            }
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // This model step runs only after the _support_mobileDeviceModel copy has been written
            // above, and its result is ignored.
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_htc_device_8100_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Model step for 8100: it sets the same GIF keys as several other device steps.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_htc_device_8100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^8100$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Motorola gate: it matches MOT-, MOTO- or Motorola anywhere in the identity. It then
        /// tries the extraction patterns in order and stops at the first one that matches.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)(MOT(O)?-|Motorola)");
            if (match == false) {
            return false;
            }
            // Steps 2, 3 and 4 stop the chain at the first true result. Step 5 runs only if all
            // three fail, and its result is ignored.
            if ((Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)
            && (Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_3Process(headers, browserCaps) == false)
            && (Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_4Process(headers, browserCaps) == false)) {
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_5Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Extracts a Motorola model from an identity that starts with MOT-, and then checks the
        /// known models.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            RegexWorker worker = new RegexWorker(browserCaps);
            // The ^ anchor means MOT- must be at the very start, and (?!Moto) rejects MOT-Moto in
            // any letter case. For an identity starting MOT-ZN5/08, the name stops at the slash,
            // so DeviceName is ZN5.
            bool match = worker.ProcessRegex(_support_deviceIdentity, "(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if (match == false) {
            return false;
            }
            _support_deviceIdentity = (String)Capabilities["_support_deviceIdentity"];
            worker.ProcessRegex(_support_deviceIdentity, "(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            Capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            Capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // RAZRV3xxR is tried first and ZN5 is tried only if it fails. An unknown model matches
            // neither step, but this extraction step still returns true.
            if (Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_razrv3xxr_seq_1Process(headers, browserCaps) == false) {
            Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_zn5_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Model step for RAZRV3xxR: it matches case-sensitively and sets only the GIF keys.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_razrv3xxr_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^RAZRV3xxR$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Model step for ZN5: it writes the same media and XHTML Basic profile as the N95 step,
        /// except that it does not set a supported GIF version.
        /// </summary>
        private bool Deviceshim_browser_msie_major_6_minor_0_manufacturer_motorola_device_zn5_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary Capabilities = browserCaps.Capabilities;
            String _support_mobileDeviceModel = (String)Capabilities["_support_mobileDeviceModel"];
            RegexWorker worker = new RegexWorker(browserCaps);
            bool match = worker.ProcessRegex(_support_mobileDeviceModel, "^ZN5$");
            if (match == false) {
            return false;
            }
            Capabilities["AcceptsAudio3gpp"] = "true";
            Capabilities["AcceptsAudioAac"] = "true";
            Capabilities["AcceptsAudioAmr"] = "true";
            Capabilities["AcceptsAudioIMelody"] = "false";
            Capabilities["AcceptsAudioMidi"] = "true";
            Capabilities["AcceptsAudioMp3"] = "true";
            Capabilities["AcceptsAudioWav"] = "true";
            Capabilities["AcceptsImageBmp"] = "true";
            Capabilities["AcceptsImageGif"] = "true";
            Capabilities["AcceptsImageJpeg"] = "true";
            Capabilities["AcceptsImagePng"] = "true";
            Capabilities["AcceptsVideo3gpp"] = "true";
            Capabilities["AcceptsVideoMpeg"] = "true";
            Capabilities["AcceptsVideoMpeg4"] = "true";
            Capabilities["preferredImageMime"] = "image/gif";
            Capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            Capabilities["preferredRenderingType"] = "xhtml-basic";
            Capabilities["SupportsChtmlRendering"] = "false";
            Capabilities["supportsCSS"] = "true";
            Capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
