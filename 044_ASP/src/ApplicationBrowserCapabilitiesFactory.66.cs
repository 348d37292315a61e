/*
 * Classifies a requesting device by walking a tree of regex tests over entries in the shared
 * browserCaps.Capabilities dictionary, writing capability strings wherever a test matches. Every
 * step has the same shape: read one key, test it with a fresh RegexWorker, return false on no
 * match, otherwise set values or call deeper steps and return true. Control runs from a
 * browser-identity test to major version, minor version and manufacturer, then to an extraction
 * step that copies a model name into mobileDeviceModel and _support_mobileDeviceModel, and finally
 * to device steps that match that model exactly. Nested if chains stop at the first step that
 * returns true, while plain sequences of calls run every step. Order matters because later steps
 * read keys written by earlier ones, and later writes overwrite earlier values.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Matches only when _support_mobileDeviceModel is exactly 6500s, then sets a full media,
        /// script, CSS and screen profile. All values are stored as strings, for example
        /// MaxUrlLength as "538" and the usable screen as 224 by 300 pixels.
        /// </summary>
        private bool Deviceshim_browser_opera_mini_major_2_minor_0_manufacturer_nokia_device_6500s_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole value to match, and there is no (?i), so the
            // match is case-sensitive: "6500s" matches, but "6500S" or "6500s2" do not.
            bool result = regexWorker.ProcessRegex(value, @"^6500s$");
            // Returning false without writing anything lets a calling if chain go on to its next
            // alternative.
            if (!result) {
                return false;
            }
            // Each assignment replaces whatever a less specific step stored under the same key, so
            // these device values win over the browser-level defaults.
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
            caps["AcceptsImageSVG"] = @"false";
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["AjaxCanManipulateCss"] = @"false";
            caps["AjaxSupportsGetElementByID"] = @"true";
            caps["AjaxSupportsInnerHtml"] = @"false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = @"none";
            caps["MaxUrlLength"] = @"538";
            caps["preferredImageMime"] = @"image/gif";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            caps["SupportedAudio3gppVersion"] = @"2";
            caps["SupportedFlashVersion"] = @"Lite 2.1";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportedVideo3gppVersion"] = @"2";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsCssBackgroundColor"] = @"false";
            caps["SupportsCssBackgroundImage"] = @"false";
            caps["SupportsCssBorder"] = @"false";
            caps["SupportsCssHyperLinkColorAttribute"] = @"false";
            caps["SupportsCssMargin"] = @"false";
            caps["SupportsCssPadding"] = @"false";
            caps["SupportsEmbeddedFlashInWebPages"] = @"true";
            caps["SupportsHtmlRendering"] = @"true";
            caps["SupportsStandAloneFlash"] = @"true";
            caps["SupportsSymbolAccessKeys"] = @"true";
            caps["SupportsWapPush"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            caps["UsableScreenPixelsHeight"] = @"300";
            caps["UsableScreenPixelsWidth"] = @"224";
            return true;
        }
        
        /// <summary>
        /// Tests _support_browserIdentity case-insensitively for any one of the listed platform
        /// tokens anywhere in the string, for example "Windows CE" or "MOT-". On a match it sets
        /// mobile, script and XHTML-basic rendering defaults before descending, so version and
        /// device steps can still override them.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"(?i)(Symbian\sOS)|(Windows\sCE)|(Motorola)|(MOT-)|(Nokia)|(Qt Embedded)|(Qt embedded)|(EPOC)|(KDDI-)");
            if (!result) {
                return false;
            }
            caps["isMobileDevice"] = @"true";
            caps["javascript"] = @"true";
            caps["preferredRenderingMime"] = @"application/xhtml+xml";
            caps["preferredRenderingType"] = @"xhtml-basic";
            // Major versions are tried in the order 9, 8, 7, 6, 10, and the first step that
            // returns true ends the chain. The result of the final step is ignored, and this
            // method returns true once the identity matched, even if no version step matched.
            if (!this.Deviceshim_browser_opera_mobile_major_9_seq_1Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_mobile_major_8_seq_1Process(headers, browserCaps)) {
                    if (!this.Deviceshim_browser_opera_mobile_major_7_seq_1Process(headers, browserCaps)) {
                        if (!this.Deviceshim_browser_opera_mobile_major_6_seq_1Process(headers, browserCaps)) {
                            this.Deviceshim_browser_opera_mobile_major_10_seq_1Process(headers, browserCaps);
                        }
                    }
                }
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_majorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The anchored pattern needs _support_majorVersion to be exactly "9"; "19" or "9.5"
            // fail and the caller moves on to the major 8 test.
            bool result = regexWorker.ProcessRegex(value, @"^9$");
            if (!result) {
                return false;
            }
            // Minor versions are tried as "5", then "51", "50", and finally "00", whose result is
            // ignored. Because each pattern is anchored, "5" does not match "51", so each minor
            // value reaches only its own branch.
            if (!this.Deviceshim_browser_opera_mobile_major_9_minor_5_seq_1Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_mobile_major_9_minor_51_seq_1Process(headers, browserCaps)) {
                    if (!this.Deviceshim_browser_opera_mobile_major_9_minor_50_seq_1Process(headers, browserCaps)) {
                        this.Deviceshim_browser_opera_mobile_major_9_minor_00_seq_1Process(headers, browserCaps);
                    }
                }
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"^5$");
            if (!result) {
                return false;
            }
            // Unlike the version chains, these five manufacturer steps all run one after another,
            // whatever the earlier ones returned. An identity that satisfies two of them has
            // mobileDeviceModel written twice, and the later step's value remains.
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_kddi_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This loose test accepts any of the alternatives, for example "LG-", "LG/", "LG"
            // followed by digits and a slash or space, or a leading "LG ". The stricter name
            // extraction is left to the next step.
            bool result = regexWorker.ProcessRegex(value, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Captures DeviceName after LG followed by a hyphen or slash, ending at a slash,
            // whitespace, semicolon or end of string. For example, "LG-KS20/V10" gives "KS20". An
            // identity like "LGE-KS20" passes the earlier test but fails here because E follows
            // LG, so no model is set.
            bool result = regexWorker.ProcessRegex(value, @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            if (!result) {
                return false;
            }
            // The same pattern is run again on the same value before the indexer is read.
            // regexWorker["${DeviceName}"] expands the named group from the match this worker
            // holds.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The device steps read _support_mobileDeviceModel, so it must be written before the
            // KS20 test below is called.
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_lg_device_ks20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The extraction used (?i) but keeps the original letters, and this test is
            // case-sensitive. A captured "ks20" therefore does not match.
            bool result = regexWorker.ProcessRegex(value, @"^KS20$");
            if (!result) {
                return false;
            }
            caps["AcceptsImageGif"] = @"true";
            // This device reports gif87a, while the other device steps in this class set gif89a.
            caps["SupportedImageGifVersion"] = @"gif87a";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Besides any "HTC" substring, this also accepts identities beginning with "8900a/1.2"
            // and a Mozilla/4.0 form containing "UTStar-XV6" plus digits. Those identities may
            // contain no "HTC", in which case the extraction step below returns false and no model
            // is set.
            bool result = regexWorker.ProcessRegex(value, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The optional separator is followed by a negative lookahead that rejects names
            // starting with PPC or SP. For example, "HTC_P3650 Opera" yields "P3650", but
            // "HTC-PPC6800" gives no match because the hyphen cannot start DeviceName once the
            // separator is skipped. A terminator character is required after the name.
            bool result = regexWorker.ProcessRegex(value, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            if (!result) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_kddi_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Any "KDDI" substring passes, but the extraction below needs "KDDI-" followed by the
            // name and a space or ")". For example, "KDDI-SA31 UP.Browser" yields "SA31".
            bool result = regexWorker.ProcessRegex(value, @"(?i)KDDI");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"(?i)KDDI-(?'DeviceName'[a-zA-Z0-9]+)[\s\)]");
            if (!result) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)KDDI-(?'DeviceName'[a-zA-Z0-9]+)[\s\)]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Accepts any of several model prefixes or tokens, such as "SGH-", "SCH-", a space
            // followed by "SGH" and letters or digits, or a leading "sam-".
            bool result = regexWorker.ProcessRegex(value, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
            if (!result) {
                return false;
            }
            // The SCH extraction is tried first and the SGH extraction only if it fails. Only the
            // SGH path continues to device-specific steps.
            if (!this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_seq_2Process(headers, browserCaps)) {
                this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The optional "SAMSUNG" plus any one character is outside the DeviceName group, so
            // "SAMSUNG-SCH-i760" yields "SCH-i760" with the SCH- prefix kept.
            bool result = regexWorker.ProcessRegex(value, @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            if (!result) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)(SAMSUNG.)?(?'DeviceName'SCH-[a-zA-Z0-9]+)");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // DeviceName keeps the SGH- prefix. The trailing group also allows ".", which matches
            // any character other than a newline, so in practice any following character or the
            // end of string ends the name. For example, "SGH-i900/1.0" yields "SGH-i900".
            bool result = regexWorker.ProcessRegex(value, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            if (!result) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The three device tests are anchored and distinct, so at most one can match. The
            // chain order only decides which is tried first.
            if (!this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_device_sgh_i780orange_seq_1Process(headers, browserCaps)) {
                if (!this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_device_sgh_i900_seq_1Process(headers, browserCaps)) {
                    this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_device_sgh_i900v_seq_1Process(headers, browserCaps);
                }
            }
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_device_sgh_i780orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-sensitive full match, so a captured "SGH-i780orange" does not match.
            bool result = regexWorker.ProcessRegex(value, @"^SGH-i780ORANGE$");
            if (!result) {
                return false;
            }
            caps["AcceptsImageGif"] = @"true";
            caps["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_device_sgh_i900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"^SGH-i900$");
            if (!result) {
                return false;
            }
            // The i900 and i900V steps write identical values.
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
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_samsung_device_sgh_i900v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The trailing V keeps this step separate. "SGH-i900V" fails the anchored i900 test,
            // so the chain reaches this step.
            bool result = regexWorker.ProcessRegex(value, @"^SGH-i900V$");
            if (!result) {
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
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            caps["preferredImageMime"] = @"image/gif";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The two tests are nested, so an identity containing "Ericsson" without
            // "SonyEricsson" stops here with no model extracted.
            bool result = regexWorker.ProcessRegex(value, @"(?i)Ericsson");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"(?i)SonyEricsson");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The space before the name is optional, and a semicolon, slash or whitespace must
            // follow it. For example, "SonyEricssonP1i/R100" yields "P1i", while a name at the
            // very end of the string fails.
            bool result = regexWorker.ProcessRegex(value, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if (!result) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_5_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Exact, case-sensitive match on the extracted model.
            bool result = regexWorker.ProcessRegex(value, @"^P1i$");
            if (!result) {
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
            caps["AcceptsVideo3gpp"] = @"true";
            caps["AcceptsVideoMpeg"] = @"true";
            caps["AcceptsVideoMpeg4"] = @"true";
            // Besides the media flags, this device step also turns on cookies and SSL and raises
            // MaxUrlLength to "2048".
            caps["cookies"] = @"true";
            caps["IsSSLSupported"] = @"true";
            caps["MaxUrlLength"] = @"2048";
            caps["preferredImageMime"] = @"image/gif";
            caps["SupportedImageGifVersion"] = @"gif89a";
            caps["SupportsChtmlRendering"] = @"false";
            caps["supportsCSS"] = @"true";
            caps["SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Reached only after the minor "5" test failed. Both manufacturer steps below run in
        /// order, so an LG match after an HTC match would replace its model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"^51$");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_htc_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_lg_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is the same detection pattern as in the minor-5 branch, followed here by a
            // minor-51 extraction step that has its own device test.
            bool result = regexWorker.ProcessRegex(value, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool result = regexWorker.ProcessRegex(value, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            if (!result) {
                return false;
            }
            // The repeated match fills the worker's groups before "${DeviceName}" is expanded.
            // Both model keys are written before the P3650 test, which reads
            // _support_mobileDeviceModel.
            regexWorker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
            caps["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            this.Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_htc_device_p3650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only an exactly extracted "P3650" gets the GIF support values.
            bool result = regexWorker.ProcessRegex(value, @"^P3650$");
            if (!result) {
                return false;
            }
            caps["AcceptsImageGif"] = @"true";
            caps["SupportedImageGifVersion"] = @"gif89a";
            return true;
        }
        
        private bool Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string value = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This is the same loose LG test as in the minor-5 branch. Name extraction and any
            // device match are handled by the minor-51 seq_2 step it calls.
            bool result = regexWorker.ProcessRegex(value, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
            if (!result) {
                return false;
            }
            this.Deviceshim_browser_opera_mobile_major_9_minor_51_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
