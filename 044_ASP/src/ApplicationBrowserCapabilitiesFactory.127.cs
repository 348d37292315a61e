/*
 * Each private method checks whether the model string already stored under
 * _support_mobileDeviceModel in the browser's capability dictionary matches one exact device
 * pattern. On a match, it overwrites a fixed group of capability entries with string values and
 * rewrites the model key to a normalised name. On a miss, it returns false before writing
 * anything. The methods share no fields: their only shared state is browserCaps.Capabilities,
 * which they read and change in place. The model key must be filled before any of them runs.
 * Because a successful match can change that key, the order in which a caller tries these matchers
 * decides what later matchers see.
 */
namespace ASP {
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using HttpBrowserCapabilities = System.Web.HttpBrowserCapabilities;
    using System.Web.Caching;
    using System.Web.Configuration;
    
    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Decides whether the current model value is exactly 6630 and, if so, fills in a
        /// telephone-keypad, colour, no-script profile with a 176-wide by 208-high screen. The
        /// return value is the match result: false means this method wrote nothing, true means
        /// every assignment below ran.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6630_seq_9Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // Capabilities is changed in place, so every write below is visible to anything that
            // reads browserCaps afterward, including later matchers in the same pass.
            IDictionary capabilities = browserCaps.Capabilities;
            // The model entry is expected to hold a string; a stored object of another type would
            // make this cast throw, while a null passes the cast and is handed to ProcessRegex as
            // is.
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            // A fresh worker is built for each call around the same browserCaps; this method keeps
            // no reference to it after returning.
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            // The ^ and $ anchors require the whole value to be 6630, so longer values such as
            // 16630 or 6630a do not match.
            bool retVal = regexWorker.ProcessRegex(cap, @"^6630$");
            // On a miss the method returns before any assignment, so the caller can try the next
            // candidate against an unchanged set of entries from this method.
            if (!retVal) {
                return retVal; 
            }
    
            // Every value, including booleans and pixel counts, is stored as a string, so any
            // reader has to parse it.
            capabilities[@"inputType"] = @"telephoneKeypad";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"false";
            capabilities[@"mobileDeviceModel"] = @"6630";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"16";
            capabilities[@"screenPixelsHeight"] = @"208";
            capabilities[@"screenPixelsWidth"] = @"176";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            // The model key is written after the public mobileDeviceModel entry so both carry the
            // same value; for this device the name is unchanged, 6630 in and 6630 out.
            capabilities[@"_support_mobileDeviceModel"] = @"6630";
    
            // Reaching this line means the pattern matched, so the value returned here is always
            // true.
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N70. Unlike the 6630 matcher it does not set inputType, so any inputType
        /// already in the dictionary survives the call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n70_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N70$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"false";
            capabilities[@"mobileDeviceModel"] = @"N70";
            capabilities[@"platform"] = @"Symbian OS";
            // The N70 uses an 18-bit depth here, against 16 for the 6630, although both report the
            // same 176 by 208 screen.
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"208";
            capabilities[@"screenPixelsWidth"] = @"176";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N70";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E61 and sets keyboard input with script enabled. The screen is
        /// landscape: width 320 is greater than height 240, the reverse of the E65 and N73 entries
        /// further down.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E61$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"E61";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"240";
            capabilities[@"screenPixelsWidth"] = @"320";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E61";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E61i. The E61 pattern cannot also take this value, because its $ anchor
        /// ends the match right after E61.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e61i_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E61i$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            // The model is normalised from E61i to E61i-1. After this runs, the model key no
            // longer matches ^E61i$, so calling this matcher again on the same dictionary returns
            // false and writes nothing.
            capabilities[@"mobileDeviceModel"] = @"E61i-1";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"240";
            capabilities[@"screenPixelsWidth"] = @"320";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E61i-1";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E65 and sets a portrait 240 by 320 screen at 24-bit depth; it leaves
        /// inputType as it was.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e65_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E65$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"E65";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E65";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E63 but writes only six capabilities plus the model key. Platform,
        /// javascript, ScreenBitDepth and SupportsTouchScreen keep whatever values the dictionary
        /// held before the call.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e63_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E63$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            // 131072 is 128 × 1024. The same limit is used by the E66, N81, E51, E90, E75 and N79
            // matchers.
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            // Input E63 becomes E63-1, so the stored model no longer equals the pattern that
            // matched it.
            capabilities[@"mobileDeviceModel"] = @"E63-1";
            capabilities[@"screenPixelsHeight"] = @"240";
            capabilities[@"screenPixelsWidth"] = @"320";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E63-1";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E66. Along with N96, N78 and 6210Navigator, it is one of four matchers
        /// here that also set javaapplets.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e66_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E66$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javaapplets"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"E66";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E66";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E71 and sets keyboard input with a landscape 320 by 240 screen at 24-bit
        /// depth.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e71_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E71$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            // 1000000 is a decimal round figure, unlike the 131072 used by several other matchers;
            // only E71 and N73 use this larger limit.
            capabilities[@"MaximumRenderedPageSize"] = @"1000000";
            capabilities[@"mobileDeviceModel"] = @"E71";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"240";
            capabilities[@"screenPixelsWidth"] = @"320";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E71";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N81 and expands the model name. A later read of the model key yields N81
        /// 8GB, which contains a space and no longer matches ^N81$.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n81_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N81$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"isMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"N81 8GB";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N81 8GB";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N73 and sets a portrait 240 by 320 screen at 18-bit depth with the
        /// larger 1000000 page-size limit.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n73_seq_6Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N73$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"1000000";
            capabilities[@"mobileDeviceModel"] = @"N73";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N73";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 5700. Like the 6630 and N70 entries, it sets javascript to false; these
        /// three are the only matchers that do.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5700_seq_5Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^5700$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"false";
            capabilities[@"mobileDeviceModel"] = @"5700";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"5700";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6110c. It writes only colour, the mobile flag, the model and the screen
        /// size, so platform, script, depth and touch entries stay as they were.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6110c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6110c$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6110c";
            // Height 240 and width 320 make this a landscape figure, whereas the 6121c and 6124c
            // matchers report 240 wide by 320 high.
            capabilities[@"screenPixelsHeight"] = @"240";
            capabilities[@"screenPixelsWidth"] = @"320";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6110c";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6121c. The c suffix is kept in the stored model, unlike 5630d and 6720c,
        /// whose suffixes are dropped.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6121c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6121c$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6121c";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6121c";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6124c. Apart from the model string, the values it writes are the same as
        /// those of the 6121c matcher.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6124c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6124c$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6124c";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6124c";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E51 and sets a portrait 240 by 320 screen at 24-bit depth with the
        /// 131072 page-size limit.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e51_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E51$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"E51";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E51";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E90. It combines keyboard input with a portrait 240 by 320 screen,
        /// 18-bit depth and the 131072 page limit.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e90_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E90$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"inputType"] = @"keyboard";
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"E90";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E90";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N96. It sets both javaapplets and javascript to true, with an 18-bit
        /// portrait screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n96_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N96$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javaapplets"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"N96";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N96";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 5630d but stores 5630, dropping the d. A repeat call to this matcher
        /// therefore sees 5630, which fails ^5630d$, and returns false.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_5630d_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^5630d$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"5630";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            
            capabilities[@"_support_mobileDeviceModel"] = @"5630";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6720c and stores 6720 without the c. It sets only colour, the mobile
        /// flag, the model and a 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6720c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6720c$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6720";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6720";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N78 and stores N78-1, with 24-bit depth and javaapplets enabled.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n78_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N78$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javaapplets"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"N78-1";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"24";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N78-1";
    
