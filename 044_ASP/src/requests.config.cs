namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.MobileControls;
    
    
    /// <summary>
    /// Factory to generate a browser capabilities object for the incoming request.  This
    /// object will contain everything describing the capabilities of the browser including
    /// whether it supports tables, background color, cookies, etc.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ConfigurationLocationCodeGenerator", "4.0.0.0")]
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        private bool Deviceshim_browser_telecabrowser_major_4_minor_08_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            dictionary[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_4_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^0$");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_4_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_4_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Ericsson");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_4_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)SonyEricsson");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_4_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            dictionary[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^1$");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_1_minor_1_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_1_minor_1_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^1$");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Ericsson");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)SonyEricsson");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            dictionary[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            this.Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_sonyericsson_device_k205a_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_telecabrowser_major_1_minor_1_manufacturer_sonyericsson_device_k205a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^K205a$");
            if ((results == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"false";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"false";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"text/vnd.wap.wml";
            dictionary[@"preferredRenderingType"] = @"wml11";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"false";
            dictionary[@"SupportsXhtmlRendering"] = @"false";
            return true;
        }

        private bool Deviceshim_browser_obigo_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Obigo");
            if ((results == false)) {
                return false;
            }
            dictionary[@"browser"] = @"Obigo";
            this.Deviceshim_browser_obigo_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_obigo_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_obigo_manufacturer_nokia_seq_1Process(headers, browserCaps);
            if (((this.Deviceshim_browser_obigo_seq_2Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_seq_3Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_seq_4Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_seq_5Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_seq_6Process(headers, browserCaps) 
                        || this.Deviceshim_browser_obigo_seq_7Process(headers, browserCaps)))))) == false)) {
                this.Deviceshim_browser_obigo_major_wap_2_0_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_obigo_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)ObigoInternetBrowser/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_browserIdentity"])), @"(?i)ObigoInternetBrowser/(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            dictionary[@"majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"minorVersion"] = worker[@"${BrowserMinorVersion}"];
            dictionary[@"_support_majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"_support_minorVersion"] = worker[@"${BrowserMinorVersion}"];
            this.Deviceshim_browser_obigo_major_2_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_obigo_major_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^2$");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_2_minor_0_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_obigo_major_2_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_minorVersion"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^0$");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_2_minor_0_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_obigo_major_2_minor_0_manufacturer_alcatel_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Alcatel");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_2_minor_0_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_obigo_major_2_minor_0_manufacturer_alcatel_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            dictionary[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            return true;
        }

        private bool Deviceshim_browser_obigo_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Obigo\sInternet\sBrowser\s(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_browserIdentity"])), @"(?i)Obigo\sInternet\sBrowser\s(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            dictionary[@"majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"minorVersion"] = worker[@"${BrowserMinorVersion}"];
            dictionary[@"_support_majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"_support_minorVersion"] = worker[@"${BrowserMinorVersion}"];
            return true;
        }

        private bool Deviceshim_browser_obigo_seq_4Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Obigo\sBrowser\s(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_browserIdentity"])), @"(?i)Obigo\sBrowser\s(?'BrowserMajorVersion'\d+)\.(?'BrowserMinorVersion'\d+)");
            dictionary[@"majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"minorVersion"] = worker[@"${BrowserMinorVersion}"];
            dictionary[@"_support_majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"_support_minorVersion"] = worker[@"${BrowserMinorVersion}"];
            return true;
        }

        private bool Deviceshim_browser_obigo_seq_5Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)ObigoInternetBrowser/(?'BrowserMajorVersion'Q[a-zA-Z0-9]+)");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_browserIdentity"])), @"(?i)ObigoInternetBrowser/(?'BrowserMajorVersion'Q[a-zA-Z0-9]+)");
            dictionary[@"majorVersion"] = worker[@"${BrowserMajorVersion}"];
            dictionary[@"_support_majorVersion"] = worker[@"${BrowserMajorVersion}"];
            if (((this.Deviceshim_browser_obigo_major_q03c_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_major_q05a_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_browser_obigo_major_qo3c_seq_1Process(headers, browserCaps))) == false)) {
                this.Deviceshim_browser_obigo_major_q04a_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_obigo_major_q03c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_majorVersion"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^Q03C$");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Alcatel");
            if ((results == false)) {
                return false;
            }
            this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }

        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            if ((results == false)) {
                return false;
            }
            worker.ProcessRegex(((string)(dictionary[@"_support_deviceIdentity"])), @"(?i)Alcatel-(?'DeviceName'[a-zA-Z0-9\-]+)/");
            dictionary[@"mobileDeviceModel"] = worker[@"${DeviceName}"];
            dictionary[@"_support_mobileDeviceModel"] = worker[@"${DeviceName}"];
            if (((this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_c550_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_c630_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_c701a_seq_1Process(headers, browserCaps) 
                        || (this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_s321a_seq_1Process(headers, browserCaps) 
                        || this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_s521a_seq_1Process(headers, browserCaps))))) == false)) {
                this.Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_s621a_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_c550_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^OT-C550$");
            if ((results == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"cookies"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_c630_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^OT-C630$");
            if ((results == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"false";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"false";
            dictionary[@"AcceptsAudioWav"] = @"false";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"cookies"] = @"true";
            dictionary[@"MaxUrlLength"] = @"2048";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedImageGifVersion"] = @"gif87a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
        
        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_c701a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^OT-C701A$");
            if ((results == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"true";
            dictionary[@"AcceptsAudioAac"] = @"true";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"true";
            dictionary[@"AcceptsVideoMpeg"] = @"true";
            dictionary[@"AcceptsVideoMpeg4"] = @"true";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportedImageGifVersion"] = @"gif89a";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }

        private bool Deviceshim_browser_obigo_major_q03c_manufacturer_alcatel_device_ot_s321a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionary = browserCaps.Capabilities;
            string input;
            input = ((string)(dictionary[@"_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker worker;
            worker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool results;
            results = worker.ProcessRegex(input, @"^OT-S321A$");
            if ((results == false)) {
                return false;
            }
            dictionary[@"AcceptsAudio3gpp"] = @"false";
            dictionary[@"AcceptsAudioAac"] = @"false";
            dictionary[@"AcceptsAudioAmr"] = @"true";
            dictionary[@"AcceptsAudioIMelody"] = @"true";
            dictionary[@"AcceptsAudioMidi"] = @"true";
            dictionary[@"AcceptsAudioMp3"] = @"true";
            dictionary[@"AcceptsAudioWav"] = @"true";
            dictionary[@"AcceptsImageBmp"] = @"true";
            dictionary[@"AcceptsImageGif"] = @"true";
            dictionary[@"AcceptsImageJpeg"] = @"true";
            dictionary[@"AcceptsImagePng"] = @"false";
            dictionary[@"AcceptsVideo3gpp"] = @"false";
            dictionary[@"AcceptsVideoMpeg"] = @"false";
            dictionary[@"AcceptsVideoMpeg4"] = @"false";
            dictionary[@"canInitiateVoiceCall"] = @"true";
            dictionary[@"cookies"] = @"true";
            dictionary[@"MaxUrlLength"] = @"512";
            dictionary[@"preferredImageMime"] = @"image/gif";
            dictionary[@"preferredRenderingMime"] = @"application/xhtml+xml";
            dictionary[@"preferredRenderingType"] = @"xhtml-basic";
            dictionary[@"SupportsChtmlRendering"] = @"false";
            dictionary[@"supportsCSS"] = @"true";
            dictionary[@"SupportsXhtmlRendering"] = @"true";
            return true;
        }
    }
}
