/*
 * Matches device, model and version strings already stored in the browser capabilities dictionary
 * against a tree of regular expressions, and writes fixed capability values for the devices it
 * recognises. Each method reads one "_support_" key and tests it with a RegexWorker. If the
 * pattern does not match, the method returns false before writing anything. A leaf method then
 * assigns string-valued capabilities. A branch method may first copy a captured DeviceName into
 * "mobileDeviceModel" and "_support_mobileDeviceModel", then call its children, which test that
 * model key. Siblings are tried through short-circuited && chains, so at most one of them returns
 * true and writes, and a branch returns true on its own match whatever its children return.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Collections.Specialized;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Runtime.CompilerServices;
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Leaf that tests the model key, so it only has an effect once an earlier step has stored
        /// "_support_mobileDeviceModel". The ^ and $ anchors demand the whole value be "Magic", so
        /// "Magic2" or " Magic" fail.
        /// </summary>
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_htc_device_magic_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    // This is a plain reference cast, so a non-string value stored under the key would throw
    // InvalidCastException here rather than fail the match.
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^Magic$"); 

// Returning before any write leaves the dictionary unchanged for a non-match and lets a caller's
// && chain go on to the next sibling.
if(!match) {
                
 return false; 
}

 
    // Values are stored as strings such as "true", "false" or MIME names, and they replace
    // whatever earlier steps put under the same keys. In this table AAC audio and supportsCSS are
    // "false" while the other media keys are "true".
    caps["AcceptsAudio3gpp"] = @"true";
    caps["AcceptsAudioAac"] = @"false";
    caps["AcceptsAudioAmr"] = @"true";
    caps["AcceptsAudioIMelody"] = @"true";
    caps["AcceptsAudioMidi"] = @"true";
    caps["AcceptsAudioMp3"] = @"true";
    caps["AcceptsAudioWav"] = @"true";
    caps["AcceptsImageBmp"] = @"true";
    caps["AcceptsImageGif"] = @"true";
    caps["AcceptsImageJpeg"] = @"true";
    caps["AcceptsImagePng"] = @"true";
    caps["AcceptsVideo3gpp"] = @"true";
    caps["AcceptsVideoMpeg"] = @"true";
    caps["AcceptsVideoMpeg4"] = @"true";
    caps["preferredImageMime"] = @"image/gif";
    caps["preferredRenderingMime"] = @"application/xhtml+xml";
    caps["preferredRenderingType"] = @"xhtml-basic";
    caps["SupportsChtmlRendering"] = @"false";
    caps["supportsCSS"] = @"false";
    caps["SupportsXhtmlRendering"] = @"true"; 

            return true;
        }
        
        /// <summary>
        /// The (?i) flag lets the pattern match in any letter case and at any position in the
        /// string. So any identity that passes the narrower "SonyEricsson" test below also passes
        /// this one.
        /// </summary>
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"(?i)Ericsson"); 

if(!match) {
                
 return false; 
}

 
    // The child's result is discarded. This method reports true as soon as its own pattern
    // matched, even if the child rejects the identity and writes nothing.
    this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
    return true; 
        }
        
        /// <summary>
        /// Narrows the manufacturer check, then passes control to seq_2, which captures the model
        /// name.
        /// </summary>
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"(?i)SonyEricsson"); 

if(!match) {
                
 return false; 
}

 
    this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // The pattern needs the prefix, at most one whitespace, then letters and digits ending at ';',
    // '/' or whitespace. If the prefix is followed by "P1i/R1", the group captures "P1i" and stops
    // at the slash. A name that runs to the end of the string with no terminator gives no match.
    bool match = worker.ProcessRegex(targetValue, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]"); 

if(!match) {
                
 return false; 
}

 
    // The same pattern is run again on the same identity, and the indexer reads the ${DeviceName}
    // substitution from this worker. The value is written to the public "mobileDeviceModel" key
    // and also to "_support_mobileDeviceModel", which the device leaves test.
    worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
    caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
    caps["_support_mobileDeviceModel"] = worker[@"${DeviceName}"]; 
    
    // Order matters. P1i is tried first, then P990i, and W960i only if both returned false. For a
    // captured "P990i", the P1i leaf fails its anchored test, the P990i leaf writes its two keys,
    // and W960i is never called.
    if(!this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps)) {
        this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps);
    }
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^P1i$"); 

if(!match) {
                
 return false; 
}

 
    // The P1i table sets AAC audio and supportsCSS to "true" and adds the gif89a version; the
    // "Magic" leaf sets both of the first two to "false".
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
    caps["AcceptsVideo3gpp"] = @"true";
    caps["AcceptsVideoMpeg"] = @"true";
    caps["AcceptsVideoMpeg4"] = @"true";
    caps["preferredImageMime"] = @"image/gif";
    caps["preferredRenderingMime"] = @"application/xhtml+xml";
    caps["preferredRenderingType"] = @"xhtml-basic";
    caps["SupportedImageGifVersion"] = @"gif89a";
    caps["SupportsChtmlRendering"] = @"false";
    caps["supportsCSS"] = @"true";
    caps["SupportsXhtmlRendering"] = @"true"; 
    
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^P990i$"); 

if(!match) {
                
 return false; 
}

 
    // Only GIF acceptance and its version are written here. Every other capability keeps the value
    // earlier steps gave it.
    caps["AcceptsImageGif"] = @"true";
    caps["SupportedImageGifVersion"] = @"gif89a"; 
    
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^W960i$"); 

if(!match) {
                
 return false; 
}

 
    // Same two keys as the P990i leaf, reached only when both earlier siblings returned false.
    caps["AcceptsImageGif"] = @"true";
    caps["SupportedImageGifVersion"] = @"gif89a"; 
    
            return true;
        }
        
        /// <summary>
        /// The pattern carries no (?i) flag, unlike the manufacturer patterns. It needs a
        /// whitespace and a single-digit "d.d" version after the platform word, then a token of
        /// lowercase letters or hyphens, a lowercase word, an optional " Build/CUPCAKE", and a
        /// closing parenthesis. "Android 1.5; en-us; abc)" fits; "Android 10.0; ..." fails because
        /// only one digit may come before the dot.
        /// </summary>
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_android_device_g1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"Android\s[\d]\.\d;\s?[a-z\-]+;\s?[a-z]+(\sBuild/CUPCAKE)?\)"); 

if(!match) {
                
 return false; 
}

 // Only this one key is written, and it is set to "false".
 caps["SupportsAccessKeyAttribute"] = @"false"; 

            return true;
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // Any one of the five alternatives is enough, in any letter case. "^Palm" counts only at the
    // start and "Treo[0-9]+wx$" only at the end; "Palm-", a whitespace followed by "Palm" and
    // digits, and "webOS" may appear anywhere.
    bool match = worker.ProcessRegex(targetValue, @"(?i)(^Palm)|(Palm-)|(\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)"); 

if(!match) {
                
 return false; 
}

 
    this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_palm_seq_2Process(headers, browserCaps);
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // The pattern needs "(webOS", any text, then "Pre/" and a version made of digits and dots
    // running to the end of the string. Because .* is greedy, the last "Pre/" before such a
    // version is the one used. The captured DeviceName can only be those three letters, in
    // whatever case they appear.
    bool match = worker.ProcessRegex(targetValue, @"(?i)\(webOS.*(?'DeviceName'Pre)/[0-9\.]+$"); 

if(!match) {
                
 return false; 
}

 
    // This stores the captured text under both model keys so the leaf below can test it.
    worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)\(webOS.*(?'DeviceName'Pre)/[0-9\.]+$");
    caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
    caps["_support_mobileDeviceModel"] = worker[@"${DeviceName}"]; 

// The leaf compares the stored text with "^Pre$", a pattern without the (?i) flag that the parent
// used. Its result is discarded, and this branch still returns true.
this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_palm_device_pre_seq_1Process(headers, browserCaps);
return true; 
        }
        
        private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_palm_device_pre_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^Pre$"); 

if(!match) {
                
 return false; 
}

 
    // Only the listed image, audio and video formats and the XHTML-basic rendering keys are set.
    // Keys not named here, such as 3gpp audio, keep their earlier values.
    caps["AcceptsAudioAac"] = @"true";
    caps["AcceptsAudioAmr"] = @"true";
    caps["AcceptsAudioMp3"] = @"true";
    caps["AcceptsAudioWav"] = @"true";
    caps["AcceptsImageBmp"] = @"true";
    caps["AcceptsImageGif"] = @"true";
    caps["AcceptsImageJpeg"] = @"true";
    caps["AcceptsImagePng"] = @"true";
    caps["AcceptsVideoMpeg4"] = @"true";
    caps["preferredRenderingMime"] = @"application/xhtml+xml";
    caps["preferredRenderingType"] = @"xhtml-basic"; 
    
            return true;
        }
        
        /// <summary>
        /// Version dispatch: "_support_majorVersion" must be exactly "419". The anchors reject
        /// "4190" and "419 ".
        /// </summary>
        private bool Deviceshim_browser_safari_major_419_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_majorVersion"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^419$"); 

if(!match) {
                
 return false; 
}

 
    this.Deviceshim_browser_safari_major_419_minor_0_seq_1Process(headers, browserCaps);
    return true; 
        }
        
        /// <summary>
        /// The minor version must be exactly "0", so "00" or "01" fail, and only version 419.0
        /// reaches the manufacturer test.
        /// </summary>
        private bool Deviceshim_browser_safari_major_419_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_minorVersion"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^0$"); 

if(!match) {
                
 return false; 
}

 
    this.Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // The capture starts after "(" with an "i" and takes letters and whitespace up to a ";".
    // "(iPhone Simulator; U; ..." gives "iPhone Simulator" because \s is allowed inside the group,
    // and "(iPod; U" gives "iPod".
    bool match = worker.ProcessRegex(targetValue, @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*"); 

if(!match) {
                
 return false; 
}

 
    // The pattern is re-run so the ${DeviceName} read below comes from this worker. It is then
    // stored under both model keys for the device leaves.
    worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");
    caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
    caps["_support_mobileDeviceModel"] = worker[@"${DeviceName}"]; 
    
    // Tried in order: "^iPhone$", then "^iPhone Simulator$", then "^iphone$". The "^iPod$" leaf
    // runs only when all three returned false.
    if(!this.Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_iphone_simulator_seq_1Process(headers, browserCaps) && !this.Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_iphone_seq_2Process(headers, browserCaps)) {
        this.Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps);
    }
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^iPhone$"); 

if(!match) {
                
 return false; 
}

 
    // Numbers are stored as strings, such as MaxUrlLength "8096" and a usable screen of 300 pixels
    // wide by 360 high. Ajax, CSS and Flash keys are also fixed here, alongside the media table.
    caps["AcceptsAudio3gpp"] = @"false";
    caps["AcceptsAudioAac"] = @"true";
    caps["AcceptsAudioAmr"] = @"true";
    caps["AcceptsAudioIMelody"] = @"false";
    caps["AcceptsAudioMidi"] = @"true";
    caps["AcceptsAudioMp3"] = @"true";
    caps["AcceptsAudioWav"] = @"true";
    caps["AcceptsImageBmp"] = @"false";
    caps["AcceptsImageGif"] = @"true";
    caps["AcceptsImageJpeg"] = @"true";
    caps["AcceptsImagePng"] = @"true";
    caps["AcceptsImageSVG"] = @"false";
    caps["AcceptsVideo3gpp"] = @"true";
    caps["AcceptsVideoMpeg"] = @"false";
    caps["AcceptsVideoMpeg4"] = @"true";
    caps["AjaxCanManipulateCss"] = @"true";
    caps["AjaxSupportsFullDom"] = @"true";
    caps["AjaxSupportsGetElementByID"] = @"true";
    caps["AjaxSupportsInnerHtml"] = @"true";
    caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
    caps["canInitiateVoiceCall"] = @"true";
    caps["MaxUrlLength"] = @"8096";
    caps["preferredImageMime"] = @"image/gif";
    caps["SupportedAudio3gppVersion"] = @"2";
    caps["SupportedFlashVersion"] = @"none";
    caps["SupportedImageGifVersion"] = @"gif89a";
    caps["SupportedVideo3gppVersion"] = @"2";
    caps["SupportsAccesskeyAttribute"] = @"false";
    caps["SupportsChtmlRendering"] = @"false";
    caps["supportsCSS"] = @"true";
    caps["SupportsCssBackgroundColor"] = @"true";
    caps["SupportsCssBackgroundImage"] = @"true";
    caps["SupportsCssBorder"] = @"true";
    caps["SupportsCssHyperLinkColorAttribute"] = @"true";
    caps["SupportsCssMargin"] = @"true";
    caps["SupportsCssPadding"] = @"true";
    caps["SupportsEmbeddedFlashInWebPages"] = @"false";
    caps["SupportsHtmlRendering"] = @"true";
    caps["SupportsStandAloneFlash"] = @"false";
    caps["SupportsSymbolAccessKeys"] = @"false";
    caps["SupportsWapPush"] = @"true";
    caps["SupportsXhtmlRendering"] = @"true";
    caps["UsableScreenPixelsHeight"] = @"360";
    caps["UsableScreenPixelsWidth"] = @"300"; 
    
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_iphone_simulator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^iPhone Simulator$"); 

if(!match) {
                
 return false; 
}

 
    // The simulator leaf sets MaxUrlLength to "2048", lower than the "8096" the first leaf writes.
    // It also sets cookies and the XHTML rendering keys.
    caps["AcceptsImageBmp"] = @"true";
    caps["AcceptsImageGif"] = @"true";
    caps["AcceptsImageJpeg"] = @"true";
    caps["AcceptsImagePng"] = @"true";
    caps["cookies"] = @"true";
    caps["MaxUrlLength"] = @"2048";
    caps["preferredImageMime"] = @"image/gif";
    caps["preferredRenderingMime"] = @"application/xhtml+xml";
    caps["preferredRenderingType"] = @"xhtml-basic";
    caps["SupportsXhtmlRendering"] = @"true"; 
    
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_iphone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^iphone$"); 

if(!match) {
                
 return false; 
}

 
    // Reached only when both earlier leaves returned false. It writes the GIF keys and nothing
    // else.
    caps["AcceptsImageGif"] = @"true";
    caps["SupportedImageGifVersion"] = @"gif89a"; 
    
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_419_minor_0_manufacturer_apple_device_ipod_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^iPod$"); 

if(!match) {
                
 return false; 
}

 
    // Several values differ from the first iPhone leaf: canInitiateVoiceCall, SupportsWapPush and
    // AjaxSupportsInnerHtml are "false", MaxUrlLength is "16384", and the usable screen is 320 by
    // 416.
    caps["AcceptsAudio3gpp"] = @"true";
    caps["AcceptsAudioAac"] = @"true";
    caps["AcceptsAudioAmr"] = @"true";
    caps["AcceptsAudioIMelody"] = @"false";
    caps["AcceptsAudioMidi"] = @"false";
    caps["AcceptsAudioMp3"] = @"true";
    caps["AcceptsAudioWav"] = @"true";
    caps["AcceptsImageBmp"] = @"true";
    caps["AcceptsImageGif"] = @"true";
    caps["AcceptsImageJpeg"] = @"true";
    caps["AcceptsImagePng"] = @"true";
    caps["AcceptsImageSvg"] = @"false";
    caps["AcceptsVideo3gpp"] = @"true";
    caps["AcceptsVideoMpeg"] = @"false";
    caps["AcceptsVideoMpeg4"] = @"true";
    caps["AjaxCanManipulateCss"] = @"true";
    caps["AjaxSupportsGetElementByID"] = @"true";
    caps["AjaxSupportsInnerHtml"] = @"false";
    caps["AjaxXmlHttpRequestConstructorSyntax"] = @"standard";
    caps["canInitiateVoiceCall"] = @"false";
    caps["Cookies"] = @"true";
    caps["MaxUrlLength"] = @"16384";
    caps["preferredImageMime"] = @"image/gif";
    caps["SupportedAudio3gppVersion"] = @"2";
    caps["SupportedFlashVersion"] = @"none";
    caps["SupportedImageGifVersion"] = @"gif89a";
    caps["SupportedVideo3gppVersion"] = @"2";
    caps["SupportsAccesskeyAttribute"] = @"false";
    caps["SupportsChtmlRendering"] = @"false";
    caps["SupportsCss"] = @"true";
    caps["SupportsCssBackgroundColor"] = @"true";
    caps["SupportsCssBackgroundImage"] = @"true";
    caps["SupportsCssBorder"] = @"true";
    caps["SupportsCssHyperLinkColorAttribute"] = @"true";
    caps["SupportsCssMargin"] = @"true";
    caps["SupportsCssPadding"] = @"true";
    caps["SupportsEmbeddedFlashInWebPages"] = @"false";
    caps["SupportsHtmlRendering"] = @"true";
    caps["SupportsSamePageAnchorLinks"] = @"true";
    caps["SupportsStandAloneFlash"] = @"false";
    caps["SupportsSymbolAccessKeys"] = @"false";
    caps["SupportsWapPush"] = @"false";
    caps["SupportsXhtmlRendering"] = @"true";
    caps["UsableScreenPixelsHeight"] = @"416";
    caps["UsableScreenPixelsWidth"] = @"320"; 
    
            return true;
        }
        
        /// <summary>
        /// Same dispatch as the 419 branch, but "_support_majorVersion" must be exactly "420".
        /// </summary>
        private bool Deviceshim_browser_safari_major_420_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_majorVersion"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^420$"); 

if(!match) {
                
 return false; 
}

 
    this.Deviceshim_browser_safari_major_420_minor_0_seq_1Process(headers, browserCaps);
    return true; 
        }
        
        /// <summary>
        /// Minor version must be exactly "0" before the manufacturer test runs.
        /// </summary>
        private bool Deviceshim_browser_safari_major_420_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_minorVersion"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^0$"); 

if(!match) {
                
 return false; 
}

 
    this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // Any alternative, in any case and at any position, sends control on to the model capture
    // steps, including "NOK-", "Series60" with or without a space, and "Maemo".
    bool match = worker.ProcessRegex(targetValue, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)"); 

if(!match) {
                
 return false; 
}

 
    // seq_2 looks for the name inside a parenthesis after a whitespace, and seq_3 looks for it at
    // the very start of the identity. seq_4 runs only if both returned false.
    if(!this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps) && !this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_3Process(headers, browserCaps)) {
        this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_4Process(headers, browserCaps);
    }
    return true; 
        }
        
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // After " (" and the prefix, the group takes digits, and at least one letter must follow
    // before "/". With "7510a/" after the prefix it captures "7510". If the digits are followed
    // directly by "/", there is no match, since giving back digits cannot supply a letter.
    bool match = worker.ProcessRegex(targetValue, @"(?i)\s\(Nokia(?'DeviceName'[0-9]+)[a-zA-Z]+/"); 

if(!match) {
                
 return false; 
}

 
    // The captured digits become the model under both keys, which the "^7510$" leaf then tests.
    worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)\s\(Nokia(?'DeviceName'[0-9]+)[a-zA-Z]+/");
    caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
    caps["_support_mobileDeviceModel"] = worker[@"${DeviceName}"]; 
    
this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_7510_seq_1Process(headers, browserCaps);
return true; 
        }
        
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_7510_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_mobileDeviceModel"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    bool match = worker.ProcessRegex(targetValue, @"^7510$"); 

if(!match) {
                
 return false; 
}

 
    // This table sets XHTML-basic rendering with supportsCSS "true", and AcceptsAudioIMelody is
    // its only "false" media key.
    caps["AcceptsAudio3gpp"] = @"true";
    caps["AcceptsAudioAac"] = @"true";
    caps["AcceptsAudioAmr"] = @"true";
    caps["AcceptsAudioIMelody"] = @"false";
    caps["AcceptsAudioMidi"] = @"true";
    caps["AcceptsAudioMp3"] = @"true";
    caps["AcceptsAudioWav"] = @"true";
    caps["AcceptsImageBmp"] = @"true";
    caps["AcceptsImageGif"] = @"true";
    caps["AcceptsImageJpeg"] = @"true";
    caps["AcceptsImagePng"] = @"true";
    caps["AcceptsVideo3gpp"] = @"true";
    caps["AcceptsVideoMpeg"] = @"true";
    caps["AcceptsVideoMpeg4"] = @"true";
    caps["preferredImageMime"] = @"image/gif";
    caps["preferredRenderingMime"] = @"application/xhtml+xml";
    caps["preferredRenderingType"] = @"xhtml-basic";
    caps["SupportsChtmlRendering"] = @"false";
    caps["supportsCSS"] = @"true";
    caps["SupportsXhtmlRendering"] = @"true"; 
    
            return true;
        }
        
        private bool Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

    IDictionary caps = browserCaps.Capabilities;
    string targetValue = ((string)(caps["_support_deviceIdentity"])); 
    RegexWorker worker = new RegexWorker(browserCaps); 
    // Anchored at the start, so the prefix must open the identity. DeviceName greedily takes
    // letters and digits, then an optional "-digits" DeviceVersion and an optional whitespace word
    // may follow before "/". For "N95-3/20.0" after the prefix, DeviceName is "N95" and
    // DeviceVersion is "3".
    bool match = worker.ProcessRegex(targetValue, @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/"); 

if(!match) {
                
 return false; 
}

 
    // Only DeviceName is stored under the model keys; the DeviceVersion capture is not written
    // anywhere in this method.
    worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)^Nokia(?'DeviceName'[a-zA-Z0-9]+)(-(?'DeviceVersion'[0-9]+))?(\s\w+)?/");
    caps[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
    caps["_support_mobileDeviceModel"] = worker[@"${DeviceName}"]; 
    
// As in the other branches, the model leaf's result is discarded and this method returns true.
this.Deviceshim_browser_safari_major_420_minor_0_manufacturer_nokia_device_6260s_seq_1Process(headers, browserCaps);
return true; 
        }
    }
}
#pragma warning restore 1591
