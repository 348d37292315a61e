/*
 * Fills in browser capability entries by testing values already held in an HttpBrowserCapabilities
 * object and, on a match, overwriting capability keys with fixed strings. Every method takes the
 * request headers and the capabilities object, reads one key from the Capabilities dictionary, and
 * tests it with a RegexWorker. On a miss it returns false before writing anything; on a hit it
 * writes its values and returns true. Methods form a tree: version and manufacturer checks call
 * narrower checks, either unconditionally or through "== false" tests joined by &&, where the
 * first handler returning true stops the rest. The Capabilities dictionary is the only shared
 * state, so a later write to a key replaces an earlier one, and keys a handler does not name keep
 * their previous values.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Security;
    using System.Xml.Xsl;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using System.Collections;
    using System.Web.Profile;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Specialized;
    using System.Web.Hosting;
    using System.Web.Configuration;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web.DynamicData;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.Web.RegularExpressions;
    using System.Web.Caching;
    using System.Runtime.Versioning;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Applies a fixed media profile only when _support_mobileDeviceModel is exactly W960i. The
        /// ^ and $ anchors reject longer values such as W960iX. The bool result tells a caller
        /// whether the profile was applied.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Reads and writes both go through this dictionary, and every value is stored as a
            // string such as "true" or "gif89a".
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            // A fresh RegexWorker bound to browserCaps is built in each method. The seq_2 parsers
            // read ${DeviceName} from a worker through its indexer after running their pattern on
            // it.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // This pattern has no inline (?i) flag, unlike the manufacturer patterns, so it is
            // written with the exact letter case it expects.
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^W960i$");
            // On a miss nothing is written, so all keys keep whatever earlier steps put there.
            if ((_support_mobileDeviceModel == false)) {
                return false;
            }
            
            // Each assignment replaces any earlier value for its key. Keys this profile does not
            // name, such as MaxUrlLength, are left as they were.
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            // AcceptsAudioIMelody is true in this profile and the P990i one, while the model
            // profiles further down set it false.
            dictionary["AcceptsAudioIMelody"] = "true";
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
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Same test as the W960i method and the identical set of values, gated here on the exact
        /// model P990i.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^P990i$");
            if ((_support_mobileDeviceModel == false)) {
                return false;
            }
            
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            dictionary["AcceptsAudioIMelody"] = "true";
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
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Gates on the manufacturer by searching _support_deviceIdentity for any of several
        /// case-insensitive tokens. Each alternative may match anywhere in the string, except
        /// ^sam-, which must be at the start. For example, an identity containing sgh-e250 in lower
        /// case passes through the SGH- alternative because of (?i).
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is split across two string literals joined with +, and together they
            // form one pattern. An edit must keep the escaped closing parenthesis of the group
            // that spans the split.
            bool _support_deviceIdentity = regexWorker.ProcessRegex(_support_deviceIdentityValue, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/I" +
                    "NT\\))|(^sam-)");
            if ((_support_deviceIdentity == false)) {
                return false;
            }
            
            // The result of seq_2 is ignored. Once the manufacturer matches, this method returns
            // true even if no model can be extracted. An identity with " SGHE250" (a space and no
            // hyphen) passes the gate through \sSGH[A-Z0-9]+ but fails seq_2, so the model keys
            // stay unchanged.
            Deviceshim_browser_series60_major_3_minor_1_manufacturer_samsung_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model. DeviceName captures SGH- plus the letters and digits that follow it,
        /// and the trailing group then needs whitespace, a slash, the end of the string or any one
        /// character. Tracing "SGH-i900/1.0": DeviceName is "SGH-i900", prefix included, and "/"
        /// satisfies the trailing group.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_1_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_deviceIdentity = regexWorker.ProcessRegex(_support_deviceIdentityValue, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((_support_deviceIdentity == false)) {
                return false;
            }
            
            // The same pattern is applied to the same key right before the indexer reads
            // ${DeviceName}, so the capture reflects the current value of _support_deviceIdentity.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            // The model goes to both keys. mobileDeviceModel is the visible capability, and
            // _support_mobileDeviceModel is the key the exact-model checks (such as the W960i one)
            // test. Writing the second key lets later model checks see the parsed name.
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Gates on _support_minorVersion being exactly "2". Values such as "20" or "2.1" fail the
        /// anchors. On a match it runs the two manufacturer branches.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_minorVersionValue = ((string)(dictionary["_support_minorVersion"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_minorVersion = regexWorker.ProcessRegex(_support_minorVersionValue, "^2$");
            if ((_support_minorVersion == false)) {
                return false;
            }
            
            // Both manufacturer branches are called unconditionally and their results are ignored,
            // unlike the && chains elsewhere, so a match in the first does not skip the second. If
            // both write the same key, the value from the second call remains. The method returns
            // true whatever they found.
            Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_1Process(headers, browserCaps);
            Deviceshim_browser_series60_major_3_minor_2_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gates on the manufacturer with case-insensitive alternatives that may appear anywhere in
        /// _support_deviceIdentity. An identity containing "series60" or "NOK-" passes.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_deviceIdentity = regexWorker.ProcessRegex(_support_deviceIdentityValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((_support_deviceIdentity == false)) {
                return false;
            }
            
            // The chain tries seq_2 to seq_5 in order and stops at the first that returns true,
            // because && short-circuits. seq_6 runs only when all four return false, so it acts as
            // the fallback. Reordering these calls changes which branch wins when more than one
            // pattern matches. The chain's outcome does not affect the return value, which is true
            // once the manufacturer gate has passed.
            if (((((Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_2Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_3Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_4Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_5Process(headers, browserCaps) == false))) {
                Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_6Process(headers, browserCaps);
            }
            
            return true;
        }
        
        /// <summary>
        /// Parses the model from a Series token. The pattern expects "Series", digits, a slash, a
        /// dotted version, whitespace and the manufacturer word. Then come DeviceName as letters
        /// and digits, an optional single underscore, pipe or hyphen, an optional DeviceVersion,
        /// and a closing slash.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_deviceIdentityValue = ((string)(dictionary["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Tracing "Series60/3.2 " plus the manufacturer word plus "N78-1/": DeviceName is N78,
            // the hyphen is consumed, and DeviceVersion is 1. Because DeviceName is greedy, a tail
            // of "6220c-1/" yields 6220c, and "6210Navigator/" yields 6210Navigator with no
            // version.
            bool _support_deviceIdentity = regexWorker.ProcessRegex(_support_deviceIdentityValue, "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'" +
                    "[\\d\\w]+)?/");
            if ((_support_deviceIdentity == false)) {
                return false;
            }
            
            // As in the other model parser, the pattern is applied again to the key just before
            // ${DeviceName} is read, so the capture matches this value.
            regexWorker.ProcessRegex(((string)(dictionary["_support_deviceIdentity"])), "(?i)Series\\d+/\\d+\\.\\d+\\sNokia(?\'DeviceName\'[a-zA-Z0-9]+)[_|-]?(?\'DeviceVersion\'" +
                    "[\\d\\w]+)?/");
            // Both keys must be written before the device chain below, because each device check
            // reads _support_mobileDeviceModel. Without this write, those checks would test
            // whatever model was stored there before.
            dictionary["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // Thirteen model checks are tried in order, and the first returning true stops the
            // chain. n79 runs only when none of them matched, and its own result is ignored. The
            // method returns true regardless, since the model was already parsed.
            if ((((((((((((((Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_3250_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n81_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_5630d_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_5700_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6720c_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n78_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n95_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210navigator_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6220c_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6650d_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6730c_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n96_seq_1Process(headers, browserCaps) == false)) 
                        && (Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_e75_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n79_seq_1Process(headers, browserCaps);
            }
            
            return true;
        }
        
        /// <summary>
        /// Exact match on 3250. It writes the same media keys and values as the N95 profile, except
        /// SupportedImageGifVersion, which is gif87a here.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_3250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^3250$");
            if ((_support_mobileDeviceModel == false)) {
                return false;
            }
            
            dictionary["AcceptsAudio3gpp"] = "true";
            dictionary["AcceptsAudioAac"] = "true";
            dictionary["AcceptsAudioAmr"] = "true";
            // The model profiles, starting with this one, set AcceptsAudioIMelody false, whereas
            // the W960i and P990i profiles set it true.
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
            dictionary["SupportedImageGifVersion"] = "gif87a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on N81. Beyond the common media keys, it also sets IsSSLSupported and a
        /// MaxUrlLength of 2048, the largest URL limit written in this file.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n81_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^N81$");
            if ((_support_mobileDeviceModel == false)) {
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
            dictionary["IsSSLSupported"] = "true";
            // The limit is stored as the string "2048", so anything reading it has to parse it.
            dictionary["MaxUrlLength"] = "2048";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on 5630d with a lower-case d, so "5630D" does not match. It sets the common
        /// media keys but leaves SupportedImageGifVersion untouched, so that key keeps any earlier
        /// value.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_5630d_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^5630d$");
            if ((_support_mobileDeviceModel == false)) {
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
            return true;
        }
        
        /// <summary>
        /// Exact match on 5700. Only the two GIF keys are written, so every other capability,
        /// including the audio and video keys its sibling profiles set, keeps the value it had
        /// before this call.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_5700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^5700$");
            if ((_support_mobileDeviceModel == false)) {
                return false;
            }
            
            dictionary["AcceptsImageGif"] = "true";
            dictionary["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        /// <summary>
        /// Exact match on 6720c. Like 5630d, it does not set SupportedImageGifVersion, and it adds
        /// a MaxUrlLength of 1024.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6720c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^6720c$");
            if ((_support_mobileDeviceModel == false)) {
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
            // 1024 sits between the 2048 of N81 and the 538 used by the N78, 6210Navigator and
            // 6220c profiles.
            dictionary["MaxUrlLength"] = "1024";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on N78. This is the fullest profile in the chain: it adds SVG, Ajax, CSS,
        /// Flash, WAP push and usable-screen keys to the common media set.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n78_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^N78$");
            if ((_support_mobileDeviceModel == false)) {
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
            dictionary["AcceptsImageSVG"] = "true";
            dictionary["AcceptsVideo3gpp"] = "true";
            dictionary["AcceptsVideoMpeg"] = "true";
            dictionary["AcceptsVideoMpeg4"] = "true";
            dictionary["AjaxCanManipulateCss"] = "true";
            dictionary["AjaxSupportsGetElementByID"] = "true";
            dictionary["AjaxSupportsInnerHtml"] = "true";
            // AjaxXmlHttpRequestConstructorSyntax takes "standard" here alongside the three Ajax
            // flags set true. The 6220c profile pairs "none" with those flags set false.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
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
            dictionary["SupportsStandAloneFlash"] = "true";
            dictionary["SupportsSymbolAccessKeys"] = "false";
            dictionary["SupportsWapPush"] = "true";
            dictionary["SupportsXhtmlRendering"] = "true";
            // The usable area is 170 pixels wide by 310 high, stored as strings. The next two
            // profiles use a height of 280.
            dictionary["UsableScreenPixelsHeight"] = "310";
            dictionary["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Exact match on N95, with the common media set and gif89a. It writes no URL, Ajax or
        /// screen keys, so those keep their earlier values.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_n95_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^N95$");
            if ((_support_mobileDeviceModel == false)) {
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
            dictionary["SupportedImageGifVersion"] = "gif89a";
            dictionary["SupportsChtmlRendering"] = "false";
            dictionary["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact match on the mixed-case 6210Navigator, which is the form the greedy DeviceName
        /// capture produces. It shares most keys with N78 but differs in several: AAC, GIF and SVG
        /// are false, SupportedImageGifVersion is none, and the usable height is 280 instead of
        /// 310.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6210navigator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^6210Navigator$");
            if ((_support_mobileDeviceModel == false)) {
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
            dictionary["AcceptsImageGif"] = "false";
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
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            dictionary["SupportedImageGifVersion"] = "none";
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
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "170";
            return true;
        }
        
        /// <summary>
        /// Exact match on 6220c. It writes the same keys as 6210Navigator, but here GIF is accepted
        /// as gif87a, and the Ajax flags are false with constructor syntax none.
        /// </summary>
        private bool Deviceshim_browser_series60_major_3_minor_2_manufacturer_nokia_device_6220c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string _support_mobileDeviceModelValue = ((string)(dictionary["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool _support_mobileDeviceModel = regexWorker.ProcessRegex(_support_mobileDeviceModelValue, "^6220c$");
            if ((_support_mobileDeviceModel == false)) {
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
            // "none" matches the three Ajax flags set false just above, the opposite of the N78
            // and 6210Navigator profiles.
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            dictionary["MaxUrlLength"] = "538";
            dictionary["preferredImageMime"] = "image/gif";
            dictionary["SupportedAudio3gppVersion"] = "1";
            dictionary["SupportedFlashVersion"] = "Lite 3.0";
            dictionary["SupportedImageGifVersion"] = "gif87a";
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
            // The usable area is 224 pixels wide by 280 high, wider than the 170 of N78 and
            // 6210Navigator.
            dictionary["UsableScreenPixelsHeight"] = "280";
            dictionary["UsableScreenPixelsWidth"] = "224";
            return true;
        }
    }
}
