#pragma warning disable 1591

namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Requires the stored model name to be exactly P4351: the ^ and $ anchors reject longer
        /// text such as P43510, and the pattern has no (?i) flag, unlike the identity pattern in
        /// the last method, so the letter case must match too. On a match it writes a full profile,
        /// every value as a string, so readers must parse numbers themselves; for example
        /// screenPixelsWidth 240 with screenPixelsHeight 320 describes a portrait screen of 76,800
        /// pixels.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p4351_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
            // The IDictionary indexer gives null for a key that was never set, and casting null to
            // string keeps it null; a stored value of any other type would make this cast throw
            // InvalidCastException.
            string text1 = ((string)(dictionary1["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag1 = regexWorker.ProcessRegex(text1, "^P4351$");
            // Leaving before the first write means a false result always comes with an unchanged
            // dictionary.
            if ((flag1 == false)) {
                return false;
            }
            dictionary1["inputType"] = "keyboard";
            dictionary1["IsMobileDevice"] = "true";
            dictionary1["javascript"] = "true";
            dictionary1["MaximumRenderedPageSize"] = "3000";
            dictionary1["mobileDeviceModel"] = "P4351";
            dictionary1["platform"] = "Windows Mobile OS";
            dictionary1["ScreenBitDepth"] = "16";
            dictionary1["screenPixelsHeight"] = "320";
            dictionary1["screenPixelsWidth"] = "240";
            dictionary1["SupportsTouchScreen"] = "true";
            // Writing the same name back to the _support_ key keeps it equal to mobileDeviceModel
            // for any later pattern test on this key.
            dictionary1["_support_mobileDeviceModel"] = "P4351";
            return true;
        }
        
        /// <summary>
        /// Matches only P4450 and sets nothing but IsMobileDevice, so screen size, platform and the
        /// _support_ model key all keep whatever earlier steps wrote.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p4450_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary2 = browserCaps.Capabilities;
            string text2 = ((string)(dictionary2["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag2 = regexWorker.ProcessRegex(text2, "^P4450$");
            if ((flag2 == false)) {
                return false;
            }
            dictionary2["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches P4600 but stores a different display name under both model keys. It is also the
        /// only method here that sets MajorVersion and MinorVersion, to 7 and 11, and it reports
        /// the largest screen in this group, 480 wide by 640 high.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p4600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary3 = browserCaps.Capabilities;
            string text3 = ((string)(dictionary3["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag3 = regexWorker.ProcessRegex(text3, "^P4600$");
            if ((flag3 == false)) {
                return false;
            }
            dictionary3["inputType"] = "keyboard";
            dictionary3["IsColor"] = "true";
            dictionary3["IsMobileDevice"] = "true";
            dictionary3["javascript"] = "true";
            dictionary3["MajorVersion"] = "7";
            dictionary3["MaximumRenderedPageSize"] = "3000";
            dictionary3["MinorVersion"] = "11";
            dictionary3["mobileDeviceModel"] = "Fuze";
            dictionary3["platform"] = "Windows Mobile OS";
            dictionary3["ScreenBitDepth"] = "16";
            dictionary3["screenPixelsHeight"] = "640";
            dictionary3["screenPixelsWidth"] = "480";
            dictionary3["SupportsTouchScreen"] = "true";
            // After this write the key no longer reads P4600, so running this method a second time
            // on the same dictionary returns false and changes nothing.
            dictionary3["_support_mobileDeviceModel"] = "Fuze";
            return true;
        }
        
        /// <summary>
        /// Matches only P5520 and adds just the IsMobileDevice flag; every other capability is left
        /// as it was.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p5520_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary4 = browserCaps.Capabilities;
            string text4 = ((string)(dictionary4["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag4 = regexWorker.ProcessRegex(text4, "^P5520$");
            if ((flag4 == false)) {
                return false;
            }
            dictionary4["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches P5530 and writes a profile that differs from most of its neighbours:
        /// MaximumRenderedPageSize is 16384 rather than 3000, ScreenBitDepth is 12 rather than 16,
        /// SupportsTouchScreen is false and no inputType is set.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p5530_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary5 = browserCaps.Capabilities;
            string text5 = ((string)(dictionary5["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag5 = regexWorker.ProcessRegex(text5, "^P5530$");
            if ((flag5 == false)) {
                return false;
            }
            dictionary5["IsMobileDevice"] = "true";
            dictionary5["javascript"] = "true";
            dictionary5["MaximumRenderedPageSize"] = "16384";
            dictionary5["mobileDeviceModel"] = "P5530 (Neon)";
            dictionary5["platform"] = "Windows Mobile OS";
            dictionary5["ScreenBitDepth"] = "12";
            dictionary5["screenPixelsHeight"] = "320";
            dictionary5["screenPixelsWidth"] = "240";
            dictionary5["SupportsTouchScreen"] = "false";
            // The stored name adds a suffix to the matched code, so the key no longer matches
            // ^P5530$ once this line has run.
            dictionary5["_support_mobileDeviceModel"] = "P5530 (Neon)";
            return true;
        }
        
        /// <summary>
        /// Matches S621 and writes a keyboard profile without touch support.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_s621_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary6 = browserCaps.Capabilities;
            string text6 = ((string)(dictionary6["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag6 = regexWorker.ProcessRegex(text6, "^S621$");
            if ((flag6 == false)) {
                return false;
            }
            dictionary6["inputType"] = "keyboard";
            dictionary6["IsMobileDevice"] = "true";
            dictionary6["javascript"] = "true";
            dictionary6["MaximumRenderedPageSize"] = "3000";
            dictionary6["mobileDeviceModel"] = "S621";
            dictionary6["platform"] = "Windows Mobile OS";
            dictionary6["ScreenBitDepth"] = "16";
            // Height and width are the reverse of most devices in this group: 240 high by 320 wide
            // gives a landscape screen of the same 76,800 pixels.
            dictionary6["screenPixelsHeight"] = "240";
            dictionary6["screenPixelsWidth"] = "320";
            dictionary6["SupportsTouchScreen"] = "false";
            dictionary6["_support_mobileDeviceModel"] = "S621";
            return true;
        }
        
        /// <summary>
        /// Matches the uppercase spelling S710; a separate method below handles lowercase s710 and
        /// writes the same values, so both spellings end with an identical dictionary.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_s710_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary7 = browserCaps.Capabilities;
            string text7 = ((string)(dictionary7["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag7 = regexWorker.ProcessRegex(text7, "^S710$");
            if ((flag7 == false)) {
                return false;
            }
            dictionary7["inputType"] = "keyboard";
            dictionary7["IsColor"] = "true";
            dictionary7["IsMobileDevice"] = "true";
            dictionary7["javascript"] = "true";
            dictionary7["MaximumRenderedPageSize"] = "3000";
            dictionary7["mobileDeviceModel"] = "S710";
            dictionary7["platform"] = "Windows Mobile OS";
            dictionary7["ScreenBitDepth"] = "16";
            dictionary7["screenPixelsHeight"] = "320";
            dictionary7["screenPixelsWidth"] = "240";
            dictionary7["SupportsTouchScreen"] = "false";
            dictionary7["_support_mobileDeviceModel"] = "S710";
            return true;
        }
        
        /// <summary>
        /// Matches S730 and writes a profile equal to the S710 one except that IsColor is not set
        /// here, so any earlier IsColor value survives.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_s730_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary8 = browserCaps.Capabilities;
            string text8 = ((string)(dictionary8["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag8 = regexWorker.ProcessRegex(text8, "^S730$");
            if ((flag8 == false)) {
                return false;
            }
            dictionary8["inputType"] = "keyboard";
            dictionary8["IsMobileDevice"] = "true";
            dictionary8["javascript"] = "true";
            dictionary8["MaximumRenderedPageSize"] = "3000";
            dictionary8["mobileDeviceModel"] = "S730";
            dictionary8["platform"] = "Windows Mobile OS";
            dictionary8["ScreenBitDepth"] = "16";
            dictionary8["screenPixelsHeight"] = "320";
            dictionary8["screenPixelsWidth"] = "240";
            dictionary8["SupportsTouchScreen"] = "false";
            dictionary8["_support_mobileDeviceModel"] = "S730";
            return true;
        }
        
        /// <summary>
        /// Matches TouchDual and writes a touch-and-keyboard profile with a page size of 25001.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_touchdual_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary9 = browserCaps.Capabilities;
            string text9 = ((string)(dictionary9["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag9 = regexWorker.ProcessRegex(text9, "^TouchDual$");
            if ((flag9 == false)) {
                return false;
            }
            dictionary9["inputType"] = "keyboard";
            dictionary9["IsColor"] = "true";
            dictionary9["IsMobileDevice"] = "true";
            dictionary9["javascript"] = "true";
            dictionary9["maximumRenderedPageSize"] = "25001";
            dictionary9["mobileDeviceModel"] = "Touch Dual/Nike";
            dictionary9["platform"] = "Windows Mobile OS";
            dictionary9["ScreenBitDepth"] = "16";
            dictionary9["screenPixelsHeight"] = "320";
            dictionary9["screenPixelsWidth"] = "240";
            dictionary9["SupportsTouchScreen"] = "true";
            // The new name contains a space and a slash, so after this write the key no longer
            // matches ^TouchDual$.
            dictionary9["_support_mobileDeviceModel"] = "Touch Dual/Nike";
            return true;
        }
        
        /// <summary>
        /// Matches Trinity and writes only a partial profile: color, mobile flag, model name and a
        /// 240 by 320 screen. javascript, platform, inputType, ScreenBitDepth and page size are not
        /// set, so they keep earlier values.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_trinity_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary10 = browserCaps.Capabilities;
            string text10 = ((string)(dictionary10["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag10 = regexWorker.ProcessRegex(text10, "^Trinity$");
            if ((flag10 == false)) {
                return false;
            }
            dictionary10["IsColor"] = "true";
            dictionary10["IsMobileDevice"] = "true";
            dictionary10["mobileDeviceModel"] = "Trinity";
            dictionary10["screenPixelsHeight"] = "320";
            dictionary10["screenPixelsWidth"] = "240";
            dictionary10["_support_mobileDeviceModel"] = "Trinity";
            return true;
        }
        
        /// <summary>
        /// Matches exactly TyTn, with mixed letter case, and adds only IsMobileDevice.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_tytn_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary11 = browserCaps.Capabilities;
            string text11 = ((string)(dictionary11["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag11 = regexWorker.ProcessRegex(text11, "^TyTn$");
            if ((flag11 == false)) {
                return false;
            }
            dictionary11["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches the all-digit name 3100; the anchors keep it from matching codes such as 31000
        /// or 23100.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary12 = browserCaps.Capabilities;
            string text12 = ((string)(dictionary12["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag12 = regexWorker.ProcessRegex(text12, "^3100$");
            if ((flag12 == false)) {
                return false;
            }
            dictionary12["inputType"] = "keyboard";
            dictionary12["IsMobileDevice"] = "true";
            dictionary12["javascript"] = "true";
            dictionary12["MaximumRenderedPageSize"] = "3000";
            dictionary12["mobileDeviceModel"] = "3100";
            dictionary12["platform"] = "Windows Mobile OS";
            dictionary12["ScreenBitDepth"] = "16";
            dictionary12["screenPixelsHeight"] = "320";
            dictionary12["screenPixelsWidth"] = "240";
            dictionary12["SupportsTouchScreen"] = "false";
            dictionary12["_support_mobileDeviceModel"] = "3100";
            return true;
        }
        
        /// <summary>
        /// Matches 8100 and writes a profile with touch support and a page size of 25001.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary13 = browserCaps.Capabilities;
            string text13 = ((string)(dictionary13["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag13 = regexWorker.ProcessRegex(text13, "^8100$");
            if ((flag13 == false)) {
                return false;
            }
            dictionary13["inputType"] = "keyboard";
            dictionary13["IsMobileDevice"] = "true";
            dictionary13["JavaScript"] = "true";
            dictionary13["maximumRenderedPageSize"] = "25001";
            dictionary13["mobileDeviceModel"] = "8100";
            dictionary13["platform"] = "Windows Mobile OS";
            dictionary13["ScreenBitDepth"] = "16";
            dictionary13["screenPixelsHeight"] = "320";
            dictionary13["screenPixelsWidth"] = "240";
            dictionary13["SupportsTouchScreen"] = "true";
            dictionary13["_support_mobileDeviceModel"] = "8100";
            return true;
        }
        
        /// <summary>
        /// Matches 8500 and writes a colour profile without touch support; unlike the 8100 method,
        /// no inputType is set.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_8500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary14 = browserCaps.Capabilities;
            string text14 = ((string)(dictionary14["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag14 = regexWorker.ProcessRegex(text14, "^8500$");
            if ((flag14 == false)) {
                return false;
            }
            dictionary14["IsColor"] = "true";
            dictionary14["IsMobileDevice"] = "true";
            dictionary14["JavaScript"] = "true";
            dictionary14["maximumRenderedPageSize"] = "25001";
            dictionary14["mobileDeviceModel"] = "8500";
            dictionary14["platform"] = "Windows Mobile OS";
            dictionary14["ScreenBitDepth"] = "16";
            dictionary14["screenPixelsHeight"] = "320";
            dictionary14["screenPixelsWidth"] = "240";
            dictionary14["SupportsTouchScreen"] = "false";
            dictionary14["_support_mobileDeviceModel"] = "8500";
            return true;
        }
        
        /// <summary>
        /// Matches exactly 8900, so the 8900a code below does not match here, because $ must follow
        /// the last 0. ScreenBitDepth is 12 for this model.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_8900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary15 = browserCaps.Capabilities;
            string text15 = ((string)(dictionary15["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag15 = regexWorker.ProcessRegex(text15, "^8900$");
            if ((flag15 == false)) {
                return false;
            }
            dictionary15["inputType"] = "keyboard";
            dictionary15["IsColor"] = "true";
            dictionary15["IsMobileDevice"] = "true";
            dictionary15["javascript"] = "true";
            dictionary15["maximumRenderedPageSize"] = "25001";
            dictionary15["mobileDeviceModel"] = "Tilt";
            dictionary15["platform"] = "Windows Mobile OS";
            dictionary15["ScreenBitDepth"] = "12";
            dictionary15["screenPixelsHeight"] = "320";
            dictionary15["screenPixelsWidth"] = "240";
            dictionary15["SupportsTouchScreen"] = "true";
            // Both model keys get a display name in place of the matched code, so the 8900 pattern
            // no longer matches after this write.
            dictionary15["_support_mobileDeviceModel"] = "Tilt";
            return true;
        }
        
        /// <summary>
        /// Matches 8900a and writes a partial profile: colour, mobile flag, page size 25001 and a
        /// 240 by 320 screen, with no platform or javascript values.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_8900a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary16 = browserCaps.Capabilities;
            string text16 = ((string)(dictionary16["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag16 = regexWorker.ProcessRegex(text16, "^8900a$");
            if ((flag16 == false)) {
                return false;
            }
            dictionary16["IsColor"] = "true";
            dictionary16["IsMobileDevice"] = "true";
            dictionary16["maximumRenderedPageSize"] = "25001";
            dictionary16["mobileDeviceModel"] = "Pilgrim";
            dictionary16["screenPixelsHeight"] = "320";
            dictionary16["screenPixelsWidth"] = "240";
            // As with 8900, the stored name differs from the matched code, so ^8900a$ fails on a
            // second pass.
            dictionary16["_support_mobileDeviceModel"] = "Pilgrim";
            return true;
        }
        
        /// <summary>
        /// Matches only the lowercase p3450. It stores uppercase P3450, so after one match the key
        /// no longer satisfies this case-exact pattern.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3450_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary17 = browserCaps.Capabilities;
            string text17 = ((string)(dictionary17["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag17 = regexWorker.ProcessRegex(text17, "^p3450$");
            if ((flag17 == false)) {
                return false;
            }
            dictionary17["IsColor"] = "true";
            dictionary17["IsMobileDevice"] = "true";
            dictionary17["mobileDeviceModel"] = "P3450";
            dictionary17["screenPixelsHeight"] = "320";
            dictionary17["screenPixelsWidth"] = "240";
            dictionary17["_support_mobileDeviceModel"] = "P3450";
            return true;
        }
        
        /// <summary>
        /// Matches the uppercase P3452 and sets only IsMobileDevice.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3452_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary18 = browserCaps.Capabilities;
            string text18 = ((string)(dictionary18["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag18 = regexWorker.ProcessRegex(text18, "^P3452$");
            if ((flag18 == false)) {
                return false;
            }
            dictionary18["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches only the lowercase p4550 and sets only IsMobileDevice, leaving the key's
        /// lowercase spelling in place.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p4550_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary19 = browserCaps.Capabilities;
            string text19 = ((string)(dictionary19["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag19 = regexWorker.ProcessRegex(text19, "^p4550$");
            if ((flag19 == false)) {
                return false;
            }
            dictionary19["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches lowercase v1510 and writes a full colour profile with page size 25001 and no
        /// touch support.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_v1510_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary20 = browserCaps.Capabilities;
            string text20 = ((string)(dictionary20["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag20 = regexWorker.ProcessRegex(text20, "^v1510$");
            if ((flag20 == false)) {
                return false;
            }
            dictionary20["IsColor"] = "true";
            dictionary20["IsMobileDevice"] = "true";
            dictionary20["javascript"] = "true";
            dictionary20["MaximumRenderedPageSize"] = "25001";
            dictionary20["mobileDeviceModel"] = "v1510";
            dictionary20["platform"] = "Windows Mobile OS";
            dictionary20["ScreenBitDepth"] = "16";
            dictionary20["screenPixelsHeight"] = "320";
            dictionary20["screenPixelsWidth"] = "240";
            dictionary20["SupportsTouchScreen"] = "false";
            dictionary20["_support_mobileDeviceModel"] = "v1510";
            return true;
        }
        
        /// <summary>
        /// Matches Elf but stores P3450 as the model name under both keys. It is a fuller profile
        /// than the one the p3450 method writes, with javascript, platform, bit depth and touch
        /// support added.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_elf_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary21 = browserCaps.Capabilities;
            string text21 = ((string)(dictionary21["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag21 = regexWorker.ProcessRegex(text21, "^Elf$");
            if ((flag21 == false)) {
                return false;
            }
            dictionary21["IsColor"] = "true";
            dictionary21["IsMobileDevice"] = "true";
            dictionary21["javascript"] = "true";
            dictionary21["maximumRenderedPageSize"] = "25001";
            dictionary21["mobileDeviceModel"] = "P3450";
            dictionary21["platform"] = "Windows Mobile OS";
            dictionary21["ScreenBitDepth"] = "16";
            dictionary21["screenPixelsHeight"] = "320";
            dictionary21["screenPixelsWidth"] = "240";
            dictionary21["SupportsTouchScreen"] = "true";
            dictionary21["_support_mobileDeviceModel"] = "P3450";
            return true;
        }
        
        /// <summary>
        /// Lowercase twin of the S710 method above: every value written is the same, and the stored
        /// name is the uppercase S710, so the ^s710$ test fails on a later pass.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_s710_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary22 = browserCaps.Capabilities;
            string text22 = ((string)(dictionary22["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag22 = regexWorker.ProcessRegex(text22, "^s710$");
            if ((flag22 == false)) {
                return false;
            }
            dictionary22["inputType"] = "keyboard";
            dictionary22["IsColor"] = "true";
            dictionary22["IsMobileDevice"] = "true";
            dictionary22["javascript"] = "true";
            dictionary22["MaximumRenderedPageSize"] = "3000";
            dictionary22["mobileDeviceModel"] = "S710";
            dictionary22["platform"] = "Windows Mobile OS";
            dictionary22["ScreenBitDepth"] = "16";
            dictionary22["screenPixelsHeight"] = "320";
            dictionary22["screenPixelsWidth"] = "240";
            dictionary22["SupportsTouchScreen"] = "false";
            dictionary22["_support_mobileDeviceModel"] = "S710";
            return true;
        }
        
        /// <summary>
        /// Matches lowercase v1415 and writes a keyboard profile with page size 3000 and no touch
        /// support.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_v1415_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary23 = browserCaps.Capabilities;
            string text23 = ((string)(dictionary23["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag23 = regexWorker.ProcessRegex(text23, "^v1415$");
            if ((flag23 == false)) {
                return false;
            }
            dictionary23["inputType"] = "keyboard";
            dictionary23["IsColor"] = "true";
            dictionary23["IsMobileDevice"] = "true";
            dictionary23["javascript"] = "true";
            dictionary23["MaximumRenderedPageSize"] = "3000";
            dictionary23["mobileDeviceModel"] = "v1415";
            dictionary23["platform"] = "Windows Mobile OS";
            dictionary23["ScreenBitDepth"] = "16";
            dictionary23["screenPixelsHeight"] = "320";
            dictionary23["screenPixelsWidth"] = "240";
            dictionary23["SupportsTouchScreen"] = "false";
            dictionary23["_support_mobileDeviceModel"] = "v1415";
            return true;
        }
        
        /// <summary>
        /// Matches only lowercase kaiser and stores a capitalised Kaiser, so a repeat of this test
        /// on the same dictionary returns false.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_kaiser_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary24 = browserCaps.Capabilities;
            string text24 = ((string)(dictionary24["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag24 = regexWorker.ProcessRegex(text24, "^kaiser$");
            if ((flag24 == false)) {
                return false;
            }
            dictionary24["IsColor"] = "true";
            dictionary24["IsMobileDevice"] = "true";
            dictionary24["mobileDeviceModel"] = "Kaiser";
            dictionary24["screenPixelsHeight"] = "320";
            dictionary24["screenPixelsWidth"] = "240";
            dictionary24["_support_mobileDeviceModel"] = "Kaiser";
            return true;
        }
        
        /// <summary>
        /// Matches only the all-uppercase MERCURY and adds IsMobileDevice without any other values.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_mercury_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary25 = browserCaps.Capabilities;
            string text25 = ((string)(dictionary25["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag25 = regexWorker.ProcessRegex(text25, "^MERCURY$");
            if ((flag25 == false)) {
                return false;
            }
            dictionary25["IsMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Matches P3451 and writes a touch profile with page size 3000 but no inputType or
        /// IsColor.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_p3451_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary26 = browserCaps.Capabilities;
            string text26 = ((string)(dictionary26["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag26 = regexWorker.ProcessRegex(text26, "^P3451$");
            if ((flag26 == false)) {
                return false;
            }
            dictionary26["IsMobileDevice"] = "true";
            dictionary26["javascript"] = "true";
            dictionary26["MaximumRenderedPageSize"] = "3000";
            dictionary26["mobileDeviceModel"] = "P3451";
            dictionary26["platform"] = "Windows Mobile OS";
            dictionary26["ScreenBitDepth"] = "16";
            dictionary26["screenPixelsHeight"] = "320";
            dictionary26["screenPixelsWidth"] = "240";
            dictionary26["SupportsTouchScreen"] = "true";
            dictionary26["_support_mobileDeviceModel"] = "P3451";
            return true;
        }
        
        /// <summary>
        /// Matches only Prophet with a capital P and writes a partial profile that keeps that name.
        /// The next method tests the all-lowercase spelling and writes different values.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_prophet_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary27 = browserCaps.Capabilities;
            string text27 = ((string)(dictionary27["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag27 = regexWorker.ProcessRegex(text27, "^Prophet$");
            if ((flag27 == false)) {
                return false;
            }
            dictionary27["IsColor"] = "true";
            dictionary27["IsMobileDevice"] = "true";
            dictionary27["mobileDeviceModel"] = "Prophet";
            dictionary27["screenPixelsHeight"] = "320";
            dictionary27["screenPixelsWidth"] = "240";
            dictionary27["_support_mobileDeviceModel"] = "Prophet";
            return true;
        }
        
        /// <summary>
        /// Matches only the all-lowercase prophet. Unlike the capitalised case above, it writes a
        /// full profile with ScreenBitDepth 12, page size 16384 and touch support, and it renames
        /// the model under both keys.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_device_prophet_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary28 = browserCaps.Capabilities;
            string text28 = ((string)(dictionary28["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag28 = regexWorker.ProcessRegex(text28, "^prophet$");
            if ((flag28 == false)) {
                return false;
            }
            dictionary28["IsColor"] = "true";
            dictionary28["IsMobileDevice"] = "true";
            dictionary28["javascript"] = "true";
            dictionary28["MaximumRenderedPageSize"] = "16384";
            dictionary28["mobileDeviceModel"] = "Compact S";
            dictionary28["platform"] = "Windows Mobile OS";
            dictionary28["ScreenBitDepth"] = "12";
            dictionary28["screenPixelsHeight"] = "320";
            dictionary28["screenPixelsWidth"] = "240";
            dictionary28["SupportsTouchScreen"] = "true";
            dictionary28["_support_mobileDeviceModel"] = "Compact S";
            return true;
        }
        
        /// <summary>
        /// Entry step for this group. It reads _support_deviceIdentity, not the model key, captures
        /// a device name from it, stores that name under both model keys and then tries further
        /// matchers. It returns true whenever the capture succeeded, whatever those matchers
        /// return.
        /// </summary>
        private bool Deviceshim_manufacturer_htc_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary29 = browserCaps.Capabilities;
            // This key must be filled by an earlier step; it is the only input this method reads.
            string text29 = ((string)(dictionary29["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // (?i) makes the prefix match in any case. After an optional -, _, / or whitespace,
            // the group DeviceName needs letters or digits, one underscore, then more letters or
            // digits, followed by one of _ / - whitespace ; or ). For a prefix followed by
            // /Touch_Pro_2; the group captures Touch_Pro: the second run stops at the next
            // underscore, which serves as the closing character. A name with no underscore, such
            // as -Touch;, makes the test return false.
            bool flag29 = regexWorker.ProcessRegex(text29, "(?i)HTC[\\-_/\\s]?(?\'DeviceName\'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\\-\\s;\\)]");
            if ((flag29 == false)) {
                return false;
            }
            // The test is run again on the same value, so the group read on the next lines comes
            // from this match.
            regexWorker.ProcessRegex(((string)(dictionary29["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?\'DeviceName\'[a-zA-Z0-9]+_[a-zA-Z0-9]+)[_/\\-\\s;\\)]");
            // The indexer expands the ${DeviceName} template against the groups of the last
            // ProcessRegex match. The same text goes to mobileDeviceModel and to the _support_ key
            // that the model-specific methods test.
            dictionary29["mobileDeviceModel"] = regexWorker["${DeviceName}"];
            dictionary29["_support_mobileDeviceModel"] = regexWorker["${DeviceName}"];
            // The && stops early: touch_hd runs only when touch_diamond2 returns false, and
            // touch_pro runs only when both return false. The model key is already set, so any of
            // them that reads it sees the captured name.
            if (((Deviceshim_manufacturer_htc_device_touch_diamond2_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_manufacturer_htc_device_touch_hd_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_manufacturer_htc_device_touch_pro_seq_1Process(headers, browserCaps);
            }
            // True is returned even when none of the three later matchers succeeds, because the
            // captured name has already been written.
            return true;
        }
    }
}
#pragma warning restore 1591
