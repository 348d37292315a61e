/*
 * Refines ASP.NET browser capabilities for BlackBerry devices by reading values already stored in
 * browserCaps.Capabilities and overwriting or adding string entries. Each method tests one stored
 * value against a regular expression through a RegexWorker. On a mismatch it returns false and
 * changes nothing; on a match it writes capability strings, calls further methods, or both. The
 * minor-version gates check _support_minorVersion, then require "BlackBerry" in
 * _support_deviceIdentity, then copy the device name from that identity into mobileDeviceModel and
 * _support_mobileDeviceModel. Only then do they call the per-model methods, which compare
 * _support_mobileDeviceModel against one exact model name, so the extraction step must run first.
 */
namespace ASP {
 public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
  
  /// <summary>
  /// Matches only when _support_mobileDeviceModel is exactly "BlackBerry8700" and then sets about
  /// forty-four keys. The bool result lets a caller try one model after another and stop at the
  /// first that returns true. The headers argument is not read here.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   // The cast gives the method write access to the same capability table that later readers of
   // browserCaps see, so every assignment below is visible outside this method.
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   // The ^ and $ anchors and the missing (?i) require the whole value to equal the model name with
   // this exact case. For example, "BlackBerry8700c" or "blackberry8700" fails, and the method
   // returns false before writing anything.
   if ((worker.ProcessRegex(match, "^BlackBerry8700$") == false)) {
    return false;
   }
   // All values are stored as strings, including booleans and numbers such as "256", so any code
   // reading them must parse them itself.
   capabilities["AcceptsAudio3gpp"] = "true";
   capabilities["AcceptsAudioAac"] = "false";
   capabilities["AcceptsAudioAmr"] = "true";
   capabilities["AcceptsAudioIMelody"] = "false";
   capabilities["AcceptsAudioMidi"] = "true";
   capabilities["AcceptsAudioMp3"] = "true";
   capabilities["AcceptsAudioWav"] = "true";
   capabilities["AcceptsImageBmp"] = "true";
   capabilities["AcceptsImageGif"] = "true";
   capabilities["AcceptsImageJpeg"] = "true";
   capabilities["AcceptsImagePng"] = "true";
   capabilities["AcceptsImageSVG"] = "true";
   capabilities["AcceptsVideo3gpp"] = "true";
   capabilities["AcceptsVideoMpeg"] = "true";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["AjaxCanManipulateCss"] = "false";
   capabilities["AjaxSupportsGetElementByID"] = "true";
   capabilities["AjaxSupportsInnerHtml"] = "false";
   capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
   // Set for this model and for 8800 only. Models whose methods do not set this key keep whatever
   // value was already in the dictionary.
   capabilities["canInitiateVoiceCall"] = "true";
   // A value of 256 characters; the 8820 method sets 2048 for the same key.
   capabilities["MaxUrlLength"] = "256";
   capabilities["preferredImageMime"] = "image/gif";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedAudio3gppVersion"] = "1";
   capabilities["SupportedFlashVersion"] = "none";
   capabilities["SupportedImageGifVersion"] = "gif89a";
   capabilities["SupportedVideo3gppVersion"] = "1";
   capabilities["SupportsChtmlRendering"] = "true";
   capabilities["supportsCSS"] = "true";
   capabilities["SupportsCssBackgroundColor"] = "false";
   capabilities["SupportsCssBackgroundImage"] = "true";
   capabilities["SupportsCssBorder"] = "true";
   capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
   capabilities["SupportsCssMargin"] = "true";
   capabilities["SupportsCssPadding"] = "true";
   capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
   capabilities["SupportsHtmlRendering"] = "true";
   // Only the 8700 and 8800 methods in this group write this key.
   capabilities["SupportsSamePageAnchorLinks"] = "false";
   capabilities["SupportsStandAloneFlash"] = "false";
   capabilities["SupportsWapPush"] = "true";
   capabilities["SupportsXhtmlRendering"] = "true";
   // Together with the next line this gives a usable area of 315 by 220 pixels. The 8800 method
   // uses 240 for the height, the 8820 uses 320 for the width, and the 8830 uses 300 for the
   // width.
   capabilities["UsableScreenPixelsHeight"] = "220";
   capabilities["UsableScreenPixelsWidth"] = "315";
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry8703e". It differs from the 8700 values in that AcceptsVideoMpeg is
  /// "false" and the GIF version is "gif87a". It also leaves canInitiateVoiceCall and
  /// SupportsSamePageAnchorLinks untouched.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8703e_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry8703e$") == false)) {
    return false;
   }
   capabilities["AcceptsAudio3gpp"] = "true";
   capabilities["AcceptsAudioAac"] = "false";
   capabilities["AcceptsAudioAmr"] = "true";
   capabilities["AcceptsAudioIMelody"] = "false";
   capabilities["AcceptsAudioMidi"] = "true";
   capabilities["AcceptsAudioMp3"] = "true";
   capabilities["AcceptsAudioWav"] = "true";
   capabilities["AcceptsImageBmp"] = "true";
   capabilities["AcceptsImageGif"] = "true";
   capabilities["AcceptsImageJpeg"] = "true";
   capabilities["AcceptsImagePng"] = "true";
   capabilities["AcceptsImageSVG"] = "true";
   capabilities["AcceptsVideo3gpp"] = "true";
   capabilities["AcceptsVideoMpeg"] = "false";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["AjaxCanManipulateCss"] = "false";
   capabilities["AjaxSupportsGetElementByID"] = "true";
   capabilities["AjaxSupportsInnerHtml"] = "false";
   capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
   capabilities["MaxUrlLength"] = "256";
   capabilities["preferredImageMime"] = "image/gif";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedAudio3gppVersion"] = "1";
   capabilities["SupportedFlashVersion"] = "none";
   // gif87a here, whereas the 8700, 8800, 8820 and 8830 methods set gif89a.
   capabilities["SupportedImageGifVersion"] = "gif87a";
   capabilities["SupportedVideo3gppVersion"] = "1";
   capabilities["SupportsChtmlRendering"] = "true";
   capabilities["supportsCSS"] = "true";
   capabilities["SupportsCssBackgroundColor"] = "false";
   capabilities["SupportsCssBackgroundImage"] = "true";
   capabilities["SupportsCssBorder"] = "true";
   capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
   capabilities["SupportsCssMargin"] = "true";
   capabilities["SupportsCssPadding"] = "true";
   capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
   capabilities["SupportsHtmlRendering"] = "true";
   capabilities["SupportsStandAloneFlash"] = "false";
   capabilities["SupportsWapPush"] = "true";
   capabilities["SupportsXhtmlRendering"] = "true";
   capabilities["UsableScreenPixelsHeight"] = "220";
   capabilities["UsableScreenPixelsWidth"] = "315";
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry8707" and writes the same keys and values as the 8703e method, line
  /// for line.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8707_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry8707$") == false)) {
    return false;
   }
   capabilities["AcceptsAudio3gpp"] = "true";
   capabilities["AcceptsAudioAac"] = "false";
   capabilities["AcceptsAudioAmr"] = "true";
   capabilities["AcceptsAudioIMelody"] = "false";
   capabilities["AcceptsAudioMidi"] = "true";
   capabilities["AcceptsAudioMp3"] = "true";
   capabilities["AcceptsAudioWav"] = "true";
   capabilities["AcceptsImageBmp"] = "true";
   capabilities["AcceptsImageGif"] = "true";
   capabilities["AcceptsImageJpeg"] = "true";
   capabilities["AcceptsImagePng"] = "true";
   capabilities["AcceptsImageSVG"] = "true";
   capabilities["AcceptsVideo3gpp"] = "true";
   capabilities["AcceptsVideoMpeg"] = "false";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["AjaxCanManipulateCss"] = "false";
   capabilities["AjaxSupportsGetElementByID"] = "true";
   capabilities["AjaxSupportsInnerHtml"] = "false";
   capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
   capabilities["MaxUrlLength"] = "256";
   capabilities["preferredImageMime"] = "image/gif";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedAudio3gppVersion"] = "1";
   capabilities["SupportedFlashVersion"] = "none";
   capabilities["SupportedImageGifVersion"] = "gif87a";
   capabilities["SupportedVideo3gppVersion"] = "1";
   capabilities["SupportsChtmlRendering"] = "true";
   capabilities["supportsCSS"] = "true";
   capabilities["SupportsCssBackgroundColor"] = "false";
   capabilities["SupportsCssBackgroundImage"] = "true";
   capabilities["SupportsCssBorder"] = "true";
   capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
   capabilities["SupportsCssMargin"] = "true";
   capabilities["SupportsCssPadding"] = "true";
   capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
   capabilities["SupportsHtmlRendering"] = "true";
   capabilities["SupportsStandAloneFlash"] = "false";
   capabilities["SupportsWapPush"] = "true";
   capabilities["SupportsXhtmlRendering"] = "true";
   capabilities["UsableScreenPixelsHeight"] = "220";
   capabilities["UsableScreenPixelsWidth"] = "315";
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry8800". Compared with 8700 it turns off AMR and WAV audio, SVG
  /// images and WAP push, and reports a taller usable height of 240.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8800_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry8800$") == false)) {
    return false;
   }
   capabilities["AcceptsAudio3gpp"] = "true";
   capabilities["AcceptsAudioAac"] = "false";
   capabilities["AcceptsAudioAmr"] = "false";
   capabilities["AcceptsAudioIMelody"] = "false";
   capabilities["AcceptsAudioMidi"] = "true";
   capabilities["AcceptsAudioMp3"] = "true";
   capabilities["AcceptsAudioWav"] = "false";
   capabilities["AcceptsImageBmp"] = "true";
   capabilities["AcceptsImageGif"] = "true";
   capabilities["AcceptsImageJpeg"] = "true";
   capabilities["AcceptsImagePng"] = "true";
   capabilities["AcceptsImageSVG"] = "false";
   capabilities["AcceptsVideo3gpp"] = "true";
   capabilities["AcceptsVideoMpeg"] = "true";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["AjaxCanManipulateCss"] = "false";
   capabilities["AjaxSupportsGetElementByID"] = "true";
   capabilities["AjaxSupportsInnerHtml"] = "false";
   capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
   capabilities["canInitiateVoiceCall"] = "true";
   capabilities["MaxUrlLength"] = "256";
   capabilities["preferredImageMime"] = "image/gif";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedAudio3gppVersion"] = "1";
   capabilities["SupportedFlashVersion"] = "none";
   capabilities["SupportedImageGifVersion"] = "gif89a";
   capabilities["SupportedVideo3gppVersion"] = "1";
   capabilities["SupportsChtmlRendering"] = "true";
   capabilities["supportsCSS"] = "true";
   capabilities["SupportsCssBackgroundColor"] = "false";
   capabilities["SupportsCssBackgroundImage"] = "true";
   capabilities["SupportsCssBorder"] = "true";
   capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
   capabilities["SupportsCssMargin"] = "true";
   capabilities["SupportsCssPadding"] = "true";
   capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
   capabilities["SupportsHtmlRendering"] = "true";
   capabilities["SupportsSamePageAnchorLinks"] = "false";
   capabilities["SupportsStandAloneFlash"] = "false";
   capabilities["SupportsWapPush"] = "false";
   capabilities["SupportsXhtmlRendering"] = "true";
   // A height of 240 with a width of 315, the tallest area set in this group.
   capabilities["UsableScreenPixelsHeight"] = "240";
   capabilities["UsableScreenPixelsWidth"] = "315";
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry8820". It is the only model here that sets IsSSLSupported, and it
  /// also enables AAC audio. Its MaxUrlLength is 2048 instead of 256, and its screen is 320 by 220.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8820_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry8820$") == false)) {
    return false;
   }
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
   capabilities["AcceptsVideoMpeg"] = "true";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["AjaxCanManipulateCss"] = "false";
   capabilities["AjaxSupportsGetElementByID"] = "true";
   capabilities["AjaxSupportsInnerHtml"] = "false";
   capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
   capabilities["IsSSLSupported"] = "true";
   // 2048, eight times the 256 used by the other model methods in this group.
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
   capabilities["SupportsCssBackgroundColor"] = "false";
   capabilities["SupportsCssBackgroundImage"] = "true";
   capabilities["SupportsCssBorder"] = "true";
   capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
   capabilities["SupportsCssMargin"] = "true";
   capabilities["SupportsCssPadding"] = "true";
   capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
   capabilities["SupportsHtmlRendering"] = "true";
   capabilities["SupportsStandAloneFlash"] = "false";
   capabilities["SupportsWapPush"] = "true";
   capabilities["SupportsXhtmlRendering"] = "true";
   capabilities["UsableScreenPixelsHeight"] = "220";
   capabilities["UsableScreenPixelsWidth"] = "320";
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry8830". It enables AAC audio and disables SVG, unlike the 8700. It
  /// is the only model in the group that reports AjaxSupportsGetElementByID as "false", and its
  /// usable screen is 300 by 220.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8830_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry8830$") == false)) {
    return false;
   }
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
   capabilities["AcceptsVideoMpeg"] = "true";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["AjaxCanManipulateCss"] = "false";
   capabilities["AjaxSupportsGetElementByID"] = "false";
   capabilities["AjaxSupportsInnerHtml"] = "false";
   capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
   capabilities["MaxUrlLength"] = "256";
   capabilities["preferredImageMime"] = "image/gif";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedAudio3gppVersion"] = "1";
   capabilities["SupportedFlashVersion"] = "none";
   capabilities["SupportedImageGifVersion"] = "gif89a";
   capabilities["SupportedVideo3gppVersion"] = "1";
   capabilities["SupportsChtmlRendering"] = "true";
   capabilities["supportsCSS"] = "true";
   capabilities["SupportsCssBackgroundColor"] = "false";
   capabilities["SupportsCssBackgroundImage"] = "true";
   capabilities["SupportsCssBorder"] = "true";
   capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
   capabilities["SupportsCssMargin"] = "true";
   capabilities["SupportsCssPadding"] = "true";
   capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
   capabilities["SupportsHtmlRendering"] = "true";
   capabilities["SupportsStandAloneFlash"] = "false";
   capabilities["SupportsWapPush"] = "true";
   capabilities["SupportsXhtmlRendering"] = "true";
   capabilities["UsableScreenPixelsHeight"] = "220";
   capabilities["UsableScreenPixelsWidth"] = "300";
   return true;
  }
  
  /// <summary>
  /// Sets only the two GIF keys. Its pattern is case-sensitive with a lowercase "b" in "berry", so
  /// it matches "Blackberry8830" but not the "BlackBerry8830" that the seq_1 method accepts. No
  /// value can satisfy both methods.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_2_manufacturer_rim_device_blackberry8830_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^Blackberry8830$") == false)) {
    return false;
   }
   capabilities["AcceptsImageGif"] = "true";
   capabilities["SupportedImageGifVersion"] = "gif89a";
   return true;
  }
  
  /// <summary>
  /// Gate for minor version "02". The anchored pattern needs the stored text to be exactly "02", so
  /// a value of "2" does not pass here.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_02_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_minorVersion"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^02$") == false)) {
    return false;
   }
   // The nested result is discarded. Once the minor version matches, this method returns true even
   // if the identity checks below fail and nothing is written.
   Deviceshim_browser_blackberry_major_4_minor_02_manufacturer_rim_seq_1Process(headers, browserCaps);
   return true;
  }
  
  private bool Deviceshim_browser_blackberry_major_4_minor_02_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   // Reads the raw identity string rather than the model key, because the model key is only filled
   // in further down the chain.
   string match = ((string)(capabilities["_support_deviceIdentity"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   // Unanchored and case-insensitive, so "BlackBerry" may appear anywhere in the identity in any
   // case. For example, "Mozilla/4.0 blackberry7250/4.2" passes.
   if ((worker.ProcessRegex(match, "(?i)BlackBerry") == false)) {
    return false;
   }
   Deviceshim_browser_blackberry_major_4_minor_02_manufacturer_rim_seq_2Process(headers, browserCaps);
   return true;
  }
  
  /// <summary>
  /// Extracts the model name from the identity and stores it before trying model-specific rules. It
  /// returns false, leaving both model keys unchanged, when no "BlackBerry…/" fragment is present.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_02_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_deviceIdentity"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   // The named group DeviceName takes "BlackBerry" plus one or more letters, digits or hyphens,
   // and the match must end in a slash. For example, "BlackBerry7250/4.0.0" yields
   // "BlackBerry7250". An identity with "BlackBerry" but no slash after the name fails here even
   // though it passed the previous method.
   if ((worker.ProcessRegex(match, "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/") == false)) {
    return false;
   }
   worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
   // worker["${DeviceName}"] returns the text captured by the DeviceName group. Because (?i) only
   // relaxes matching, the captured text keeps its source case. For example, "blackberry7250/"
   // stores "blackberry7250", which the case-sensitive model pattern that follows does not match.
   capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
   // The model methods read this _support_ key, so it must be written before the call below. The
   // public mobileDeviceModel key receives the same value.
   capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
   // Only the 7250 model is tried under minor version 02. Its result is ignored, and this method
   // returns true whether or not the model matched.
   Deviceshim_browser_blackberry_major_4_minor_02_manufacturer_rim_device_blackberry7250_seq_1Process(headers, browserCaps);
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry7250" and sets just four keys: GIF acceptance and version, plus the
  /// XHTML Basic rendering type and MIME type. Every other capability keeps its previous value.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_02_manufacturer_rim_device_blackberry7250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry7250$") == false)) {
    return false;
   }
   capabilities["AcceptsImageGif"] = "true";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedImageGifVersion"] = "gif89a";
   return true;
  }
  
  /// <summary>
  /// Gate for minor version "3". The anchored pattern means "03" or "3.1" does not match, so this
  /// path and the "02" path cannot both match the same value.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_3_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_minorVersion"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^3$") == false)) {
    return false;
   }
   // As in the 02 gate, the nested result is ignored and a minor-version match alone makes this
   // method return true.
   Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_seq_1Process(headers, browserCaps);
   return true;
  }
  
  private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_deviceIdentity"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   // The same loose, case-insensitive check as the 02 path, requiring only that "BlackBerry"
   // appears somewhere in the identity.
   if ((worker.ProcessRegex(match, "(?i)BlackBerry") == false)) {
    return false;
   }
   Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_seq_2Process(headers, browserCaps);
   return true;
  }
  
  /// <summary>
  /// Same extraction as the 02 path, followed by a list of candidate models instead of a single
  /// one.
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_deviceIdentity"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   // For example, "BlackBerry8100/4.3.0 Profile/MIDP-2.0" matches and captures "BlackBerry8100",
   // since the hyphen-and-alphanumeric class stops at the slash.
   if ((worker.ProcessRegex(match, "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/") == false)) {
    return false;
   }
   worker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
   capabilities["mobileDeviceModel"] = worker["${DeviceName}"];
   // Must be written before the chain below, because the 8100 method compares this key against
   // "BlackBerry8100".
   capabilities["_support_mobileDeviceModel"] = worker["${DeviceName}"];
   // Each nested if calls the next model method only when the previous one returned false, so the
   // first method to return true ends the chain. Models are tried in the order 8100, 8110, 8120,
   // 8130, 8300, 8310, 8320, 8330, 8700, 8800, 8820 and finally 8830.
   if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps) == false)) {
    if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8110_seq_1Process(headers, browserCaps) == false)) {
     if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8120_seq_1Process(headers, browserCaps) == false)) {
      if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8130_seq_1Process(headers, browserCaps) == false)) {
       if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps) == false)) {
        if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps) == false)) {
         if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps) == false)) {
          if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8330_seq_1Process(headers, browserCaps) == false)) {
           if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8700_seq_1Process(headers, browserCaps) == false)) {
            if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps) == false)) {
             if ((Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8820_seq_1Process(headers, browserCaps) == false)) {
              // The last candidate's result is not checked. When no model matches, the chain
              // simply ends with only the two model keys written.
              Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8830_seq_1Process(headers, browserCaps);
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
   }
   // True once the identity pattern has matched, whether or not any model in the chain applied its
   // values.
   return true;
  }
  
  /// <summary>
  /// Matches exactly "BlackBerry8100" under minor version 3 and sets a smaller group of keys than
  /// the 4.2 model methods. Unlike those methods, it reports SupportsChtmlRendering as "false".
  /// </summary>
  private bool Deviceshim_browser_blackberry_major_4_minor_3_manufacturer_rim_device_blackberry8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
   System.Collections.IDictionary capabilities = ((System.Collections.IDictionary)(browserCaps.Capabilities));
   string match = ((string)(capabilities["_support_mobileDeviceModel"]));
   System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
   if ((worker.ProcessRegex(match, "^BlackBerry8100$") == false)) {
    return false;
   }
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
   // No AcceptsImageSVG, Ajax, CSS-detail, Flash or screen-size keys are written here, so those
   // keep whatever earlier processing stored.
   capabilities["AcceptsVideo3gpp"] = "true";
   capabilities["AcceptsVideoMpeg"] = "true";
   capabilities["AcceptsVideoMpeg4"] = "true";
   capabilities["preferredImageMime"] = "image/gif";
   capabilities["preferredRenderingMime"] = "application/xhtml+xml";
   capabilities["preferredRenderingType"] = "xhtml-basic";
   capabilities["SupportedImageGifVersion"] = "gif89a";
   // "false" here, while every 4.2 model method in this group that sets this key uses "true".
   capabilities["SupportsChtmlRendering"] = "false";
   capabilities["supportsCSS"] = "true";
   capabilities["SupportsXhtmlRendering"] = "true";
   return true;
  }
 }
}
