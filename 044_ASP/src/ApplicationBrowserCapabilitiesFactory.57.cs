/*
 * Refines a browser capabilities record for device identities that look like LG ones, by writing
 * string values into the Capabilities dictionary of the HttpBrowserCapabilities object it is
 * given. The first stage checks _support_deviceIdentity for an LG marker. The second stage
 * extracts a model name through a named DeviceName group, stores it under mobileDeviceModel and
 * _support_mobileDeviceModel, and then tries model handlers in a fixed order until one accepts it.
 * Each model handler in this part compares _support_mobileDeviceModel against one anchored model
 * pattern. On a match it overwrites a fixed set of keys and returns true; otherwise it returns
 * false and writes nothing. These handlers therefore rely on _support_mobileDeviceModel having
 * been set beforehand, as the second stage does.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;

namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Applies the KU800 profile. The pattern is anchored at both ends, so the stored model
        /// must be exactly KU800; KU800i or KU8000 is rejected. On a match it writes a short list
        /// of media, rendering and CSS keys and returns true. On any other model it returns false
        /// and leaves the dictionary untouched, which lets a caller move on to another candidate.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ku800_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            // Every read and write in this method goes through this one dictionary reference taken
            // from browserCaps.
            IDictionary resultDictionary = browserCaps.Capabilities;
            // The model comes from the dictionary, not from the headers. The direct cast throws
            // InvalidCastException if the entry holds anything other than a string or null.
            string inputString3 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker3 = new RegexWorker(browserCaps);
            // A new RegexWorker is built for each check, and only its boolean result is used here;
            // no captured group is read.
            bool resultBoolean3 = regexWorker3.ProcessRegex(inputString3, @"^KU800$");
            // This early return is what makes the handlers chainable: a false result means nothing
            // was written, so a caller can try another model without undoing partial changes.
            if (resultBoolean3 == false)
            {
                return false;
            }
            // Every value is stored as a string, including booleans and numbers. Assigning an
            // existing key replaces its earlier value, and any key this method does not name keeps
            // what an earlier stage put there.
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("true");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("true");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["canInitiateVoiceCall"] = ("true");
            resultDictionary["preferredImageMime"] = ("image/gif");
            // The rendering MIME type and the xhtml-basic rendering type are written as a pair.
            // The Chtml false and Xhtml true flags below agree with that choice.
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportedImageGifVersion"] = ("gif89a");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            // Unlike KU970 and KU990, this profile reports supportsCSS as false and writes none of
            // the SupportsCss detail keys, so any such keys keep their earlier values.
            resultDictionary["supportsCSS"] = ("false");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            return true;
        }

        /// <summary>
        /// Applies the KU970 profile. It has the same match-then-write shape as the KU800 handler
        /// but a wider key set, adding SVG, Ajax, Flash, CSS detail and screen-size entries. KU970
        /// matches; KU970a does not, because of the $ anchor.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ku970_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString7 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker7 = new RegexWorker(browserCaps);
            bool resultBoolean7 = regexWorker7.ProcessRegex(inputString7, @"^KU970$");
            if (resultBoolean7 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("true");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("true");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            // Explicit false values are written too, so a true left by an earlier, more general
            // stage is replaced rather than inherited.
            resultDictionary["AcceptsImageSVG"] = ("false");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("false");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["AjaxCanManipulateCss"] = ("true");
            resultDictionary["AjaxSupportsGetElementByID"] = ("true");
            resultDictionary["AjaxSupportsInnerHtml"] = ("true");
            // The Ajax keys mix booleans with a text value. The constructor syntax is the word
            // none here and standard for KU990, so consumers must compare strings rather than
            // parse a boolean.
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("none");
            // MaxUrlLength is a decimal string: 8192 here, 2048 for KU990 and ME550, and 256 for
            // the TU models in this part.
            resultDictionary["MaxUrlLength"] = ("8192");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportedAudio3gppVersion"] = ("1");
            // Flash support is marked with the word none, which agrees with the false values for
            // embedded and standalone Flash below.
            resultDictionary["SupportedFlashVersion"] = ("none");
            resultDictionary["SupportedImageGifVersion"] = ("gif89a");
            resultDictionary["SupportedVideo3gppVersion"] = ("1");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("true");
            resultDictionary["SupportsCssBackgroundColor"] = ("true");
            resultDictionary["SupportsCssBackgroundImage"] = ("true");
            resultDictionary["SupportsCssBorder"] = ("true");
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = ("true");
            resultDictionary["SupportsCssMargin"] = ("true");
            resultDictionary["SupportsCssPadding"] = ("true");
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = ("false");
            resultDictionary["SupportsHtmlRendering"] = ("false");
            resultDictionary["SupportsStandAloneFlash"] = ("false");
            resultDictionary["SupportsSymbolAccessKeys"] = ("true");
            resultDictionary["SupportsWapPush"] = ("true");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            // Screen size is stored as two separate strings, 300 high and 233 wide for this model,
            // so a consumer that needs numbers has to parse both.
            resultDictionary["UsableScreenPixelsHeight"] = ("300");
            resultDictionary["UsableScreenPixelsWidth"] = ("233");
            return true;
        }

        /// <summary>
        /// Applies the KU990 profile. Among the handlers here, it is the only one that sets
        /// embedded and standalone Flash and HTML rendering to true, and the only one that uses the
        /// standard Ajax request syntax. Like the TU models, it sets symbol access keys to false.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_ku990_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString11 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker11 = new RegexWorker(browserCaps);
            bool resultBoolean11 = regexWorker11.ProcessRegex(inputString11, @"^KU990$");
            if (resultBoolean11 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("true");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("true");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsImageSVG"] = ("false");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["AjaxCanManipulateCss"] = ("true");
            resultDictionary["AjaxSupportsGetElementByID"] = ("true");
            resultDictionary["AjaxSupportsInnerHtml"] = ("true");
            // The word standard here contrasts with none in every other handler in this part that
            // writes this key.
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("standard");
            resultDictionary["MaxUrlLength"] = ("2048");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportedAudio3gppVersion"] = ("1");
            // The Flash version is free text, Lite 2.1, unlike the 3GP audio and video version
            // entries, which hold 1.
            resultDictionary["SupportedFlashVersion"] = ("Lite 2.1");
            resultDictionary["SupportedImageGifVersion"] = ("gif89a");
            resultDictionary["SupportedVideo3gppVersion"] = ("1");
            // Among the handlers shown, only this one writes SupportsAccesskeyAttribute.
            resultDictionary["SupportsAccesskeyAttribute"] = ("false");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("true");
            resultDictionary["SupportsCssBackgroundColor"] = ("true");
            resultDictionary["SupportsCssBackgroundImage"] = ("true");
            resultDictionary["SupportsCssBorder"] = ("true");
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = ("true");
            resultDictionary["SupportsCssMargin"] = ("true");
            resultDictionary["SupportsCssPadding"] = ("true");
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = ("true");
            resultDictionary["SupportsHtmlRendering"] = ("true");
            resultDictionary["SupportsStandAloneFlash"] = ("true");
            resultDictionary["SupportsSymbolAccessKeys"] = ("false");
            resultDictionary["SupportsWapPush"] = ("true");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            // The reported usable area is 230 wide by 338 high.
            resultDictionary["UsableScreenPixelsHeight"] = ("338");
            resultDictionary["UsableScreenPixelsWidth"] = ("230");
            return true;
        }

        /// <summary>
        /// Applies the ME550 profile. Its key set is short, like KU800's, but it also writes
        /// cookies and a MaxUrlLength of 2048, and it reports supportsCSS as true.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_me550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString14 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker14 = new RegexWorker(browserCaps);
            bool resultBoolean14 = regexWorker14.ProcessRegex(inputString14, @"^ME550$");
            if (resultBoolean14 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("true");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("true");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            // Only this handler, among those shown, writes cookies; for other models the key keeps
            // whatever value earlier processing gave it.
            resultDictionary["cookies"] = ("true");
            resultDictionary["MaxUrlLength"] = ("2048");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("true");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            return true;
        }

        /// <summary>
        /// Applies the MU500 profile. Its keys and values are identical to the MU550 handler's, and
        /// they differ from KU800 only in leaving out canInitiateVoiceCall and
        /// SupportedImageGifVersion.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_mu500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString17 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker17 = new RegexWorker(browserCaps);
            bool resultBoolean17 = regexWorker17.ProcessRegex(inputString17, @"^MU500$");
            if (resultBoolean17 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("true");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("true");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("false");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            return true;
        }

        /// <summary>
        /// Applies the MU550 profile, matching only the exact model MU550. Its writes repeat those
        /// of the MU500 handler as a separate copy, so editing one method leaves the other
        /// unchanged.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_mu550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString20 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker20 = new RegexWorker(browserCaps);
            bool resultBoolean20 = regexWorker20.ProcessRegex(inputString20, @"^MU550$");
            if (resultBoolean20 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("true");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("true");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("false");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            return true;
        }

        /// <summary>
        /// Applies the TU500 profile, the most restrictive one here. Every audio format, BMP, 3GP
        /// video and MPEG-4 video is marked false, which leaves GIF, JPEG, PNG and MPEG video as
        /// the only accepted media.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_tu500_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString23 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker23 = new RegexWorker(browserCaps);
            bool resultBoolean23 = regexWorker23.ProcessRegex(inputString23, @"^TU500$");
            if (resultBoolean23 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("false");
            resultDictionary["AcceptsAudioAac"] = ("false");
            resultDictionary["AcceptsAudioAmr"] = ("false");
            resultDictionary["AcceptsAudioIMelody"] = ("false");
            resultDictionary["AcceptsAudioMidi"] = ("false");
            resultDictionary["AcceptsAudioMp3"] = ("false");
            resultDictionary["AcceptsAudioWav"] = ("false");
            resultDictionary["AcceptsImageBmp"] = ("false");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsImageSVG"] = ("false");
            resultDictionary["AcceptsVideo3gpp"] = ("false");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("false");
            resultDictionary["AjaxCanManipulateCss"] = ("false");
            resultDictionary["AjaxSupportsGetElementByID"] = ("false");
            resultDictionary["AjaxSupportsInnerHtml"] = ("false");
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("none");
            // At 256, this is the smallest MaxUrlLength written in this part, against 8192 for
            // KU970.
            resultDictionary["MaxUrlLength"] = ("256");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            // For an unsupported version, the string none is written instead of leaving the key
            // unset. This matches the false values for 3GP audio and video above.
            resultDictionary["SupportedAudio3gppVersion"] = ("none");
            resultDictionary["SupportedFlashVersion"] = ("none");
            resultDictionary["SupportedImageGifVersion"] = ("gif89a");
            resultDictionary["SupportedVideo3gppVersion"] = ("none");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            // supportsCSS is true even though every SupportsCss detail key below is false. Code
            // that reads only the general flag and code that reads the detail flags can therefore
            // reach different answers for this model.
            resultDictionary["supportsCSS"] = ("true");
            resultDictionary["SupportsCssBackgroundColor"] = ("false");
            resultDictionary["SupportsCssBackgroundImage"] = ("false");
            resultDictionary["SupportsCssBorder"] = ("false");
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = ("false");
            resultDictionary["SupportsCssMargin"] = ("false");
            resultDictionary["SupportsCssPadding"] = ("false");
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = ("false");
            resultDictionary["SupportsHtmlRendering"] = ("false");
            resultDictionary["SupportsStandAloneFlash"] = ("false");
            resultDictionary["SupportsSymbolAccessKeys"] = ("false");
            // WAP push is false here, while TU550 and TU720 set it to true.
            resultDictionary["SupportsWapPush"] = ("false");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            // The usable area is 120 wide by 92 high, the same as TU550.
            resultDictionary["UsableScreenPixelsHeight"] = ("92");
            resultDictionary["UsableScreenPixelsWidth"] = ("120");
            return true;
        }

        /// <summary>
        /// Applies the TU550 profile. Compared with TU500, it accepts 3GP, AMR, iMelody, MIDI and
        /// WAV audio, BMP images, and 3GP and MPEG-4 video, reports 3GP version 1, and enables WAP
        /// push. AAC and MP3 stay false.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_tu550_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString26 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker26 = new RegexWorker(browserCaps);
            bool resultBoolean26 = regexWorker26.ProcessRegex(inputString26, @"^TU550$");
            if (resultBoolean26 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("false");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("false");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsImageSVG"] = ("false");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["AjaxCanManipulateCss"] = ("false");
            resultDictionary["AjaxSupportsGetElementByID"] = ("false");
            resultDictionary["AjaxSupportsInnerHtml"] = ("false");
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("none");
            resultDictionary["MaxUrlLength"] = ("256");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportedAudio3gppVersion"] = ("1");
            resultDictionary["SupportedFlashVersion"] = ("none");
            resultDictionary["SupportedImageGifVersion"] = ("gif89a");
            resultDictionary["SupportedVideo3gppVersion"] = ("1");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("true");
            resultDictionary["SupportsCssBackgroundColor"] = ("false");
            resultDictionary["SupportsCssBackgroundImage"] = ("false");
            resultDictionary["SupportsCssBorder"] = ("false");
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = ("false");
            resultDictionary["SupportsCssMargin"] = ("false");
            resultDictionary["SupportsCssPadding"] = ("false");
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = ("false");
            resultDictionary["SupportsHtmlRendering"] = ("false");
            resultDictionary["SupportsStandAloneFlash"] = ("false");
            resultDictionary["SupportsSymbolAccessKeys"] = ("false");
            resultDictionary["SupportsWapPush"] = ("true");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            resultDictionary["UsableScreenPixelsHeight"] = ("92");
            resultDictionary["UsableScreenPixelsWidth"] = ("120");
            return true;
        }

        /// <summary>
        /// Applies the TU720 profile. Its writes match the TU550 handler key for key except for the
        /// final usable screen size.
        /// </summary>
        private bool Deviceshim_browser_obigo_major_wap_2_0_manufacturer_lg_device_tu720_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            string inputString29 = (string)resultDictionary["_support_mobileDeviceModel"];
            RegexWorker regexWorker29 = new RegexWorker(browserCaps);
            bool resultBoolean29 = regexWorker29.ProcessRegex(inputString29, @"^TU720$");
            if (resultBoolean29 == false)
            {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = ("true");
            resultDictionary["AcceptsAudioAac"] = ("false");
            resultDictionary["AcceptsAudioAmr"] = ("true");
            resultDictionary["AcceptsAudioIMelody"] = ("true");
            resultDictionary["AcceptsAudioMidi"] = ("true");
            resultDictionary["AcceptsAudioMp3"] = ("false");
            resultDictionary["AcceptsAudioWav"] = ("true");
            resultDictionary["AcceptsImageBmp"] = ("true");
            resultDictionary["AcceptsImageGif"] = ("true");
            resultDictionary["AcceptsImageJpeg"] = ("true");
            resultDictionary["AcceptsImagePng"] = ("true");
            resultDictionary["AcceptsImageSVG"] = ("false");
            resultDictionary["AcceptsVideo3gpp"] = ("true");
            resultDictionary["AcceptsVideoMpeg"] = ("true");
            resultDictionary["AcceptsVideoMpeg4"] = ("true");
            resultDictionary["AjaxCanManipulateCss"] = ("false");
            resultDictionary["AjaxSupportsGetElementByID"] = ("false");
            resultDictionary["AjaxSupportsInnerHtml"] = ("false");
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = ("none");
            resultDictionary["MaxUrlLength"] = ("256");
            resultDictionary["preferredImageMime"] = ("image/gif");
            resultDictionary["preferredRenderingMime"] = ("application/xhtml+xml");
            resultDictionary["preferredRenderingType"] = ("xhtml-basic");
            resultDictionary["SupportedAudio3gppVersion"] = ("1");
            resultDictionary["SupportedFlashVersion"] = ("none");
            resultDictionary["SupportedImageGifVersion"] = ("gif89a");
            resultDictionary["SupportedVideo3gppVersion"] = ("1");
            resultDictionary["SupportsChtmlRendering"] = ("false");
            resultDictionary["supportsCSS"] = ("true");
            resultDictionary["SupportsCssBackgroundColor"] = ("false");
            resultDictionary["SupportsCssBackgroundImage"] = ("false");
            resultDictionary["SupportsCssBorder"] = ("false");
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = ("false");
            resultDictionary["SupportsCssMargin"] = ("false");
            resultDictionary["SupportsCssPadding"] = ("false");
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = ("false");
            resultDictionary["SupportsHtmlRendering"] = ("false");
            resultDictionary["SupportsStandAloneFlash"] = ("false");
            resultDictionary["SupportsSymbolAccessKeys"] = ("false");
            resultDictionary["SupportsWapPush"] = ("true");
            resultDictionary["SupportsXhtmlRendering"] = ("true");
            // The usable area is 280 high by 220 wide, against 92 by 120 for TU550.
            resultDictionary["UsableScreenPixelsHeight"] = ("280");
            resultDictionary["UsableScreenPixelsWidth"] = ("220");
            return true;
        }

        /// <summary>
        /// First stage for LG identities: on any LG marker in the identity string, it hands off to
        /// the second stage. The pattern is case-insensitive and unanchored except in its last
        /// branch. LG-KU990 matches through LG-, LG5600/1.0 through LG followed by digits and a
        /// slash, and LGE KU990 through LGE followed by whitespace. XLG-A also matches, because LG-
        /// may occur anywhere.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            // The identity text comes from a capability entry, so whatever step fills
            // _support_deviceIdentity has to run before this one.
            string inputString = (string)resultDictionary["_support_deviceIdentity"];
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool resultBoolean = regexWorker.ProcessRegex(inputString, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (resultBoolean == false)
            {
                return false;
            }
            // The second stage's result is not checked. Once a marker is found, this method
            // returns true even if no model name could be extracted, and in that case the two
            // model keys are not written.
            Deviceshim_browser_obigo_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Second stage: extracts the model name and then picks a model handler. The DeviceName
        /// group takes letters, digits and hyphens after LG- or LG/, and must be followed by a
        /// slash, whitespace, semicolon or the end of the string. LG-KU990 Browser/1.0 yields
        /// KU990, and LG/KF750/V10 yields KF750. LG-KU990-Orange/1 yields KU990-Orange because
        /// hyphens belong to the group. LGE KU990 fails, so the method returns false and writes
        /// nothing.
        /// </summary>
        private bool Deviceshim_browser_obigo_manufacturer_lg_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps)
        {
            IDictionary resultDictionary = browserCaps.Capabilities;
            // The identity is read from the dictionary again rather than passed in from the first
            // stage.
            string inputString2 = (string)resultDictionary["_support_deviceIdentity"];
            RegexWorker regexWorker2 = new RegexWorker(browserCaps);
            bool resultBoolean2 = regexWorker2.ProcessRegex(inputString2, @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            if (resultBoolean2 == false)
            {
                return false;
            }
            // The same pattern is run once more on the same string by the same worker, so the
            // DeviceName read next comes from a match on this exact input.
            regexWorker2.ProcessRegex((string)resultDictionary["_support_deviceIdentity"], @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            // The ${DeviceName} key reads the captured model text back from the worker. The same
            // text goes under both model keys, and the _support_ copy is the one model handlers
            // match against.
            resultDictionary["mobileDeviceModel"] = (string)regexWorker2["${DeviceName}"];
            resultDictionary["_support_mobileDeviceModel"] = (string)regexWorker2["${DeviceName}"];
            // Candidates are tried in a fixed order, and the first that returns true ends the
            // search. When several handlers could accept the same model, only the earliest one
            // writes its keys, so reordering this chain changes the result.
            if (Deviceshim_browser_obigo_manufacturer_lg_device_ku990_seq_1Process(headers, browserCaps) == false)
            {
                if (Deviceshim_browser_obigo_manufacturer_lg_device_kf750_seq_1Process(headers, browserCaps) == false)
                {
                    if (Deviceshim_browser_obigo_manufacturer_lg_device_ku990i_seq_1Process(headers, browserCaps) == false)
                    {
                        if (Deviceshim_browser_obigo_manufacturer_lg_device_ku990_orange_seq_1Process(headers, browserCaps) == false)
                        {
                            if (Deviceshim_browser_obigo_manufacturer_lg_device_ku990_orange_seq_2Process(headers, browserCaps) == false)
                            {
                                if (Deviceshim_browser_obigo_manufacturer_lg_device_cu500_seq_1Process(headers, browserCaps) == false)
                                {
                                    if (Deviceshim_browser_obigo_manufacturer_lg_device_ke500_seq_1Process(headers, browserCaps) == false)
                                    {
                                        if (Deviceshim_browser_obigo_manufacturer_lg_device_kf600_seq_1Process(headers, browserCaps) == false)
                                        {
                                            if (Deviceshim_browser_obigo_manufacturer_lg_device_kf750_orange_seq_1Process(headers, browserCaps) == false)
                                            {
                                                if (Deviceshim_browser_obigo_manufacturer_lg_device_kf755_seq_1Process(headers, browserCaps) == false)
                                                {
                                                    // The last candidate's result is not checked, so an
                                                    // unrecognised model falls through here with no
                                                    // profile applied.
                                                    Deviceshim_browser_obigo_manufacturer_lg_device_ku380_seq_1Process(headers, browserCaps);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Here, true means only that a model name was extracted and stored; it does not show
            // that any handler accepted that model.
            return true;
        }
    }
}
