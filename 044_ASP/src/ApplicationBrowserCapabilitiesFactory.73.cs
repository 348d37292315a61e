/*
 * Refines a browser capability set by matching strings already stored in browserCaps.Capabilities
 * and overwriting entries in that same dictionary, which is the only state the methods share.
 * Manufacturer methods test _support_deviceIdentity. Most of them capture a DeviceName group, copy
 * it into both mobileDeviceModel and _support_mobileDeviceModel, and then call one or more device
 * methods. Device methods test _support_mobileDeviceModel against one exact model pattern and, on
 * a match, write fixed string values such as "true", "false", MIME types or pixel counts. Since a
 * device method reads the key its parent writes, the extraction must run before the device check,
 * and each method builds its own RegexWorker.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory: System.Web.Configuration.BrowserCapabilitiesFactory
    {
        /// <summary>
        /// Writes the fixed capability values for model D052 when _support_mobileDeviceModel is
        /// exactly D052; otherwise it returns false and writes nothing, so a caller can use the
        /// result to choose between sibling device methods. Every value is stored as a string, and
        /// keys this method does not list, such as AcceptsVideoMpeg, keep whatever an earlier step
        /// stored.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_palm_device_d052_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            // Read before any write: this is the model text a manufacturer method stored earlier,
            // and the cast expects the stored value to be a string.
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The ^ and $ anchors make this a whole-string test: "D052" passes, while "D0520" or
            // "XD052" fail.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^D052$")) );
            if ((( @isMatchParent == false ))) {
                // Leaving before the first write means a failed check leaves the dictionary
                // exactly as it was.
                return (false);
            }
            
            { @dictionary[@"AcceptsAudio3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAac"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAmr"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioIMelody"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioMidi"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioMp3"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioWav"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageBmp"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageSVG"] =  @"false" ;} 
            { @dictionary[@"AcceptsVideo3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg4"] =  @"true" ;} 
            { @dictionary[@"AjaxCanManipulateCss"] =  @"false" ;} 
            { @dictionary[@"AjaxSupportsGetElementByID"] =  @"true" ;} 
            { @dictionary[@"AjaxSupportsInnerHtml"] =  @"false" ;} 
            { @dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] =  @"none" ;} 
            { @dictionary[@"MaxUrlLength"] =  @"128" ;} 
            { @dictionary[@"preferredImageMime"] =  @"image/gif" ;} 
            { @dictionary[@"preferredRenderingMime"] =  @"application/xhtml+xml" ;} 
            { @dictionary[@"preferredRenderingType"] =  @"xhtml-basic" ;} 
            { @dictionary[@"SupportedAudio3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportedFlashVersion"] =  @"none" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif89a" ;} 
            { @dictionary[@"SupportedVideo3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportsChtmlRendering"] =  @"true" ;} 
            { @dictionary[@"supportsCSS"] =  @"true" ;} 
            { @dictionary[@"SupportsCssBackgroundColor"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBackgroundImage"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBorder"] =  @"false" ;} 
            { @dictionary[@"SupportsCssHyperLinkColorAttribute"] =  @"false" ;} 
            { @dictionary[@"SupportsCssMargin"] =  @"false" ;} 
            { @dictionary[@"SupportsCssPadding"] =  @"false" ;} 
            { @dictionary[@"SupportsEmbeddedFlashInWebPages"] =  @"false" ;} 
            { @dictionary[@"SupportsHtmlRendering"] =  @"true" ;} 
            { @dictionary[@"SupportsStandAloneFlash"] =  @"false" ;} 
            { @dictionary[@"SupportsSymbolAccessKeys"] =  @"false" ;} 
            { @dictionary[@"SupportsWapPush"] =  @"true" ;} 
            { @dictionary[@"SupportsXhtmlRendering"] =  @"true" ;} 
            { @dictionary[@"UsableScreenPixelsHeight"] =  @"300" ;} 
            { @dictionary[@"UsableScreenPixelsWidth"] =  @"300" ;} 
            // True reports that the model matched and every entry above was overwritten.
            return (true);
        }           
        
        /// <summary>
        /// Same shape as the D052 method but for exact model D050. Unlike D052, it prefers html32
        /// rendering with text/html, sets AcceptsAudio3gpp, AcceptsAudioAac and AcceptsVideoMpeg to
        /// "false", and reports a usable height of 320 instead of 300.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_palm_device_d050_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Anchored on both ends, so a stored model such as "D0500" is not treated as D050.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^D050$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsAudio3gpp"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioAac"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioAmr"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioIMelody"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioMidi"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioMp3"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioWav"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageBmp"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageSVG"] =  @"false" ;} 
            { @dictionary[@"AcceptsVideo3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg"] =  @"false" ;} 
            { @dictionary[@"AcceptsVideoMpeg4"] =  @"true" ;} 
            { @dictionary[@"AjaxCanManipulateCss"] =  @"false" ;} 
            { @dictionary[@"AjaxSupportsGetElementByID"] =  @"true" ;} 
            { @dictionary[@"AjaxSupportsInnerHtml"] =  @"false" ;} 
            { @dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] =  @"none" ;} 
            { @dictionary[@"MaxUrlLength"] =  @"128" ;} 
            { @dictionary[@"preferredImageMime"] =  @"image/gif" ;} 
            { @dictionary[@"preferredRenderingMime"] =  @"text/html" ;} 
            { @dictionary[@"preferredRenderingType"] =  @"html32" ;} 
            { @dictionary[@"SupportedAudio3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportedFlashVersion"] =  @"none" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif89a" ;} 
            { @dictionary[@"SupportedVideo3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportsChtmlRendering"] =  @"true" ;} 
            { @dictionary[@"supportsCSS"] =  @"true" ;} 
            { @dictionary[@"SupportsCssBackgroundColor"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBackgroundImage"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBorder"] =  @"false" ;} 
            { @dictionary[@"SupportsCssHyperLinkColorAttribute"] =  @"false" ;} 
            { @dictionary[@"SupportsCssMargin"] =  @"false" ;} 
            { @dictionary[@"SupportsCssPadding"] =  @"false" ;} 
            { @dictionary[@"SupportsEmbeddedFlashInWebPages"] =  @"false" ;} 
            { @dictionary[@"SupportsHtmlRendering"] =  @"true" ;} 
            { @dictionary[@"SupportsStandAloneFlash"] =  @"false" ;} 
            { @dictionary[@"SupportsSymbolAccessKeys"] =  @"false" ;} 
            { @dictionary[@"SupportsWapPush"] =  @"true" ;} 
            { @dictionary[@"SupportsXhtmlRendering"] =  @"true" ;} 
            { @dictionary[@"UsableScreenPixelsHeight"] =  @"320" ;} 
            { @dictionary[@"UsableScreenPixelsWidth"] =  @"300" ;} 
            // Reached only after the anchored match, so true here means all the entries above now
            // hold this model's values.
            return (true);
        }
        
        /// <summary>
        /// Writes the capability set for model TunX. Its values equal the D052 set except that
        /// AcceptsAudioAac is "false" here.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_palm_device_tunx_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The whole stored model must be TunX; a longer string that merely contains it does
            // not match.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^TunX$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsAudio3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAac"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioAmr"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioIMelody"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioMidi"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioMp3"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioWav"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageBmp"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageSVG"] =  @"false" ;} 
            { @dictionary[@"AcceptsVideo3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg4"] =  @"true" ;} 
            { @dictionary[@"AjaxCanManipulateCss"] =  @"false" ;} 
            { @dictionary[@"AjaxSupportsGetElementByID"] =  @"true" ;} 
            { @dictionary[@"AjaxSupportsInnerHtml"] =  @"false" ;} 
            { @dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] =  @"none" ;} 
            { @dictionary[@"MaxUrlLength"] =  @"128" ;} 
            { @dictionary[@"preferredImageMime"] =  @"image/gif" ;} 
            { @dictionary[@"preferredRenderingMime"] =  @"application/xhtml+xml" ;} 
            { @dictionary[@"preferredRenderingType"] =  @"xhtml-basic" ;} 
            { @dictionary[@"SupportedAudio3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportedFlashVersion"] =  @"none" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif89a" ;} 
            { @dictionary[@"SupportedVideo3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportsChtmlRendering"] =  @"true" ;} 
            { @dictionary[@"supportsCSS"] =  @"true" ;} 
            { @dictionary[@"SupportsCssBackgroundColor"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBackgroundImage"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBorder"] =  @"false" ;} 
            { @dictionary[@"SupportsCssHyperLinkColorAttribute"] =  @"false" ;} 
            { @dictionary[@"SupportsCssMargin"] =  @"false" ;} 
            { @dictionary[@"SupportsCssPadding"] =  @"false" ;} 
            { @dictionary[@"SupportsEmbeddedFlashInWebPages"] =  @"false" ;} 
            { @dictionary[@"SupportsHtmlRendering"] =  @"true" ;} 
            { @dictionary[@"SupportsStandAloneFlash"] =  @"false" ;} 
            { @dictionary[@"SupportsSymbolAccessKeys"] =  @"false" ;} 
            { @dictionary[@"SupportsWapPush"] =  @"true" ;} 
            { @dictionary[@"SupportsXhtmlRendering"] =  @"true" ;} 
            { @dictionary[@"UsableScreenPixelsHeight"] =  @"300" ;} 
            { @dictionary[@"UsableScreenPixelsWidth"] =  @"300" ;} 
            return (true);
        }
        
        /// <summary>
        /// Writes the capability set for model D060, which departs from the other three models in
        /// this group. It sets the Browser entry, raises MaxUrlLength from 128 to 16384, turns on
        /// CSS border, hyperlink colour and padding and symbol access keys, and sets
        /// AcceptsAudioWav to "false".
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_palm_device_d060_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Exact match on D060; any extra characters before or after make the method return
            // false without writes.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^D060$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsAudio3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAac"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAmr"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioIMelody"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioMidi"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioMp3"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioWav"] =  @"false" ;} 
            { @dictionary[@"AcceptsImageBmp"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageSVG"] =  @"false" ;} 
            { @dictionary[@"AcceptsVideo3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg4"] =  @"true" ;} 
            { @dictionary[@"AjaxCanManipulateCss"] =  @"false" ;} 
            { @dictionary[@"AjaxSupportsGetElementByID"] =  @"true" ;} 
            { @dictionary[@"AjaxSupportsInnerHtml"] =  @"false" ;} 
            { @dictionary[@"AjaxXmlHttpRequestConstructorSyntax"] =  @"none" ;} 
            { @dictionary[@"Browser"] =  @"Blazer" ;} 
            { @dictionary[@"MaxUrlLength"] =  @"16384" ;} 
            { @dictionary[@"preferredImageMime"] =  @"image/gif" ;} 
            { @dictionary[@"preferredRenderingMime"] =  @"application/xhtml+xml" ;} 
            { @dictionary[@"preferredRenderingType"] =  @"xhtml-basic" ;} 
            { @dictionary[@"SupportedAudio3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportedFlashVersion"] =  @"none" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"Gif89a" ;} 
            { @dictionary[@"SupportedVideo3gppVersion"] =  @"2" ;} 
            { @dictionary[@"SupportsChtmlRendering"] =  @"true" ;} 
            { @dictionary[@"supportsCSS"] =  @"true" ;} 
            { @dictionary[@"SupportsCssBackgroundColor"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBackgroundImage"] =  @"false" ;} 
            { @dictionary[@"SupportsCssBorder"] =  @"true" ;} 
            { @dictionary[@"SupportsCssHyperLinkColorAttribute"] =  @"true" ;} 
            { @dictionary[@"SupportsCssMargin"] =  @"false" ;} 
            { @dictionary[@"SupportsCssPadding"] =  @"true" ;} 
            { @dictionary[@"SupportsEmbeddedFlashInWebPages"] =  @"false" ;} 
            { @dictionary[@"SupportsHtmlRendering"] =  @"true" ;} 
            { @dictionary[@"SupportsStandAloneFlash"] =  @"false" ;} 
            { @dictionary[@"SupportsSymbolAccessKeys"] =  @"true" ;} 
            { @dictionary[@"SupportsWapPush"] =  @"true" ;} 
            { @dictionary[@"SupportsXhtmlRendering"] =  @"true" ;} 
            { @dictionary[@"UsableScreenPixelsHeight"] =  @"300" ;} 
            { @dictionary[@"UsableScreenPixelsWidth"] =  @"300" ;} 
            // SupportedImageGifVersion was written above as Gif89a with a capital G, while the
            // other methods write gif89a, so a case-sensitive comparison of that value tells the
            // two apart.
            return (true);
        }
        
        /// <summary>
        /// Extracts a model name from identities that begin with the fixed prefix in the pattern
        /// and stores it under both model keys. It calls no device method itself, so the D052,
        /// D050, TunX and D060 values are applied only where one of those methods runs after this
        /// one.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_palm_seq_3Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The identity must start with the prefix, in any letter case, followed by one or more
            // letters or digits and then a slash. For example, the prefix followed by "D060/1.0"
            // captures DeviceName "D060". The prefix followed directly by "/" fails because the
            // group needs at least one character, and text before the prefix fails because of the
            // ^ anchor.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)^Palm(?'DeviceName'[a-zA-Z0-9]+)/")) );
            if ((( @isMatchParent == false ))) {
                // On a non-matching identity nothing is written and the caller sees false.
                return (false);
            }
            // Runs the same pattern against the same capability value again, so the worker's named
            // group comes from this match when the indexer below reads ${DeviceName}.
            regexWorker.ProcessRegex(((string)( dictionary[@"_support_deviceIdentity"])), @"(?i)^Palm(?'DeviceName'[a-zA-Z0-9]+)/");
            { @dictionary[@"mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            { @dictionary[@"_support_mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            // Both model keys now hold the same captured text, for example D060; the device
            // methods read only the _support_mobileDeviceModel key.
            return (true);
        }
        
        /// <summary>
        /// Gate for identities that contain "hspr-" in any letter case; the stricter extraction is
        /// delegated. It returns true on the gate alone, even when the extraction that follows
        /// finds no model.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_handspring_seq_3Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Unanchored, so "hspr-" may appear anywhere in the identity, for instance inside
            // parentheses after other tokens.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)hspr-")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_handspring_seq_4Process(headers, browserCaps) ;} 
            // The child's result is discarded; true here means only that the gate passed.
            return (true);
        }
        
        /// <summary>
        /// Captures the model name that starts with "hspr-", stores it under both model keys, and
        /// then applies the per-model values for hspr-H102.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_handspring_seq_4Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The capture keeps the "hspr-" prefix and must be followed by a semicolon or closing
            // parenthesis. For example, "(hspr-H102; ...)" captures "hspr-H102". An identity where
            // the name is followed only by a space, with no ; or ) after it, fails here even
            // though it passed the parent's gate, so no model is stored.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)(?'DeviceName'hspr-[a-zA-Z0-9]+)[;\)]")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            // Repeats the match so the named group the indexer reads below comes from this
            // pattern.
            regexWorker.ProcessRegex(((string)( dictionary[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'hspr-[a-zA-Z0-9]+)[;\)]");
            { @dictionary[@"mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            { @dictionary[@"_support_mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_handspring_device_hspr_h102_seq_2Process(headers, browserCaps) ;} 
            // Called only after both keys are written, because the device check reads
            // _support_mobileDeviceModel; its result is ignored.
            return (true);
        }
        
        /// <summary>
        /// Touches only GIF support: it marks GIF as accepted and sets the version to gif87a,
        /// leaving every other capability as earlier steps set it.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_handspring_device_hspr_h102_seq_2Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The parent's capture includes the "hspr-" prefix, so this pattern includes it too; a
            // stored model of bare "H102" would not match.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^hspr-H102$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif87a" ;} 
            return (true);
        }
        
        /// <summary>
        /// Gate that passes when the manufacturer token in the pattern appears anywhere in the
        /// identity, in any case. It then delegates model extraction and returns true after the
        /// gate no matter what the extraction finds.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_i_mate_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Unanchored and case-insensitive, so the token may sit anywhere in the identity
            // string.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)i-mate")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_i_mate_seq_2Process(headers, browserCaps) ;} 
            // The child's result is ignored; true here means only that the token was found.
            return (true);
        }
        
        /// <summary>
        /// Extracts a model name that follows the manufacturer token, stores it under both model
        /// keys, and then applies the JASJAM values when the stored name matches.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_i_mate_seq_2Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Requires whitespace before the token and whitespace after it, then a name of
            // letters, digits or hyphens, then a semicolon. An optional " PPC" or " Smartphone"
            // may sit on either side. For example, "...; <token> JASJAM PPC;" captures "JASJAM",
            // with the optional group absorbing " PPC". A name followed by ")" fails for want of
            // the semicolon. So does an identity that begins with the token with no whitespace
            // before it, although it passed the gate.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i);?(\sPPC|\sSmartphone)?\si-mate\s(?'DeviceName'[a-zA-Z0-9\-]+)(\sPPC|\sSmartphone)?;")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            // Repeats the match so that ${DeviceName} below is read from this pattern's capture.
            regexWorker.ProcessRegex(((string)( dictionary[@"_support_deviceIdentity"])), @"(?i);?(\sPPC|\sSmartphone)?\si-mate\s(?'DeviceName'[a-zA-Z0-9\-]+)(\sPPC|\sSmartphone)?;");
            { @dictionary[@"mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            { @dictionary[@"_support_mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_i_mate_device_jasjam_seq_1Process(headers, browserCaps) ;} 
            // Runs after both model keys are set, since the JASJAM check reads
            // _support_mobileDeviceModel; its result is ignored.
            return (true);
        }
        
        /// <summary>
        /// Writes values for exact model JASJAM. The key list is shorter than in the D0xx methods:
        /// no screen size, URL length, Ajax or detailed CSS keys, so those keep earlier values. It
        /// also sets AcceptsVideoMpeg to "true" and SupportsChtmlRendering to "false".
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_i_mate_device_jasjam_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Whole-string match, so a captured name such as "JASJAM-2" does not receive these
            // values.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^JASJAM$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsAudio3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAac"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioAmr"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioIMelody"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioMidi"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioMp3"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioWav"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageBmp"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideo3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg4"] =  @"true" ;} 
            { @dictionary[@"preferredImageMime"] =  @"image/gif" ;} 
            { @dictionary[@"preferredRenderingMime"] =  @"application/xhtml+xml" ;} 
            { @dictionary[@"preferredRenderingType"] =  @"xhtml-basic" ;} 
            { @dictionary[@"SupportsChtmlRendering"] =  @"false" ;} 
            { @dictionary[@"supportsCSS"] =  @"true" ;} 
            { @dictionary[@"SupportsXhtmlRendering"] =  @"true" ;} 
            return (true);
        }
        
        /// <summary>
        /// Extracts a model name after the fixed prefix in the pattern and then tries the Atom
        /// device method, falling back to Orbit only when Atom does not match. There is no separate
        /// gate method; this match is the gate.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Requires the prefix, in any case, followed by a whitespace or underscore, then
            // captures word characters with no terminator. For example, the prefix followed by
            // "_Atom" gives "Atom", and followed by " Orbit;" gives "Orbit". Because \w also
            // covers the underscore, "_Atom_Life" gives "Atom_Life", which neither device method
            // accepts.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)Xda[\s_](?'DeviceName'[\d\w]+)")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            // Repeats the match so the indexer below reads this pattern's DeviceName group.
            regexWorker.ProcessRegex(((string)( dictionary[@"_support_deviceIdentity"])), @"(?i)Xda[\s_](?'DeviceName'[\d\w]+)");
            { @dictionary[@"mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            { @dictionary[@"_support_mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            // Order matters: Atom is tried first, and only its false result triggers the Orbit
            // check. The two anchored patterns cannot both match one string, so at most one set of
            // values is applied.
            if ((( (@Deviceshim_browser_blazer_major___minor_4_manufacturer_xda_device_atom_seq_1Process(headers, browserCaps)) == false ))) {
                {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps) ;} 
            }
            
            // Returns true after the extraction whether Atom, Orbit or neither matched.
            return (true);
        }
        
        /// <summary>
        /// For exact model Atom, accepts GIF, JPEG and PNG, refuses BMP, and sets GIF version
        /// gif89a. Its false result on any other model is what lets the parent fall through to
        /// Orbit.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_xda_device_atom_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Anchored, so only a stored model of exactly "Atom" qualifies.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^Atom$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsImageBmp"] =  @"false" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif89a" ;} 
            return (true);
        }
        
        /// <summary>
        /// For exact model Orbit, it writes only the GIF accepted flag and version gif89a; other
        /// image types keep earlier values.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_xda_device_orbit_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Checked only after the Atom pattern failed on the same stored model.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^Orbit$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif89a" ;} 
            return (true);
        }
        
        /// <summary>
        /// Gate for identities that contain "SPV" in any case; since the check is unanchored, "SPV"
        /// inside a longer token also passes. Delegates extraction and returns true after the gate
        /// regardless of what follows.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_orange_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // A match anywhere in the identity is enough; no position or delimiter is required
            // here.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)SPV")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_orange_seq_2Process(headers, browserCaps) ;} 
            // The extraction result is ignored, so a caller cannot tell from this value whether a
            // model was stored.
            return (true);
        }
        
        /// <summary>
        /// Extracts the token that follows "SPV " up to a semicolon, stores it under both model
        /// keys, and applies the M3100 values when it matches.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_orange_seq_2Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // For example, "SPV M3100;" captures "M3100". When the name is followed by a space
            // instead of a semicolon and no other such pattern appears, this fails. In that case
            // the model keys are not written, even though the parent's gate passed.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)SPV\s(?'DeviceName'[a-zA-Z0-9]+);")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            // Repeats the match so ${DeviceName} comes from this pattern.
            regexWorker.ProcessRegex(((string)( dictionary[@"_support_deviceIdentity"])), @"(?i)SPV\s(?'DeviceName'[a-zA-Z0-9]+);");
            { @dictionary[@"mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            { @dictionary[@"_support_mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_orange_device_m3100_seq_1Process(headers, browserCaps) ;} 
            // The device method runs after both keys are written; its result is ignored.
            return (true);
        }
        
        /// <summary>
        /// For exact model M3100, marks GIF as accepted with version gif87a and changes nothing
        /// else.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_orange_device_m3100_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Whole-string match against the captured name, so "M3100A" does not qualify.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^M3100$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif87a" ;} 
            return (true);
        }
        
        /// <summary>
        /// Gate with nine alternatives: SEC-, SCH-, SGH-, whitespace followed by SGH and letters or
        /// digits, SPH-, PLS-, a fixed upper-case word, a fixed slash-separated token ending in
        /// ")", or an identity starting with "sam-". Any one passes, but the extraction that
        /// follows accepts only the "SGH-" form.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // Case-insensitive and unanchored except for the last alternative, whose ^ requires
            // "sam-" at the very start.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_samsung_seq_2Process(headers, browserCaps) ;} 
            // Returns true on the gate alone; identities that pass through an alternative other
            // than "SGH-" leave the model keys unwritten.
            return (true);
        }
        
        /// <summary>
        /// Captures an "SGH-" model with the prefix kept, stores it under both model keys, and
        /// applies the SGH-I607 values when it matches. For example, an identity containing
        /// "-SGH-I607/1.0" yields "SGH-I607". Identities that passed the gate only through "SCH-"
        /// or "SPH-" fail here and get no model.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_deviceIdentity = ((string)( dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The name part is greedy, and the trailing group accepts whitespace, a slash, end of
            // string or any single character, so it rarely limits the match; "SGH-I607" at the
            // very end of the identity still matches through $.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_deviceIdentity, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            // Repeats the match so the named group read below belongs to this pattern.
            regexWorker.ProcessRegex(((string)( dictionary[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            { @dictionary[@"mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            { @dictionary[@"_support_mobileDeviceModel"] = ((regexWorker[@"${DeviceName}"]) + ( @"" )) ;} 
            {  @Deviceshim_browser_blazer_major___minor_4_manufacturer_samsung_device_sgh_i607_seq_1Process(headers, browserCaps) ;} 
            // Called only after both model keys hold the captured name; its result is ignored.
            return (true);
        }
        
        /// <summary>
        /// Writes values for exact model SGH-I607 using the same keys as the JASJAM method plus
        /// SupportedImageGifVersion gif89a. Unlike JASJAM, it accepts AAC and AMR audio. As with
        /// JASJAM, screen size, URL length and Ajax keys keep earlier values.
        /// </summary>
        private bool @Deviceshim_browser_blazer_major___minor_4_manufacturer_samsung_device_sgh_i607_seq_1Process(System.Collections.Specialized.NameValueCollection  @headers, System.Web.HttpBrowserCapabilities  @browserCaps) {
            System.Collections.IDictionary  @dictionary = @browserCaps.Capabilities;
            string  @_support_mobileDeviceModel = ((string)( dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker  @regexWorker = (( new System.Web.Configuration.RegexWorker(browserCaps) ));
            // The captured name keeps its "SGH-" prefix, so the pattern includes it; a bare "I607"
            // would not match.
            bool  @isMatchParent = (( regexWorker.ProcessRegex(@_support_mobileDeviceModel, @"^SGH-I607$")) );
            if ((( @isMatchParent == false ))) {
                return (false);
            }
            
            { @dictionary[@"AcceptsAudio3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAac"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioAmr"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioIMelody"] =  @"false" ;} 
            { @dictionary[@"AcceptsAudioMidi"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioMp3"] =  @"true" ;} 
            { @dictionary[@"AcceptsAudioWav"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageBmp"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageGif"] =  @"true" ;} 
            { @dictionary[@"AcceptsImageJpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsImagePng"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideo3gpp"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg"] =  @"true" ;} 
            { @dictionary[@"AcceptsVideoMpeg4"] =  @"true" ;} 
            { @dictionary[@"preferredImageMime"] =  @"image/gif" ;} 
            { @dictionary[@"preferredRenderingMime"] =  @"application/xhtml+xml" ;} 
            { @dictionary[@"preferredRenderingType"] =  @"xhtml-basic" ;} 
            { @dictionary[@"SupportedImageGifVersion"] =  @"gif89a" ;} 
            { @dictionary[@"SupportsChtmlRendering"] =  @"false" ;} 
            { @dictionary[@"supportsCSS"] =  @"true" ;} 
            { @dictionary[@"SupportsXhtmlRendering"] =  @"true" ;} 
            // True means the model matched and the entries above were overwritten.
            return (true);
        }
    }
}
