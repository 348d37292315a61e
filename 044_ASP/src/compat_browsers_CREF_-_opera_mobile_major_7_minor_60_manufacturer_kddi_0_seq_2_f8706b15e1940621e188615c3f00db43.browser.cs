/*
 * Refines the capability dictionary of an Opera Mobile request by running a tree of regex tests
 * over values already stored in it: major and minor version, device identity and device model.
 * Each method reads one capability, tests it with a fresh RegexWorker, and returns false with
 * nothing changed when the pattern fails. On a match it writes capabilities, calls child methods,
 * or both. Manufacturer methods copy a model name out of the identity into mobileDeviceModel and
 * _support_mobileDeviceModel, and device methods then test that stored model exactly and set media
 * and markup flags. All state is shared through browserCaps.Capabilities, so a model must be
 * written before any device test reads it; the headers argument is passed down but never read
 * here.
 */
namespace ASP {
    using System.Collections;
    using System.Web;
    using System.Web.Configuration;
    
    
public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
{
    
    /// <summary>
    /// Pulls a model name out of _support_deviceIdentity for KDDI handsets. The pattern is
    /// case-insensitive: "KDDI-" followed by one or more letters or digits, then a whitespace
    /// character or ')'. For example, "KDDI-SA31 UP.Browser/6.2" yields "SA31". If there is no
    /// match, the method returns false and leaves every capability as it was.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_kddi_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        // The trailing [\s\)] must match a real character, so an identity that ends right after
        // "KDDI-SA31" gives no match and no model is set.
        _match = worker.ProcessRegex(_capValue, "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
        if ((_match == false)) {
            return false;
        }
        // The ${DeviceName} substitutions below read the DeviceName group from the match this
        // worker holds for the same identity string.
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
        // Both keys receive the same text. Device-level methods read the _support_ copy and
        // compare it with anchored patterns, so any change to this value changes which device
        // branch can fire.
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        return true;
    }
    
    /// <summary>
    /// Nokia manufacturer gate over _support_deviceIdentity. Any one alternative is enough, and
    /// case is ignored, so identities containing "NOK-", "Series60", "Series 60" or "Maemo" pass
    /// even without the word Nokia. After the gate passes the method returns true whatever the
    /// model step returns, so the caller sees success even when no model could be extracted.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        // Every string matched by (Nokia\s) also contains a match for (Nokia), so in practice the
        // gate tests only whether any of these substrings is present.
        _match = worker.ProcessRegex(_capValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
        if ((_match == false)) {
            return false;
        }
        // The result is discarded; the method returns true once the gate has matched.
        Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Extracts a purely numeric model. It needs whitespace between "Nokia" and the digits, so
    /// "Nokia 6630/2.39" yields "6630", while "Nokia6630" or "NOK-6630" passes the gate above but
    /// fails here and leaves the model unset. Only on success does it go on to the device checks.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
        if ((_match == false)) {
            return false;
        }
        // The match is repeated on the same identity so the worker holds this pattern's groups for
        // the substitutions that follow.
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        // Device checks run in the order 6630, then 6680, then 6681. Each later check runs only
        // when every earlier one returned false. Because each pattern is an exact anchored match
        // on the model just stored, at most one of them can succeed. The order therefore decides
        // only how many regexes run, not which flags are set.
        if (((this.Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_device_6630_seq_1Process(headers, browserCaps) != true) 
                    && (this.Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_device_6680_seq_1Process(headers, browserCaps) != true))) {
            // The result of the last check is ignored, and the method returns true whether or not
            // any device matched.
            this.Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_device_6681_seq_1Process(headers, browserCaps);
        }
        return true;
    }
    
    /// <summary>
    /// Reads the model written by the Nokia extraction step, so it finds nothing useful if called
    /// before that step. "^6630$" has no (?i) and is anchored, so "6630" matches but "66300" or
    /// "6630a" do not. Capability values are stored as strings such as "true" and overwrite any
    /// earlier value.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_device_6630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^6630$");
        if ((_match == false)) {
            return false;
        }
        _cap[@"AcceptsImageGif"] = @"true";
        _cap[@"SupportedImageGifVersion"] = @"gif89a";
        return true;
    }
    
