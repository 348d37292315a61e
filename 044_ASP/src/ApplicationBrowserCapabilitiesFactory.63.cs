/*
 * Each private method tests one value in the request's capability dictionary against a regular
 * expression and returns whether it matched. On a match it writes either fixed capability values
 * or an extracted model name back into that same dictionary. Manufacturer-level methods read the
 * raw _support_deviceIdentity string and pull a model name out of it with a named group. They
 * store that name under both mobileDeviceModel and _support_mobileDeviceModel, then hand off to
 * device-level methods, which read only _support_mobileDeviceModel, so the name must be written
 * first. The browserCaps.Capabilities dictionary is the only shared state: a later write to a key
 * replaces the earlier value, and every value is stored as a string such as "true", "538" or
 * "image/gif".
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Applies the profile for model 6070 when _support_mobileDeviceModel is exactly "6070".
        /// Otherwise it returns false and writes nothing, so a caller can try the next candidate.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6070_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // Reads and writes go straight to the live capability dictionary of browserCaps, so
            // every assignment below is visible to any method that runs later on the same request.
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // The model string is the one a manufacturer method stored earlier. The cast is a
            // plain reference cast: a missing key gives null, but a stored value that is not a
            // string would throw InvalidCastException.
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole model string to equal 6070 with no surrounding
            // text, so a model such as "6070b" or " 6070" does not match.
            bool retVal = regexWorker.ProcessRegex(s, "^6070$");
            if ((retVal == false))
            {
                // The early return leaves every capability key untouched, which is what lets a
                // chain of these calls stop cleanly at the first model that matches.
                return false;
            }
            // From here on each key is overwritten unconditionally with a string literal,
            // replacing any value that a more general step already set for the same key.
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            // Unlike the three Ajax flags above, this key takes a word rather than true or false.
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // MaxUrlLength is kept as the text "538", so any reader that needs a number has to
            // parse it.
            results["MaxUrlLength"] = ((object)("538"));
            results["preferredImageMime"] = ((object)("image/gif"));
            // The preferred rendering pair (application/xhtml+xml, xhtml-basic) is set together
            // with SupportsXhtmlRendering true and SupportsHtmlRendering and
            // SupportsChtmlRendering false, so these keys agree with one another.
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            // Flash is reported as "none", and both Flash support flags further down are false, so
            // the three keys are consistent.
            results["SupportedFlashVersion"] = ((object)("none"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("false"));
            results["SupportsCssBorder"] = ((object)("false"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            results["SupportsCssMargin"] = ((object)("false"));
            results["SupportsCssPadding"] = ((object)("false"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            // Symbol access keys are true here; the 6300 and N73 profiles set this key to false.
            results["SupportsSymbolAccessKeys"] = ((object)("true"));
            results["SupportsWapPush"] = ((object)("false"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // The usable screen is 128 pixels high by 121 wide, stored as strings; the 6230
            // profile differs only by one pixel of width.
            results["UsableScreenPixelsHeight"] = ((object)("128"));
            results["UsableScreenPixelsWidth"] = ((object)("121"));
            // Returning true tells a caller that chains these methods with && that this model has
            // been handled.
            return true;
        }
        
        /// <summary>
        /// Has the same shape as the 6070 method, anchored on "6230". Its profile adds four keys
        /// the 6070 profile lacks: browser, canInitiateVoiceCall, cookies and
        /// SupportsSamePageAnchorLinks.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6230_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact string "6230" passes; anything longer or shorter returns false before
            // any key is written.
            bool retVal = regexWorker.ProcessRegex(s, "^6230$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("false"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            // Mp3 is false here, while the 6070 profile sets it true; the other six audio flags
            // have the same values in both profiles.
            results["AcceptsAudioMp3"] = ((object)("false"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("false"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            // This key is the lower-case "browser", while the 6300 profile writes "Browser".
            // Whether the two land on one entry depends on how the capability dictionary compares
            // keys.
            results["browser"] = ((object)("Symbian"));
            results["canInitiateVoiceCall"] = ((object)("true"));
            results["cookies"] = ((object)("true"));
            results["MaxUrlLength"] = ((object)("538"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            results["SupportedFlashVersion"] = ((object)("none"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("false"));
            results["SupportsCssBorder"] = ((object)("false"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            results["SupportsCssMargin"] = ((object)("false"));
            results["SupportsCssPadding"] = ((object)("false"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("false"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsSamePageAnchorLinks"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("false"));
            results["SupportsSymbolAccessKeys"] = ((object)("true"));
            results["SupportsWapPush"] = ((object)("false"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            results["UsableScreenPixelsHeight"] = ((object)("128"));
            // The screen is 128 high by 122 wide, again stored as strings.
            results["UsableScreenPixelsWidth"] = ((object)("122"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 6300, matched exactly. Compared with the 6070 and 6230 profiles, it
        /// turns on most CSS box properties, Flash Lite 2.0 and WAP push, and reports a larger
        /// screen and URL limit.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6300_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "^6300$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("true"));
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("false"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["Browser"] = ((object)("Symbian"));
            // The URL limit is 2048 here, against 538 in the 6070, 6230, 7373, 6085 and N73
            // profiles.
            results["MaxUrlLength"] = ((object)("2048"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            // Flash support is given as a version label, "Lite 2.0", where the 6070 and 6230
            // profiles use "none".
            results["SupportedFlashVersion"] = ((object)("Lite 2.0"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            // Only this profile sets SupportsAccesskeyAttribute, and it sets it false, along with
            // SupportsSymbolAccessKeys further down.
            results["SupportsAccesskeyAttribute"] = ((object)("false"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("true"));
            // Background images stay false even though the other five CSS flags in this profile
            // are true.
            results["SupportsCssBackgroundImage"] = ((object)("false"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("true"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // The screen is 300 high by 224 wide, the same size the 7373 profile uses.
            results["UsableScreenPixelsHeight"] = ((object)("300"));
            results["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 7373. Like 6300 it enables Flash Lite 2.0 and WAP push, but it leaves
        /// every CSS box flag false and reports version 2 for 3GPP audio and video.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_7373_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "^7373$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("false"));
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            // AcceptsVideoMpeg is true here, unlike in the 6300 profile.
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("538"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            // Both 3GPP version keys are "2" here, where the 6070, 6230, 6300 and N73 profiles use
            // "1".
            results["SupportedAudio3gppVersion"] = ((object)("2"));
            results["SupportedFlashVersion"] = ((object)("Lite 2.0"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("2"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("false"));
            results["SupportsCssBorder"] = ((object)("false"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            results["SupportsCssMargin"] = ((object)("false"));
            results["SupportsCssPadding"] = ((object)("false"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("true"));
            results["SupportsSymbolAccessKeys"] = ((object)("true"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            results["UsableScreenPixelsHeight"] = ((object)("300"));
            results["UsableScreenPixelsWidth"] = ((object)("224"));
            return true;
        }
        
        /// <summary>
        /// Profile for model 6085. It is the only profile here whose preferredImageMime is
        /// image/jpeg rather than image/gif.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_6085_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "^6085$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("true"));
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("538"));
            // Preferring JPEG does not change AcceptsImageGif, which stays true above.
            results["preferredImageMime"] = ((object)("image/jpeg"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("2"));
            results["SupportedFlashVersion"] = ((object)("Lite 2.0"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("2"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("false"));
            results["SupportsCssBackgroundImage"] = ((object)("false"));
            results["SupportsCssBorder"] = ((object)("false"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("false"));
            results["SupportsCssMargin"] = ((object)("false"));
            results["SupportsCssPadding"] = ((object)("false"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("true"));
            results["SupportsSymbolAccessKeys"] = ((object)("true"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // The screen is 140 high by 121 wide: the same width as the 6070 profile, but taller.
            results["UsableScreenPixelsHeight"] = ((object)("140"));
            results["UsableScreenPixelsWidth"] = ((object)("121"));
            return true;
        }
        
        /// <summary>
        /// Handles any device identity that carries a Nokia token. It extracts the model name,
        /// records it, then tries the N70, N73 and N80 profiles in that order.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            // Unlike the device methods, this reads the raw identity string rather than a model
            // name that has already been extracted.
            string s = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern needs a semicolon and one whitespace character before "Nokia", then an
            // optional space, an alphanumeric name, an optional "-digits" suffix and a closing ;
            // or /. "; Nokia N73-1/" captures DeviceName "N73" and DeviceVersion "1", and ";
            // NokiaN70;" yields "N70". "; Nokia N73" with nothing after the name does not match.
            bool retVal = regexWorker.ProcessRegex(s, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((retVal == false))
            {
                // Without a match nothing is written, so a caller can move on to another
                // manufacturer check.
                return false;
            }
            // The same pattern is run again on the same input, and the indexer on the next lines
            // fills ${DeviceName} from the group this match captured.
            regexWorker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            // The extracted name goes under two keys: mobileDeviceModel, and the
            // _support_mobileDeviceModel key that the device methods below read.
            results["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // This write must come before the device calls, because each of them matches against
            // this key. The name keeps its original letter case, so "; nokia n70/" stores "n70",
            // which the case-sensitive ^N70$ check then rejects.
            results["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // The && chain short-circuits: N73 is tried only if N70 returned false, and N80 only
            // if both returned false. Since each returns true only on its own match, at most one
            // of the three profiles is applied.
            if (((this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_n73_seq_1Process(headers, browserCaps) 
                        == false)))
            {
                this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_n80_seq_1Process(headers, browserCaps);
            }
            // Returns true whenever the Nokia token matched, even if none of the three models did;
            // in that case only the two model keys have changed.
            return true;
        }
        
        /// <summary>
        /// Profile for N70. It names fewer keys than the numeric-model profiles, so keys it leaves
        /// out keep whatever value they already had. These include the Ajax flags, MaxUrlLength,
        /// AcceptsImageSVG and the screen size.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is an exact, case-sensitive match against "N70" as stored by the Nokia method.
            bool retVal = regexWorker.ProcessRegex(s, "^N70$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("true"));
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            // Returning true ends the Nokia method's chain before N73 and N80 are tried.
            return true;
        }
        
        /// <summary>
        /// Profile for N73, the fullest of the three N-series profiles. It has all six CSS box
        /// flags true, Flash Lite 1.1 and a 260 by 234 screen.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_n73_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "^N73$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsAudio3gpp"] = ((object)("true"));
            results["AcceptsAudioAac"] = ((object)("true"));
            results["AcceptsAudioAmr"] = ((object)("true"));
            results["AcceptsAudioIMelody"] = ((object)("false"));
            results["AcceptsAudioMidi"] = ((object)("true"));
            results["AcceptsAudioMp3"] = ((object)("true"));
            results["AcceptsAudioWav"] = ((object)("true"));
            results["AcceptsImageBmp"] = ((object)("true"));
            results["AcceptsImageGif"] = ((object)("true"));
            results["AcceptsImageJpeg"] = ((object)("true"));
            results["AcceptsImagePng"] = ((object)("true"));
            results["AcceptsImageSVG"] = ((object)("false"));
            results["AcceptsVideo3gpp"] = ((object)("true"));
            results["AcceptsVideoMpeg"] = ((object)("true"));
            results["AcceptsVideoMpeg4"] = ((object)("true"));
            results["AjaxCanManipulateCss"] = ((object)("false"));
            results["AjaxSupportsGetElementByID"] = ((object)("false"));
            results["AjaxSupportsInnerHtml"] = ((object)("false"));
            results["AjaxXmlHttpRequestConstructorSyntax"] = ((object)("none"));
            results["MaxUrlLength"] = ((object)("538"));
            results["preferredImageMime"] = ((object)("image/gif"));
            results["preferredRenderingMime"] = ((object)("application/xhtml+xml"));
            results["preferredRenderingType"] = ((object)("xhtml-basic"));
            results["SupportedAudio3gppVersion"] = ((object)("1"));
            // The Flash label "Lite 1.1" is lower than the "Lite 2.0" used by the 6300, 7373 and
            // 6085 profiles.
            results["SupportedFlashVersion"] = ((object)("Lite 1.1"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            results["SupportedVideo3gppVersion"] = ((object)("1"));
            results["SupportsChtmlRendering"] = ((object)("false"));
            results["supportsCSS"] = ((object)("true"));
            results["SupportsCssBackgroundColor"] = ((object)("true"));
            results["SupportsCssBackgroundImage"] = ((object)("true"));
            results["SupportsCssBorder"] = ((object)("true"));
            results["SupportsCssHyperLinkColorAttribute"] = ((object)("true"));
            results["SupportsCssMargin"] = ((object)("true"));
            results["SupportsCssPadding"] = ((object)("true"));
            results["SupportsEmbeddedFlashInWebPages"] = ((object)("true"));
            results["SupportsHtmlRendering"] = ((object)("false"));
            results["SupportsStandAloneFlash"] = ((object)("true"));
            results["SupportsSymbolAccessKeys"] = ((object)("false"));
            results["SupportsWapPush"] = ((object)("true"));
            results["SupportsXhtmlRendering"] = ((object)("true"));
            results["UsableScreenPixelsHeight"] = ((object)("260"));
            results["UsableScreenPixelsWidth"] = ((object)("234"));
            return true;
        }
        
        /// <summary>
        /// Profile for N80. The Nokia method calls it only after both N70 and N73 return false, and
        /// it writes just the two GIF keys, leaving every other capability as it was.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_nokia_device_n80_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "^N80$");
            if ((retVal == false))
            {
                return false;
            }
            results["AcceptsImageGif"] = ((object)("true"));
            results["SupportedImageGifVersion"] = ((object)("gif89a"));
            // The Nokia method ignores this return value and returns true either way.
            return true;
        }
        
        /// <summary>
        /// Handles identities containing "Xda" followed by a space or underscore. It records the
        /// following word as the model and applies no device profile.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // [\\d\\w]+ takes letters, digits and underscores, so "XDA_Mini_S" captures "Mini_S"
            // and "Xda Orbit2 " captures "Orbit2". (?i) accepts any case of Xda, and the
            // unanchored pattern may match anywhere in the identity.
            bool retVal = regexWorker.ProcessRegex(s, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((retVal == false))
            {
                return false;
            }
            // The match is repeated so that ${DeviceName} on the next lines resolves from it.
            regexWorker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            results["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            results["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Returns true after storing the model. No profile method is called, so all other
            // capabilities stay as they were.
            return true;
        }
        
        /// <summary>
        /// Matches any identity containing "Ericsson" in any case, which includes every
        /// "SonyEricsson" identity, and then defers to the SonyEricsson check.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "(?i)Ericsson");
            if ((retVal == false))
            {
                return false;
            }
            // The SonyEricsson result is ignored. An identity that contains "Ericsson" but not
            // "SonyEricsson" still makes this method return true while nothing is written.
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Acts as a gate that checks only for the "SonyEricsson" token; the seq_2 method it calls
        /// does the model extraction.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(s, "(?i)SonyEricsson");
            if ((retVal == false))
            {
                return false;
            }
            // The result is dropped, so this method returns true even when seq_2 cannot extract a
            // model.
            this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the SonyEricsson model name, stores it, and tries a list of model methods in
        /// order until one returns true.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary results = browserCaps.Capabilities;
            string s = ((string)(results["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // After "SonyEricsson" and an optional whitespace character, an alphanumeric name must
            // be followed by ;, / or whitespace. "SonyEricssonK750i/R1AA" captures "K750i" and
            // "SonyEricsson W810i ..." captures "W810i". A name at the very end of the string, as
            // in "SonyEricssonK750i", has no terminator and fails, so no keys are written.
            bool retVal = regexWorker.ProcessRegex(s, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((retVal == false))
            {
                return false;
            }
            // The match is repeated so that the indexer below can expand ${DeviceName} from it.
            regexWorker.ProcessRegex(((string)(results["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            results["mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Written before the chain below, so any model method that reads this key during the
            // chain sees the new name.
            results["_support_mobileDeviceModel"] = ((object)(regexWorker["${DeviceName}"]));
            // Twelve model methods are tried left to right with short-circuit &&, and the first
            // that returns true ends the chain. The order only decides the outcome if two of them
            // could accept the same model.
            if (((((((((((((this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps) 
                        == false) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k510i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k770i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_s500i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps) 
                        == false)) 
                        && (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps) 
                        == false)))
            {
                // W580i is tried last, only when all twelve checks above returned false, and its
                // own result is not used.
                this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w580i_seq_1Process(headers, browserCaps);
            }
            // Returns true once a model name has been extracted, whether or not any model method
            // accepted it.
            return true;
        }
    }
}
