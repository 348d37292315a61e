/*
 * Recognises Nokia handsets from capability values and fills in their screen, colour and scripting
 * entries in the request's capabilities dictionary. The seq_12 and seq_13 methods read the
 * "_support_deviceIdentity" entry and match it against a "NOK-" or "Nokia" prefix. On a match they
 * copy the captured DeviceName into "mobileDeviceModel" and "_support_mobileDeviceModel". Each
 * device method then compares "_support_mobileDeviceModel" with one exact model number and, if it
 * matches, overwrites a fixed set of entries. All of them share the same dictionary, so the
 * extraction step must run before the per-model methods, and later writes replace earlier ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.UI.HtmlControls;
using System.Web.Util;

namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        /// <summary>
        /// Matches only when the stored model is exactly "3120". The ^ and $ anchors make "3120b"
        /// or "3120classic" fail, and those variants have their own methods. On a match it
        /// overwrites eight entries and returns true, leaving entries it does not name (IsColor,
        /// for one) as they were. On no match it changes nothing and returns false, so an || chain
        /// of these methods can move on to the next one.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3120_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // This is the same dictionary every method here reads and writes, so a value set by
            // one method is what the next method called for the same request sees.
            IDictionary values = browserCaps.Capabilities;
            // The model key is written by the extraction methods below. A per-model method gives a
            // useful answer only after one of those has stored a model here.
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The boolean is true only when the pattern matched. The device methods use it just as
            // a yes/no test and read no captured groups from the worker.
            Boolean updateAgent =
                worker.ProcessRegex(input, "^3120$");
            if ((updateAgent == false)) {
                return false;
            }
            // Every capability is stored as a string, for example "128" rather than the number
            // 128, so anything reading these entries has to parse them itself.
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "3120";
            values["ScreenBitDepth"] = "12";
            values["screenPixelsHeight"] = "128";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "3120";
            return true;
        }
        
        /// <summary>
        /// Same exact-match shape as the 3120 method, for "6020". Unlike 3120 it also marks the
        /// screen as colour, with a 16-bit depth and a 128 by 128 pixel size.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6020_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6020$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "6020";
            values["ScreenBitDepth"] = "16";
            values["screenPixelsHeight"] = "128";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6020";
            return true;
        }
        
        /// <summary>
        /// On an exact "6210" match it corrects only the screen size, to 96 wide by 95 high. Every
        /// other entry, including both model keys, keeps whatever earlier steps stored.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6210$");
            if ((updateAgent == false)) {
                return false;
            }
            values["screenPixelsHeight"] = "95";
            values["screenPixelsWidth"] = "96";
            return true;
        }
        
        /// <summary>
        /// Exact "6230" match. Besides the usual screen and model entries it also sets an input
        /// type and a maximum rendered page size, which most methods here leave alone.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6230_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6230$");
            if ((updateAgent == false)) {
                return false;
            }
            values["inputType"] = "telephoneKeypad";
            values["IsColor"] = "true";
            values["isMobileDevice"] = "true";
            values["javascript"] = "false";
            // The page-size limit is written as a plain decimal string. 131072 equals 128 × 1024.
            values["MaximumRenderedPageSize"] = "131072";
            values["mobileDeviceModel"] = "6230";
            values["ScreenBitDepth"] = "16";
            values["screenPixelsHeight"] = "128";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6230";
            return true;
        }
        
        /// <summary>
        /// Exact "6280" match. It is one of the few methods here that turns both javaapplets and
        /// javascript on, with an 18-bit, 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6280_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6280$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javaapplets"] = "true";
            values["javascript"] = "true";
            values["mobileDeviceModel"] = "6280";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6280";
            return true;
        }
        
        /// <summary>
        /// Exact "6300" match. It is the only method shown that also writes a Platform entry, and
        /// it reports a 24-bit depth on a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6300_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6300$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "true";
            values["mobileDeviceModel"] = "6300";
            values["Platform"] = "Symbian OS";
            values["ScreenBitDepth"] = "24";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6300";
            return true;
        }
        
        /// <summary>
        /// Exact "6288" match. It writes the same 18-bit, 240 by 320 profile as 6233 and 5300, with
        /// javascript off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6288_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6288$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "6288";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6288";
            return true;
        }
        
        /// <summary>
        /// Exact "6233" match. It writes the same entries and values as the 6288 method apart from
        /// the model strings.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6233_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6233$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "6233";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6233";
            return true;
        }
        
        /// <summary>
        /// Exact "6131" match. It sets an 18-bit, 240 by 320 colour screen and turns javascript on,
        /// which separates it from the 6233/6288 profile.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6131_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6131$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "true";
            values["mobileDeviceModel"] = "6131";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6131";
            return true;
        }
        
        /// <summary>
        /// Exact "5300" match. It uses the 18-bit, 240 by 320 profile with javascript off and no
        /// touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5300_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^5300$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "5300";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "5300";
            return true;
        }
        
        /// <summary>
        /// Exact "5310" match. It writes only six entries: colour, mobile flag, both model keys and
        /// the 240 by 320 size. javascript, ScreenBitDepth and SupportsTouchScreen keep any values
        /// set before this call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5310_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^5310$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["mobileDeviceModel"] = "5310";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["_support_mobileDeviceModel"] = "5310";
            return true;
        }
        
        /// <summary>
        /// Exact "6070" match. It gives a 128 wide by 160 high, 16-bit screen, with javaapplets on
        /// but javascript off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6070_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6070$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javaapplets"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "6070";
            values["ScreenBitDepth"] = "16";
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6070";
            return true;
        }
        
        /// <summary>
        /// Exact "7373" match. It sets an 18-bit, 240 by 320 colour screen with javascript on.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_7373_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^7373$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "true";
            values["mobileDeviceModel"] = "7373";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "320";
            values["screenPixelsWidth"] = "240";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "7373";
            return true;
        }
        
        /// <summary>
        /// Exact "6085" match. It has the same 128 by 160 size as 6070 but an 18-bit depth, and it
        /// sets no javaapplets entry.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6085_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^6085$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "6085";
            values["ScreenBitDepth"] = "18";
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "6085";
            return true;
        }
        
        /// <summary>
        /// Exact "3110" match. Like the 6210 method, it only rewrites the screen size, here 128 by
        /// 160. A model of "3110c" does not match and is handled by a separate method.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_3110_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^3110$");
            if ((updateAgent == false)) {
                return false;
            }
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            return true;
        }
        
        /// <summary>
        /// Extracts a model from identities that start with "NOK-". It returns false without
        /// writing anything when the prefix is absent. On success it stores the captured name in
        /// both model keys, but it calls no per-model method itself.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_12Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "(?i)^NOK-(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((updateAgent == false)) {
                return false;
            }
            // Runs the same pattern on the same stored identity again. The indexer below reads the
            // DeviceName group from the worker's match.
            worker.ProcessRegex(((String)(values ["_support_deviceIdentity"])), "(?i)^NOK-(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // worker["${DeviceName}"] expands the group reference into the captured text. For
            // "NOK-6230/2.0" it yields "6230".
            values["mobileDeviceModel"] = worker["${DeviceName}"];
            // The model is also written to the key that the per-model methods match against. That
            // is what lets a later exact check such as ^6230$ succeed.
            values["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Extracts a model from identities that start with "Nokia" and then runs the per-model
        /// methods in a fixed order. It returns false only when the identity itself does not match.
        /// Once the prefix matched it returns true, whether or not any model method recognised the
        /// device.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_seq_13Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((updateAgent == false)) {
                return false;
            }
            worker.ProcessRegex(((String)(values ["_support_deviceIdentity"])), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            // Both model keys get the raw captured text. This happens before the chain so that
            // each model method below sees it in "_support_mobileDeviceModel".
            values["mobileDeviceModel"] = worker["${DeviceName}"];
            values["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The || operators stop at the first method that returns true, so the order decides
            // which profile applies and later methods are not called. Because each method anchors
            // its pattern, "3120" matches only the plain 3120 entry and not 3120b or 3120classic.
            // When a method renames the model, as 2680s does, methods after it would test the new
            // value, but the chain has already stopped.
            if (Deviceshim_manufacturer_nokia_device_1680c_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_2610_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_2630_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_2680s_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_2760_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3110c_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3120_seq_6Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3120b_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3120classic_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3220_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3250_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3500c_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3555c_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_3600slide_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5070_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5070b_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5130_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5200_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5220xpressmusic_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5300_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5310_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5310xpressmusic_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5610_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_5700_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6020_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6061_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6070_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6085_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6086_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6101_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6110navigator_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6111_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6120c_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6131_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6131nfc_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6133_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6151_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6210_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6210navigator_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6210s_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6220_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6220c_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6230_seq_6Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6230i_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6233_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6234_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6235_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6265_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6265i_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6275_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6275i_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6276_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6280_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6288_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6300_seq_6Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6300i_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6303classic_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6500c_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6500s_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6555_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6555b_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6555c_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6630_seq_6Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6650_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6680_seq_7Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6680hbd_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_6681_seq_5Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_7373_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_7390_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_7610_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_7610s_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_7610supernova_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_e61_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_e65_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_e66_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_e71_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_e71x_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n70_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n72_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n73_seq_4Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n76_seq_2Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n78_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n79_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n81_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n82_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n95_seq_3Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n96_seq_1Process(headers, browserCaps) 
                        || Deviceshim_manufacturer_nokia_device_n97_seq_1Process(headers, browserCaps)) {
                // Taken when a model method recognised the device. Its entries are now in the
                // dictionary.
                return true;
            }
            // Also returns true when no model method matched. The identity was still recognised
            // and the extracted model stays stored.
            return true;
        }
        
        /// <summary>
        /// Exact "1680c" match. Like 6230, it sets a maximum rendered page size, here "65536" (64 ×
        /// 1024), together with a 16-bit, 128 by 160 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_1680c_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^1680c$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["MaximumRenderedPageSize"] = "65536";
            values["mobileDeviceModel"] = "1680c";
            values["ScreenBitDepth"] = "16";
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "1680c";
            return true;
        }
        
        /// <summary>
        /// Exact "2610" match. It sets a 16-bit, 128 by 128 colour screen with javascript off.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2610_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^2610$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "2610";
            values["ScreenBitDepth"] = "16";
            values["screenPixelsHeight"] = "128";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "2610";
            return true;
        }
        
        /// <summary>
        /// Exact "2630" match. It gives a 128 by 160 screen at 12 bits, the same depth as the 3120
        /// method and lower than the 16-bit 2610 and 2760.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2630_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^2630$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "2630";
            values["ScreenBitDepth"] = "12";
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "2630";
            return true;
        }
        
        /// <summary>
        /// Matches the stored model "2680s" exactly but stores a different model string. It sets
        /// only colour, the mobile flag, both model keys and the 128 by 160 size, so javascript and
        /// depth keep any earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2680s_seq_4Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^2680s$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            // After this write the model key holds "2680s-2b". Any later exact test against
            // ^2680s$ on "_support_mobileDeviceModel" would no longer match.
            values["mobileDeviceModel"] = "2680s-2b";
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            values["_support_mobileDeviceModel"] = "2680s-2b";
            return true;
        }
        
        /// <summary>
        /// Exact "2760" match. It gives a 16-bit, 128 by 160 colour screen with javascript off and
        /// no touch screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_2760_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary values = browserCaps.Capabilities;
            String input = ((String)(values ["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            Boolean updateAgent =
                worker.ProcessRegex(input, "^2760$");
            if ((updateAgent == false)) {
                return false;
            }
            values["IsColor"] = "true";
            values["IsMobileDevice"] = "true";
            values["javascript"] = "false";
            values["mobileDeviceModel"] = "2760";
            values["ScreenBitDepth"] = "16";
            values["screenPixelsHeight"] = "160";
            values["screenPixelsWidth"] = "128";
            values["SupportsTouchScreen"] = "false";
            values["_support_mobileDeviceModel"] = "2760";
            return true;
        }
    }
}
