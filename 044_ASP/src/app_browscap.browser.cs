/*
 * Fills in device capability values for an ASP.NET browser capabilities factory, one private
 * method per handset model. Each method reads the model string stored under
 * _support_mobileDeviceModel in the capability dictionary of the HttpBrowserCapabilities it is
 * given. It tests that string against an anchored regular expression naming one model. On a match
 * it writes a fixed set of string-valued capabilities into that same dictionary and returns true;
 * on a miss it returns false and writes nothing. The methods share no state besides the object
 * passed in, and none of them writes the model key, so every pattern here sees the same value and
 * at most one of these distinct literal patterns can match it.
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
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Configuration;
	using System.Security;
	using System.Security.Permissions;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Returns true and writes the capabilities below only when the stored model value is
        /// exactly E71. The decision rests wholly on what is already in browserCaps.Capabilities
        /// when the method runs.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e71_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Both the model lookup and every assignment below go through this one dictionary
            // reference, so the writes land on the capabilities of the browserCaps the caller
            // passed in.
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            // The model comes from the capability dictionary rather than from the request headers,
            // so this method can only react to a model value that is already stored there. The
            // explicit string cast throws InvalidCastException if some other non-null type is
            // stored under the key.
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A fresh RegexWorker is built around the same browserCaps on every call and is used
            // for just the single test below.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors make this a whole-string test: E71 matches, while E71-1 or
            // RM-E71 does not, so variant names fall through to false.
            bool match = worker.ProcessRegex(__browserCapsValue, "^E71$");
            // A miss returns before any assignment, so the dictionary stays exactly as it was and
            // the caller only sees false.
            if ((match == false)) {
                return false;
            }
            // Every value is stored as text, flags as "true" or "false" and sizes as digits. An
            // IDictionary indexer assignment adds the key or replaces any value already present,
            // so for this model these entries win over whatever was set before.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSvg"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            // For E71 MPEG video is marked false, while the other models here that set this key
            // mark it true.
            dictionary["AcceptsVideoMpeg"] = "false";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            // E71 gets none here, unlike the standard value written for N81, E51 and E90.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Kept as the string "2048"; anything that needs the length as a number has to parse
            // it, giving 2048 here and 538 for 5700, 6121c and 6124c.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // E71 and E90 are the only models in this class given Flash version Lite 3.0.
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsSamePageAnchorLinks"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // A height of 200 and a width of 309 make the usable area wider than tall, as it also
            // is for 6124c (168 wide, 144 high).
            dictionary["UsableScreenPixelsHeight"] = "200";
            dictionary["UsableScreenPixelsWidth"] = "309";
            // True reports that this model matched and that its capabilities are now written.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 3250 and writes a shorter list than E71: audio, image and
        /// video acceptance plus the rendering flags. It writes no Ajax, CSS, Flash, URL length or
        /// screen size keys, so those keep whatever values the dictionary already held.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_3250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchoring admits 3250 alone; 13250 or 3250b miss and leave the dictionary untouched.
            bool match = worker.ProcessRegex(__browserCapsValue, "^3250$");
            // On a miss nothing below runs, so the short list is applied only together with a true
            // result.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            // Unlike E71, MPEG video is accepted for this model.
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            // gif87a here is the only GIF version in this class other than gif89a; 6110c writes no
            // GIF version at all.
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Reports the match after the last write, so a true result always comes with the full
            // short list in place.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model N81 and writes the full list, with the standard
        /// XMLHttpRequest constructor syntax, SSL marked as supported and HTML rendering set to
        /// true.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_n81_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the whole value N81 passes; N81-1 does not.
            bool match = worker.ProcessRegex(__browserCapsValue, "^N81$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            // N81, E51 and E90 are the models here set to the standard syntax; E71, 5700, 6121c
            // and 6124c get none.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            // IsSSLSupported is written only by the N81, E51 and E90 methods; for every other
            // model the key keeps its earlier value.
            dictionary["IsSSLSupported"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            // The 3gpp audio version here is 2, which also applies to 5700 and E90; the remaining
            // full-list models use 1.
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 233 pixels wide by 300 high, taller than wide.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "233";
            // True signals to the caller that N81 matched and that its values are written.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 5700. Its Ajax flags are all false and its constructor
        /// syntax is none, the same values that 6121c and 6124c receive.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_5700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The whole string must be 5700; 57000 or 5700a miss.
            bool match = worker.ProcessRegex(__browserCapsValue, "^5700$");
            // A miss leaves every key below untouched.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // 538 here, against 2048 for E71, N81, E51 and E90.
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "2";
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            // 5700 keeps HTML rendering true, which sets it apart from 6121c and 6124c.
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            dictionary["UsableScreenPixelsHeight"] = "300";
            // At 120 pixels this is the narrowest usable width set in this class, against a height
            // of 300.
            dictionary["UsableScreenPixelsWidth"] = "120";
            // Returns true once all values for 5700 are in place.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 6110c and, like 3250, writes just media acceptance, the
        /// preferred image type and the rendering flags. It sets no GIF version, so any earlier
        /// value for that key remains.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6110c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing c is part of the literal, so a plain 6110 does not match.
            bool match = worker.ProcessRegex(__browserCapsValue, "^6110c$");
            // A miss returns false with the dictionary unchanged.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            // Reports the match for 6110c after its short list is written.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 6121c. Compared with 5700 it differs in AAC audio set to
        /// false, 3gpp audio and video version 1, HTML rendering false and a 220 by 240 usable
        /// area.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6121c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored on both sides, so only 6121c passes and 6121 or 6121cx miss.
            bool match = worker.ProcessRegex(__browserCapsValue, "^6121c$");
            // On a miss the values below are not applied and the caller sees false.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            // AAC audio is false for 6121c and 6124c, and true for every other model here that
            // sets it.
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 220 wide by 240 high.
            dictionary["UsableScreenPixelsHeight"] = "240";
            dictionary["UsableScreenPixelsWidth"] = "220";
            // True tells the caller that 6121c matched.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model 6124c. Its values equal those of 6121c except Flash, which
        /// is Lite 1.1 with both embedded and stand-alone Flash set to false, and a usable area 168
        /// wide by 144 high.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_6124c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the whole string 6124c matches.
            bool match = worker.ProcessRegex(__browserCapsValue, "^6124c$");
            // A miss returns false before any write.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "false";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "false";
            dictionary["AjaxSupportsGetElementByID"] = "false";
            dictionary["AjaxSupportsInnerHtml"] = "false";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            // Lite 1.1 is the lowest Flash version written in this class.
            dictionary["SupportedFlashVersion"] = "Lite 1.1";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            // With embedded and stand-alone Flash both false, this model is the only one here
            // whose Flash flags are off.
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            dictionary["SupportsHtmlRendering"] = "false";
            dictionary["SupportsStandAloneFlash"] = "false";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // A height of 144 and a width of 168 make this the smallest usable area set in this
            // class.
            dictionary["UsableScreenPixelsHeight"] = "144";
            dictionary["UsableScreenPixelsWidth"] = "168";
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model E51. It writes the same keys as E71 plus IsSSLSupported,
        /// with standard Ajax syntax, MPEG video accepted and Flash Lite 2.0 in place of E71's Lite
        /// 3.0.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e51_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // E51 must be the whole value; E51-1 misses.
            bool match = worker.ProcessRegex(__browserCapsValue, "^E51$");
            // On a miss the dictionary stays as it was.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSvg"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["IsSSLSupported"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 2.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "1";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "false";
            // Same-page anchor links are set only for E71 and E51 among these models.
            dictionary["SupportsSamePageAnchorLinks"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 234 wide by 280 high.
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "234";
            // True reports that E51 matched and its values are written.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model E61 and writes just two keys, GIF acceptance and the gif89a
        /// version; every other capability keeps its earlier value. The E65 method below does the
        /// same for its model.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e61_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Whole-string test; E61i or E610 miss.
            bool match = worker.ProcessRegex(__browserCapsValue, "^E61$");
            // A miss writes nothing, not even the two GIF keys.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            // Returns true even though only two keys were written, so a true result does not mean
            // the full list was applied.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model E65 and writes the same two GIF keys as E61, leaving all
        /// other capabilities as they were.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e65_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the literal E65 passes this anchored pattern.
            bool match = worker.ProcessRegex(__browserCapsValue, "^E65$");
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            // True reports the match for E65.
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model E90. It writes the same keys as N81 with the same values,
        /// except Flash Lite 3.0 in place of Lite 2.0 and a usable width of 234 instead of 233.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_nokia_device_e90_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary
            dictionary = browserCaps.Capabilities;
            string __browserCapsValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The whole string must be E90 for any value to be written.
            bool match = worker.ProcessRegex(__browserCapsValue, "^E90$");
            // A miss returns false and leaves the dictionary unchanged.
            if ((match == false)) {
                return false;
            }
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "false";
            dictionary["AcceptsAudioMidi"] = "true";
            dictionary["AcceptsAudioMp3"] = "true";
            dictionary["AcceptsAudioWav"] = "true";
            dictionary["AcceptsImageBmp"] = "true";
            dictionary["AcceptsImageGif"] = "true";
            dictionary["AcceptsImageJpeg"] = "true";
            dictionary["AcceptsImagePng"] = "true";
            dictionary["AcceptsImageSVG"] = "false";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["IsSSLSupported"] = "true";
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "2";
            // E90 shares Lite 3.0 with E71; the other full-list models use Lite 2.0 or Lite 1.1.
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportedVideo3gppVersion"] = "2";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsCssBackgroundColor"] = "true";
            dictionary["SupportsCssBackgroundImage"] = "true";
            dictionary["SupportsCssBorder"] = "true";
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true";
            dictionary["SupportsCssMargin"] = "true";
            dictionary["SupportsCssPadding"] = "true";
            dictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            dictionary["SupportsHtmlRendering"] = "true";
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 234 wide by 300 high, the same width E51 gets.
            dictionary["UsableScreenPixelsHeight"] = "300";
            dictionary["UsableScreenPixelsWidth"] = "234";
            // Like every method here, it signals the match so the caller can tell a hit from a
            // miss.
            return true;
        }
    }
}
