/*
 * Maps a device model string already held in a browser-capabilities dictionary onto fixed sets of
 * capability values, one set per model. Each private method reads the "_support_mobileDeviceModel"
 * entry and tests it with a RegexWorker built over the same capabilities object. If the test
 * fails, the method returns false before writing anything. On a match it overwrites a block of
 * entries with string literals and returns true. The methods share no state beyond that one
 * dictionary, and because each pattern is anchored to a different literal, at most one of them can
 * succeed for a given model value.
 */
#pragma warning disable 1591
#pragma warning disable 0414
#pragma warning disable 0649
#pragma warning disable 0169

namespace ASP
{
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web;
    using System.Web.Configuration;
    using System.Collections;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Specialized;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        
        /// <summary>
        /// Succeeds only when the model entry is exactly P4600, and it sets the richest profile in
        /// the file. For example, a model of "P4600" yields MaxUrlLength "2048" and a usable area
        /// 440 wide by 580 tall. A model of "P4600a" yields false and leaves every entry as it was.
        /// The headers collection is passed in but nothing in this body reads it; the decision
        /// rests on the dictionary entry alone.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // The model lookup and every write below go through this one dictionary reference, so
            // the match input and the results live in the same store.
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            // The reference cast throws InvalidCastException if the entry holds some non-string
            // object. A null entry passes through as a null string.
            string _tmp1 = ((string)(_caps["_support_mobileDeviceModel"]));
            // The worker is built around browserCaps rather than around the bare string. A fresh
            // worker is made on every call and is not kept afterwards.
            System.Web.Configuration.RegexWorker _rw1 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored with ^ and $, so the whole model must equal P4600. "P4600"
            // matches, but "XP4600" and "P4600-2" do not.
            bool result = _rw1.ProcessRegex(_tmp1, @"^P4600$");
            // Returning before the first write keeps a failed check free of side effects, so the
            // dictionary is left exactly as it was on entry.
            if ((result == false)) {
                return false;
            }
            // Every value, including booleans and numbers, is stored as a string literal. Whoever
            // reads these entries gets "true", "false" or digits as text and must interpret them.
            // An existing entry under the same key is replaced.
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"true";
            _caps["AcceptsAudioAmr"] = @"true";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            _caps["AcceptsAudioMp3"] = @"true";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSvg"] = @"true";
            _caps["AcceptsVideo3gpp"] = @"true";
            // This method writes AcceptsVideoMpeg as "false" explicitly. The P5530, S621, S730,
            // 3100 and 8100 methods do not write this key at all, so for those models any earlier
            // value is kept.
            _caps["AcceptsVideoMpeg"] = @"false";
            _caps["AcceptsVideoMpeg4"] = @"true";
            // All three Ajax capability entries are "true" here, while the constructor-syntax
            // entry below is the literal "none".
            _caps["AjaxCanManipulateCss"] = @"true";
            _caps["AjaxSupportsGetElementByID"] = @"true";
            _caps["AjaxSupportsInnerHtml"] = @"true";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // At 2048 this is the only MaxUrlLength in the file that is not 256. Every other
            // method that sets the key uses "256", and the Trinity method does not set it.
            _caps["MaxUrlLength"] = @"2048";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            // Flash is recorded as the string "none" rather than by leaving the entry out, so a
            // reader finds a value under this key after a match.
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["SupportsCss"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            // SupportsWapPush is "true" only in this method; every other method that writes the
            // key sets it to "false".
            _caps["SupportsWapPush"] = @"true";
            _caps["SupportsXhtmlRendering"] = @"true";
            // Height and width are separate entries. Here they give 580 by 440, or 255,200 pixels,
            // the largest usable area set by any method in the file.
            _caps["UsableScreenPixelsHeight"] = @"580";
            _caps["UsableScreenPixelsWidth"] = @"440";
            return true;
        }
        
