/*
 * Classifies a requesting browser and handset by walking a tree of private matching nodes. Each
 * node tests one string from the capabilities dictionary of the HttpBrowserCapabilities against a
 * regular expression and, on a match, writes string-valued capability entries back into that same
 * dictionary. Browser nodes capture versions into _support_majorVersion and _support_minorVersion,
 * and manufacturer nodes capture a model into _support_mobileDeviceModel. Deeper nodes read those
 * keys back, so a parent must run before its children. Each node here returns false only when its
 * own pattern fails, and later writes overwrite earlier ones for the same key.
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
    using System.Data.SqlClient;
    using System.Web.Configuration;

    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device leaf for the model string 6230: once the model key holds exactly that value, it
        /// fixes a complete set of media, markup, CSS, Ajax, URL-length and screen-size
        /// capabilities, including browser set to Symbian.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_nokia_device_6230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Capabilities is the one dictionary every node receives through browserCaps, so
            // values written here are visible to nodes that run later and to whatever reads
            // browserCaps once the walk ends.
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The model key is written by a manufacturer node earlier in the walk; if no such node
            // has run, this leaf has nothing meaningful to compare.
            string target = ((string)(dictionary["_support_mobileDeviceModel"]));
            // Each node builds its own worker, so captures from one node's match are never carried
            // into another; any node that needs captured values runs its own match.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at both ends, so only the whole string 6230 matches; a value such as 6230i
            // or 16230 fails.
            bool result = worker.ProcessRegex(target, "^6230$");
            // Failing returns before any write, leaving the dictionary exactly as the caller left
            // it and letting the caller's chain move on to the next sibling.
            if ((result == false)) {
                return false;
            }
            // AcceptsAudio3gpp = true
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            // AcceptsAudioAac = false
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            // AcceptsAudioAmr = true
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            // AcceptsAudioIMelody = false
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            // AcceptsAudioMidi = true
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            // AcceptsAudioMp3 = false
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            // AcceptsAudioWav = false
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            // AcceptsImageBmp = false
            dictionary["AcceptsImageBmp"] = ((object)("false"));
            // AcceptsImageGif = true
            dictionary["AcceptsImageGif"] = ((object)("true"));
            // AcceptsImageJpeg = true
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            // AcceptsImagePng = true
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // AcceptsImageSVG = false
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            // AcceptsVideo3gpp = true
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            // AcceptsVideoMpeg = true
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            // AcceptsVideoMpeg4 = true
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            // AjaxCanManipulateCss = false
            dictionary["AjaxCanManipulateCss"] = ((object)("false"));
            // AjaxSupportsGetElementByID = false
            dictionary["AjaxSupportsGetElementByID"] = ((object)("false"));
            // AjaxSupportsInnerHtml = false
            dictionary["AjaxSupportsInnerHtml"] = ((object)("false"));
            // AjaxXmlHttpRequestConstructorSyntax = none
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Browser = Symbian
            dictionary["browser"] = ((object)("Symbian"));
            // CanInitiateVoiceCall = true
            dictionary["canInitiateVoiceCall"] = ((object)("true"));
            // Cookies = true
            dictionary["cookies"] = ((object)("true"));
            // MaxUrlLength = 538
            dictionary["MaxUrlLength"] = ((object)("538"));
            // PreferredImageMime = image/gif
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            // PreferredRenderingMime = application/xhtml+xml
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            // PreferredRenderingType = xhtml-basic
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // SupportedAudio3gppVersion = 1
            dictionary["SupportedAudio3gppVersion"] = ((object)("1"));
            // SupportedFlashVersion = none
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            // SupportedImageGifVersion = gif89a
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            // SupportedVideo3gppVersion = 1
            dictionary["SupportedVideo3gppVersion"] = ((object)("1"));
            // SupportsChtmlRendering = false
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            // SupportsCSS = true
            dictionary["supportsCSS"] = ((object)("true"));
            // SupportsCssBackgroundColor = false
            dictionary["SupportsCssBackgroundColor"] = ((object)("false"));
            // SupportsCssBackgroundImage = false
            dictionary["SupportsCssBackgroundImage"] = ((object)("false"));
            // SupportsCssBorder = false
            dictionary["SupportsCssBorder"] = ((object)("false"));
            // SupportsCssHyperLinkColorAttribute = false
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            // SupportsCssMargin = false
            dictionary["SupportsCssMargin"] = ((object)("false"));
            // SupportsCssPadding = false
            dictionary["SupportsCssPadding"] = ((object)("false"));
            // SupportsEmbeddedFlashInWebPages = false
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // SupportsHtmlRendering = false
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            // SupportsSamePageAnchorLinks = false
            dictionary["SupportsSamePageAnchorLinks"] = ((object)("false"));
            // SupportsStandAloneFlash = false
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            // SupportsSymbolAccessKeys = true
            dictionary["SupportsSymbolAccessKeys"] = ((object)("true"));
            // SupportsWapPush = false
            dictionary["SupportsWapPush"] = ((object)("false"));
            // SupportsXhtmlRendering = true
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // UsableScreenPixelsHeight = 128
            dictionary["UsableScreenPixelsHeight"] = ((object)("128"));
            // UsableScreenPixelsWidth = 122
            dictionary["UsableScreenPixelsWidth"] = ((object)("122"));
            // Returning true tells the caller this branch claimed the request, which stops an ||
            // chain in the caller from trying later siblings.
            return true;
        }
        
        /// <summary>
        /// Browser node for Opera: matches the identity string, records major and minor versions,
        /// marks the client as not a mobile device, then hands over to more specific Opera children
        /// that may overwrite those values.
        /// </summary>
        private bool Deviceshim_browser_opera_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The identity key must already be set by an earlier stage; this node only reads it.
            string target = ((string)(dictionary["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, it takes the first Opera token followed by an
            // optional space or slash and a dotted number pair. For Opera/9.80 the captures are 9
            // and 80; for a version such as 10.5.3 only 10 and 5 are taken.
            bool result = worker.ProcessRegex(target, "(?i)Opera[\\s/]?(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // Without a match nothing is written, and the caller treats Opera as absent.
            if ((result == false)) {
                return false;
            }
            // Replace captures in values for 'Capabilities'
            worker.ProcessRegex(((string)(dictionary["_support_browserIdentity"])), "(?i)Opera[\\s/]?(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // isMobileDevice = false
            dictionary["isMobileDevice"] = ((object)("false"));
            // MajorVersion = ${BrowserMajorVersion}
            dictionary["majorVersion"] = ((object)(worker["${BrowserMajorVersion}"]));
            // MinorVersion = ${BrowserMinorVersion}
            dictionary["minorVersion"] = ((object)(worker["${BrowserMinorVersion}"]));
            // _support_majorVersion = ${BrowserMajorVersion}
            dictionary["_support_majorVersion"] = ((object)(worker["${BrowserMajorVersion}"]));
            // _support_minorVersion = ${BrowserMinorVersion}
            dictionary["_support_minorVersion"] = ((object)(worker["${BrowserMinorVersion}"]));
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mobile_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_major_8_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_major_9_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_major_10_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_major_7_seq_1Process(headers, browserCaps))))))))) {
                // Children are tried in the order mini, mobile, major 8, major 9, major 10, major
                // 7, and the first one returning true stops the chain. An identity that matches
                // the Mini node therefore never reaches the major-version nodes, and reordering
                // this list changes which values win.
                return true;
            }
            // The Opera values written above stay in place whether or not a child matched, and
            // this node still reports a match to its own caller.
            return true;
        }
        
        /// <summary>
        /// Opera Mini node: it runs after the Opera node, overwrites its version values with the
        /// numbers following Opera Mini/, and flips isMobileDevice from the parent's false to true.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads the same identity string as the parent, but the parent's captures are not
            // reused because this node has a fresh worker.
            string target = ((string)(dictionary["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: for an identity holding Opera/9.80 and later Opera Mini/4.0.10031,
            // the parent stored 9 and 80. This pattern then captures 4 and 0, so the children
            // below see _support_majorVersion 4 and _support_minorVersion 0.
            bool result = worker.ProcessRegex(target, "(?i)Opera\\sMini/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // A plain Opera identity without the Mini token fails here, letting the parent try its
            // mobile and major-version children.
            if ((result == false)) {
                return false;
            }
            // Replace captures in values for 'Capabilities'
            worker.ProcessRegex(((string)(dictionary["_support_browserIdentity"])), "(?i)Opera\\sMini/(?\'BrowserMajorVersion\'\\d+)\\.(?\'BrowserMinorVersion\'\\d+)");
            // isMobileDevice = true
            dictionary["isMobileDevice"] = ((object)("true"));
            // MajorVersion = ${BrowserMajorVersion}
            dictionary["majorVersion"] = ((object)(worker["${BrowserMajorVersion}"]));
            // MinorVersion = ${BrowserMinorVersion}
            dictionary["minorVersion"] = ((object)(worker["${BrowserMinorVersion}"]));
            // _support_majorVersion = ${BrowserMajorVersion}
            dictionary["_support_majorVersion"] = ((object)(worker["${BrowserMajorVersion}"]));
            // _support_minorVersion = ${BrowserMinorVersion}
            dictionary["_support_minorVersion"] = ((object)(worker["${BrowserMinorVersion}"]));
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_3_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_1_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_2_seq_1Process(headers, browserCaps))))))) {
                // Major-version children are tried in the order 4, 3, 1, 2. Each compares the
                // whole major string, so at most one can match, and the order only decides how
                // many are tried before it.
                return true;
            }
            // For a Mini version with no child, such as 5, the values above are kept and the node
            // still reports a match.
            return true;
        }
        
        /// <summary>
        /// Gate for Mini major version 4. It captures and writes nothing itself and only decides
        /// whether its minor-version children run.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // This is the value the Mini node just wrote, not the Opera node's earlier one,
            // because the Mini node ran later and overwrote the key.
            string target = ((string)(dictionary["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Full anchoring means 14 or 40 fail, so only an exact 4 enters this branch.
            bool result = worker.ProcessRegex(target, "^4$");
            if ((result == false)) {
                return false;
            }
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_minor_0_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_1_seq_1Process(headers, browserCaps))))) {
                // Minor 0 is tried before minor 1, and a true result from the first stops the
                // second from running.
                return true;
            }
            // Reports a match even when neither minor child matched, so the parent's chain stops
            // here either way.
            return true;
        }
        
        /// <summary>
        /// Gate for Mini 4.0. Unlike its parents, it calls each manufacturer child directly instead
        /// of through an || chain.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reads the minor value written by the Mini node; with the example above this is 0.
            string target = ((string)(dictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact 0 is required, so minor 10 or 01 does not enter.
            bool result = worker.ProcessRegex(target, "^0$");
            if ((result == false)) {
                return false;
            }
            // Descend into children
            Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            // The LG call just above and these two calls all run regardless of one another's
            // results, and their return values are ignored. An identity that satisfies more than
            // one manufacturer pattern can have capabilities written by each, in the order LG,
            // Nokia, Motorola, and the last writer wins for any shared key.
            Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            // Reports a match once the minor version fits, even if no manufacturer matched.
            return true;
        }
        
        /// <summary>
        /// LG manufacturer test on _support_deviceIdentity. It only decides whether to attempt
        /// model extraction and writes nothing itself.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string target = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any one alternative suffices, case-insensitively: LG- or LG/, LG followed by digits
            // and then a slash or space, LGE followed by a dash, slash or space, or LG and a space
            // at the very start of the string.
            bool result = worker.ProcessRegex(target, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((result == false)) {
                // A non-LG identity returns false here, which the Mini 4.0 gate ignores before
                // moving on to the Nokia check.
                return false;
            }
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps)))) {
                // The model extractor is the only child. This node returns true whether or not it
                // succeeded, so an LG identity whose model cannot be read keeps whatever model
                // keys were already set.
                return true;
            }
            // This result is discarded by the Mini 4.0 gate, so it does not affect whether the
            // Nokia and Motorola checks run.
            return true;
        }
        
        /// <summary>
        /// Extracts the LG model name into both the public and the _support_ model keys, which the
        /// device leaves then test.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string target = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: LG-KP500/V100 gives DeviceName KP500, with the slash ending the name. LGE
            // KP500 passes the manufacturer test but fails here, because the character after LG
            // must be a dash or slash.
            bool result = worker.ProcessRegex(target, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((result == false)) {
                // On failure the model keys stay as they were, and the manufacturer node still
                // returns true.
                return false;
            }
            // Replace captures in values for 'Capabilities'
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            // MobileDeviceModel = ${DeviceName}
            dictionary["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // _support_mobileDeviceModel = ${DeviceName}
            dictionary["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_lg_device_kp500_seq_1Process(headers, browserCaps)))) {
                // KP500 is the only device leaf here; any other captured name leaves just the two
                // model keys set.
                return true;
            }
            // The captured model name remains in the dictionary even when no device leaf matches.
            return true;
        }
        
        /// <summary>
        /// Device leaf for the LG KP500. It writes a complete capability set, so nothing from
        /// earlier nodes survives for these keys.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_lg_device_kp500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // This value came from the LG model extractor's DeviceName capture in the same walk.
            string target = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires the whole model string to be KP500; with the example above, KP500 passes.
            bool result = worker.ProcessRegex(target, "^KP500$");
            if ((result == false)) {
                // On a mismatch nothing is written, and the extractor above still reports success.
                return false;
            }
            // AcceptsAudio3gpp = false
            dictionary["AcceptsAudio3gpp"] = ((object)("false"));
            // AcceptsAudioAac = false
            dictionary["AcceptsAudioAac"] = ((object)("false"));
            // AcceptsAudioAmr = true
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            // AcceptsAudioIMelody = true
            dictionary["AcceptsAudioIMelody"] = ((object)("true"));
            // AcceptsAudioMidi = true
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            // AcceptsAudioMp3 = true
            dictionary["AcceptsAudioMp3"] = ((object)("true"));
            // AcceptsAudioWav = true
            dictionary["AcceptsAudioWav"] = ((object)("true"));
            // AcceptsImageBmp = true
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            // AcceptsImageGif = true
            dictionary["AcceptsImageGif"] = ((object)("true"));
            // AcceptsImageJpeg = true
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            // AcceptsImagePng = true
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // AcceptsImageSVG = false
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            // AcceptsVideo3gpp = false
            dictionary["AcceptsVideo3gpp"] = ((object)("false"));
            // AcceptsVideoMpeg = true
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            // AcceptsVideoMpeg4 = false
            dictionary["AcceptsVideoMpeg4"] = ((object)("false"));
            // AjaxCanManipulateCss = false
            dictionary["AjaxCanManipulateCss"] = ((object)("false"));
            // AjaxSupportsGetElementByID = false
            dictionary["AjaxSupportsGetElementByID"] = ((object)("false"));
            // AjaxSupportsInnerHtml = false
            dictionary["AjaxSupportsInnerHtml"] = ((object)("false"));
            // AjaxXmlHttpRequestConstructorSyntax = none
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // MaxUrlLength = 256
            dictionary["MaxUrlLength"] = ((object)("256"));
            // PreferredImageMime = image/gif
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            // PreferredRenderingMime = application/xhtml+xml
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            // PreferredRenderingType = xhtml-basic
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // SupportedAudio3gppVersion = none
            dictionary["SupportedAudio3gppVersion"] = ((object)("none"));
            // SupportedFlashVersion = none
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            // SupportedImageGifVersion = gif89a
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            // SupportedVideo3gppVersion = none
            dictionary["SupportedVideo3gppVersion"] = ((object)("none"));
            // SupportsChtmlRendering = false
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            // SupportsCSS = true
            dictionary["supportsCSS"] = ((object)("true"));
            // SupportsCssBackgroundColor = false
            dictionary["SupportsCssBackgroundColor"] = ((object)("false"));
            // SupportsCssBackgroundImage = false
            dictionary["SupportsCssBackgroundImage"] = ((object)("false"));
            // SupportsCssBorder = false
            dictionary["SupportsCssBorder"] = ((object)("false"));
            // SupportsCssHyperLinkColorAttribute = false
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            // SupportsCssMargin = false
            dictionary["SupportsCssMargin"] = ((object)("false"));
            // SupportsCssPadding = false
            dictionary["SupportsCssPadding"] = ((object)("false"));
            // SupportsEmbeddedFlashInWebPages = false
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // SupportsHtmlRendering = false
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            // SupportsStandAloneFlash = false
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            // SupportsSymbolAccessKeys = false
            dictionary["SupportsSymbolAccessKeys"] = ((object)("false"));
            // SupportsWapPush = true
            dictionary["SupportsWapPush"] = ((object)("true"));
            // SupportsXhtmlRendering = true
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // UsableScreenPixelsHeight = 92
            dictionary["UsableScreenPixelsHeight"] = ((object)("92"));
            // UsableScreenPixelsWidth = 120
            dictionary["UsableScreenPixelsWidth"] = ((object)("120"));
            // The result reaches the model extractor, which returns true either way.
            return true;
        }
        
        /// <summary>
        /// Nokia manufacturer test on _support_deviceIdentity. Like the LG test, it writes nothing
        /// itself and only gates model extraction.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string target = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and unanchored, so Nokia anywhere in the string, NOK-, Series60,
            // Series 60 or Maemo qualifies. Both model extractors that follow require the word
            // Nokia itself, so an identity that only mentions Series60 enters here but gets no
            // model from them.
            bool result = worker.ProcessRegex(target, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((result == false)) {
                // Returning false here is ignored by the Mini 4.0 gate, which goes on to the
                // Motorola check.
                return false;
            }
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_4Process(headers, browserCaps)))))) {
                // Three model extractors are tried in order, and the first that returns true wins.
                // An identity fitting both the semicolon form and the start-of-string form is read
                // by the semicolon form only.
                return true;
            }
            // Reports success even if no extractor matched, so model keys may be left from earlier
            // nodes.
            return true;
        }
        
        /// <summary>
        /// Extracts a Nokia model that follows a semicolon and space, as inside a parenthesised
        /// platform list.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string target = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: the fragment "; Nokia N70-1;" yields DeviceName N70 and DeviceVersion 1,
            // and only the name is stored. A trailing semicolon or slash is required, so "; Nokia
            // N70)" fails.
            bool result = worker.ProcessRegex(target, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((result == false)) {
                // Failing lets the Nokia node try the start-of-string extractor next.
                return false;
            }
            // Replace captures in values for 'Capabilities'
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // MobileDeviceModel = ${DeviceName}
            dictionary["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // _support_mobileDeviceModel = ${DeviceName}
            dictionary["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps)))) {
                // N70 is the only device leaf under this extractor; other names keep just the
                // model keys, and this node still returns true, so the start-of-string extractor
                // is not tried.
                return true;
            }
            // This true stops the parent's chain even when the device leaf did not match.
            return true;
        }
        
        /// <summary>
        /// Device leaf for the N70. It writes only media types, markup and CSS keys, so Ajax,
        /// cookie, URL-length, Flash and screen-size keys keep whatever earlier nodes wrote.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Holds the DeviceName captured by the semicolon-form extractor just before.
            string target = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires exactly N70, so a capture like N70i fails.
            bool result = worker.ProcessRegex(target, "^N70$");
            if ((result == false)) {
                // Nothing is written on a mismatch, and the extractor above returns true anyway.
                return false;
            }
            // AcceptsAudio3gpp = true
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            // AcceptsAudioAac = true
            dictionary["AcceptsAudioAac"] = ((object)("true"));
            // AcceptsAudioAmr = true
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            // AcceptsAudioIMelody = false
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            // AcceptsAudioMidi = true
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            // AcceptsAudioMp3 = true
            dictionary["AcceptsAudioMp3"] = ((object)("true"));
            // AcceptsAudioWav = true
            dictionary["AcceptsAudioWav"] = ((object)("true"));
            // AcceptsImageBmp = true
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            // AcceptsImageGif = true
            dictionary["AcceptsImageGif"] = ((object)("true"));
            // AcceptsImageJpeg = true
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            // AcceptsImagePng = true
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // AcceptsVideo3gpp = true
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            // AcceptsVideoMpeg = true
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            // AcceptsVideoMpeg4 = true
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            // PreferredImageMime = image/gif
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            // PreferredRenderingMime = application/xhtml+xml
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            // PreferredRenderingType = xhtml-basic
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // SupportedImageGifVersion = gif89a
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            // SupportsChtmlRendering = false
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            // SupportsCSS = true
            dictionary["supportsCSS"] = ((object)("true"));
            // SupportsXhtmlRendering = true
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // Returned to the extractor, whose own result does not depend on it.
            return true;
        }
        
        /// <summary>
        /// Extracts a Nokia model when the identity begins with Nokia, followed directly by the
        /// model.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string target = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: Nokia5130c-2/07.91 yields DeviceName 5130c and DeviceVersion 2. One
            // optional extra word before the slash is allowed, but a space right after Nokia, as
            // in Nokia 5130c/, fails because the name must start immediately.
            bool result = worker.ProcessRegex(target, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            if ((result == false)) {
                // On failure the Nokia node moves on to its last extractor.
                return false;
            }
            // Replace captures in values for 'Capabilities'
            worker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?(\\s\\w+)?/");
            // MobileDeviceModel = ${DeviceName}
            dictionary["mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // _support_mobileDeviceModel = ${DeviceName}
            dictionary["_support_mobileDeviceModel"] = ((object)(worker["${DeviceName}"]));
            // Descend into children
            if ((false || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_1680c_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5000d_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5130c_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5610d_seq_1Process(headers, browserCaps) || (Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_6500s_seq_1Process(headers, browserCaps)))))))) {
                // Five anchored device leaves are tried in the order 1680c, 5000d, 5130c, 5610d,
                // 6500s, so at most one can match a given model string.
                return true;
            }
            // Reports success even for an unlisted model, which stops the Nokia node's chain
            // before its last extractor.
            return true;
        }
        
        /// <summary>
        /// Device leaf for the 1680c. It writes a full set, including Flash Lite 2.1 and a usable
        /// screen of 120 by 130 pixels.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_1680c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // The start-of-string extractor strips the dash suffix, so Nokia1680c-2 arrives here
            // as 1680c.
            string target = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string 1680c passes; 1680 fails.
            bool result = worker.ProcessRegex(target, "^1680c$");
            if ((result == false)) {
                // A mismatch writes nothing and lets the next leaf, 5000d, be tried.
                return false;
            }
            // AcceptsAudio3gpp = true
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            // AcceptsAudioAac = true
            dictionary["AcceptsAudioAac"] = ((object)("true"));
            // AcceptsAudioAmr = true
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            // AcceptsAudioIMelody = false
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            // AcceptsAudioMidi = true
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            // AcceptsAudioMp3 = false
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            // AcceptsAudioWav = false
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            // AcceptsImageBmp = true
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            // AcceptsImageGif = true
            dictionary["AcceptsImageGif"] = ((object)("true"));
            // AcceptsImageJpeg = true
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            // AcceptsImagePng = true
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // AcceptsImageSVG = false
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            // AcceptsVideo3gpp = true
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            // AcceptsVideoMpeg = false
            dictionary["AcceptsVideoMpeg"] = ((object)("false"));
            // AcceptsVideoMpeg4 = true
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            // AjaxCanManipulateCss = false
            dictionary["AjaxCanManipulateCss"] = ((object)("false"));
            // AjaxSupportsGetElementByID = false
            dictionary["AjaxSupportsGetElementByID"] = ((object)("false"));
            // AjaxSupportsInnerHtml = false
            dictionary["AjaxSupportsInnerHtml"] = ((object)("false"));
            // AjaxXmlHttpRequestConstructorSyntax = none
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Cookies = true
            dictionary["cookies"] = ((object)("true"));
            // MaxUrlLength = 512
            dictionary["MaxUrlLength"] = ((object)("512"));
            // PreferredImageMime = image/gif
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            // PreferredRenderingMime = application/xhtml+xml
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            // PreferredRenderingType = xhtml-basic
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // SupportedAudio3gppVersion = 1
            dictionary["SupportedAudio3gppVersion"] = ((object)("1"));
            // SupportedFlashVersion = Lite 2.1
            dictionary["SupportedFlashVersion"] = ((object)("Lite 2.1"));
            // SupportedImageGifVersion = gif89a
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            // SupportedVideo3gppVersion = 1
            dictionary["SupportedVideo3gppVersion"] = ((object)("1"));
            // SupportsChtmlRendering = false
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            // SupportsCSS = true
            dictionary["supportsCSS"] = ((object)("true"));
            // SupportsCssBackgroundColor = false
            dictionary["SupportsCssBackgroundColor"] = ((object)("false"));
            // SupportsCssBackgroundImage = false
            dictionary["SupportsCssBackgroundImage"] = ((object)("false"));
            // SupportsCssBorder = false
            dictionary["SupportsCssBorder"] = ((object)("false"));
            // SupportsCssHyperLinkColorAttribute = false
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            // SupportsCssMargin = false
            dictionary["SupportsCssMargin"] = ((object)("false"));
            // SupportsCssPadding = false
            dictionary["SupportsCssPadding"] = ((object)("false"));
            // SupportsEmbeddedFlashInWebPages = false
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // SupportsHtmlRendering = false
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            // SupportsStandAloneFlash = false
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            // SupportsSymbolAccessKeys = true
            dictionary["SupportsSymbolAccessKeys"] = ((object)("true"));
            // SupportsWapPush = true
            dictionary["SupportsWapPush"] = ((object)("true"));
            // SupportsXhtmlRendering = true
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // UsableScreenPixelsHeight = 130
            dictionary["UsableScreenPixelsHeight"] = ((object)("130"));
            // UsableScreenPixelsWidth = 120
            dictionary["UsableScreenPixelsWidth"] = ((object)("120"));
            // True stops the remaining leaves from running for this request.
            return true;
        }
        
        /// <summary>
        /// Device leaf for the 5000d. It writes the same keys as the 1680c leaf but with no Flash
        /// support and a usable screen of 224 by 280 pixels.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5000d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // This leaf runs only after the 1680c leaf has failed on this same model string.
            string target = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string 5000d passes.
            bool result = worker.ProcessRegex(target, "^5000d$");
            if ((result == false)) {
                // On a mismatch the 5130c leaf is tried next.
                return false;
            }
            // AcceptsAudio3gpp = true
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            // AcceptsAudioAac = true
            dictionary["AcceptsAudioAac"] = ((object)("true"));
            // AcceptsAudioAmr = true
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            // AcceptsAudioIMelody = false
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            // AcceptsAudioMidi = true
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            // AcceptsAudioMp3 = false
            dictionary["AcceptsAudioMp3"] = ((object)("false"));
            // AcceptsAudioWav = false
            dictionary["AcceptsAudioWav"] = ((object)("false"));
            // AcceptsImageBmp = true
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            // AcceptsImageGif = true
            dictionary["AcceptsImageGif"] = ((object)("true"));
            // AcceptsImageJpeg = true
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            // AcceptsImagePng = true
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // AcceptsImageSVG = false
            dictionary["AcceptsImageSVG"] = ((object)("false"));
            // AcceptsVideo3gpp = true
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            // AcceptsVideoMpeg = false
            dictionary["AcceptsVideoMpeg"] = ((object)("false"));
            // AcceptsVideoMpeg4 = true
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            // AjaxCanManipulateCss = false
            dictionary["AjaxCanManipulateCss"] = ((object)("false"));
            // AjaxSupportsGetElementByID = false
            dictionary["AjaxSupportsGetElementByID"] = ((object)("false"));
            // AjaxSupportsInnerHtml = false
            dictionary["AjaxSupportsInnerHtml"] = ((object)("false"));
            // AjaxXmlHttpRequestConstructorSyntax = none
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // Cookies = true
            dictionary["cookies"] = ((object)("true"));
            // MaxUrlLength = 512
            dictionary["MaxUrlLength"] = ((object)("512"));
            // PreferredImageMime = image/gif
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            // PreferredRenderingMime = application/xhtml+xml
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            // PreferredRenderingType = xhtml-basic
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // SupportedAudio3gppVersion = 1
            dictionary["SupportedAudio3gppVersion"] = ((object)("1"));
            // SupportedFlashVersion = none
            dictionary["SupportedFlashVersion"] = ((object)("none"));
            // SupportedImageGifVersion = gif89a
            dictionary["SupportedImageGifVersion"] = ((object)("gif89a"));
            // SupportedVideo3gppVersion = 1
            dictionary["SupportedVideo3gppVersion"] = ((object)("1"));
            // SupportsChtmlRendering = false
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            // SupportsCSS = true
            dictionary["supportsCSS"] = ((object)("true"));
            // SupportsCssBackgroundColor = false
            dictionary["SupportsCssBackgroundColor"] = ((object)("false"));
            // SupportsCssBackgroundImage = false
            dictionary["SupportsCssBackgroundImage"] = ((object)("false"));
            // SupportsCssBorder = false
            dictionary["SupportsCssBorder"] = ((object)("false"));
            // SupportsCssHyperLinkColorAttribute = false
            dictionary["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            // SupportsCssMargin = false
            dictionary["SupportsCssMargin"] = ((object)("false"));
            // SupportsCssPadding = false
            dictionary["SupportsCssPadding"] = ((object)("false"));
            // SupportsEmbeddedFlashInWebPages = false
            dictionary["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            // SupportsHtmlRendering = false
            dictionary["SupportsHtmlRendering"] = ((object)("false"));
            // SupportsStandAloneFlash = false
            dictionary["SupportsStandAloneFlash"] = ((object)("false"));
            // SupportsSymbolAccessKeys = true
            dictionary["SupportsSymbolAccessKeys"] = ((object)("true"));
            // SupportsWapPush = true
            dictionary["SupportsWapPush"] = ((object)("true"));
            // SupportsXhtmlRendering = true
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // UsableScreenPixelsHeight = 280
            dictionary["UsableScreenPixelsHeight"] = ((object)("280"));
            // UsableScreenPixelsWidth = 224
            dictionary["UsableScreenPixelsWidth"] = ((object)("224"));
            // True ends the device search under the start-of-string extractor.
            return true;
        }
        
        /// <summary>
        /// Device leaf for the 5130c. Like the N70 leaf, it writes only media, markup and CSS keys,
        /// so Ajax, URL-length, Flash and screen-size values from earlier nodes remain.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_4_minor_0_manufacturer_nokia_device_5130c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            // Reached only after both the 1680c and 5000d leaves have failed.
            string target = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string 5130c passes; with the example Nokia5130c-2/07.91 this leaf
            // applies.
            bool result = worker.ProcessRegex(target, "^5130c$");
            if ((result == false)) {
                // On a mismatch the 5610d leaf is tried next.
                return false;
            }
            // AcceptsAudio3gpp = true
            dictionary["AcceptsAudio3gpp"] = ((object)("true"));
            // AcceptsAudioAac = true
            dictionary["AcceptsAudioAac"] = ((object)("true"));
            // AcceptsAudioAmr = true
            dictionary["AcceptsAudioAmr"] = ((object)("true"));
            // AcceptsAudioIMelody = false
            dictionary["AcceptsAudioIMelody"] = ((object)("false"));
            // AcceptsAudioMidi = true
            dictionary["AcceptsAudioMidi"] = ((object)("true"));
            // AcceptsAudioMp3 = true
            dictionary["AcceptsAudioMp3"] = ((object)("true"));
            // AcceptsAudioWav = true
            dictionary["AcceptsAudioWav"] = ((object)("true"));
            // AcceptsImageBmp = true
            dictionary["AcceptsImageBmp"] = ((object)("true"));
            // AcceptsImageGif = true
            dictionary["AcceptsImageGif"] = ((object)("true"));
            // AcceptsImageJpeg = true
            dictionary["AcceptsImageJpeg"] = ((object)("true"));
            // AcceptsImagePng = true
            dictionary["AcceptsImagePng"] = ((object)("true"));
            // AcceptsVideo3gpp = true
            dictionary["AcceptsVideo3gpp"] = ((object)("true"));
            // AcceptsVideoMpeg = true
            dictionary["AcceptsVideoMpeg"] = ((object)("true"));
            // AcceptsVideoMpeg4 = true
            dictionary["AcceptsVideoMpeg4"] = ((object)("true"));
            // PreferredImageMime = image/gif
            dictionary["preferredImageMime"] = ((object)("image/gif"));
            // PreferredRenderingMime = application/xhtml+xml
            dictionary["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            // PreferredRenderingType = xhtml-basic
            dictionary["preferredRenderingType"] = ((object)("xhtml-basic"));
            // SupportsChtmlRendering = false
            dictionary["SupportsChtmlRendering"] = ((object)("false"));
            // SupportsCSS = true
            dictionary["supportsCSS"] = ((object)("true"));
            // SupportsXhtmlRendering = true
            dictionary["SupportsXhtmlRendering"] = ((object)("true"));
            // True stops the extractor's chain, so the 5610d and 6500s leaves are not tried.
            return true;
        }
    }
}
