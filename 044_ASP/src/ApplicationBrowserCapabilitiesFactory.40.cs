/*
 * Fills in device capabilities for BlackBerry browsers by running a tree of regex rules against
 * values already stored in the request's capability dictionary. Each rule method reads one key
 * (model, minor version, major version or device identity) and tests it with a fresh RegexWorker.
 * On a mismatch it returns false and writes nothing, which lets its caller try the next sibling.
 * Version and manufacturer gates call deeper rules. The manufacturer stage copies the model name
 * parsed from the identity into "_support_mobileDeviceModel", and the per-model leaf rules read
 * that key and write fixed string values for media, markup, CSS and screen size. All methods share
 * the same browserCaps.Capabilities dictionary, so a later write to a key replaces any earlier
 * value.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    ///<summary>
    ///ApplicationBrowserCapabilitiesFactory
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        #region Device Filters
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Leaf rule for one model: it reads the model name stored by an earlier manufacturer
            // stage and matches it exactly. When the name is absent or different it returns false
            // with the dictionary untouched, so the caller can move on to the next model rule.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            // A new worker is built on every call, so captures from another rule's match are never
            // visible here.
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so the match is exact and
            // case-sensitive: "BlackBerry88000" or "blackberry8800" both fail and the method
            // returns false.
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8800$"))) {
                return false;
            }
            // Every capability is stored as the string "true" or "false", not as a bool. Code that
            // reads these keys compares or parses the text, and assigning a key replaces whatever
            // value an earlier rule left there.
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            // GIF is the preferred image type even though JPEG, PNG and BMP are also marked as
            // accepted, so pages that honour this key send GIF first.
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            // XHTML Basic is chosen as the rendering type, and cHTML is switched off a few lines
            // below, so only one of the two markup flavours is enabled for this model.
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            // True tells the caller that this model was recognised and that its profile has been
            // written.
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8820_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes exactly the same profile as the 8800 rule and differs only in the model
            // pattern. A change meant for all of these models has to be repeated in each method.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match; for example "BlackBerry8820" matches, while
            // "BlackBerry8820x" fails because of the $ anchor.
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8820$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_5_manufacturer_rim_device_blackberry8830_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same profile as the 8800 and 8820 rules, selected by its own exact model name.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8830$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Minor-version gate for the 4.6 branch. "^6$" accepts only the exact string "6", so
            // values such as "60" or "6.1" fail and nothing below runs.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_minorVersion"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^6$"))) {
                return false;
            }
            // Start processing rules for BrowserLevelSeq1 if any
            this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_seq_1Process(headers, browserCaps);
            // True depends only on the minor version matching, not on whether any deeper rule
            // wrote a profile.
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Manufacturer gate: the pattern is unanchored and case-insensitive, so "BlackBerry"
            // or "blackberry" anywhere in the identity string passes, for example in the middle of
            // a longer user-agent-like value.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "(?i)BlackBerry"))) {
                return false;
            }
            // Start processing rules for BrowserLevelSeq2 if any
            this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq2
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/"))) {
                return false;
            }
            // Runs the same pattern on the same key again, so the worker's captures belong to
            // exactly this expression when the indexer reads them on the next lines.
            regWorker.ProcessRegex(((string)dictionary[(Object)"_support_deviceIdentity"]), "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            dictionary[(Object)"mobileDeviceModel"] = (Object)(regWorker["${DeviceName}"]);
            // Must be written before the model chain runs, because every model rule reads
            // "_support_mobileDeviceModel" rather than the public "mobileDeviceModel" key.
            dictionary[(Object)"_support_mobileDeviceModel"] = (Object)(regWorker["${DeviceName}"]);
            // Start processing rules for BrowserLevelSeq1 if any
            if (!((this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8220_seq_1Process(headers, browserCaps) || this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8230_seq_1Process(headers, browserCaps)) 
                        || (this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8230f_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8350i_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8520_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8900_seq_1Process(headers, browserCaps)))))))) {
                // Start processing rules for BrowserLevelSeq1 if any
                this.Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry9000_seq_1Process(headers, browserCaps);
            }
            // The chain above tries the models from 8220 to 8900 with short-circuit ||, so
            // evaluation stops at the first rule that returns true, and the 9000 rule runs only
            // when all eight returned false. Because the patterns are exact, at most one model can
            // match. Either way this method returns true once the identity check passed.
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The 8220 profile is the only one here that marks PNG as not accepted and sets
            // cookies to "false". It also adds a URL length limit and the detailed CSS flags.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8220$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("false");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            // Cookies are switched off for this model only; the other model rules leave the
            // existing cookies value unchanged.
            dictionary[(Object)"cookies"] = (Object)("false");
            // The limit is stored as the text "2048", like every other value, so any numeric use
            // has to parse it.
            dictionary[(Object)"MaxUrlLength"] = (Object)("2048");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsCssBackgroundColor"] = (Object)("true");
            dictionary[(Object)"SupportsCssBackgroundImage"] = (Object)("true");
            dictionary[(Object)"SupportsCssBorder"] = (Object)("true");
            dictionary[(Object)"SupportsCssHyperLinkColorAttribute"] = (Object)("true");
            dictionary[(Object)"SupportsCssMargin"] = (Object)("true");
            dictionary[(Object)"SupportsCssPadding"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            // This screen is taller than it is wide (300 high, 220 wide), unlike the 8900 and 9000
            // profiles, which are wider than tall.
            dictionary[(Object)"UsableScreenPixelsHeight"] = (Object)("300");
            dictionary[(Object)"UsableScreenPixelsWidth"] = (Object)("220");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The 8230 profile omits SupportedImageGifVersion, so that key keeps whatever value it
            // had before this rule ran.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8230$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"MaxUrlLength"] = (Object)("2048");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            // A very small usable area of 72 by 96 pixels, the smallest of the profiles that set a
            // screen size.
            dictionary[(Object)"UsableScreenPixelsHeight"] = (Object)("96");
            dictionary[(Object)"UsableScreenPixelsWidth"] = (Object)("72");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8230f_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Separate rule for the "f" variant: "^BlackBerry8230$" cannot match "BlackBerry8230f"
            // because $ must follow the "0", so this rule handles it. Unlike the 8230 it sets no
            // URL limit and no screen size.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8230f$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same base profile as the 4.5 model rules (8800, 8820, 8830), including the gif89a
            // version, but with no screen size.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8300$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8320_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Writes only two keys. All other capabilities, such as the rendering type or screen
            // size, keep the values earlier processing left in the dictionary for this model.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8320$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8350i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Matches the exact name with the trailing "i"; "BlackBerry8350" without it fails
            // here.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8350i$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            // This is the only profile in this group that marks MP3 audio as not accepted.
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8520_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same set as the 8230f profile: the common media and XHTML keys, but no GIF version,
            // URL limit or screen size.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8520$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry8900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Like the 8220 profile it adds the URL limit and detailed CSS flags, but it keeps PNG
            // accepted and leaves cookies untouched.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry8900$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            dictionary[(Object)"MaxUrlLength"] = (Object)("2048");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif89a");
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("false");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsCssBackgroundColor"] = (Object)("true");
            dictionary[(Object)"SupportsCssBackgroundImage"] = (Object)("true");
            dictionary[(Object)"SupportsCssBorder"] = (Object)("true");
            dictionary[(Object)"SupportsCssHyperLinkColorAttribute"] = (Object)("true");
            dictionary[(Object)"SupportsCssMargin"] = (Object)("true");
            dictionary[(Object)"SupportsCssPadding"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            // Height 280 and width 480 make this screen wider than tall.
            dictionary[(Object)"UsableScreenPixelsHeight"] = (Object)("280");
            dictionary[(Object)"UsableScreenPixelsWidth"] = (Object)("480");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_4_minor_6_manufacturer_rim_device_blackberry9000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Last model in the 4.6 chain. It is only reached after the eight earlier model rules
            // all returned false, and it writes the largest profile, covering Ajax, Flash and WAP
            // push as well.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^BlackBerry9000$"))) {
                return false;
            }
            dictionary[(Object)"AcceptsAudio3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAac"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioAmr"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioIMelody"] = (Object)("false");
            dictionary[(Object)"AcceptsAudioMidi"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioMp3"] = (Object)("true");
            dictionary[(Object)"AcceptsAudioWav"] = (Object)("true");
            dictionary[(Object)"AcceptsImageBmp"] = (Object)("true");
            dictionary[(Object)"AcceptsImageGif"] = (Object)("true");
            dictionary[(Object)"AcceptsImageJpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsImagePng"] = (Object)("true");
            // SVG acceptance appears only in this profile; the other model rules leave that key as
            // it was.
            dictionary[(Object)"AcceptsImageSVG"] = (Object)("false");
            dictionary[(Object)"AcceptsVideo3gpp"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg"] = (Object)("true");
            dictionary[(Object)"AcceptsVideoMpeg4"] = (Object)("true");
            // All three Ajax DOM flags are false, and the constructor syntax below is the string
            // "none" rather than a boolean.
            dictionary[(Object)"AjaxCanManipulateCss"] = (Object)("false");
            dictionary[(Object)"AjaxSupportsGetElementByID"] = (Object)("false");
            dictionary[(Object)"AjaxSupportsInnerHtml"] = (Object)("false");
            dictionary[(Object)"AjaxXmlHttpRequestConstructorSyntax"] = (Object)("none");
            dictionary[(Object)"MaxUrlLength"] = (Object)("2048");
            dictionary[(Object)"preferredImageMime"] = (Object)("image/gif");
            dictionary[(Object)"preferredRenderingMime"] = (Object)("application/xhtml+xml");
            dictionary[(Object)"preferredRenderingType"] = (Object)("xhtml-basic");
            dictionary[(Object)"SupportedAudio3gppVersion"] = (Object)("1");
            // "none" is a string value, not a number, so readers that parse a Flash version have
            // to handle it.
            dictionary[(Object)"SupportedFlashVersion"] = (Object)("none");
            // Older gif87a here, while the 8800, 8820, 8830, 8220, 8300, 8320 and 8900 rules store
            // gif89a.
            dictionary[(Object)"SupportedImageGifVersion"] = (Object)("gif87a");
            dictionary[(Object)"SupportedVideo3gppVersion"] = (Object)("1");
            // Unlike every other model rule, this one turns cHTML on while also keeping XHTML and
            // HTML rendering on.
            dictionary[(Object)"SupportsChtmlRendering"] = (Object)("true");
            dictionary[(Object)"supportsCSS"] = (Object)("true");
            dictionary[(Object)"SupportsCssBackgroundColor"] = (Object)("true");
            dictionary[(Object)"SupportsCssBackgroundImage"] = (Object)("true");
            dictionary[(Object)"SupportsCssBorder"] = (Object)("true");
            dictionary[(Object)"SupportsCssHyperLinkColorAttribute"] = (Object)("true");
            // Margin support is off while padding, border and background stay on; pages that rely
            // on this flag can adjust spacing separately from the other CSS features.
            dictionary[(Object)"SupportsCssMargin"] = (Object)("false");
            dictionary[(Object)"SupportsCssPadding"] = (Object)("true");
            dictionary[(Object)"SupportsEmbeddedFlashInWebPages"] = (Object)("false");
            dictionary[(Object)"SupportsHtmlRendering"] = (Object)("true");
            dictionary[(Object)"SupportsStandAloneFlash"] = (Object)("false");
            dictionary[(Object)"SupportsWapPush"] = (Object)("true");
            dictionary[(Object)"SupportsXhtmlRendering"] = (Object)("true");
            dictionary[(Object)"UsableScreenPixelsHeight"] = (Object)("280");
            // A 460 by 280 usable area: slightly narrower than the 8900 profile at the same
            // height.
            dictionary[(Object)"UsableScreenPixelsWidth"] = (Object)("460");
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Major-version gate for the 3.x branch. It reads "_support_majorVersion", and "^3$"
            // accepts only the exact string "3", so "30" or "3.0" fail and the method returns
            // false.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_majorVersion"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^3$"))) {
                return false;
            }
            // Start processing rules for BrowserLevelSeq1 if any
            if (!((this.Deviceshim_browser_blackberry_major_3_minor_6_seq_1Process(headers, browserCaps) || this.Deviceshim_browser_blackberry_major_3_minor_7_seq_1Process(headers, browserCaps)) 
                        || this.Deviceshim_browser_blackberry_major_3_minor_8_seq_1Process(headers, browserCaps))) {
                // Start processing rules for BrowserLevelSeq1 if any
                this.Deviceshim_browser_blackberry_major_3_minor_0_seq_1Process(headers, browserCaps);
            }
            // The minor rules for 6, 7 and 8 run in that order with short-circuit ||, and the
            // first true stops the chain. The minor-0 rule runs only as a fallback when all three
            // returned false. True is returned here whichever branch matched, or if none did.
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_3_minor_6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Minor-6 gate inside the 3.x branch. It uses the same exact "^6$" test as the 4.6
            // gate, so it relies on the major gate having already passed to tell the two branches
            // apart.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_minorVersion"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "^6$"))) {
                return false;
            }
            // Start processing rules for BrowserLevelSeq1 if any
            this.Deviceshim_browser_blackberry_major_3_minor_6_manufacturer_rim_seq_1Process(headers, browserCaps);
            // Returns true for any minor version of exactly "6", whatever the manufacturer rule
            // below found.
            return true;
        }
        
        // Used to process RuleRegexSource for BrowserLevelSeq1
        private bool Deviceshim_browser_blackberry_major_3_minor_6_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same unanchored, case-insensitive identity test as in the 4.6 branch; any occurrence
            // of "blackberry" in the identity passes, in any letter case.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string val = ((string)dictionary[(Object)"_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            if (!(regWorker.ProcessRegex(val, "(?i)BlackBerry"))) {
                return false;
            }
            // Start processing rules for BrowserLevelSeq2 if any
            this.Deviceshim_browser_blackberry_major_3_minor_6_manufacturer_rim_seq_2Process(headers, browserCaps);
            // The seq-2 result is ignored, so a passing identity check always reports success to
            // the minor gate.
            return true;
        }
        #endregion
    }
}