            return retVal;
        }
        
        /// <summary>
        /// The pattern 6210Navigator has no space, but the stored model 6210 Navigator has one, so
        /// after this runs the rewritten key fails this pattern on any later pass.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6210navigator_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6210Navigator$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javaapplets"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6210 Navigator";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6210 Navigator";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6220c and keeps that value unchanged, with 18-bit depth and a portrait
        /// 240 by 320 screen.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6220c_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6220c$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6220c";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6220c";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6650d. Unlike the 5630d matcher, it keeps the d suffix in the stored
        /// model.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6650d_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6650d$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6650d";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"18";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"false";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6650d";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly 6730c and stores 6730c-1. It writes the reduced set, so platform,
        /// script, depth and touch entries keep their prior values.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_6730c_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^6730c$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"6730c-1";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            
            capabilities[@"_support_mobileDeviceModel"] = @"6730c-1";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly E75 and stores E75-1. It sets the 131072 page limit but no platform,
        /// script, depth or touch entry.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_e75_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^E75$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"E75-1";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            
            capabilities[@"_support_mobileDeviceModel"] = @"E75-1";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N79. It is the only matcher here that sets SupportsTouchScreen to true,
        /// and it has the lowest depth, at 12 bits.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n79_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N79$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"javascript"] = @"true";
            capabilities[@"MaximumRenderedPageSize"] = @"131072";
            capabilities[@"mobileDeviceModel"] = @"N79";
            capabilities[@"platform"] = @"Symbian OS";
            capabilities[@"ScreenBitDepth"] = @"12";
            capabilities[@"screenPixelsHeight"] = @"320";
            capabilities[@"screenPixelsWidth"] = @"240";
            capabilities[@"SupportsTouchScreen"] = @"true";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N79";
    
            return retVal;
        }
        
        /// <summary>
        /// Matches exactly N97. It writes the largest screen in this set, 360 wide by 640 high,
        /// using only the reduced group of entries.
        /// </summary>
        private bool Deviceshim_manufacturer_nokia_device_n97_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary capabilities = browserCaps.Capabilities;
            System.String cap = (System.String)capabilities[@"_support_mobileDeviceModel"];
    
            RegexWorker regexWorker = new RegexWorker(browserCaps);
            bool retVal = regexWorker.ProcessRegex(cap, @"^N97$");
            if (!retVal) {
                return retVal; 
            }
    
            capabilities[@"IsColor"] = @"true";
            capabilities[@"IsMobileDevice"] = @"true";
            capabilities[@"mobileDeviceModel"] = @"N97";
            // Height and width are written as independent strings; nothing here derives one from
            // the other or checks their ratio.
            capabilities[@"screenPixelsHeight"] = @"640";
            capabilities[@"screenPixelsWidth"] = @"360";
            
            capabilities[@"_support_mobileDeviceModel"] = @"N97";
    
            return retVal;
        }
    }
}
