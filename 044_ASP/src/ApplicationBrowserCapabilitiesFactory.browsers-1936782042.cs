/*
 * Fills in a request's browser capability dictionary for several mobile device families. Each
 * private handler reads one string from the capabilities it is given (a device identity or a
 * device model), tests it with a RegexWorker pattern, and returns false without writing anything
 * if the test fails. On a match it writes a fixed set of string values, or it copies a captured
 * model name and then passes control to more specific handlers. The family handlers that capture a
 * name store it under "_support_mobileDeviceModel", which is the key the model handlers in this
 * file read, so the capture must happen before those handlers run.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Resources;
    using System.Configuration;
    using System.Configuration.Provider;
    using System.Web;
    using System.Web.Security;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.OleDb;
    using System.Data.OracleClient;
    using System.Data.SqlClient;
    
    
    #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        /// <summary>
        /// Matches only when the stored model is exactly the anchored name in the pattern. On a
        /// match it overwrites about forty capability entries and returns true. On no match it
        /// returns false and changes nothing, so a caller chaining handlers with || can go on to
        /// the next one.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_tmobile_device_dash_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // This is the live dictionary of browserCaps and not a copy, so every assignment below
            // is visible to the caller and to any handler that runs later on the same request.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            // A fresh worker per call keeps one handler's captured groups from leaking into
            // another handler's lookups.
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // With ^ and $ the whole model string must equal the literal, so a longer name that
            // merely contains it does not match.
            filterSatisfied = worker.ProcessRegex(value, "^Dash$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            // Every value is stored as a string, including booleans ("true"/"false"), numbers and
            // the word "none". Assigning through the dictionary indexer replaces any value an
            // earlier handler wrote for the same key.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // This entry is 2048. Every other device handler in this file that sets MaxUrlLength
            // uses 256.
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Height 220 and width 300 give a wider-than-tall usable area. The other full device
            // profiles here are taller than wide, for example 280 by 228.
            capabilities["UsableScreenPixelsHeight"] = "220";
            capabilities["UsableScreenPixelsWidth"] = "300";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        /// <summary>
        /// Same shape as the handler above: an exact anchored match on the stored model, then a
        /// fixed profile and true. On a mismatch it returns false with no writes.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_tmobile_device_juno_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // Only a model string that equals this literal exactly passes.
            filterSatisfied = worker.ProcessRegex(value, "^Juno$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "true";
            // Unlike the handler above, this profile reports both GetElementByID and innerHTML
            // support.
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            // Among the profiles in this file, only this one sets a constructor syntax other than
            // "none".
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "msxml2";
            // Set to 256, against 2048 in the handler above, so URL-length checks that read this
            // key behave differently between the two profiles.
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            // This is the only handler in the file that sets SupportsWapPush to "true".
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Height 320 by width 228, the tallest usable area among these profiles.
            capabilities["UsableScreenPixelsHeight"] = "320";
            capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        /// <summary>
        /// Family handler keyed on the device identity. It captures a model name from the identity,
        /// stores it, then lets the model handlers below pick a detailed profile. It returns true
        /// whenever the family pattern matches, whether or not any model handler matches
        /// afterwards.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            // Reads the raw identity string, not the model name. The model name does not exist yet
            // at this point; this method creates it.
            value = ((System.String)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // (?i) makes the prefix case-insensitive. Then comes one whitespace or underscore, and
            // the named group takes the run of word characters after it. For example, "XDA Orbit
            // foo" gives DeviceName "Orbit", and "Xda_orbit_2" gives "orbit_2", because \w
            // includes the underscore.
            filterSatisfied = worker.ProcessRegex(value, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            // If the identity lacks the pattern, no model name is stored and no model handler is
            // called.
            if ((filterSatisfied == false)) {
                return false;
            }
            // The pattern is run again on the same identity with the same worker before the
            // lookups below. The ${DeviceName} expansions therefore read groups from this match.
            worker.ProcessRegex(((System.String)(capabilities["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];

#line hidden

            #line default
            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            // The || chain short-circuits, so the first model handler that returns true ends the
            // chain, and later handlers in it never run or write. Order matters because each
            // handler replaces the same keys. The two handlers whose patterns differ only in
            // letter case sit next to each other, so either spelling reaches the same profile.
            if ((Deviceshim_browser_windowsmobile_manufacturer_xda_device_2mini_seq_1Process(headers, browserCaps) || (Deviceshim_browser_windowsmobile_manufacturer_xda_device_atom_seq_1Process(headers, browserCaps) || (Deviceshim_browser_windowsmobile_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps) || (Deviceshim_browser_windowsmobile_manufacturer_xda_device_orbit_seq_2Process(headers, browserCaps) || Deviceshim_browser_windowsmobile_manufacturer_xda_device_orbit_2_seq_1Process(headers, browserCaps)))))) {
            }
            else {
                // Tried only when every handler in the chain returned false. Its return value is
                // ignored. If it also fails, only the two model-name entries written above are
                // left from this method.
                Deviceshim_browser_windowsmobile_manufacturer_xda_device_stellar_seq_1Process(headers, browserCaps);
            }
#line hidden

            // A family match alone decides the result here. The model handlers only add detail and
            // never turn this result to false.
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_device_2mini_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // The anchors require the whole captured name to equal this literal. A name such as
            // this literal with a suffix falls through to the next handler.
            filterSatisfied = worker.ProcessRegex(value, "^2mini$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            // This profile turns off most audio formats, BMP images and all three Ajax capability
            // flags, while keeping CSS and XHTML rendering enabled.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable area 280 high by 228 wide. Several other model handlers below share these
            // numbers.
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_device_atom_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            filterSatisfied = worker.ProcessRegex(value, "^Atom$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            // Neither preferredRenderingMime nor preferredRenderingType is assigned here, so both
            // keep whatever value they had before this handler ran. Every other full profile in
            // this file sets them.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        /// <summary>
        /// Third handler in the chain. It differs from the handler above by accepting MIDI, WAV and
        /// BMP content and by also setting the two preferred rendering keys.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_device_orbit_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // This anchored literal starts with an upper-case letter. The next handler tests the
            // lower-case spelling of the same name, and both handlers write identical values.
            filterSatisfied = worker.ProcessRegex(value, "^Orbit$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_device_orbit_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            filterSatisfied = worker.ProcessRegex(value, "^orbit$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        /// <summary>
        /// Last handler in the || chain. It is reached only after the three handlers before it have
        /// all returned false. For example, the captured name "orbit_2" fails "^Orbit$" and
        /// "^orbit$" and then matches here.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_device_orbit_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            filterSatisfied = worker.ProcessRegex(value, "^orbit_2$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            // Width 224, where the otherwise identical profiles above use 228. Height stays 280.
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        private bool Deviceshim_browser_windowsmobile_manufacturer_xda_device_stellar_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            filterSatisfied = worker.ProcessRegex(value, "^Stellar$");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["preferredRenderingMime"] = "application/xhtml+xml";
            capabilities["preferredRenderingType"] = "xhtml-basic";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "228";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        /// <summary>
        /// Family handler keyed on the device identity. On a match it changes a single capability
        /// and leaves all other entries as they were.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // No anchors and (?i), so the literal may appear anywhere in the identity, in any
            // letter case.
            filterSatisfied = worker.ProcessRegex(value, "(?i)KDDI");
            if ((filterSatisfied == false)) {
                return false;
            }
#line hidden

            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            // Only this entry is written. Every other value stays as set by whatever ran before.
            capabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
#line hidden

            #line default
        }

        #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
        private bool Deviceshim_browser_windowsmobile_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            System.String value;
            value = ((System.String)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool filterSatisfied;
            // The pattern needs a literal "(" and then a name that starts with i or I (because of
            // (?i)), continues with letters or whitespace only, and ends at ";". For example, "x
            // (iFoo Bar; y" captures "iFoo Bar". "(i7x;" does not match at that parenthesis
            // because digits are outside the character class.
            filterSatisfied = worker.ProcessRegex(value, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            if ((filterSatisfied == false)) {
                return false;
            }
            // Re-runs the same pattern on the same identity with the same worker. The expansions
            // below then read the DeviceName group from this match.
            worker.ProcessRegex(((System.String)(capabilities["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
            capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];

#line hidden

            #line default
            #line 1 "c:\Dev\Admin\Backup_RC6\RC6\RC6Web\WINDOWS mobile.browser"
            // The || stops after the first handler that returns true. The body is empty and there
            // is no else branch, so when neither handler matches, only the stored model name
            // remains and no fallback runs.
            if ((Deviceshim_browser_windowsmobile_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) || Deviceshim_browser_windowsmobile_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps))) {
            }
#line hidden

            return true;
#line hidden

            #line default
        }
    }
}