    /// <summary>
    /// Same as the 6630 check but for an exact model "6680". It runs only after the 6630 check has
    /// returned false.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_device_6680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^6680$");
        if ((_match == false)) {
            return false;
        }
        _cap[@"AcceptsImageGif"] = @"true";
        _cap[@"SupportedImageGifVersion"] = @"gif89a";
        return true;
    }
    
    /// <summary>
    /// Exact match on "6681". Unlike the 6630 and 6680 checks, this one records "gif87a" as the
    /// supported GIF version.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_60_manufacturer_nokia_device_6681_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^6681$");
        if ((_match == false)) {
            return false;
        }
        _cap[@"AcceptsImageGif"] = @"true";
        _cap[@"SupportedImageGifVersion"] = @"gif87a";
        return true;
    }
    
    /// <summary>
    /// Minor-version gate for 7.5. It compares _support_minorVersion with "^5$", so only the exact
    /// string "5" passes; "50" or "5.1" fail. On a match it runs the Motorola branch and returns
    /// true regardless of that branch's outcome.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_5_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^5$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_7_minor_5_manufacturer_motorola_seq_1Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Motorola gate, case-insensitive: the identity must contain "MOT-", "MOTO-" or "Motorola".
    /// (O)? makes the O optional, which is what lets both hyphenated prefixes through. The model
    /// step's result is ignored.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_5_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)(MOT(O)?-|Motorola)");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_7_minor_5_manufacturer_motorola_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Extracts the Motorola model. The name must follow "; Motorola" plus a space or hyphen, and
    /// end at ';' or ')'. For example, "(...; Motorola A1000; ...)" yields "A1000". An identity
    /// such as "MOT-A1000/..." passes the gate above but fails here, so no model is written. No
    /// device-level checks follow in this branch.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_5_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i);\\sMotorola[\\s-](?\'DeviceName\'[a-zA-Z0-9]+)[;\\)]");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        return true;
    }
    
    /// <summary>
    /// Minor-version gate for 7.0. Only the exact string "0" passes. On a match it descends into
    /// the Ericsson branch and returns true whatever that branch finds.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^0$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// "Ericsson" is a case-insensitive substring test, so "SonyEricsson" identities pass it. An
    /// identity that says only "Ericsson" also passes, but then fails the SonyEricsson test below:
    /// nothing is written, yet this method still returns true.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Ericsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        // A narrower gate than the Ericsson one above; only identities containing "SonyEricsson"
        // in any case reach model extraction.
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        // The whitespace after the brand is optional, and the greedy alphanumeric run stops at the
        // first other character, which must be ';', '/' or whitespace. For example,
        // "SonyEricssonP990i/R100" yields "P990i", and "SonyEricsson W960i;" yields "W960i". A
        // name followed by ')' or by the end of the string does not match.
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        // The W960i check runs only when the P990i check returns false. Both are exact matches, so
        // at most one can set flags.
        if ((this.Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps) != true)) {
            this.Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps);
        }
        return true;
    }
    
    /// <summary>
    /// An exact, case-sensitive match on the stored model, so "P990i" matches but "p990i" or "P990"
    /// do not. A match sets a full media profile in one pass: audio, image and video types, GIF as
    /// the preferred image type, and markup flags.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^P990i$");
        if ((_match == false)) {
            return false;
        }
        _cap[@"AcceptsAudio3gpp"] = @"true";
        _cap[@"AcceptsAudioAac"] = @"true";
        _cap[@"AcceptsAudioAmr"] = @"true";
        _cap[@"AcceptsAudioIMelody"] = @"true";
        _cap[@"AcceptsAudioMidi"] = @"true";
        _cap[@"AcceptsAudioMp3"] = @"true";
        _cap[@"AcceptsAudioWav"] = @"true";
        _cap[@"AcceptsImageBmp"] = @"true";
        _cap[@"AcceptsImageGif"] = @"true";
        _cap[@"AcceptsImageJpeg"] = @"true";
        _cap[@"AcceptsImagePng"] = @"true";
        _cap[@"AcceptsVideo3gpp"] = @"true";
        _cap[@"AcceptsVideoMpeg"] = @"true";
        _cap[@"AcceptsVideoMpeg4"] = @"true";
        _cap[@"preferredImageMime"] = @"image/gif";
        _cap[@"SupportedImageGifVersion"] = @"gif89a";
        // Turns cHTML rendering off and XHTML with CSS on for this device. Like all the values
        // here, these are strings that overwrite any previous value under the same key.
        _cap[@"SupportsChtmlRendering"] = @"false";
        _cap[@"supportsCSS"] = @"true";
        _cap[@"SupportsXhtmlRendering"] = @"true";
        return true;
    }
    
    /// <summary>
    /// Exact match on "W960i". It sets only the two GIF entries and leaves the other media keys
    /// untouched.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_7_minor_0_manufacturer_sonyericsson_device_w960i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^W960i$");
        if ((_match == false)) {
            return false;
        }
        _cap[@"AcceptsImageGif"] = @"true";
        _cap[@"SupportedImageGifVersion"] = @"gif89a";
        return true;
    }
    
    /// <summary>
    /// Major-version gate for Opera Mobile 6. It requires _support_majorVersion to be exactly "6",
    /// then dispatches on the minor version. The method returns true whenever the major version
    /// matches, even when no minor branch matches.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_majorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^6$");
        if ((_match == false)) {
            return false;
        }
        // The minor branches are tried in the order 30, 31, 32, 10, 20; the short-circuiting &&
        // stops at the first one that returns true. A branch returns true as soon as its minor
        // version matches, even if its manufacturer tests then fail. For example, with minor "31"
        // and a Nokia identity, 30 returns false, 31 returns true, and 32, 10, 20 and the last
        // call are skipped, so no model is set.
        if (((this.Deviceshim_browser_opera_mobile_major_6_minor_30_seq_1Process(headers, browserCaps) != true) 
                    && ((this.Deviceshim_browser_opera_mobile_major_6_minor_31_seq_1Process(headers, browserCaps) != true) 
                    && ((this.Deviceshim_browser_opera_mobile_major_6_minor_32_seq_1Process(headers, browserCaps) != true) 
                    && ((this.Deviceshim_browser_opera_mobile_major_6_minor_10_seq_1Process(headers, browserCaps) != true) 
                    && (this.Deviceshim_browser_opera_mobile_major_6_minor_20_seq_1Process(headers, browserCaps) != true)))))) {
            // Reached only when none of the five minor branches returned true; its result is
            // ignored.
            this.Deviceshim_browser_opera_mobile_major_6_minor_205_seq_1Process(headers, browserCaps);
        }
        return true;
    }
    
    /// <summary>
    /// Minor 30 leads into an Ericsson-then-SonyEricsson chain that stores a model but runs no
    /// device-level checks afterwards.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_30_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^30$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_30_manufacturer_ericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// A case-insensitive "Ericsson" substring gate; SonyEricsson identities pass it, and the
    /// stricter test comes next.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_30_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Ericsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_30_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_6_minor_30_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_30_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Uses the same extraction pattern as the 7.0 branch, so "SonyEricssonK800i/R1" yields
    /// "K800i". It stops after writing both model keys.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_30_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        return true;
    }
    
    /// <summary>
    /// Minor 31 follows the same Ericsson and SonyEricsson chain as minor 30, ending in model
    /// extraction only.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_31_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^31$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_31_manufacturer_ericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_6_minor_31_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Ericsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_31_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_6_minor_31_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_31_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Writes mobileDeviceModel and its _support_ copy from the DeviceName group; no device checks
    /// follow.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_31_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        return true;
    }
    
    /// <summary>
    /// Minor 32 follows the same chain as minors 30 and 31 and likewise stores only a model.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_32_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^32$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_32_manufacturer_ericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_6_minor_32_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Ericsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_32_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_6_minor_32_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_32_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Model extraction for minor 32; it needs a ';', '/' or whitespace after the name, as in the
    /// other SonyEricsson branches.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_32_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        return true;
    }
    
    /// <summary>
    /// Minor 10 leads into the Nokia gate and numeric model extraction. Unlike the minor 20 branch,
    /// it runs no device-level checks once the model is stored.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_10_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^10$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_10_manufacturer_nokia_seq_1Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Same alternatives as the other Nokia gates. It returns true once any of them is present,
    /// regardless of whether extraction succeeds.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_10_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_10_manufacturer_nokia_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// Needs "Nokia" followed by whitespace and digits. For example, "Nokia 6600/4.09" stores
    /// "6600".
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_10_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        return true;
    }
    
    /// <summary>
    /// Minor 20 is tried only after 30, 31, 32 and 10 have all returned false. It leads into the
    /// Nokia branch, the only major-6 path that goes on to a device check.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_minorVersion"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^20$");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_20_manufacturer_nokia_seq_1Process(headers, browserCaps);
        return true;
    }
    
    private bool Deviceshim_browser_opera_mobile_major_6_minor_20_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
        if ((_match == false)) {
            return false;
        }
        Deviceshim_browser_opera_mobile_major_6_minor_20_manufacturer_nokia_seq_2Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// After extracting the numeric model, this method goes on to the 7610 check, so the model must
    /// already be stored when that check reads _support_mobileDeviceModel.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_20_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_deviceIdentity"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
        if ((_match == false)) {
            return false;
        }
        worker.ProcessRegex(((string)(_cap["_support_deviceIdentity"])), "(?i)Nokia\\s(?\'DeviceName\'[0-9]+)");
        _cap[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
        _cap[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
        // The result is ignored; this method returns true once a model has been extracted, whether
        // or not it is 7610.
        Deviceshim_browser_opera_mobile_major_6_minor_20_manufacturer_nokia_device_7610_seq_1Process(headers, browserCaps);
        return true;
    }
    
    /// <summary>
    /// An exact match on the stored model "7610" sets a full media and markup profile. It is
    /// identical to the P990i profile except that AcceptsAudioIMelody is "false" here.
    /// </summary>
    private bool Deviceshim_browser_opera_mobile_major_6_minor_20_manufacturer_nokia_device_7610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
        System.Collections.IDictionary _cap = browserCaps.Capabilities;
        string _capValue = ((string)(_cap["_support_mobileDeviceModel"]));
        System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
        bool _match;
        _match = worker.ProcessRegex(_capValue, "^7610$");
        if ((_match == false)) {
            return false;
        }
        _cap[@"AcceptsAudio3gpp"] = @"true";
        _cap[@"AcceptsAudioAac"] = @"true";
        _cap[@"AcceptsAudioAmr"] = @"true";
        _cap[@"AcceptsAudioIMelody"] = @"false";
        _cap[@"AcceptsAudioMidi"] = @"true";
        _cap[@"AcceptsAudioMp3"] = @"true";
        _cap[@"AcceptsAudioWav"] = @"true";
        _cap[@"AcceptsImageBmp"] = @"true";
        _cap[@"AcceptsImageGif"] = @"true";
        _cap[@"AcceptsImageJpeg"] = @"true";
        _cap[@"AcceptsImagePng"] = @"true";
        _cap[@"AcceptsVideo3gpp"] = @"true";
        _cap[@"AcceptsVideoMpeg"] = @"true";
        _cap[@"AcceptsVideoMpeg4"] = @"true";
        _cap[@"preferredImageMime"] = @"image/gif";
        _cap[@"SupportedImageGifVersion"] = @"gif89a";
        _cap[@"SupportsChtmlRendering"] = @"false";
        _cap[@"supportsCSS"] = @"true";
        _cap[@"SupportsXhtmlRendering"] = @"true";
        return true;
    }
}
}