        /// <summary>
        /// Uses the same match-then-write steps for the exact model P5530, with a narrow media
        /// profile. Of the audio formats only 3gpp is accepted, BMP images are refused, and all
        /// three Ajax entries are "false". It does not write AcceptsVideoMpeg, so that key keeps
        /// whatever value it had before. Its values are identical to those of the 8100 method
        /// except for the usable screen size.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_p5530_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp2 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw2 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "P5530" is the only model text that passes. A value such as "P5530 " with a trailing
            // space fails the $ anchor, and the method returns false.
            bool result = _rw2.ProcessRegex(_tmp2, @"^P5530$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            // Unlike the P4600 profile, every audio format except 3gpp is written as "false" here.
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"false";
            _caps["AcceptsAudioMp3"] = @"false";
            _caps["AcceptsAudioWav"] = @"false";
            _caps["AcceptsImageBmp"] = @"false";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"false";
            _caps["AjaxSupportsGetElementByID"] = @"false";
            _caps["AjaxSupportsInnerHtml"] = @"false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            // A URL limit of "256" replaces the "2048" that the P4600 method would write. Only one
            // of the two methods can match a given model, so the limits never compete within one
            // call.
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            // The usable area is 168 wide by 180 tall, or 30,240 pixels. That is the smallest area
            // set in the file, about an eighth of the P4600 area.
            _caps["UsableScreenPixelsHeight"] = @"180";
            _caps["UsableScreenPixelsWidth"] = @"168";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model S621. Its profile accepts MIDI, MP3, WAV and BMP but not
        /// AAC, AMR or iMelody, reports no Ajax support, and limits URLs to 256. Like P5530, it
        /// leaves AcceptsVideoMpeg unwritten.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_s621_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp3 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw3 = new System.Web.Configuration.RegexWorker(browserCaps);
            // An anchored exact match, so "S621" passes and "S6210" does not.
            bool result = _rw3.ProcessRegex(_tmp3, @"^S621$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            _caps["AcceptsAudioMp3"] = @"true";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"false";
            _caps["AjaxSupportsGetElementByID"] = @"false";
            _caps["AjaxSupportsInnerHtml"] = @"false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            // Height 220 and width 300 make S621 the only profile in the file whose usable area is
            // wider than it is tall. Code that lays out pages from these two entries sees a
            // landscape shape only for this model.
            _caps["UsableScreenPixelsHeight"] = @"220";
            _caps["UsableScreenPixelsWidth"] = @"300";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model S710. This profile reports Ajax support with the "msxml2"
        /// constructor syntax, accepts MPEG video as well as MPEG-4 and 3gpp, and is the only one
        /// that records GIF support as "gif87a".
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_s710_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp4 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw4 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = _rw4.ProcessRegex(_tmp4, @"^S710$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            _caps["AcceptsAudioMp3"] = @"true";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            // Unlike the P5530 or S621 profiles, this method writes AcceptsVideoMpeg, and sets it
            // to "true".
            _caps["AcceptsVideoMpeg"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"true";
            _caps["AjaxSupportsGetElementByID"] = @"true";
            _caps["AjaxSupportsInnerHtml"] = @"true";
            // "msxml2" is one of three constructor-syntax values in the file. "none" appears in
            // most methods and "standard" in the TouchDual method, while Trinity writes none of
            // them.
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"msxml2";
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            // This is the only method that stores "gif87a". Every other method that writes
            // SupportedImageGifVersion uses "gif89a".
            _caps["SupportedImageGifVersion"] = @"gif87a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            // Usable area is 240 wide by 300 tall, or 72,000 pixels.
            _caps["UsableScreenPixelsHeight"] = @"300";
            _caps["UsableScreenPixelsWidth"] = @"240";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model S730. Its values are the same as those of the 3100 method
        /// except AcceptsAudioMp3, which is "false" here and "true" there. Both methods set a
        /// usable area of 224 wide by 280 tall.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_s730_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp5 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw5 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = _rw5.ProcessRegex(_tmp5, @"^S730$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            // MP3 is refused even though MIDI and WAV are accepted. This single entry is the one
            // difference from the 3100 profile.
            _caps["AcceptsAudioMp3"] = @"false";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"false";
            _caps["AjaxSupportsGetElementByID"] = @"false";
            _caps["AjaxSupportsInnerHtml"] = @"false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            // A height of 280 with a width of 224 gives 62,720 usable pixels. The 3100 and 8100
            // methods write the same pair.
            _caps["UsableScreenPixelsHeight"] = @"280";
            _caps["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model TouchDual. It reports full Ajax support with the "standard"
        /// constructor syntax and accepts MPEG video. Its usable area is 224 wide by 300 tall, 20
        /// pixels taller than the S730, 3100 and 8100 profiles.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_touchdual_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp6 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw6 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The literal is matched as written. Case-insensitive behaviour, if any, would have to
            // come from the RegexWorker, not from the pattern itself.
            bool result = _rw6.ProcessRegex(_tmp6, @"^TouchDual$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            _caps["AcceptsAudioMp3"] = @"false";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"true";
            _caps["AjaxSupportsGetElementByID"] = @"true";
            _caps["AjaxSupportsInnerHtml"] = @"true";
            // "standard" is written only here. The other methods use "none" or "msxml2", or leave
            // the entry out.
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            // 224 by 300 gives 67,200 usable pixels, against 62,720 for the 224 by 280 profiles.
            _caps["UsableScreenPixelsHeight"] = @"300";
            _caps["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model Trinity and writes a reduced set of 21 entries. It sets
        /// media acceptance, the preferred MIME and rendering values, GIF version and three
        /// rendering flags. It leaves Ajax, URL length, Flash, detailed CSS, WAP push and
        /// screen-size entries untouched, so those keep whatever values the dictionary already held
        /// before this call.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_trinity_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp7 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw7 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored exact match on "Trinity"; any prefix or suffix makes the method return
            // false with no writes.
            bool result = _rw7.ProcessRegex(_tmp7, @"^Trinity$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            _caps["AcceptsAudioMp3"] = @"true";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            // This is the only method in the file that sets SupportsChtmlRendering to "false". All
            // the others set it to "true".
            _caps["SupportsChtmlRendering"] = @"false";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 3100. Its values equal the S730 profile apart from
        /// AcceptsAudioMp3, which is "true" here. Since each method runs its own anchored match,
        /// the two profiles never overlap for one model string.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp8 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw8 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern contains only digits and anchors, so a model of "3100" passes while
            // "31000" or "3100i" fail.
            bool result = _rw8.ProcessRegex(_tmp8, @"^3100$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"true";
            // This entry is the only place where the 3100 and S730 profiles differ.
            _caps["AcceptsAudioMp3"] = @"true";
            _caps["AcceptsAudioWav"] = @"true";
            _caps["AcceptsImageBmp"] = @"true";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"false";
            _caps["AjaxSupportsGetElementByID"] = @"false";
            _caps["AjaxSupportsInnerHtml"] = @"false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            _caps["UsableScreenPixelsHeight"] = @"280";
            _caps["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 8100. Every capability value it writes is the same as in
        /// the P5530 method except the usable screen size, which is 224 wide by 280 tall here
        /// instead of 168 by 180. Like P5530, it refuses all audio except 3gpp and reports no Ajax
        /// support.
        /// </summary>
        private bool Deviceshim_browser_windowsmobile_manufacturer_htc_device_8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary _caps = browserCaps.Capabilities;
            string _tmp9 = ((string)(_caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker _rw9 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "8100" is the only model text that passes. The leading ^ also rules out longer
            // numbers that merely end in 8100.
            bool result = _rw9.ProcessRegex(_tmp9, @"^8100$");
            if ((result == false)) {
                return false;
            }
            _caps["AcceptsAudio3gpp"] = @"true";
            _caps["AcceptsAudioAac"] = @"false";
            _caps["AcceptsAudioAmr"] = @"false";
            _caps["AcceptsAudioIMelody"] = @"false";
            _caps["AcceptsAudioMidi"] = @"false";
            _caps["AcceptsAudioMp3"] = @"false";
            _caps["AcceptsAudioWav"] = @"false";
            _caps["AcceptsImageBmp"] = @"false";
            _caps["AcceptsImageGif"] = @"true";
            _caps["AcceptsImageJpeg"] = @"true";
            _caps["AcceptsImagePng"] = @"true";
            _caps["AcceptsImageSVG"] = @"false";
            _caps["AcceptsVideo3gpp"] = @"true";
            _caps["AcceptsVideoMpeg4"] = @"true";
            _caps["AjaxCanManipulateCss"] = @"false";
            _caps["AjaxSupportsGetElementByID"] = @"false";
            _caps["AjaxSupportsInnerHtml"] = @"false";
            _caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            _caps["MaxUrlLength"] = @"256";
            _caps["preferredImageMime"] = @"image/gif";
            _caps["preferredRenderingMime"] = @"application/xhtml+xml";
            _caps["preferredRenderingType"] = @"xhtml-basic";
            _caps["SupportedAudio3gppVersion"] = @"2";
            _caps["SupportedFlashVersion"] = @"none";
            _caps["SupportedImageGifVersion"] = @"gif89a";
            _caps["SupportedVideo3gppVersion"] = @"2";
            _caps["SupportsChtmlRendering"] = @"true";
            _caps["supportsCSS"] = @"true";
            _caps["SupportsCssBackgroundColor"] = @"true";
            _caps["SupportsCssBackgroundImage"] = @"true";
            _caps["SupportsCssBorder"] = @"true";
            _caps["SupportsCssHyperLinkColorAttribute"] = @"true";
            _caps["SupportsCssMargin"] = @"true";
            _caps["SupportsCssPadding"] = @"true";
            _caps["SupportsEmbeddedFlashInWebPages"] = @"false";
            _caps["SupportsStandAloneFlash"] = @"false";
            _caps["SupportsSymbolAccessKeys"] = @"false";
            _caps["SupportsWapPush"] = @"false";
            _caps["SupportsXhtmlRendering"] = @"true";
            // These are the same dimensions as the S730 and 3100 profiles: 224 by 280, or 62,720
            // pixels. The other entries match the P5530 profile.
            _caps["UsableScreenPixelsHeight"] = @"280";
            _caps["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
    }
}
