/*
 * Maps a mobile device model name, already stored in the capabilities dictionary under
 * _support_mobileDeviceModel, to a fixed set of capability values for that model. Each private
 * method below reads that one entry and tests it against a regular expression anchored at both
 * ends. When the test fails, the method returns false and writes nothing. When it matches, the
 * method overwrites a list of dictionary entries with literal strings and returns true, so the
 * result tells the caller whether that model's settings were applied. The methods share no fields;
 * their only shared state is the HttpBrowserCapabilities object passed in, and any entry a method
 * does not write keeps the value it already had.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///BrowserCapabilitiesFactory - Enables creation of browser capabilities object for caller.
    ///
    ///Desc: The basic responsibility of this class is 
    ///      - To select among the case items 
    ///      - To set property values in HttpBrowserCapabilities-Object
    /// </summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies the profile for a model named exactly C290-boost. Unlike the other profiles in
        /// this class, it sets preferredRenderingType to wml12 with the MIME type text/vnd.wap.wml
        /// and sets supportsCSS to false. The others choose xhtml-basic with application/xhtml+xml
        /// and set supportsCSS to true.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_c290_boost_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The model name is read from the capabilities dictionary, not from the headers, so
            // this method depends on that entry being present before it is called.
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored with ^ and $, so the whole model string must equal
            // C290-boost; a longer name that only begins with it does not match.
            bool match = w.ProcessRegex(@sValue, @"^C290-boost$");
            // On a failed match the method returns before any write, so the dictionary is left
            // exactly as it was.
            if ((match == false)) {
                return false;
            }
            // Every value is stored as a string, including flags and numbers; for example,
            // MaxUrlLength below is the text 128, not an integer, so anything reading it has to
            // parse it.
            caps["AcceptsAudio3gpp"] = @"false";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"false";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"false";
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsWapPush"] = @"true";
            caps["MaxUrlLength"] = @"128";
            caps["AcceptsVideo3gpp"] = @"false";
            caps["AcceptsVideoMpeg"] = @"false";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AcceptsImageSVG"] = @"false";
            // The 3GPP video version is the word none here and 2 on the profiles that accept 3GPP
            // video, so this entry is not always numeric.
            caps["SupportedVideo3gppVersion"] = @"none";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            // The usable screen for this model works out to 120 pixels wide by 130 high, the
            // smallest area in this class; the height is written further down, and the order of
            // these writes has no effect because each key is set once.
            caps["UsableScreenPixelsWidth"] = @"120";
            // This profile gives gif87a, while every other method here that writes this key gives
            // gif89a.
            caps["SupportedImageGifVersion"] = @"gif87a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"false";
            caps["AjaxCanManipulateCss"] = @"false";
            // Every method in this class that writes this key stores the word none and sets the
            // other Ajax flags to false.
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            // The rendering type and the MIME type on the next two lines go together: WML output
            // paired with the WAP WML content type.
            caps["preferredRenderingType"] = @"wml12";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"text/vnd.wap.wml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"none";
            caps["SupportedFlashVersion"] = @"none";
            caps["UsableScreenPixelsHeight"] = @"130";
            // Returning true tells the caller this profile matched; the values written above
            // remain in the dictionary after the return.
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model ic502. It renders as XHTML Basic and sets supportsCSS to
        /// true, yet it sets the individual CSS padding, margin, border, hyperlink color and
        /// background image flags to false. It also allows URLs of up to 256 characters.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_ic502_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact lowercase text ic502 is named by the pattern; with both anchors, a
            // value like ic502 followed by more characters does not match.
            bool match = w.ProcessRegex(@sValue, @"^ic502$");
            if ((match == false)) {
                // No entries are touched on this path, so a caller can test another model's method
                // afterwards without undoing anything.
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"false";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"false";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"false";
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsCssPadding"] = @"false";
            caps["SupportsCssMargin"] = @"false";
            caps["SupportsWapPush"] = @"true";
            // 256 is set here and for ic902; every other method in this class that writes
            // MaxUrlLength uses 128.
            caps["MaxUrlLength"] = @"256";
            caps["SupportsCssHyperLinkColorAttribute"] = @"false";
            caps["AcceptsVideo3gpp"] = @"false";
            caps["AcceptsVideoMpeg"] = @"false";
            caps["AcceptsVideoMpeg4"] = @"false";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"false";
            caps["SupportedVideo3gppVersion"] = @"none";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            // Usable area is 128 by 140 pixels, with the height written near the end of the
            // method.
            caps["UsableScreenPixelsWidth"] = @"128";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            // supportsCSS stays true even though the finer-grained CSS flags above are false, so
            // code that needs a specific CSS feature must check the specific flag, not this one.
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"none";
            caps["SupportedFlashVersion"] = @"none";
            caps["UsableScreenPixelsHeight"] = @"140";
            // Only some profiles write canInitiateVoiceCall (ic502, K1m and the first V3m method);
            // profiles that skip it leave whatever value was there before.
            caps["canInitiateVoiceCall"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"false";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model ic902. It matches ic502 in its CSS and rendering flags but
        /// differs in media: 3GPP, AMR and MP3 audio and 3GPP and MPEG video are accepted, and
        /// version 2 is set for both 3GPP audio and video. It also reports a larger screen and does
        /// not write canInitiateVoiceCall.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_ic902_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored pattern: only the full string ic902 matches.
            bool match = w.ProcessRegex(@sValue, @"^ic902$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            // WAV audio is the one listed audio format this model does not accept.
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsCssPadding"] = @"false";
            caps["SupportsCssMargin"] = @"false";
            caps["SupportsWapPush"] = @"true";
            caps["MaxUrlLength"] = @"256";
            caps["SupportsCssHyperLinkColorAttribute"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"false";
            // The 3GPP video version 2 here is paired with AcceptsVideo3gpp true above; profiles
            // that refuse 3GPP video write none instead.
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"none";
            // The screen area is 220 by 300 pixels, the largest in this class and the same as V9m.
            caps["UsableScreenPixelsWidth"] = @"220";
            caps["UsableScreenPixelsHeight"] = @"300";
            caps["SupportsCssBackgroundImage"] = @"false";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model K1m. Every listed audio format is accepted, WAV included.
        /// The individual CSS flags for padding, margin, border, hyperlink color and background
        /// image are all true, while background color stays false. The usable area is 166 by 200
        /// pixels, and canInitiateVoiceCall is set to true.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_k1m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // Because of the $ anchor, a model string of K1m-boost fails this test and only
            // matches the pattern in the K1m-boost method.
            bool match = w.ProcessRegex(@sValue, @"^K1m$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsWapPush"] = @"true";
            // URL length is limited to 128 characters, half the 256 given to ic502 and ic902.
            caps["MaxUrlLength"] = @"128";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            // Background color is false on every method in this class that writes it, even where
            // the other CSS flags are true.
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            // The width of 166 is written here, and the height of 200 is written further down.
            caps["UsableScreenPixelsWidth"] = @"166";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"none";
            caps["UsableScreenPixelsHeight"] = @"200";
            caps["SupportsCssBackgroundImage"] = @"true";
            // Writing this key is the only difference between this method and the K1m-boost method
            // that follows.
            caps["canInitiateVoiceCall"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model K1m-boost. It writes the same values as the K1m method,
        /// including the 166 by 200 screen and all CSS flags. It does not write
        /// canInitiateVoiceCall, so that entry keeps any value set before the call.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_k1m_boost_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // The hyphen is a literal character in the pattern, so only the exact string K1m-boost
            // matches; plain K1m does not.
            bool match = w.ProcessRegex(@sValue, @"^K1m-boost$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsWapPush"] = @"true";
            caps["MaxUrlLength"] = @"128";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"none";
            // This method writes the width and height together near the end, but the order has no
            // effect since each key is written once.
            caps["UsableScreenPixelsWidth"] = @"166";
            caps["UsableScreenPixelsHeight"] = @"200";
            caps["SupportsCssBackgroundImage"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model V3m, spelled with a lowercase m. Its values are the same
        /// as the K1m profile except that the usable width is 168 instead of 166. It also sets
        /// canInitiateVoiceCall to true.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v3m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // This pattern ends in a lowercase m, while the next method tests V3M with an
            // uppercase M; which of the two a given model string reaches depends on how
            // RegexWorker treats letter case.
            bool match = w.ProcessRegex(@sValue, @"^V3m$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsWapPush"] = @"true";
            caps["MaxUrlLength"] = @"128";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"none";
            // 168 is the only value here that differs from the K1m profile; the height stays at
            // 200.
            caps["UsableScreenPixelsWidth"] = @"168";
            caps["UsableScreenPixelsHeight"] = @"200";
            caps["canInitiateVoiceCall"] = @"true";
            caps["SupportsCssBackgroundImage"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies a shorter profile for the pattern V3M. It writes only twenty entries, covering
        /// the media types, the preferred image and rendering MIME types, CHTML, XHTML and CSS
        /// support, and the rendering type. Screen size, URL length, WAP push, the Ajax, Flash and
        /// SVG flags, the GIF and 3GPP versions and the individual CSS flags are not written, so
        /// they keep whatever the dictionary held before.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v3m_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // The uppercase M is the only difference from the first V3m pattern.
            bool match = w.ProcessRegex(@sValue, @"^V3M$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            // WAV is false here, while the lowercase V3m profile sets it to true, so which method
            // matches changes this answer.
            caps["AcceptsAudioWav"] = @"false";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            // The rendering type is written last here, but it is the same xhtml-basic value as the
            // other V3m profiles, so the set of shared keys agrees apart from WAV.
            caps["preferredRenderingType"] = @"xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model V3m-Red. Its values match the lowercase V3m profile,
        /// including the 168 by 200 screen and the full set of CSS flags. It does not write
        /// canInitiateVoiceCall.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v3m_red_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string V3m-Red passes; the anchors keep it from matching plain V3m
            // and keep plain V3m from matching it.
            bool match = w.ProcessRegex(@sValue, @"^V3m-Red$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            caps["SupportsCssPadding"] = @"true";
            caps["SupportsCssMargin"] = @"true";
            caps["SupportsWapPush"] = @"true";
            caps["MaxUrlLength"] = @"128";
            caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"true";
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            // The width of 168 matches the V3m profile rather than the 166 used by the K1m models.
            caps["UsableScreenPixelsWidth"] = @"168";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"none";
            caps["UsableScreenPixelsHeight"] = @"200";
            caps["SupportsCssBackgroundImage"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Applies the profile for model V9m. It accepts media the way the V3m profile does, WAV
        /// included, but sets the individual CSS flags to false as ic502 and ic902 do, and it
        /// reports a 220 by 300 pixel screen.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_q04c1_manufacturer_motorola_device_v9m_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string sValue = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker w = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored: only the full string V9m matches.
            bool match = w.ProcessRegex(@sValue, @"^V9m$");
            if ((match == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = @"true";
            caps["AcceptsAudioAac"] = @"true";
            caps["AcceptsAudioAmr"] = @"true";
            caps["AcceptsAudioIMelody"] = @"true";
            caps["AcceptsAudioMidi"] = @"true";
            caps["AcceptsAudioMp3"] = @"true";
            caps["AcceptsAudioWav"] = @"true";
            caps["AcceptsImageBmp"] = @"true";
            caps["AcceptsImageGif"] = @"true";
            caps["AcceptsImageJpeg"] = @"true";
            caps["AcceptsImagePng"] = @"true";
            // Padding, margin, hyperlink color, border and background image are all false for this
            // model, while supportsCSS below is true.
            caps["SupportsCssPadding"] = @"false";
            caps["SupportsCssMargin"] = @"false";
            caps["SupportsWapPush"] = @"true";
            // This method keeps the 128-character URL limit rather than the 256 used by the ic
            // models.
            caps["MaxUrlLength"] = @"128";
            caps["SupportsCssHyperLinkColorAttribute"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AcceptsImageSVG"] = @"false";
            caps["SupportsCssBorder"] = @"false";
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["SupportsHtmlRendering"] = @"false";
            // The width of 220 here and the height of 300 at the end give the same area as ic902.
            caps["UsableScreenPixelsWidth"] = @"220";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            caps["SupportsStandAloneFlash"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["SupportsSymbolAccessKeys"] = @"false";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"none";
            caps["UsableScreenPixelsHeight"] = @"300";
            caps["SupportsCssBackgroundImage"] = @"false";
            // Like every method here, it ends by returning true once all its writes are done; no
            // path writes some entries and then returns false.
            return true;
        }
    }
}
