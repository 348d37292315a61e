/*
 * Refines the capability profile in browserCaps.Capabilities for mobile devices, keyed on strings
 * that earlier steps have already put in that dictionary: a minor-version value, a device identity
 * string and a model string. Each method runs one regex on one of those strings and returns false
 * with nothing written if it fails. If it matches, the method writes string-valued capabilities
 * and/or calls narrower methods. The cascade runs from a minor-version gate, to a loose
 * manufacturer test, to a stricter pattern that extracts the named group DeviceName into
 * mobileDeviceModel and _support_mobileDeviceModel, to an exact model test that writes a fixed set
 * of values. The dictionary is the only shared state, so a model test can only succeed after an
 * extraction step on the same browserCaps has set _support_mobileDeviceModel.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.UI;
    using System.Web.Util;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        
        #region Methods
        
        // Methods
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_ve240_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Like every device-level method here, this reads _support_mobileDeviceModel, which
            // the DeviceName-extracting methods write, rather than the raw identity string.
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i), so only the exact,
            // case-matching model "VE240" passes. "ve240" or "VE240a" returns false and leaves the
            // dictionary untouched.
            bool matched = regexWorker1.ProcessRegex(key, "^VE240$");
            if ((matched == false))
            {
                return false;
            }
            // On a match, a full profile is written over whatever earlier steps set. Every value
            // is a string: booleans are "true" or "false", absent features are "none", and numbers
            // are digit strings.
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("false"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("false"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("false"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // The URL limit is stored as the text "128", not as an integer.
            capabilities["MaxUrlLength"] = ((object)("128"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            // This model gets "gif87a", while W375, my700x, K550i, K610i and A-3D get "gif89a"
            // from their own blocks.
            capabilities["SupportedImageGifVersion"] = ((object)("gif87a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("true"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("true"));
            capabilities["SupportsCssBorder"] = ((object)("true"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            capabilities["SupportsCssMargin"] = ((object)("true"));
            capabilities["SupportsCssPadding"] = ((object)("true"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable area for this model is 96 pixels high by 120 wide. The A-3D and A-3E blocks
            // below use 220 by 168.
            capabilities["UsableScreenPixelsHeight"] = ((object)("96"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("120"));
            // True tells a caller that chains device tests with || or if-false fallbacks that this
            // model was handled.
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_w375_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Same exact, case-sensitive model test as VE240.
            bool matched = regexWorker1.ProcessRegex(key, "^W375$");
            if ((matched == false))
            {
                return false;
            }
            // Only these two keys are written; every other capability keeps the value earlier
            // steps gave it.
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_w766_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // An exact match on "W766" is required before the browser name and screen size are
            // overwritten.
            bool matched = regexWorker1.ProcessRegex(key, "^W766$");
            if ((matched == false))
            {
                return false;
            }
            // Besides screen size, this model overrides the browser capability itself with the
            // string "UP".
            capabilities["browser"] = ((object)("UP"));
            // Usable area set to 183 pixels high by 169 wide.
            capabilities["UsableScreenPixelsHeight"] = ((object)("183"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("169"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // This manufacturer step reads the raw identity string, because
            // _support_mobileDeviceModel is what it is about to produce.
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive and anchored at the start: "Motorola", then "_" or "-", then a name
            // of letters, digits and hyphens, then whitespace. "Motorola_QA30 x" yields QA30.
            // "Motorola-QA30/1.0" fails because "/" is neither a name character nor whitespace.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            if ((matched == false))
            {
                return false;
            }
            // The same pattern is run again on the same identity string before reading
            // ${DeviceName}, which names the DeviceName group of that pattern.
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            // The captured name goes both to the public model key and to the _support_ copy that
            // the device tests read. That is why these writes must come before the call below.
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            // Only the QA30 test is chained from here, and its result is ignored. This method
            // returns true even when the extracted model is something else.
            this.Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_qa30_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_qa30_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive, so a name captured as "qa30" by the case-insensitive extraction
            // above does not pass.
            bool matched = regexWorker1.ProcessRegex(key, "^QA30$");
            if ((matched == false))
            {
                return false;
            }
            // QA30 gets 19 writes: most audio, image and video formats "true" but WAV "false",
            // plus cookies and MPEG video. Keys such as MaxUrlLength or screen size are left as
            // they were.
            capabilities["AcceptsAudio3gpp"] = ((object)("true"));
            capabilities["AcceptsAudioAac"] = ((object)("true"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("true"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("true"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("true"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsVideo3gpp"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg"] = ((object)("true"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("true"));
            capabilities["cookies"] = ((object)("true"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["SupportsChtmlRendering"] = ((object)("false"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sagem_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Loose, case-insensitive test for "SAGEM" anywhere in the identity. Passing it does
            // not mean a model will be extracted.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)SAGEM");
            if ((matched == false))
            {
                return false;
            }
            // The result of the stricter step is ignored, so this returns true whenever "SAGEM"
            // appears at all.
            this.Deviceshim_browser_up_major_7_minor_2_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sagem_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Stricter than the gate above: "SAGEM-" must start the string, and the name must end
            // at a "/". "SAGEM-my700x/1.0" yields my700x. "Sagem my700x" passes the gate but fails
            // here, so no model is written.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((matched == false))
            {
                return false;
            }
            // The pattern is repeated on the same identity string, and then the DeviceName group
            // supplies both model keys.
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            // The model test can see the new value only because the two writes above precede this
            // call.
            this.Deviceshim_browser_up_major_7_minor_2_manufacturer_sagem_device_my700x_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sagem_device_my700x_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact and case-sensitive in lower case, so "SAGEM-MY700X/" extracts "MY700X" and
            // fails this test.
            bool matched = regexWorker1.ProcessRegex(key, "^my700x$");
            if ((matched == false))
            {
                return false;
            }
            // Same two-key update as W375: GIF accepted, version "gif89a".
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive "Ericsson" anywhere, which also matches inside "SonyEricsson". An
            // identity with only "Ericsson" still returns true, although the next step then writes
            // nothing.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)Ericsson");
            if ((matched == false))
            {
                return false;
            }
            // The nested call's result is discarded, so this step's true only means "Ericsson" was
            // found.
            this.Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Narrows the Ericsson match to "SonyEricsson", again case-insensitive and anywhere in
            // the string.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)SonyEricsson");
            if ((matched == false))
            {
                return false;
            }
            this.Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Optional single whitespace after "SonyEricsson", then letters and digits only, ended
            // by ";", "/" or whitespace. "SonyEricssonK550i/R1A" and "SonyEricsson K610i;" yield
            // K550i and K610i. A hyphenated name such as "K550-i" fails here.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((matched == false))
            {
                return false;
            }
            // Re-run on the identity string so the DeviceName group can be read for both model
            // keys.
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            // K550i is tried first, and K610i only if that returns false, so at most one of the
            // two blocks writes. This method returns true whichever way the tests go.
            if ((this.Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps) == false))
            {
                this.Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_device_k550i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive; "k550i" taken from a lower-case identity does not match.
            bool matched = regexWorker1.ProcessRegex(key, "^K550i$");
            if ((matched == false))
            {
                return false;
            }
            // K550i gets only the GIF capability and the "gif89a" version.
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_sonyericsson_device_k610i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Reached only after the K550i test failed; exact, case-sensitive match on "K610i".
            bool matched = regexWorker1.ProcessRegex(key, "^K610i$");
            if ((matched == false))
            {
                return false;
            }
            // Same two keys and values as the K550i block.
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            // This gate reads _support_minorVersion and needs it to be exactly "0"; "00", "0.1" or
            // "10" return false before any manufacturer test runs.
            string key = ((string)(capabilities["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool matched = regexWorker1.ProcessRegex(key, "^0$");
            if ((matched == false))
            {
                return false;
            }
            // All eleven manufacturer steps below run unconditionally, in this order, with results
            // ignored. If two of them match the same identity, the later one's DeviceName
            // overwrites both model keys and its device blocks can overwrite earlier values.
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_benq_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_sagem_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_sanyo_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_softbank_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_vodafone_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_benq_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive "BenQ" anywhere; the model is extracted only by the next step.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)BenQ");
            if ((matched == false))
            {
                return false;
            }
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_benq_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "BenQ", then whitespace or "-", then letters, digits and hyphens up to whitespace or
            // "/". "BenQ-M315/1.0" yields M315, and "BenQ-M315-A/1" yields M315-A because hyphens
            // belong to the name.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((matched == false))
            {
                return false;
            }
            // Repeated match on the identity, then DeviceName fills both model keys. No
            // device-specific test follows for this manufacturer.
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any of five case-insensitive forms counts as this manufacturer: "LG-", "LG/", "LG"
            // plus digits then "/" or whitespace, "LGE" then "-", "/" or whitespace, or "LG " at
            // the very start. Some of them, such as "LG8700 ", pass here but satisfy neither
            // extraction step below.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((matched == false))
            {
                return false;
            }
            // The unanchored "LG-"/"LG/" form is tried first. The anchored "LGE" form runs only if
            // that fails, so at most one of them sets the model.
            if ((this.Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps) == false))
            {
                this.Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "LG" directly followed by "-" or "/", then letters, digits and hyphens, ended by
            // "/", whitespace, ";" or end of string. "LG-U8120/1.0" yields U8120. "LGE-VX5300/1.0"
            // fails here, because after "LG" comes "E", unless "LG-" or "LG/" appears elsewhere in
            // it.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((matched == false))
            {
                return false;
            }
            // Same pattern again on the identity; its DeviceName becomes both model keys.
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored at the start and allows "_" but not "-" in the name, which must end at "/"
            // or whitespace. "LGE-VX5300/1.0" yields VX5300, while "LGE-VX-5300/" fails because
            // the hyphen stops the name before a required "/" or space.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((matched == false))
            {
                return false;
            }
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            // Only the VX5300 test is chained, and its result is ignored.
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_device_vx5300_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_lg_device_vx5300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact and case-sensitive, so "vx5300" from a lower-case identity is not matched.
            bool matched = regexWorker1.ProcessRegex(key, "^VX5300$");
            if ((matched == false))
            {
                return false;
            }
            // These two keys are spelled with a lower-case first letter, unlike
            // "UsableScreenPixelsHeight" written by the other blocks; the values are 130 high by
            // 120 wide.
            capabilities["usableScreenPixelsHeight"] = ((object)("130"));
            capabilities["usableScreenPixelsWidth"] = ((object)("120"));
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive gate for "MOT-", "MOTO-" or "Motorola" anywhere. Only the "MOT-"
            // prefix form leads to a model in the next step.
            bool matched = regexWorker1.ProcessRegex(key, "(?i)(MOT(O)?-|Motorola)");
            if ((matched == false))
            {
                return false;
            }
            this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Requires "MOT-" at the start, not followed by "Moto" (either case). The name allows
            // letters, digits, "_", "." and "-", ended by "/", whitespace, "@" or "(".
            // "MOT-A-3D/1.0" yields A-3D, and "MOT-MOTOV3/" is rejected. "MOTO-V3 " fails because
            // "MOT" must be followed directly by "-".
            bool matched = regexWorker1.ProcessRegex(key, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((matched == false))
            {
                return false;
            }
            // Re-run on the identity so the DeviceName group can be copied into both model keys
            // before the device tests read it.
            regexWorker1.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            capabilities["mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            capabilities["_support_mobileDeviceModel"] = ((object)(regexWorker1["${DeviceName}"]));
            // The || chain stops at the first device test that returns true, so at most one of
            // these eight blocks writes. The combined result is not used, and this method returns
            // true regardless.
            if (((((((((this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_3d_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_3e_seq_1Process(headers, browserCaps))
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_5b_seq_1Process(headers, browserCaps))
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_5c_seq_1Process(headers, browserCaps))
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_6e_seq_1Process(headers, browserCaps))
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_7f_seq_1Process(headers, browserCaps))
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_razrv3xx_seq_1Process(headers, browserCaps))
                        || this.Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_v3i_seq_1Process(headers, browserCaps))))
            {
            }
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_3d_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive "A-3D". A name captured as "a-3d" from "mot-a-3d/" does not
            // match.
            bool matched = regexWorker1.ProcessRegex(key, "^A-3D$");
            if ((matched == false))
            {
                return false;
            }
            // Against A-3E, this profile differs only in AMR, MIDI and WAV audio being "true" and
            // the GIF version being "gif89a"; both write the same screen size.
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("true"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("true"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("true"));
            capabilities["AcceptsImageBmp"] = ((object)("false"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities["MaxUrlLength"] = ((object)("128"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            // GIF version for this model is "gif89a"; A-3E below writes "gif87a".
            capabilities["SupportedImageGifVersion"] = ((object)("gif89a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("true"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("true"));
            capabilities["SupportsCssBorder"] = ((object)("true"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            capabilities["SupportsCssMargin"] = ((object)("true"));
            capabilities["SupportsCssPadding"] = ((object)("true"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // Usable area 220 pixels high by 168 wide, identical to A-3E.
            capabilities["UsableScreenPixelsHeight"] = ((object)("220"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("168"));
            // Returning true here stops the caller's || chain, so A-3E and the later Motorola
            // tests never run for this model.
            return true;
        }
        
        private bool Deviceshim_browser_up_major_7_minor_0_manufacturer_motorola_device_a_3e_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary capabilities = browserCaps.Capabilities;
            string key = ((string)(capabilities["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Tried only when the A-3D test returned false; exact, case-sensitive match on "A-3E".
            bool matched = regexWorker1.ProcessRegex(key, "^A-3E$");
            if ((matched == false))
            {
                return false;
            }
            // All seven audio formats are "false" for this model, in contrast to the AMR, MIDI and
            // WAV support written for A-3D.
            capabilities["AcceptsAudio3gpp"] = ((object)("false"));
            capabilities["AcceptsAudioAac"] = ((object)("false"));
            capabilities["AcceptsAudioAmr"] = ((object)("false"));
            capabilities["AcceptsAudioIMelody"] = ((object)("false"));
            capabilities["AcceptsAudioMidi"] = ((object)("false"));
            capabilities["AcceptsAudioMp3"] = ((object)("false"));
            capabilities["AcceptsAudioWav"] = ((object)("false"));
            capabilities["AcceptsImageBmp"] = ((object)("false"));
            capabilities["AcceptsImageGif"] = ((object)("true"));
            capabilities["AcceptsImageJpeg"] = ((object)("true"));
            capabilities["AcceptsImagePng"] = ((object)("true"));
            capabilities["AcceptsImageSVG"] = ((object)("false"));
            capabilities["AcceptsVideo3gpp"] = ((object)("false"));
            capabilities["AcceptsVideoMpeg4"] = ((object)("false"));
            capabilities["AjaxCanManipulateCss"] = ((object)("false"));
            capabilities["AjaxSupportsGetElementByID"] = ((object)("false"));
            capabilities["AjaxSupportsInnerHtml"] = ((object)("false"));
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            capabilities["MaxUrlLength"] = ((object)("128"));
            capabilities["preferredImageMime"] = ((object)("image/gif"));
            capabilities["SupportedAudio3gppVersion"] = ((object)("none"));
            capabilities["SupportedFlashVersion"] = ((object)("none"));
            // This model is limited to "gif87a", the same value VE240 receives.
            capabilities["SupportedImageGifVersion"] = ((object)("gif87a"));
            capabilities["SupportedVideo3gppVersion"] = ((object)("none"));
            capabilities["SupportsChtmlRendering"] = ((object)("true"));
            capabilities["supportsCSS"] = ((object)("true"));
            capabilities["SupportsCssBackgroundColor"] = ((object)("false"));
            capabilities["SupportsCssBackgroundImage"] = ((object)("true"));
            capabilities["SupportsCssBorder"] = ((object)("true"));
            capabilities["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            capabilities["SupportsCssMargin"] = ((object)("true"));
            capabilities["SupportsCssPadding"] = ((object)("true"));
            capabilities["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            capabilities["SupportsHtmlRendering"] = ((object)("false"));
            capabilities["SupportsStandAloneFlash"] = ((object)("false"));
            capabilities["SupportsSymbolAccessKeys"] = ((object)("false"));
            capabilities["SupportsWapPush"] = ((object)("true"));
            capabilities["SupportsXhtmlRendering"] = ((object)("true"));
            // Same 220 by 168 usable area as A-3D.
            capabilities["UsableScreenPixelsHeight"] = ((object)("220"));
            capabilities["UsableScreenPixelsWidth"] = ((object)("168"));
            // True here ends the caller's chain before the A-5B, A-5C, A-6E, A-7F, RAZR V3xx and
            // V3i tests are evaluated.
            return true;
        }
        #endregion
    }
}
