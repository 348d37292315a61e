/*
 * Refines browser capabilities for one mobile browser family by testing device identity strings
 * against manufacturer and model regular expressions and writing string values into the dictionary
 * returned by browserCaps.Capabilities. Each step reads one string key from that dictionary and
 * tests it with a new RegexWorker. When the pattern fails, the step returns false and changes
 * nothing. A manufacturer gate tests "_support_deviceIdentity". An extraction step then stores the
 * DeviceName capture under "mobileDeviceModel" and "_support_mobileDeviceModel". Model steps test
 * that stored key with exact anchored patterns and set media, markup and layout values, so
 * extraction must run before them; in the chained conditions the first step that returns true
 * stops the rest.
 */
namespace ASP {
    using System;
    using System.Configuration;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Security;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Collections.Generic;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Captures the model token that sits between the literal marker and an optional PPC or
        /// Smartphone suffix, and requires a closing semicolon. For an identity containing ";
        /// i-mate AB-12 PPC;", the class [a-zA-Z0-9\-] stops at the space, so DeviceName is
        /// "AB-12", and the optional suffix group consumes " PPC" before the ";". Returns true
        /// after storing the model; no model-level check follows in this branch.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_i_mate_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            // This is a cast, not a conversion, so a non-string value under this key throws
            // InvalidCastException here.
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Case-insensitive through (?i); the leading ";?" is optional, so a match may start at
            // the whitespace before the marker.
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i);?(\\sPPC|\\sSmartphone)?\\si-mate\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)(\\sPPC|" +
                    "\\sSmartphone)?;");
            if ((isMatch == false)) {
                return false;
            }
            // Repeats the match on the same string, so the worker holds this result when
            // ${DeviceName} is expanded on the next lines.
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i);?(\\sPPC|\\sSmartphone)?\\si-mate\\s(?\'DeviceName\'[a-zA-Z0-9\\-]+)(\\sPPC|" +
                    "\\sSmartphone)?;");
            // Both keys receive the same text, but the model checks read only the "_support_" key,
            // so changing just the first key would not change which model check matches.
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Gate for this branch: any "SPV" substring passes, in any letter case. The step returns
        /// true once the gate matches, even when the extraction it calls finds no model, so the
        /// branch counts as taken with no model keys written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)SPV");
            if ((isMatch == false)) {
                return false;
            }
            // The extraction's result is ignored; an identity like "xSPVx" passes the gate but
            // fails the stricter pattern in the next step.
            Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Requires "SPV", one whitespace character, an alphanumeric run and a semicolon. For "SPV
        /// M700;" DeviceName is "M700", which the model checks below then compare exactly.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)SPV\\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SPV\\s(?\'DeviceName\'[a-zA-Z0-9]+);");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The M3100 check runs first, and the M700 check is tried only when it returns false.
            // Both patterns are anchored at both ends, so at most one of them writes the GIF
            // values.
            if ((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_device_m3100_seq_1Process(headers, browserCaps) == false)) {
                Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_device_m700_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Reads the stored model, not the identity, so it relies on the extraction step having
        /// written "_support_mobileDeviceModel". The pattern is case-sensitive, so a capture of
        /// "m3100", which the case-insensitive extraction allows, does not match.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_device_m3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^M3100$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            // Unlike the sibling model checks, this one declares the gif87a format.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        /// <summary>
        /// Same exact-match test as the M3100 check, but for "M700", and it declares gif89a; it
        /// runs only after the M3100 check has returned false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_orange_device_m700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^M700$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Gate and extraction in one step. The literal prefix must be followed by a colon or
        /// whitespace, and [\w\d-]+ then takes letters, digits, underscores and hyphens. For the
        /// prefix followed by ":PPC-6700 ", DeviceName is "PPC-6700". The single model check's
        /// result is ignored, so this step returns true whether or not a model matched.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sprint_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)Sprint[:\\s](?\'DeviceName\'[\\w\\d-]+)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sprint_device_ppc_6700_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive comparison with "PPC-6700". The hyphen survives extraction because
        /// the parent's capture class includes "-".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sprint_device_ppc_6700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^PPC-6700$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Gate with five case-insensitive alternatives, tested anywhere in the string except the
        /// first, which is anchored to the start, and the last, which must end the string. The
        /// extraction it calls needs the prefix at the very start, then an alphanumeric run, then
        /// "/". Identities that pass the gate without that shape leave the model keys unset, yet
        /// this step still returns true.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_palm_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)(^Palm)|(Palm-)|(\\sPalm[0-9]+)|(webOS)|(Treo[0-9]+wx$)");
            if ((isMatch == false)) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_palm_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// For an identity starting with the prefix followed by "750/", DeviceName is "750": the
        /// alphanumeric run stops at the slash, which the pattern then requires.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_palm_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^Palm(?\'DeviceName\'[a-zA-Z0-9]+)/");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_palm_device_750_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Compares the stored model exactly with "750" and sets GIF support. It is the only model
        /// check under its parent, and the parent discards its result.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_palm_device_750_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^750$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Gate with nine case-insensitive alternatives: model prefixes ending in a hyphen, a
        /// whitespace-led prefix followed by letters or digits, the bare manufacturer token, a
        /// fixed platform string ending in ")", and a prefix anchored at the start. Passing the
        /// gate commits the branch, and the step returns true even if none of the extractions below
        /// finds a model.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT" +
                    "\\))|(^sam-)");
            if ((isMatch == false)) {
                return false;
            }
            // Extractions run in a fixed priority: the SGH- form, then identities starting with
            // SEC-, then the generic form after the manufacturer token. Because && short-circuits,
            // the first one that returns true stops the others, so they cannot overwrite its
            // model. For "SEC-SGH-i780V/1.0" the SGH- step stores "SGH-i780V". Had the SEC- step
            // run first, it would have stored "SEC-SGH", since its capture stops at the hyphen.
            if (((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_3Process(headers, browserCaps) == false))) {
                Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_4Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Captures "SGH-" plus the following alphanumeric run. The trailing group accepts
        /// whitespace, a slash, end of string or any single character, so it never blocks a match
        /// once the run exists. Lowercase "sgh-" is accepted and stored as written, but the model
        /// checks below are case-sensitive.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Model checks run in the order i600, i600V, i780, i780ORANGE, i780V. The i900 check
            // runs only when all five have returned false. Each pattern is anchored at both ends,
            // so "SGH-i780" matches neither the i780V nor the i780ORANGE check, and at most one
            // check writes capabilities.
            if (((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i600_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i600v_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i780_seq_1Process(headers, browserCaps) == false) 
                        && ((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i780orange_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i780v_seq_1Process(headers, browserCaps) == false)))))) {
                Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i900_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Matches only the exact model "SGH-i600"; the longer V variant falls through to the next
        /// check because ^...$ rejects the extra character.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^SGH-i600$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsImageGif"] = "true";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Writes a full media and markup profile for this model. Unlike the i780-family entries,
        /// it sets IMelody audio to "false". Every value is stored as a string, and each write
        /// replaces whatever an earlier step left under that key.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i600v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^SGH-i600V$");
            if ((isMatch == false)) {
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
        /// Sets the same keys as the i600V profile except SupportedImageGifVersion, which this
        /// check leaves untouched, and it sets IMelody audio to "true".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i780_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^SGH-i780$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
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
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on the model with the uppercase suffix; a stored model whose suffix is cased
        /// differently falls through to the i780V and i900 checks. Its profile equals the plain
        /// i780 one plus SupportedImageGifVersion "gif89a".
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i780orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^SGH-i780ORANGE$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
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
        /// Same profile as the plain i780 entry, again without a GIF version. It runs only after
        /// the i600, i600V, i780 and i780ORANGE checks have all returned false.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i780v_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^SGH-i780V$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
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
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Last model check under the SGH- extraction, and the caller discards its result. Its
        /// profile matches the i780 one, with no GIF version written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_device_sgh_i900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^SGH-i900$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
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
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Requires the identity to begin with "SEC-" and ends the captured run at the first
        /// whitespace, hyphen, slash, comma, asterisk, underscore or end of string. For
        /// "SEC-ABC123/1.0", DeviceName is "SEC-ABC123". No model checks follow, so only the two
        /// model keys are written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_3Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Fallback used only when the SGH- and SEC- extractions both fail. After the manufacturer
        /// token it allows an optional "-SAMSUNG" or "-PLS" part, an optional hyphen or space, and
        /// a model that keeps an SGH- or SPH- prefix if one is present. For the token followed by
        /// "-SPH-X100 ", DeviceName is "SPH-X100". No model checks follow.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_samsung_seq_4Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-" +
                    "/;]|$)");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\\s]?(?\'DeviceName\'(SGH-|SPH-)?[a-zA-Z0-9]+)([\\s\\-" +
                    "/;]|$)");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Broad gate on its literal substring, in any letter case. It returns true once that
        /// passes, even when the narrower test in the next step fails and no model is written.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)Ericsson");
            if ((isMatch == false)) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Narrower second gate on the longer literal; the result of the extraction it calls is
        /// ignored, so passing here is enough to return true.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)SonyEricsson");
            if ((isMatch == false)) {
                return false;
            }
            Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// An optional single whitespace may separate the literal from the model, and the
        /// alphanumeric run must be followed by a semicolon, slash or whitespace. For the literal
        /// directly followed by "P1i/R1", DeviceName is "P1i". An identity where the model ends the
        /// string with no such character does not match, so no model is stored.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_deviceIdentity"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            if ((isMatch == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
            capabilities["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // P1i is tried first, then P990i, and W960i only when both have returned false;
            // anchoring means at most one of the three matches a given model.
            if (((Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Writes the largest profile in this group, covering media types, script support, CSS
        /// detail flags, URL length and screen size. Unlike the other model checks, it explicitly
        /// turns off Flash and several CSS box features.
        /// </summary>
        private bool Deviceshim_browser_opera_mobile_major_8_minor_65_manufacturer_sonyericsson_device_p1i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities;
            String controlFlowRegister = null;
            System.Web.Configuration.RegexWorker regexWorker;
            
            capabilities = browserCaps.Capabilities;
            controlFlowRegister = ((string)(capabilities["_support_mobileDeviceModel"]));
            regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool isMatch = regexWorker.ProcessRegex(controlFlowRegister, "^P1i$");
            if ((isMatch == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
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
            capabilities["AjaxCanManipulateCss"] = "true";
            capabilities["AjaxSupportsGetElementByID"] = "true";
            capabilities["AjaxSupportsInnerHtml"] = "true";
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "1";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "1";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "false";
            capabilities["SupportsCssBorder"] = "false";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "false";
            capabilities["SupportsCssMargin"] = "false";
            capabilities["SupportsCssPadding"] = "false";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "true";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable screen area is 226 pixels wide by 300 high, stored as decimal strings
            // like every other value here.
            capabilities["UsableScreenPixelsHeight"] = "300";
            capabilities["UsableScreenPixelsWidth"] = "226";
            return true;
        }
    }
}
