/*
 * Works out a mobile client's device model from the identity string held in the capabilities
 * dictionary and fills in that model's known media, markup and screen capabilities. Each method
 * builds its own RegexWorker over the same browserCaps, reads "_support_deviceIdentity" or
 * "_support_mobileDeviceModel", and returns false at once when its pattern fails.
 * Manufacturer-level methods check for the vendor, then capture a DeviceName into both
 * "mobileDeviceModel" and "_support_mobileDeviceModel". They then try device methods in a fixed
 * order. Those device methods compare the captured model exactly and write string-valued
 * capabilities. The stored model is the state passed down, so a capture step must run before any
 * device check that reads it.
 */
namespace ASP
{
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {
        // Methods
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            // The identity string is read from the dictionary, not from headers, so it must
            // already be filled in before this method runs; headers is only passed on to the steps
            // below.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive (?i) test for any of the listed vendor or platform tokens anywhere
            // in the identity; it captures nothing, it only gates the more specific steps.
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            // On a miss nothing is written to the capabilities, so a false result leaves
            // browserCaps exactly as it was.
            if ((!flag))
            {
                return false;
            }
            // The && chain short-circuits, so at most one capture step wins: seq_2 first, seq_3
            // only if seq_2 fails, seq_4 only if both fail. For example, an identity containing ";
            // <vendor> 1234;" is caught by seq_2, because it has the vendor word, a space and
            // digits, so seq_3 never runs even though its pattern would also match.
            if (((!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_2Process(headers, browserCaps)) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_3Process(headers, browserCaps))))
            {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_4Process(headers, browserCaps);
            }
            // True means only that the vendor gate matched; it is returned even when none of the
            // three capture steps found a model name.
            return true;
        }

        /// <summary>
        /// Captures a purely numeric model that follows the vendor word and one whitespace
        /// character, then hands that model to the numeric-model device checks.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // No end anchor follows the digits, so "<vendor> 1234a" still matches and captures
            // "1234"; letters after the space fail this pattern and leave the case to seq_3.
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            if ((!flag))
            {
                return false;
            }
            // Matching the same input again leaves this worker holding the match whose DeviceName
            // group the indexer below expands.
            regexWorker.ProcessRegex(((string)capabilities["_support_deviceIdentity"]), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
            // Both keys get the same value: "mobileDeviceModel" is the visible result, and
            // "_support_mobileDeviceModel" is what every device check reads as its input.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Device checks run in the listed order and stop at the first exact match; the last
            // check's return value is discarded. The model stays stored even when no check
            // matches. A captured "1234" passes all four checks and keeps only the model keys
            // written above.
            if ((((!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps)) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps))) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps))))
            {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps);
            }
            return true;
        }


        /// <summary>
        /// Anchored ^...$ comparison, so only a model equal to the whole digit string matches;
        /// "32501" or "325" would not.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_3250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^3250$");
            if ((!flag))
            {
                return false;
            }
            // Capability values are stored as strings such as "true" and "gif87a", not as
            // booleans, and they overwrite any value already present under the same key.
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }

        /// <summary>
        /// Writes a fuller media and markup profile for one exact model. Keys not listed here keep
        /// whatever value they had before this call.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^6630$");
            if ((!flag))
            {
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
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            // The preferred image type is GIF while PNG, JPEG and BMP are also marked as accepted;
            // both the preference and the acceptance keys are set together here.
            capabilities["preferredImageMime"] = "image/gif";
            // This model is given GIF version "gif89a", unlike the "gif87a" written for the 3250
            // and 6681 checks.
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Writes the same key and value set as the 6630 check, but as a separate copy; editing one
        /// profile does not change the other.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^6680$");
            if ((!flag))
            {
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
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Last in seq_2's chain, so it runs only when the three earlier checks failed, and seq_2
        /// ignores whether it matched.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^6681$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }

        /// <summary>
        /// Second capture route: handles identities where the vendor word follows a semicolon and a
        /// space and is followed by an alphanumeric model name, which seq_2's digits-only pattern
        /// cannot take.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Needs "; " before the vendor word, allows an optional space after it, takes letters
            // and digits as DeviceName, optionally "-digits" as DeviceVersion, and must end at ";"
            // or "/". For example, "; <vendor>AB12-3;" gives DeviceName "AB12" and DeviceVersion
            // "3".
            bool flag = regexWorker.ProcessRegex(pattern, "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'[0-9]+))?[;/]");
            if ((!flag))
            {
                return false;
            }
            // Repeats the match so the worker holds the groups read below; DeviceVersion is
            // captured by the pattern but never stored in the capabilities.
            regexWorker.ProcessRegex(((string)capabilities["_support_deviceIdentity"]), "(?i);\\sNokia\\s?(?\'DeviceName\'[a-zA-Z0-9]+)(-(?\'DeviceVersion\'" +
                    "[0-9]+))?[;/]");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Three alphanumeric-model checks in order, first exact match wins; the third check's
            // result is discarded, and seq_3 returns true either way.
            if (((!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_e61_seq_1Process(headers, browserCaps)) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_n70_seq_1Process(headers, browserCaps))))
            {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_n80_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Exact match on the captured name; only the GIF acceptance and version are set for this
        /// model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_e61_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^E61$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Largest profile in the vendor's branch: besides media types it fixes script, CSS, flash
        /// and push support and the usable screen size.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_n70_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^N70$");
            if ((!flag))
            {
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
            // Numeric limits are stored as strings too ("538"); any reader has to parse them
            // before using them as numbers.
            capabilities["MaxUrlLength"] = "538";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // Usable screen area is 165 pixels wide by 188 high; height and width are written as
            // separate string keys.
            capabilities["UsableScreenPixelsHeight"] = "188";
            capabilities["UsableScreenPixelsWidth"] = "165";
            return true;
        }

        /// <summary>
        /// Reached only when the E61 and N70 checks both fail; its return value is not used by
        /// seq_3.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_n80_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^N80$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Last capture route for the vendor, tried only after seq_2 and seq_3 both failed; it
        /// needs the vendor word at the very start of the identity.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The ^ anchor plus a required "/" after the name means "<vendor>AB12/2.0" captures
            // "AB12", while "x<vendor>AB12/" or "<vendor> AB12/" (space) does not match.
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((!flag))
            {
                return false;
            }
            regexWorker.ProcessRegex(((string)capabilities["_support_deviceIdentity"]), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Only one device check follows; whether it matches or not, the captured model remains
            // stored and this method returns true.
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Same media and markup profile as the 6630 and 6680 checks, applied when the captured
        /// name is exactly "N95".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^N95$");
            if ((!flag))
            {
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
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Vendor gate with three alternatives: the vendor token anywhere, a fixed prefix at the
        /// start of the identity, or a start-anchored prefix with a parenthesized section followed
        /// by a specific model token ending in digits and a semicolon.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is split across two string literals joined with +, which yields one
            // expression; the break falls inside the character class "[\s\da-zA-Z;]".
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s" +
                    "\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
            if ((!flag))
            {
                return false;
            }
            // The capture step's result is ignored, so this method returns true after the gate
            // even when no model name can be extracted.
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Captures the model name after the vendor token and then runs the model checks; the gate
        /// in seq_1 is not repeated here, so this step relies on being called after it.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // An optional separector (-, _, / or space) follows the vendor token, and a negative
            // lookahead rejects names starting with "PPC" or "SP". The name must end at "/", "-",
            // space, ";" or ")". For example, "<vendor>_AB12;" captures "AB12", while "<vendor>
            // PPC1;" fails at that spot because the name can neither start with "PPC" nor start at
            // the space.
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            if ((!flag))
            {
                return false;
            }
            regexWorker.ProcessRegex(((string)capabilities["_support_deviceIdentity"]), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Seven exact checks in order, first match wins, and the Mercury check's return is
            // ignored. The two P3650 checks differ only in the letter case of their pattern.
            // Whichever matches first decides which profile is written: the two-key profile of
            // seq_1 or the full profile of seq_2.
            if ((((((!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps)) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3450_seq_1Process(headers, browserCaps))) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p4550_seq_1Process(headers, browserCaps))) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p5500_seq_1Process(headers, browserCaps))) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps))) 
                        && (!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3650_seq_2Process(headers, browserCaps)))
            {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        /// <summary>
        /// Matches only the lowercase spelling "p3650" as the whole model; on a match the chain
        /// stops before the uppercase check further down.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^p3650$");
            if ((!flag))
            {
                return false;
            }
            // Same two keys as the other short device checks: GIF accepted, version "gif89a".
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Each of these short checks differs only in the model string it anchors on; all write the
        /// same two GIF keys.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3450_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^P3450$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p4550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^P4550$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p5500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^P5500$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^P3600$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Full profile for the uppercase spelling; it runs only if every earlier check in seq_2's
        /// chain returned false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_p3650_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^P3650$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            // Unlike the vendor-branch profiles above, AAC, AMR and MP3 audio are marked false
            // here, while 3GPP, MIDI and WAV stay true.
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // Sets "cookies" to "true", a key none of the other profiles in these methods write.
            capabilities["cookies"] = "true";
            // URL length limit "256" and a usable screen of 224 by 280 pixels are stored as
            // strings, and 3GPP audio and video versions are set to "2" rather than "1".
            capabilities["MaxUrlLength"] = "256";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "2";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "2";
            // This profile marks cHTML rendering true, whereas the vendor-branch profiles above
            // set it to "false".
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "true";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsHeight"] = "280";
            capabilities["UsableScreenPixelsWidth"] = "224";
            return true;
        }

        /// <summary>
        /// Fallback check at the end of the chain; its match result is discarded and seq_2 returns
        /// true regardless.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^Mercury$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Gate and capture happen in one step here: the same pattern both decides the match and
        /// supplies DeviceName, so no separate vendor test precedes it.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_xda_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The fixed word must be followed by one space or underscore and then word characters;
            // for example, "<word>_AB12 rest" captures "AB12", stopping at the space because \w
            // excludes whitespace.
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            if ((!flag))
            {
                return false;
            }
            regexWorker.ProcessRegex(((string)capabilities["_support_deviceIdentity"]), "(?i)Xda[\\s_](?\'DeviceName\'[\\d\\w]+)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Two exact checks differing only in the case of the first letter; the second runs
            // only when the first fails, and both write the same two keys.
            if ((!this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_xda_device_orbit_seq_1Process(headers, browserCaps)))
            {
                this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_xda_device_orbit_seq_2Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_xda_device_orbit_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^orbit$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_xda_device_orbit_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_mobileDeviceModel"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "^Orbit$");
            if ((!flag))
            {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }

        /// <summary>
        /// Case-insensitive gate on the hyphenated vendor token; no model is captured here, and any
        /// capture is left to the seq_2 step called below.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_i_mate_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps)
        {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;
            string pattern = ((string)capabilities["_support_deviceIdentity"]);
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(pattern, "(?i)i-mate");
            if ((!flag))
            {
                return false;
            }
            // The next step's result is ignored, so once the gate matches this method reports true
            // whatever that step finds.
            this.Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_i_mate_seq_2Process(headers, browserCaps);
            return true;
        }
    }
}
