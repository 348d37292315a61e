/*
 * Extends the browser capabilities factory with matching steps for individual device models. Each
 * step reads the model string already stored in a request's capability dictionary and tests it
 * against one fully anchored pattern. On a match it writes a fixed set of capability strings back
 * into that same dictionary. Every method follows the same path: take browserCaps.Capabilities,
 * read "_support_mobileDeviceModel", run RegexWorker.ProcessRegex, return false with nothing
 * changed on a miss, or assign values and return true on a hit. The dictionary is the only state
 * these methods share, so the model entry has to be in place before any of them is called.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.UI;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3120b_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3120b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every read and write below goes through this reference to browserCaps.Capabilities,
            // so the model is read from, and results are written to, the same store the caller
            // passed in.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            // The explicit cast means the stored model must be a string or null; an entry of any
            // other type would throw InvalidCastException here, before any matching is tried.
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            // A new worker is created for each call and bound to this browserCaps; the method
            // keeps nothing from it once it returns.
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors turn this into a whole-value test. "3120b" matches, but "3120",
            // "3120bx" or "x3120b" do not, so a model whose name shares a prefix with another
            // model reaches only its own method.
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3120b$");
            // On a miss the method returns before its first assignment, so the dictionary is
            // exactly as it was and the caller is free to try another model's method.
            if ((weDidAMatch == false)) {
                return false;
            }
            // Only four keys are written for this model. All other capability entries keep the
            // values that earlier steps left, and each indexer assignment replaces any existing
            // value for its key instead of adding a second one.
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // The GIF version is stored as the text "gif87a". Like every value in this file it is
            // a string, not a parsed flag or number.
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            // True tells the caller that this model matched and that its values are now in the
            // dictionary.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3120classic_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3120classic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same shared dictionary as the other model methods; this one writes a much fuller
            // table once the model matches.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only the exact value "3120classic" passes. "3120b" fails here, and "3120classic"
            // fails the "^3120b$" test, so the two 3120 variants never both apply.
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3120classic$");
            if ((weDidAMatch == false)) {
                // Nothing has been written yet at this point, so a false result leaves the
                // dictionary unchanged.
                return false;
            }
            // The audio 3GPP flag "false" here goes with SupportedAudio3gppVersion "none" further
            // down; together they describe the same model.
            resultDictionary["AcceptsAudio3gpp"] = "false";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            // SVG is written as "false" explicitly, not left out, so a value set earlier for this
            // key is replaced.
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "false";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "false";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            // The constructor syntax is the word "none", not "false", so this key holds free text
            // rather than a boolean string.
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The cookies key is written only by some of the model methods in this file; where a
            // method leaves it out, the existing value stays.
            resultDictionary["cookies"] = "true";
            // The URL length limit is kept as the text "512". Here it is one quarter of the "2048"
            // written for 3600slide.
            resultDictionary["MaxUrlLength"] = "512";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "none";
            // "Lite 2.1" is a free-form version label, not a number. It is consistent with the
            // embedded and stand-alone Flash flags, which are set to "true" below.
            resultDictionary["SupportedFlashVersion"] = "Lite 2.1";
            // This model gets "gif87a", while 3220, 3600slide, 5070, 5070b and 5200 get "gif89a".
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "none";
            resultDictionary["SupportsChtmlRendering"] = "false";
            // This key is spelled "supportsCSS", with a lowercase first letter, unlike the
            // "SupportsCss..." keys that follow. It is written exactly as it appears here.
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // Usable screen area is stored as height 310 and width 170, both as strings, giving a
            // portrait area taller than it is wide.
            resultDictionary["UsableScreenPixelsHeight"] = "310";
            resultDictionary["UsableScreenPixelsWidth"] = "170";
            // Reached only after all entries for 3120classic have been assigned, so a true result
            // always means the complete table is in place.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3220_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the whole value "3220". A longer model such as "32200" fails because $
            // requires the value to end right after the digits.
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3220$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // Audio and video 3GPP are both "true" here, paired with SupportedAudio3gppVersion and
            // SupportedVideo3gppVersion of "1" further down.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "false";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "false";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // The URL limit is "538", the same text written for 3500c, 5070b and 5200.
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "1";
            // The Flash version is "none", which matches the two Flash support flags being set to
            // "false" below.
            resultDictionary["SupportedFlashVersion"] = "none";
            // Unlike 3120classic, this model is given "gif89a".
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "1";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            // Symbol access keys are "true" here, while 3120classic writes "false" for this key.
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // The screen area is height 96 and width 114, wider than it is tall, which is the
            // reverse of the 3120classic shape.
            resultDictionary["UsableScreenPixelsHeight"] = "96";
            resultDictionary["UsableScreenPixelsWidth"] = "114";
            // True is returned only after every key above has been written.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3250_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the exact model "3250".
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3250$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // Only the GIF acceptance flag and its version are set for this model. Every other
            // capability, including the rendering type and MIME, keeps the value it had before
            // this call.
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            // True still means a match, even though just two entries changed.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3500c_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3500c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "3500c". The trailing "c" is part of the pattern, so a plain "3500"
            // does not match.
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3500c$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // Most media types are accepted here. WAV and iMelody are the audio formats set to
            // "false".
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP audio and video versions are "2", one higher than the "1" written for 3220
            // and 5070b.
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            // The Flash label here is "Lite 2.0", which differs from the "Lite 2.1" written for
            // 3120classic.
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif87a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // The screen area is height 140 and width 121. The same pair is written for 5200,
            // while 5070b gets width 120.
            resultDictionary["UsableScreenPixelsHeight"] = "140";
            resultDictionary["UsableScreenPixelsWidth"] = "121";
            // True is returned only after the full table is written.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3555c_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3555c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "3555c".
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3555c$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // This table is shorter than the full ones. It sets no Ajax keys, no CSS detail keys,
            // no URL limit, no Flash or 3GPP version and no screen size, so those entries keep
            // their previous values.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            // The preferred image MIME is GIF even though PNG and JPEG are also accepted; the
            // value is written as given and is not derived from the acceptance flags above.
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // True is returned after the twenty entries for this model are written.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_3600slide_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_3600slide_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the whole value "3600slide".
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^3600slide$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // Audio and video 3GPP are "false", matching the "none" versions written below.
            resultDictionary["AcceptsAudio3gpp"] = "false";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            // MP3 is "false" for this model, while 3500c, 5070 and 5200 write "true".
            resultDictionary["AcceptsAudioMp3"] = "false";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "false";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "false";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["cookies"] = "true";
            // The URL limit "2048" is the largest in this file, compared with "538" and "512"
            // elsewhere.
            resultDictionary["MaxUrlLength"] = "2048";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportedAudio3gppVersion"] = "none";
            // The Flash version "none" agrees with both Flash support flags being "false" below.
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "none";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // The screen area is height 300 and width 224, the widest width written in this file.
            resultDictionary["UsableScreenPixelsHeight"] = "300";
            resultDictionary["UsableScreenPixelsWidth"] = "224";
            // True is returned only after the full table is in place.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_5070_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_5070_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // "5070" matches here but not in the 5070b method. "5070b" fails here because $
            // requires the value to end right after "5070".
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^5070$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // This is a short table like the one for 3555c, but AAC and WAV are "false" here and
            // the GIF version is added. Keys it leaves out keep their earlier values.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // Unlike 3555c and 5130, this short table includes the GIF version, set to "gif89a".
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // True is returned after the twenty-one entries for this model are written.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_5070b_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_5070b_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "5070b", so the plain 5070 method and this one never both succeed for
            // the same model string.
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^5070b$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // The media flags here are the same as for 5070, and this table also adds SVG, Ajax,
            // CSS, Flash and screen keys.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "false";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "false";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP versions are "1", consistent with the audio and video 3GPP flags both being
            // "true" above.
            resultDictionary["SupportedAudio3gppVersion"] = "1";
            resultDictionary["SupportedFlashVersion"] = "none";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "1";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "false";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "false";
            // Symbol access keys are "false" for this model, while 3220, 3600slide and 5200 write
            // "true".
            resultDictionary["SupportsSymbolAccessKeys"] = "false";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // The screen area is height 140 and width 120, one pixel narrower than the 121 written
            // for 3500c and 5200.
            resultDictionary["UsableScreenPixelsHeight"] = "140";
            resultDictionary["UsableScreenPixelsWidth"] = "120";
            // True is returned only after every entry has been assigned.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_5130_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_5130_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only "5130".
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^5130$");
            if ((weDidAMatch == false)) {
                return false;
            }
            // The keys and values match the 3555c table entry for entry, so a request ends up with
            // the same twenty capability strings whichever of these two models matched.
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["preferredImageMime"] = "image/gif";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // True is returned after the short table is written. Keys it does not set keep their
            // prior values.
            return true;
        }
        
        // <remarks>
        // Class for evaluating Deviceshim_manufacturer_nokia_device_5200_seq_1
        // </remarks>
        private bool Deviceshim_manufacturer_nokia_device_5200_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Same dictionary setup as the other model methods.
            System.Collections.IDictionary resultDictionary = browserCaps.Capabilities;
            string var0_0 = ((string)(resultDictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Matches only the exact model "5200".
            bool weDidAMatch = worker.ProcessRegex(var0_0, "^5200$");
            if ((weDidAMatch == false)) {
                return false;
            }
            resultDictionary["AcceptsAudio3gpp"] = "true";
            resultDictionary["AcceptsAudioAac"] = "true";
            resultDictionary["AcceptsAudioAmr"] = "true";
            resultDictionary["AcceptsAudioIMelody"] = "false";
            resultDictionary["AcceptsAudioMidi"] = "true";
            resultDictionary["AcceptsAudioMp3"] = "true";
            resultDictionary["AcceptsAudioWav"] = "true";
            resultDictionary["AcceptsImageBmp"] = "true";
            resultDictionary["AcceptsImageGif"] = "true";
            resultDictionary["AcceptsImageJpeg"] = "true";
            resultDictionary["AcceptsImagePng"] = "true";
            resultDictionary["AcceptsImageSVG"] = "false";
            resultDictionary["AcceptsVideo3gpp"] = "true";
            resultDictionary["AcceptsVideoMpeg"] = "true";
            resultDictionary["AcceptsVideoMpeg4"] = "true";
            resultDictionary["AjaxCanManipulateCss"] = "false";
            resultDictionary["AjaxSupportsGetElementByID"] = "false";
            resultDictionary["AjaxSupportsInnerHtml"] = "false";
            resultDictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            resultDictionary["MaxUrlLength"] = "538";
            // This is the only method in this file that sets the preferred image MIME to
            // "image/png"; every other method that writes this key uses "image/gif".
            resultDictionary["preferredImageMime"] = "image/png";
            resultDictionary["preferredRenderingMime"] = "application/xhtml+xml";
            resultDictionary["preferredRenderingType"] = "xhtml-basic";
            // The 3GPP versions "2" here match those written for 3500c.
            resultDictionary["SupportedAudio3gppVersion"] = "2";
            resultDictionary["SupportedFlashVersion"] = "Lite 2.0";
            resultDictionary["SupportedImageGifVersion"] = "gif89a";
            resultDictionary["SupportedVideo3gppVersion"] = "2";
            resultDictionary["SupportsChtmlRendering"] = "false";
            resultDictionary["supportsCSS"] = "true";
            resultDictionary["SupportsCssBackgroundColor"] = "false";
            resultDictionary["SupportsCssBackgroundImage"] = "false";
            resultDictionary["SupportsCssBorder"] = "false";
            resultDictionary["SupportsCssHyperLinkColorAttribute"] = "false";
            resultDictionary["SupportsCssMargin"] = "false";
            resultDictionary["SupportsCssPadding"] = "false";
            resultDictionary["SupportsEmbeddedFlashInWebPages"] = "true";
            resultDictionary["SupportsHtmlRendering"] = "false";
            resultDictionary["SupportsStandAloneFlash"] = "true";
            // Symbol access keys are "true" here, while 3500c, which has the same screen size,
            // writes "false".
            resultDictionary["SupportsSymbolAccessKeys"] = "true";
            resultDictionary["SupportsWapPush"] = "true";
            resultDictionary["SupportsXhtmlRendering"] = "true";
            // The screen area is height 140 and width 121, the same pair written for 3500c.
            resultDictionary["UsableScreenPixelsHeight"] = "140";
            resultDictionary["UsableScreenPixelsWidth"] = "121";
            // True is returned only after the complete 5200 table has been written into the shared
            // dictionary.
            return true;
        }
    }
}
