/*
 * Sets device capabilities for Samsung handsets by matching request identity strings and writing
 * fixed values into browserCaps.Capabilities, a dictionary that every method here reads and
 * changes in place. The Samsung entry method matches "_support_deviceIdentity" with a
 * case-insensitive pattern and pulls out a DeviceName capture. It stores that capture as both
 * mobileDeviceModel and "_support_mobileDeviceModel", then tries the per-model checks in a fixed
 * order. Each per-model check tests "_support_mobileDeviceModel" against one anchored model
 * pattern. On a match it writes its own screen size, colour and other flags and returns true; on
 * no match it returns false and writes nothing. The model key must therefore be filled before any
 * per-model check runs, which the entry method does first.
 */
namespace ASP {
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///ApplicationBrowserCapabilitiesFactory class
    ///</summary>
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Matches only when "_support_mobileDeviceModel" is exactly S7220, because the pattern is
        /// anchored at both ends and has no case option. On a match it records a colour mobile
        /// device with a 240 by 320 pixel screen and returns true. Otherwise it returns false and
        /// leaves every capability as it was.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s7220_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            // Reads the model stored by an earlier step. The cast needs the stored value to be a
            // string or null; any other type throws InvalidCastException here.
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            // A new RegexWorker is built for each call, so the only captures this instance holds
            // are from the match made in this method.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S7220$");
            // Returning before any write keeps a failed check free of side effects. That is what
            // lets a caller try the next model check against the same dictionary without undoing
            // anything.
            if ((flag == false)) {
                return false;
            }
            // Every capability is stored as text, so flags and pixel counts are written as strings
            // such as "true" and "320" rather than as bool or int.
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S7220";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"320";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            // Writing the model back under "_support_mobileDeviceModel" keeps it equal to
            // mobileDeviceModel for any later step that tests this key.
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S7220";
            return true;
        }
        
        /// <summary>
        /// Same pattern as the S7220 check, for the exact model M7600, recording a colour mobile
        /// screen 240 pixels wide and 400 high. Like the other checks, it returns false without
        /// writing anything when the model differs.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_m7600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Anchored with ^ and $, so a longer value such as M7600X or a lowercase m7600 does
            // not match.
            bool flag = regexWorker.ProcessRegex(arg_0, @"^M7600$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"M7600";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"400";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"M7600";
            return true;
        }
        
        /// <summary>
        /// Exact-match check for S8300 that records a colour 240 by 400 screen. The anchors keep
        /// S8300H from matching here, so that model only matches its own check.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S8300$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S8300";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"400";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S8300";
            return true;
        }
        
        /// <summary>
        /// Entry point for Samsung identities. It returns false only when the identity string has
        /// no Samsung match. After a match it always returns true, whether or not one of the
        /// per-model checks recognised the model. The capture is written first, then the per-model
        /// checks run, so they all test the name taken from the identity.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_seq_15Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            // This method matches the raw identity rather than a model key. It is the step that
            // fills "_support_mobileDeviceModel" for the model checks called further down.
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Worked example: for "SAMSUNG-PLS-M500 ..." the (?i) prefix matches SAMSUNG and the
            // optional group takes -PLS. [-\s]? takes the next hyphen, and DeviceName becomes
            // M500, ended by the space. For "SAMSUNG-SGH-E250/1.0" the optional SGH- prefix is
            // kept inside the capture, giving SGH-E250, ended by the slash.
            bool flag = regexWorker.ProcessRegex(arg_0, @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)");
            // When the identity has no Samsung match, no capability is touched, so the dictionary
            // is exactly as it was on entry.
            if ((flag == false)) {
                return false;
            }
            // Running the same pattern again on the same identity leaves regexWorker holding this
            // match's groups. The ${DeviceName} lookups below read from those groups.
            regexWorker.ProcessRegex(((string)(_browserParentCapsDictionary[@"_support_deviceIdentity"])), @"(?i)SAMSUNG(-SAMSUNG|-PLS)?[-\s]?(?'DeviceName'(SGH-|SPH-)?[a-zA-Z0-9]+)([\s\-/;]|$)" +
                    "");
            // The capture goes into both keys. Case is kept as captured: (?i) applies only to this
            // pattern, but the model checks below are case-sensitive. An identity giving
            // DeviceName m500 therefore fails the ^M500$ check.
            _browserParentCapsDictionary[@"mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // The model checks below all read this key, so it must be set before the chain runs.
            // An identity giving DeviceName SPH-A920 keeps its hyphen. It does not equal SPHA920,
            // so the ^SPHA920$ check fails for it.
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = ((string)(regexWorker["${DeviceName}"]));
            // The && chain short-circuits. Each check runs only while every earlier one has
            // returned false, and the first check to return true stops the chain. Since a check
            // writes only when it matches, at most one model's values are written. Moving a check
            // changes only which is tried first. The anchored patterns are all different, so at
            // most one of them can match a given model string.
            if ((((((((((((((((((((((((((((((((((((!this.Deviceshim_manufacturer_samsung_device_m7600_seq_2Process(headers, browserCaps) 
                        && !this.Deviceshim_manufacturer_samsung_device_a920_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_m300kit_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_m500_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_m520_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_s3500_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_s7220_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_s7350h_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_s8000_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_s8300_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_s8300h_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_scha900_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_schr610_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_schu740_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha580_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha660_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha680_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha740_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha860_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha900_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha900p_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_spha920_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm300_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm320_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm500_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm510_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm520_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm520b_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm540_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm610_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm620_seq_2Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm620w_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sphm800_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_u900_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_b2100v_seq_1Process(headers, browserCaps)) 
                        && !this.Deviceshim_manufacturer_samsung_device_sghj600v_seq_2Process(headers, browserCaps))) {
                // Runs only when every check in the chain returned false, so it sees
                // "_support_mobileDeviceModel" still holding the raw DeviceName capture. Its own
                // return value is ignored.
                this.Deviceshim_manufacturer_samsung_device_sghm300v_seq_2Process(headers, browserCaps);
            }
            // True here means the identity matched as Samsung, not that a specific model was
            // recognised.
            return true;
        }
        
        /// <summary>
        /// Chain copy of the M7600 check with the same pattern and values as the one above: a
        /// colour 240 by 400 screen. It is first in the chain, so an M7600 capture stops the chain
        /// before any other check runs.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_m7600_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Tests the DeviceName written just before the chain started, which for this check
            // must be exactly M7600.
            bool flag = regexWorker.ProcessRegex(arg_0, @"^M7600$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"M7600";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"400";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"M7600";
            return true;
        }
        
        /// <summary>
        /// Matches the bare capture A920 and replaces it with the longer model name PLSA920KTQ. It
        /// records a colour screen 176 pixels wide and 220 high.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_a920_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^A920$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            // After this write, mobileDeviceModel and "_support_mobileDeviceModel" no longer hold
            // the captured A920. Anything read after this point sees PLSA920KTQ.
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"PLSA920KTQ";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"220";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"176";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"PLSA920KTQ";
            return true;
        }
        
        /// <summary>
        /// Matches M300KIT exactly and renames the model to PLS-M300KIT, with a colour screen of
        /// 128 by 160 pixels. An identity such as "SAMSUNG-M300KIT/..." yields this DeviceName,
        /// because the slash ends the capture.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_m300kit_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^M300KIT$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"PLS-M300KIT";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"PLS-M300KIT";
            return true;
        }
        
        /// <summary>
        /// Matches M500, the capture from the "SAMSUNG-PLS-M500" example above, and renames it
        /// PLSM500KTQ. It records a colour screen 162 pixels wide and 176 high.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_m500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^M500$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"PLSM500KTQ";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"176";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"162";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"PLSM500KTQ";
            return true;
        }
        
        /// <summary>
        /// Matches M520 and writes a fuller profile than the plain checks. Along with colour,
        /// mobile flag and a 176 by 220 screen, it sets javascript off, a 16-bit screen depth, no
        /// touch screen and a page size limit of 64000. The model becomes PLS-M520.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_m520_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^M520$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            // The string "false" overwrites any javascript value set before this step, so the
            // later value wins for this request.
            _browserParentCapsDictionary[@"javascript"] = @"false";
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"64000";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"PLS-M520";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"16";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"220";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"176";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"PLS-M520";
            return true;
        }
        
        /// <summary>
        /// Exact-match check for S3500 that records a colour 240 by 320 screen and keeps the model
        /// name unchanged.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s3500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S3500$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S3500";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"320";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S3500";
            return true;
        }
        
        /// <summary>
        /// Chain copy of the S7220 check, with the same pattern and the same 240 by 320 colour
        /// profile as the first method here. It is the copy reached through the Samsung entry
        /// method.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s7220_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // A capture of S7220 reaches this check only after the M7600, A920, M300KIT, M500,
            // M520 and S3500 checks have each returned false.
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S7220$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S7220";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"320";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S7220";
            return true;
        }
        
        /// <summary>
        /// Matches S7350H and records a colour 240 by 400 screen with a maximum rendered page size
        /// of 131072. The trailing H is part of the exact match, so plain S7350 does not match.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s7350h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S7350H$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S7350H";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"400";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S7350H";
            return true;
        }
        
        /// <summary>
        /// Matches S8000 and records a 480 by 800 colour screen, the largest pixel size set by any
        /// check here.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s8000_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S8000$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S8000";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"800";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"480";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S8000";
            return true;
        }
        
        /// <summary>
        /// Chain copy of the S8300 check, the same 240 by 400 colour profile as above. It runs
        /// before the S8300H check, but the end anchor stops S8300H from matching here, so both
        /// models still reach their own values.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s8300_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S8300$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S8300";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"400";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S8300";
            return true;
        }
        
        /// <summary>
        /// Matches S8300H and records the same 240 by 400 screen as S8300, plus the 131072 page
        /// size limit that the S8300 check does not write.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_s8300h_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^S8300H$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"S8300H";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"400";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"S8300H";
            return true;
        }
        
        /// <summary>
        /// Matches SCHA900 but writes only the mobile flag. Screen size, colour and the model keys
        /// are left with whatever values they held before this check, which include the raw
        /// DeviceName capture.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_scha900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SCHA900$");
            if ((flag == false)) {
                return false;
            }
            // Only this key changes. "_support_mobileDeviceModel" therefore still holds SCHA900 as
            // captured from the identity.
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            return true;
        }
        
        /// <summary>
        /// Matches SCHR610 and writes the same profile as the M520 check: 176 by 220, 16-bit, no
        /// javascript, no touch screen and a 64000 page limit. It stores the hyphenated model name
        /// SCH-R610.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_schr610_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SCHR610$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"64000";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SCH-R610";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"16";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"220";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"176";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SCH-R610";
            return true;
        }
        
        /// <summary>
        /// Matches SCHU740 and sets keyboard input, the mobile flag, no javascript, 16-bit depth, a
        /// 176 by 220 screen, no touch screen and a 64000 page limit. It does not write IsColor, so
        /// any earlier colour value stays in place.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_schu740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SCHU740$");
            if ((flag == false)) {
                return false;
            }
            // inputType is set only by this check among the methods here. Its value is the text
            // keyboard.
            _browserParentCapsDictionary[@"inputType"] = @"keyboard";
            _browserParentCapsDictionary[@"isMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"64000";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SCH-U740";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"16";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"220";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"176";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SCH-U740";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA580 and records a 128 by 160 colour screen with 16-bit depth. It also sets
        /// javascript off, no touch screen and a page size limit of 65535, one less than 65536.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha580_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA580$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"65535";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-A860";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"16";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-A860";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA660 and records a colour 128 by 160 screen with a 131072 page limit. The
        /// model becomes the hyphenated SPH-A660.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha660_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA660$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-A660";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-A660";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA680, with the same screen and page limit values as the SPHA660 check, and
        /// stores the model as SPH-A680.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha680_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA680$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-A680";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-A680";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA740 with the same 128 by 160 colour profile and 131072 page limit, storing
        /// the model as SPH-A740.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA740$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-A740";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-A740";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA860 with the same 128 by 160 colour profile and 131072 page limit, storing
        /// the model as SPH-A860.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha860_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA860$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-A860";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-A860";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA900 and records a 240 by 320 screen with 18-bit depth, no javascript, no
        /// touch screen and a 131072 page limit. The model name is kept unhyphenated as SPHA900.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The end anchor keeps SPHA900P from matching here. That value reaches the next check,
            // which sets a different page limit.
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA900$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            _browserParentCapsDictionary[@"maximumRenderedPageSize"] = @"131072";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPHA900";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"18";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"320";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPHA900";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA900P, with the same screen, 18-bit depth and flags as SPHA900, but a much
        /// smaller page size limit of 4000.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha900p_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA900P$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            // This limit is written under the capitalised MaximumRenderedPageSize key, as in the
            // other full-profile checks.
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"4000";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPHA900P";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"18";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"320";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"240";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPHA900P";
            return true;
        }
        
        /// <summary>
        /// Matches SPHA920 and writes the same full profile as the M520 and SCHR610 checks: 176 by
        /// 220, 16-bit, no javascript, no touch screen, 64000 limit. The model becomes SPH-A920.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_spha920_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // Only an unhyphenated capture reaches this match. The identity must read like
            // "SAMSUNG SPHA920", so that the optional SPH- prefix is skipped and DeviceName takes
            // all of SPHA920.
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHA920$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"64000";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-A920";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"16";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"220";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"176";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-A920";
            return true;
        }
        
        /// <summary>
        /// Matches SPHM300 and records a 128 by 160 colour screen with 16-bit depth, no javascript,
        /// no touch screen and a page limit of 49152, which is 48 times 1024. The model becomes
        /// SPH-M300.
        /// </summary>
        private bool Deviceshim_manufacturer_samsung_device_sphm300_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            IDictionary _browserParentCapsDictionary = browserCaps.Capabilities;
            string arg_0 = ((string)(_browserParentCapsDictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // In the chain this check runs after every SPHA check and before the later SPHM
            // checks. Because all the patterns are exact, its place in the order does not affect
            // which profile an SPHM300 capture gets.
            bool flag = regexWorker.ProcessRegex(arg_0, @"^SPHM300$");
            if ((flag == false)) {
                return false;
            }
            _browserParentCapsDictionary[@"IsColor"] = @"true";
            _browserParentCapsDictionary[@"IsMobileDevice"] = @"true";
            _browserParentCapsDictionary[@"javascript"] = @"false";
            // The page limit here is lower than the 64000 used by the other full-profile checks.
            _browserParentCapsDictionary[@"MaximumRenderedPageSize"] = @"49152";
            _browserParentCapsDictionary[@"mobileDeviceModel"] = @"SPH-M300";
            _browserParentCapsDictionary[@"ScreenBitDepth"] = @"16";
            _browserParentCapsDictionary[@"screenPixelsHeight"] = @"160";
            _browserParentCapsDictionary[@"screenPixelsWidth"] = @"128";
            _browserParentCapsDictionary[@"SupportsTouchScreen"] = @"false";
            _browserParentCapsDictionary[@"_support_mobileDeviceModel"] = @"SPH-M300";
            return true;
        }
    }
}

#pragma warning restore 1591
