/*
 * Matches a request's stored device identity, model name and minor version against regular
 * expressions and, on a match, writes model names and media, markup and layout capabilities into
 * the browser's capability dictionary. The methods form a tree of nodes. Each node reads one
 * capability and tests one pattern. On a miss it returns false without writing any capability; on
 * a hit it writes its values, calls any child nodes and returns true. Parent nodes store a
 * captured model name under _support_mobileDeviceModel before calling children that test that same
 * key, so the write must come first, and later writes to a key replace earlier ones.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Leaf node keyed on the model name. The pattern is anchored with ^ and $, so only that
        /// exact model string matches; a model with any extra prefix or suffix fails and nothing is
        /// written. On a match it writes a fixed table of acceptance flags and preferred types, all
        /// stored as the strings "true", "false" or a MIME or markup name.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_scp_3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
// A false result exits before any write, so a miss leaves the dictionary exactly as it was for the
// caller's next candidate.
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^SCP-3100$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsAudio3gpp"] = "false";
caps["AcceptsAudioAac"] = "false";
caps["AcceptsAudioAmr"] = "false";
caps["AcceptsAudioIMelody"] = "false";
caps["AcceptsAudioMidi"] = "true";
caps["AcceptsAudioMp3"] = "false";
caps["AcceptsAudioWav"] = "false";
caps["AcceptsImageBmp"] = "true";
caps["AcceptsImageGif"] = "false";
caps["AcceptsImageJpeg"] = "true";
caps["AcceptsImagePng"] = "true";
caps["AcceptsVideo3gpp"] = "false";
caps["AcceptsVideoMpeg"] = "false";
caps["AcceptsVideoMpeg4"] = "false";
caps["preferredImageMime"] = "image/jpeg";
caps["preferredRenderingMime"] = "application/xhtml+xml";
caps["preferredRenderingType"] = "xhtml-basic";
caps["SupportsChtmlRendering"] = "false";
caps["supportsCSS"] = "true";
caps["SupportsXhtmlRendering"] = "true";
return true;
        }
        
        /// <summary>
        /// Same shape and keys as the previous leaf. The differences are that GIF images are
        /// accepted here and the preferred image type is GIF rather than JPEG.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sanyo_device_scp_6600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^SCP-6600$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsAudio3gpp"] = "false";
caps["AcceptsAudioAac"] = "false";
caps["AcceptsAudioAmr"] = "false";
caps["AcceptsAudioIMelody"] = "false";
caps["AcceptsAudioMidi"] = "true";
caps["AcceptsAudioMp3"] = "false";
caps["AcceptsAudioWav"] = "false";
caps["AcceptsImageBmp"] = "true";
caps["AcceptsImageGif"] = "true";
caps["AcceptsImageJpeg"] = "true";
caps["AcceptsImagePng"] = "true";
caps["AcceptsVideo3gpp"] = "false";
caps["AcceptsVideoMpeg"] = "false";
caps["AcceptsVideoMpeg4"] = "false";
caps["preferredImageMime"] = "image/gif";
caps["preferredRenderingMime"] = "application/xhtml+xml";
caps["preferredRenderingType"] = "xhtml-basic";
caps["SupportsChtmlRendering"] = "false";
caps["supportsCSS"] = "true";
caps["SupportsXhtmlRendering"] = "true";
return true;
        }
        
        /// <summary>
        /// Unlike the model leaves, this one tests the full device identity with an unanchored,
        /// case-insensitive pattern, so the phrase may appear anywhere in the identity. \s requires
        /// exactly one whitespace character between the two words. On a match it writes a larger
        /// table that also covers Ajax, CSS, Flash and screen-size capabilities.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sony_device_psp_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)Playstation\\sPortable");
if (!matchedFlag) {
    return false;
}
caps["AcceptsAudio3gpp"] = "false";
caps["AcceptsAudioAac"] = "false";
caps["AcceptsAudioAmr"] = "false";
caps["AcceptsAudioIMelody"] = "false";
caps["AcceptsAudioMidi"] = "true";
caps["AcceptsAudioMp3"] = "true";
caps["AcceptsAudioWav"] = "true";
caps["AcceptsImageBmp"] = "false";
caps["AcceptsImageGif"] = "true";
caps["AcceptsImageJpeg"] = "true";
caps["AcceptsImagePng"] = "true";
caps["AcceptsImageSVG"] = "false";
caps["AcceptsVideo3gpp"] = "false";
caps["AcceptsVideoMpeg"] = "false";
caps["AcceptsVideoMpeg4"] = "true";
caps["AjaxCanManipulateCss"] = "false";
caps["AjaxSupportsGetElementByID"] = "false";
caps["AjaxSupportsInnerHtml"] = "false";
caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
caps["canInitiateVoiceCall"] = "false";
// Numeric capabilities are stored as strings like every other value here, for example "256" for
// the URL length limit.
caps["MaxUrlLength"] = "256";
caps["preferredImageMime"] = "image/gif";
caps["preferredRenderingMime"] = "application/xhtml+xml";
caps["preferredRenderingType"] = "xhtml-basic";
caps["SupportedAudio3gppVersion"] = "none";
caps["SupportedFlashVersion"] = "none";
caps["SupportedImageGifVersion"] = "none";
caps["SupportedVideo3gppVersion"] = "none";
caps["SupportsChtmlRendering"] = "false";
caps["supportsCSS"] = "true";
caps["SupportsCssBackgroundColor"] = "false";
caps["SupportsCssBackgroundImage"] = "true";
caps["SupportsCssBorder"] = "true";
caps["SupportsCssHyperLinkColorAttribute"] = "true";
caps["SupportsCssMargin"] = "true";
caps["SupportsCssPadding"] = "true";
caps["SupportsEmbeddedFlashInWebPages"] = "false";
caps["SupportsHtmlRendering"] = "false";
caps["SupportsStandAloneFlash"] = "false";
caps["SupportsSymbolAccessKeys"] = "false";
caps["SupportsWapPush"] = "false";
caps["SupportsXhtmlRendering"] = "true";
// The usable screen area written here is 480 pixels wide by 272 high, stored as the strings "480"
// and "272".
caps["UsableScreenPixelsHeight"] = "272";
caps["UsableScreenPixelsWidth"] = "480";
return true;
        }
        
        /// <summary>
        /// Parent node. The pattern needs a colon or one whitespace character after the prefix.
        /// DeviceName then takes word characters and hyphens and stops at the first other
        /// character, such as a slash, space or semicolon.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sprint_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
if (!matchedFlag) {
    return false;
}
// The indexer below reads groups from the latest ProcessRegex call on this worker, so this match
// has to run before the two model assignments.
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
// Both keys get the same captured text. The underscore key is the one the child leaf tests with an
// anchored pattern.
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
// The child's result is ignored. This node returns true once the model is captured, whether or not
// the child matched.
Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sprint_device_motoq_seq_1Process(headers, browserCaps);
return true;
        }
        
        /// <summary>
        /// Leaf that changes only four keys: GIF acceptance, the GIF version and the preferred
        /// rendering type and MIME. Every other capability keeps whatever value earlier nodes
        /// wrote.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_sprint_device_motoq_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^MotoQ$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsImageGif"] = "true";
caps["preferredRenderingMime"] = "text/html";
caps["preferredRenderingType"] = "html32";
caps["SupportedImageGifVersion"] = "gif89a";
return true;
        }
        
        /// <summary>
        /// Gate node that captures nothing. (?i) applies to all five alternatives. The ^ and $
        /// anchors bind only the alternatives they appear in, so the other three may match anywhere
        /// in the identity.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
if (!matchedFlag) {
    return false;
}
// The result of seq_2 is ignored. An identity that passes this gate through another alternative,
// without the form seq_2 needs, leaves the model untouched, but this node still returns true.
Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_palm_seq_2Process(headers, browserCaps);
return true;
        }
        
        /// <summary>
        /// The identity must start with the prefix followed directly by letters or digits and then
        /// a slash. A trace: an identity beginning "PalmAB12/x" gives the DeviceName "AB12", which
        /// excludes both the prefix and the slash.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_palm_device_750_seq_1Process(headers, browserCaps);
return true;
        }
        
        /// <summary>
        /// Leaf matching the captured model only when it is exactly "750". It sets just the GIF
        /// acceptance flag and the GIF version.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_palm_device_750_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^750$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsImageGif"] = "true";
caps["SupportedImageGifVersion"] = "gif89a";
return true;
        }
        
        /// <summary>
        /// Gate node. Any one of the nine alternatives is enough, and (?i) makes all of them
        /// case-insensitive. It then tries two ways of extracting a model name.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
if (!matchedFlag) {
    return false;
}
// seq_3 runs only when seq_2 returns false, so the first extraction that matches wins. The gate
// returns true even if neither one matches.
if ((Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_seq_2Process(headers, browserCaps) == false)) {
    Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_seq_3Process(headers, browserCaps);
}
return true;
        }
        
        /// <summary>
        /// DeviceName is the prefix plus a run of letters and digits. The trailing group
        /// ([\s/]|$|.) accepts any character or the end of the text, so the name simply stops at
        /// the first non-alphanumeric character. For example, "SGH-A1b2/x" gives "SGH-A1b2".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
// && short-circuits here. The second leaf runs only if the first returned false, and the third
// only if both did, so at most one device table is applied.
if (((Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_device_sgh_i607_seq_1Process(headers, browserCaps) 
            == false) 
            && (Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_device_sgh_i718plus_seq_1Process(headers, browserCaps) == false))) {
    Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_device_sgh_i908_seq_1Process(headers, browserCaps);
}
return true;
        }
        
        /// <summary>
        /// Leaf for one exact model. It accepts every listed audio, image and video type except
        /// iMelody, and prefers GIF images and XHTML Basic markup.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_device_sgh_i607_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^SGH-I607$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsAudio3gpp"] = "true";
caps["AcceptsAudioAac"] = "true";
caps["AcceptsAudioAmr"] = "true";
caps["AcceptsAudioIMelody"] = "false";
caps["AcceptsAudioMidi"] = "true";
caps["AcceptsAudioMp3"] = "true";
caps["AcceptsAudioWav"] = "true";
caps["AcceptsImageBmp"] = "true";
caps["AcceptsImageGif"] = "true";
caps["AcceptsImageJpeg"] = "true";
caps["AcceptsImagePng"] = "true";
caps["AcceptsVideo3gpp"] = "true";
caps["AcceptsVideoMpeg"] = "true";
caps["AcceptsVideoMpeg4"] = "true";
caps["preferredImageMime"] = "image/gif";
caps["preferredRenderingMime"] = "application/xhtml+xml";
caps["preferredRenderingType"] = "xhtml-basic";
// Of the three sibling leaves, only this one also sets the GIF version.
caps["SupportedImageGifVersion"] = "gif89a";
caps["SupportsChtmlRendering"] = "false";
caps["supportsCSS"] = "true";
caps["SupportsXhtmlRendering"] = "true";
return true;
        }
        
        /// <summary>
        /// Leaf for one exact model. It is narrower than its siblings: AAC, AMR, MP3, WAV, MPEG and
        /// MPEG-4 are false, while iMelody and 3GPP are true.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_device_sgh_i718plus_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^SGH-i718plus$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsAudio3gpp"] = "true";
caps["AcceptsAudioAac"] = "false";
caps["AcceptsAudioAmr"] = "false";
caps["AcceptsAudioIMelody"] = "true";
caps["AcceptsAudioMidi"] = "true";
caps["AcceptsAudioMp3"] = "false";
caps["AcceptsAudioWav"] = "false";
caps["AcceptsImageBmp"] = "true";
caps["AcceptsImageGif"] = "true";
caps["AcceptsImageJpeg"] = "true";
caps["AcceptsImagePng"] = "true";
caps["AcceptsVideo3gpp"] = "true";
caps["AcceptsVideoMpeg"] = "false";
caps["AcceptsVideoMpeg4"] = "false";
caps["preferredImageMime"] = "image/gif";
caps["preferredRenderingMime"] = "application/xhtml+xml";
caps["preferredRenderingType"] = "xhtml-basic";
caps["SupportsChtmlRendering"] = "false";
caps["supportsCSS"] = "true";
caps["SupportsXhtmlRendering"] = "true";
return true;
        }
        
        /// <summary>
        /// Leaf for one exact model, reached only after both siblings return false. It sets every
        /// listed audio, image and video acceptance flag to true.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_device_sgh_i908_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^SGH-i908$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsAudio3gpp"] = "true";
caps["AcceptsAudioAac"] = "true";
caps["AcceptsAudioAmr"] = "true";
caps["AcceptsAudioIMelody"] = "true";
caps["AcceptsAudioMidi"] = "true";
caps["AcceptsAudioMp3"] = "true";
caps["AcceptsAudioWav"] = "true";
caps["AcceptsImageBmp"] = "true";
caps["AcceptsImageGif"] = "true";
caps["AcceptsImageJpeg"] = "true";
caps["AcceptsImagePng"] = "true";
caps["AcceptsVideo3gpp"] = "true";
caps["AcceptsVideoMpeg"] = "true";
caps["AcceptsVideoMpeg4"] = "true";
caps["preferredImageMime"] = "image/gif";
caps["preferredRenderingMime"] = "application/xhtml+xml";
caps["preferredRenderingType"] = "xhtml-basic";
caps["SupportsChtmlRendering"] = "false";
caps["supportsCSS"] = "true";
caps["SupportsXhtmlRendering"] = "true";
return true;
        }
        
        /// <summary>
        /// Fallback extraction. The pattern is anchored at the start of the identity, and the name
        /// ends at a whitespace character, hyphen, slash, comma, asterisk, underscore or the end of
        /// the text. For example, an identity starting "SEC-XY9_abc" yields "SEC-XY9". This node
        /// calls no children, so no device table follows.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
return true;
        }
        
        /// <summary>
        /// Parent node. The prefix must be followed by a single whitespace character or an
        /// underscore. DeviceName takes [\w\d]+, which is the same as \w+, so it stops at a hyphen,
        /// slash or space.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_tmobile_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)T-Mobile[\\s_](?\'DeviceName\'[\\w\\d]+)");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
// The child's result is ignored. This node returns true once the model is captured.
Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_tmobile_device_dash_seq_1Process(headers, browserCaps);
return true;
        }
        
        /// <summary>
        /// Leaf that matches only the exact captured model "Dash". Like the other small leaves, it
        /// sets only GIF acceptance and the GIF version.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_tmobile_device_dash_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_mobileDeviceModel"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^Dash$");
if (!matchedFlag) {
    return false;
}
caps["AcceptsImageGif"] = "true";
caps["SupportedImageGifVersion"] = "gif89a";
return true;
        }
        
        /// <summary>
        /// Two-stage test. The identity must start with the versioned prefix, where [0]? allows one
        /// optional zero before the V. It must also not match the second pattern.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_vodafone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)^Vodafone/1\\.0/[0]?V");
if (!matchedFlag) {
    return false;
}
capValue = ((string)(caps["_support_deviceIdentity"]));
matchedFlag = regexWorker.ProcessRegex(capValue, "Nokia");
// If the second pattern matches, the method returns false before writing anything, so callers
// treat this branch as not taken.
if (matchedFlag) {
    return false;
}
// The result of seq_2 is ignored. Passing both checks is enough for this node to return true.
Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_vodafone_seq_2Process(headers, browserCaps);
return true;
        }
        
        /// <summary>
        /// The optional zero sits outside the named group, so the name always begins with V and
        /// must be followed by a slash. For example, "/0V12/" and "/V12/" both give "V12".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_0_manufacturer_vodafone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Vodafone/1\\.0/[0]?(?\'DeviceName\'V[a-zA-Z0-9]+)/");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
return true;
        }
        
        /// <summary>
        /// This is a text comparison, not a numeric one. The minor version must be exactly "08", so
        /// "8" or "080" fail and no child runs.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_08_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_minorVersion"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^08$");
if (!matchedFlag) {
    return false;
}
Deviceshim_browser_mozilla_major_4_minor_08_manufacturer_softbank_seq_1Process(headers, browserCaps);
return true;
        }
        
        /// <summary>
        /// Case-insensitive gate that succeeds if the identity contains the word anywhere. It then
        /// calls the extraction node and ignores that node's result.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_08_manufacturer_softbank_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)SoftBank");
if (!matchedFlag) {
    return false;
}
Deviceshim_browser_mozilla_major_4_minor_08_manufacturer_softbank_seq_2Process(headers, browserCaps);
return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_08_manufacturer_softbank_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
// DeviceName is the first run of letters and digits inside the opening parenthesis. It must be
// followed directly by ";SoftBank" with no space, or the match fails and no model is written.
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^Mozilla/\\d+\\.\\d+\\s\\((?\'DeviceName\'[a-zA-Z0-9]+);SoftBank");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
return true;
        }
        
        /// <summary>
        /// Minor version must be exactly "1"; for example, "10" or "1.0" fail.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_4_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_minorVersion"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
bool matchedFlag = regexWorker.ProcessRegex(capValue, "^1$");
if (!matchedFlag) {
    return false;
}
// All three manufacturer nodes run in this order and none of their results is checked. If more
// than one matches, a later node's model name replaces an earlier one.
Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_lg_seq_1Process(headers, browserCaps);
Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
// Case-insensitive gate with six alternatives. The third is covered by the second, so it never
// changes the outcome.
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
if (!matchedFlag) {
    return false;
}
Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps);
return true;
        }
        
        private bool Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
string capValue;
capValue = ((string)(caps["_support_deviceIdentity"]));
System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
// DeviceName takes only the run of digits after the prefix and one whitespace character, so any
// letters after the digits are left out.
bool matchedFlag = regexWorker.ProcessRegex(capValue, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
if (!matchedFlag) {
    return false;
}
regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
// This child runs only after both model keys hold the captured digits, which it can then test.
Deviceshim_browser_mozilla_major_4_minor_1_manufacturer_nokia_device_7610_seq_1Process(headers, browserCaps);
return true;
        }
    }
}
