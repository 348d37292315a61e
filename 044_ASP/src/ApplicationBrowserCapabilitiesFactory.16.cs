/*
 * Refines a request's browser capability record by running regular-expression tests against values
 * already stored in its Capabilities dictionary. Dispatchers check the stored minor version and
 * then call manufacturer gates, which search _support_deviceIdentity. When a gate matches, it
 * hands off to an extractor that captures a DeviceName group and copies it into mobileDeviceModel
 * and _support_mobileDeviceModel. Device tests then compare that stored model exactly and write
 * fixed capability strings. The dictionary is the only shared state, so call order matters: device
 * tests need a model written first, and a later writer overwrites an earlier one. Every method
 * returns whether its own first pattern matched, and callers ignore that result, use it to choose
 * a fallback, or use it to stop a chain.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : global::System.Web.Configuration.BrowserCapabilitiesFactory {
        
        /// <summary>
        /// Device test that compares the stored model, not the raw identity, against an exact
        /// pattern. When it matches, it writes twelve fixed capability strings. Keys it does not
        /// list keep whatever value they already had, so audio, video and CSS settings come from
        /// elsewhere. The test only means something after an extractor has stored a model in
        /// _support_mobileDeviceModel.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_device_c711_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p4_dictionary = browserCaps.Capabilities;
            // The model is read from the _support_ key that extractors fill, which is the same
            // value they also copy to mobileDeviceModel.
            string uaString = ((string)(((object)(__p4_dictionary[((object)("_support_mobileDeviceModel"))]))));
            // Each method builds its own worker over the same capabilities object. Captured groups
            // are only read from the worker that just ran the capturing pattern.
            global::System.Web.Configuration.RegexWorker __p4_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i). A model such as c7110, xc711
            // or C711 fails, and nothing is written.
            bool __p4_regexEvalSucc = __p4_worker.ProcessRegex(uaString, "^c711$");
            if ((__p4_regexEvalSucc == false)) {
                // On a miss the dictionary is left exactly as it was, and the false result tells
                // the caller this device did not apply.
                return false;
            }
            // Every value is stored as a string, not a bool or number, so the URL limit below is
            // the text 512 and the flags are the texts true and false.
            __p4_dictionary[((object)("AcceptsImageBmp"))] = ((object)("false"));
            __p4_dictionary[((object)("AcceptsImageGif"))] = ((object)("true"));
            __p4_dictionary[((object)("AcceptsImageJpeg"))] = ((object)("true"));
            __p4_dictionary[((object)("AcceptsImagePng"))] = ((object)("false"));
            __p4_dictionary[((object)("cookies"))] = ((object)("true"));
            __p4_dictionary[((object)("MaxUrlLength"))] = ((object)("512"));
            __p4_dictionary[((object)("preferredImageMime"))] = ((object)("image/gif"));
            // The rendering MIME type and rendering type are written together, so both name XHTML
            // Basic output for this model.
            __p4_dictionary[((object)("preferredRenderingMime"))] = ((object)("application/xhtml+xml"));
            __p4_dictionary[((object)("preferredRenderingType"))] = ((object)("xhtml-basic"));
            __p4_dictionary[((object)("SupportsXhtmlRendering"))] = ((object)("true"));
            // Height 96 and width 72 are the usable pixel area, and the screen is taller than it
            // is wide.
            __p4_dictionary[((object)("UsableScreenPixelsHeight"))] = ((object)("96"));
            __p4_dictionary[((object)("UsableScreenPixelsWidth"))] = ((object)("72"));
            return true;
        }
        
        /// <summary>
        /// This method makes the same twelve writes as the device test above, gated on a different
        /// exact model. The two anchored patterns cannot both match one value, so at most one of
        /// the pair writes for a given model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_2_manufacturer_casio_device_gz1s_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p26_dictionary = browserCaps.Capabilities;
            string uaString = ((string)(((object)(__p26_dictionary[((object)("_support_mobileDeviceModel"))]))));
            global::System.Web.Configuration.RegexWorker __p26_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p26_regexEvalSucc = __p26_worker.ProcessRegex(uaString, "^gz1s$");
            if ((__p26_regexEvalSucc == false)) {
                return false;
            }
            __p26_dictionary[((object)("AcceptsImageBmp"))] = ((object)("false"));
            __p26_dictionary[((object)("AcceptsImageGif"))] = ((object)("true"));
            __p26_dictionary[((object)("AcceptsImageJpeg"))] = ((object)("true"));
            __p26_dictionary[((object)("AcceptsImagePng"))] = ((object)("false"));
            __p26_dictionary[((object)("cookies"))] = ((object)("true"));
            __p26_dictionary[((object)("MaxUrlLength"))] = ((object)("512"));
            __p26_dictionary[((object)("preferredImageMime"))] = ((object)("image/gif"));
            __p26_dictionary[((object)("preferredRenderingMime"))] = ((object)("application/xhtml+xml"));
            __p26_dictionary[((object)("preferredRenderingType"))] = ((object)("xhtml-basic"));
            __p26_dictionary[((object)("SupportsXhtmlRendering"))] = ((object)("true"));
            __p26_dictionary[((object)("UsableScreenPixelsHeight"))] = ((object)("96"));
            __p26_dictionary[((object)("UsableScreenPixelsWidth"))] = ((object)("72"));
            return true;
        }
        
        /// <summary>
        /// Dispatcher that proceeds only when _support_minorVersion is exactly 0, then runs the
        /// single manufacturer branch below. It returns true whenever the version matched, even if
        /// the branch recorded no model. A caller therefore cannot tell from the result whether
        /// anything was written.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_0_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p202_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p202_dictionary[((object)("_support_minorVersion"))]))));
            global::System.Web.Configuration.RegexWorker __p202_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            // ^0$ rejects values such as 00, 10 or 0.1. Only the single character 0 passes.
            bool __p202_regexEvalSucc = __p202_worker.ProcessRegex(targetValue, "^0$");
            if ((__p202_regexEvalSucc == false)) {
                return false;
            }
            // The branch's result is discarded, so the dispatcher's true result means only that
            // the version matched.
            this.Deviceshim_browser_up_major_6_minor_0_manufacturer_kddi_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Manufacturer gate that runs an unanchored, case-insensitive search anywhere in
        /// _support_deviceIdentity. A hit passes control to the extractor, whose stricter pattern
        /// may still fail, in which case no model is stored.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_0_manufacturer_kddi_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p232_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p232_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p232_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p232_regexEvalSucc = __p232_worker.ProcessRegex(targetValue, "(?i)KDDI");
            if ((__p232_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_0_manufacturer_kddi_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extractor that captures the letters and digits after the carrier prefix and its hyphen,
        /// which must be followed by whitespace or a closing parenthesis. For an identity like
        /// &lt;prefix&gt;-AB12 rest, DeviceName is AB12. For &lt;prefix&gt;-AB12.3 the run AB12 is
        /// followed by a dot, so that occurrence fails.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_0_manufacturer_kddi_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p315_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p315_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p315_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p315_regexEvalSucc = __p315_worker.ProcessRegex(targetValue, "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            if ((__p315_regexEvalSucc == false)) {
                return false;
            }
            // The same pattern is applied again to the same dictionary value, and ${DeviceName} is
            // then read from this worker's latest match.
            __p315_worker.ProcessRegex(((string)(((object)(__p315_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)KDDI-(?\'DeviceName\'[a-zA-Z0-9]+)[\\s\\)]");
            // Both keys receive the identical capture. The _support_ copy is the key the
            // exact-model device tests read.
            __p315_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p315_worker["${DeviceName}"]));
            __p315_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p315_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Dispatcher for minor version 1 that calls all seven manufacturer branches in order and
        /// ignores every result. An identity that passes more than one gate is handled by each of
        /// them, and the last extractor that succeeds leaves its model in both model keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p441_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p441_dictionary[((object)("_support_minorVersion"))]))));
            global::System.Web.Configuration.RegexWorker __p441_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p441_regexEvalSucc = __p441_worker.ProcessRegex(targetValue, "^1$");
            if ((__p441_regexEvalSucc == false)) {
                return false;
            }
            // Moving a call in this list changes which model survives when two branches both
            // extract, because later calls overwrite earlier writes.
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_alcatel_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_benq_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_lg_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_sagem_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_samsung_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Gate that matches the manufacturer name anywhere in the identity, in any letter case,
        /// before the model extractor runs.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_alcatel_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p691_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p691_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p691_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p691_regexEvalSucc = __p691_worker.ProcessRegex(targetValue, "(?i)Alcatel");
            if ((__p691_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_alcatel_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The model is letters, digits and hyphens, and it ends at the first slash.
        /// &lt;name&gt;-X100-B/1.0 gives X100-B, with the name and its hyphen stripped. The match
        /// is unanchored, so the name may follow other text in the identity.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_alcatel_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p726_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p726_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p726_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p726_regexEvalSucc = __p726_worker.ProcessRegex(targetValue, "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((__p726_regexEvalSucc == false)) {
                return false;
            }
            // The capture read on the next line comes from this second run of the pattern.
            __p726_worker.ProcessRegex(((string)(((object)(__p726_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)Alcatel-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            __p726_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p726_worker["${DeviceName}"]));
            __p726_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p726_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Gate that matches the name anywhere in the identity, in any letter case. Its own return
        /// ignores whether the extractor found a model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_benq_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p791_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p791_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p791_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p791_regexEvalSucc = __p791_worker.ProcessRegex(targetValue, "(?i)BenQ");
            if ((__p791_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The separator after the name may be a space or a hyphen. The model, which may itself
        /// contain hyphens, ends at the first space or slash. &lt;name&gt;-X100/2.0 gives X100,
        /// while &lt;name&gt; X100C-a/ gives X100C-a.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_benq_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p826_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p826_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p826_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p826_regexEvalSucc = __p826_worker.ProcessRegex(targetValue, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((__p826_regexEvalSucc == false)) {
                return false;
            }
            __p826_worker.ProcessRegex(((string)(((object)(__p826_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            __p826_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p826_worker["${DeviceName}"]));
            __p826_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p826_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// The gate has five alternatives, and any one admits the identity. The extractor accepts
        /// only the start-of-string three-letter form followed by a hyphen or slash. An identity
        /// beginning with the two-letter prefix and a hyphen therefore passes this gate but records
        /// no model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_lg_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p891_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p891_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p891_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            // The last alternative is anchored at the start and needs whitespace after the two
            // letters. The other four may match anywhere.
            bool __p891_regexEvalSucc = __p891_worker.ProcessRegex(targetValue, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((__p891_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The pattern is anchored at the start. The model may include underscores and ends at a
        /// slash or whitespace, so &lt;prefix&gt;/X100_2/1.0 gives X100_2, and a hyphen inside the
        /// model makes the match fail.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_lg_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p925_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p925_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p925_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p925_regexEvalSucc = __p925_worker.ProcessRegex(targetValue, "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            if ((__p925_regexEvalSucc == false)) {
                return false;
            }
            __p925_worker.ProcessRegex(((string)(((object)(__p925_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^LGE[-/](?\'DeviceName\'[a-zA-Z0-9_]+)[/\\s]");
            __p925_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p925_worker["${DeviceName}"]));
            __p925_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p925_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// The gate accepts MOT-, MOTO- or the full name anywhere, in any case. The full-name
        /// extractor is tried first, and the MOT- extractor runs only if that one fails, so this
        /// branch stores at most one model. An identity starting MOTO- passes the gate but matches
        /// neither extractor.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_motorola_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1038_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1038_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1038_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1038_regexEvalSucc = __p1038_worker.ProcessRegex(targetValue, "(?i)(MOT(O)?-|Motorola)");
            if ((__p1038_regexEvalSucc == false)) {
                return false;
            }
            // The fallback depends on the first extractor returning false, which happens only when
            // it wrote nothing.
            if ((this.Deviceshim_browser_up_major_6_minor_1_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_up_major_6_minor_1_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Requires the full name at the very start, followed by an underscore or hyphen. The model
        /// must be followed by whitespace: &lt;name&gt;_X100 Browser gives X100, but
        /// &lt;name&gt;-X100/1.0 fails because a slash follows the model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_motorola_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1071_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1071_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1071_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1071_regexEvalSucc = __p1071_worker.ProcessRegex(targetValue, "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            if ((__p1071_regexEvalSucc == false)) {
                return false;
            }
            __p1071_worker.ProcessRegex(((string)(((object)(__p1071_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^Motorola[_\\-](?\'DeviceName\'[a-zA-Z0-9\\-]+)\\s");
            __p1071_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1071_worker["${DeviceName}"]));
            __p1071_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1071_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Requires MOT- at the start. The negative lookahead rejects any model whose first four
        /// letters equal the lookahead text, in any case, since (?i) covers it too. The model may
        /// hold letters, digits, underscore, dot and hyphen, and ends at a slash, whitespace, @ or
        /// an opening parenthesis. MOT-V3.1E/1.0 gives V3.1E.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_motorola_seq_3Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1030_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1030_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1030_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1030_regexEvalSucc = __p1030_worker.ProcessRegex(targetValue, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((__p1030_regexEvalSucc == false)) {
                return false;
            }
            __p1030_worker.ProcessRegex(((string)(((object)(__p1030_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            __p1030_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1030_worker["${DeviceName}"]));
            __p1030_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1030_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// The gate has six alternatives, including platform names with no manufacturer name. The
        /// extractor needs the name at the very start, so identities admitted only through the
        /// platform alternatives record no model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_nokia_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1281_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1281_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1281_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1281_regexEvalSucc = __p1281_worker.ProcessRegex(targetValue, "(?i)(NOK-)|(Nokia)|(Nokia\\s)|(Series60)|(Series\\s60)|(Maemo)");
            if ((__p1281_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_nokia_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The model must follow the name directly, with no separator, and consist of letters and
        /// digits up to a slash. &lt;name&gt;A123/2.0 gives A123, while a space or hyphen after the
        /// name makes the match fail.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_nokia_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1260_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1260_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1260_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1260_regexEvalSucc = __p1260_worker.ProcessRegex(targetValue, "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            if ((__p1260_regexEvalSucc == false)) {
                return false;
            }
            __p1260_worker.ProcessRegex(((string)(((object)(__p1260_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^Nokia(?\'DeviceName\'[a-zA-Z0-9]+)/");
            __p1260_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1260_worker["${DeviceName}"]));
            __p1260_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1260_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Gate that matches the name anywhere in the identity, in any case.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_sagem_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1449_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1449_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1449_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1449_regexEvalSucc = __p1449_worker.ProcessRegex(targetValue, "(?i)SAGEM");
            if ((__p1449_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The pattern is anchored, expects a hyphen after the name, and takes a model that may
        /// contain hyphens, up to a slash. &lt;name&gt;-X100/1.0 gives X100.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_sagem_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1510_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1510_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1510_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1510_regexEvalSucc = __p1510_worker.ProcessRegex(targetValue, "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((__p1510_regexEvalSucc == false)) {
                return false;
            }
            __p1510_worker.ProcessRegex(((string)(((object)(__p1510_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            __p1510_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1510_worker["${DeviceName}"]));
            __p1510_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1510_worker["${DeviceName}"]));
            // The device test reads the model stored just above, so this call must stay after both
            // writes. Its result is ignored, and this method returns true either way.
            this.Deviceshim_browser_up_major_6_minor_1_manufacturer_sagem_device_my202_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on the stored model. The extractor's (?i) keeps the
        /// identity's original letter case in the capture, so a model captured as MY202 does not
        /// match here and nothing below is written.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_sagem_device_my202_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1505_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1505_dictionary[((object)("_support_mobileDeviceModel"))]))));
            global::System.Web.Configuration.RegexWorker __p1505_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1505_regexEvalSucc = __p1505_worker.ProcessRegex(targetValue, "^my202$");
            if ((__p1505_regexEvalSucc == false)) {
                return false;
            }
            // Writes 21 fixed strings. MaxUrlLength and the usable screen size are not touched, so
            // they keep any earlier value.
            __p1505_dictionary[((object)("AcceptsAudio3gpp"))] = ((object)("false"));
            __p1505_dictionary[((object)("AcceptsAudioAac"))] = ((object)("false"));
            __p1505_dictionary[((object)("AcceptsAudioAmr"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsAudioIMelody"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsAudioMidi"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsAudioMp3"))] = ((object)("false"));
            __p1505_dictionary[((object)("AcceptsAudioWav"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsImageBmp"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsImageGif"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsImageJpeg"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsImagePng"))] = ((object)("true"));
            __p1505_dictionary[((object)("AcceptsVideo3gpp"))] = ((object)("false"));
            __p1505_dictionary[((object)("AcceptsVideoMpeg"))] = ((object)("false"));
            __p1505_dictionary[((object)("AcceptsVideoMpeg4"))] = ((object)("false"));
            __p1505_dictionary[((object)("cookies"))] = ((object)("true"));
            __p1505_dictionary[((object)("preferredImageMime"))] = ((object)("image/gif"));
            __p1505_dictionary[((object)("preferredRenderingMime"))] = ((object)("application/xhtml+xml"));
            __p1505_dictionary[((object)("preferredRenderingType"))] = ((object)("xhtml-basic"));
            // Compact-HTML rendering and CSS support are both set to the text false, while XHTML
            // rendering is set to true.
            __p1505_dictionary[((object)("SupportsChtmlRendering"))] = ((object)("false"));
            __p1505_dictionary[((object)("supportsCSS"))] = ((object)("false"));
            __p1505_dictionary[((object)("SupportsXhtmlRendering"))] = ((object)("true"));
            return true;
        }
        
        /// <summary>
        /// The gate has nine alternatives: most match anywhere, one only at the start, and one
        /// requires leading whitespace. The SGH extractor runs first, and the SEC extractor runs
        /// only when it fails. An identity containing both, such as SEC-SGH-X100/1.0, therefore
        /// stores SGH-X100.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_samsung_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1517_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1517_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1517_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1517_regexEvalSucc = __p1517_worker.ProcessRegex(targetValue, "(?i)(SEC-)|(SCH-)|(SGH-)|(\\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\\))|(^sam-)");
            if ((__p1517_regexEvalSucc == false)) {
                return false;
            }
            if ((this.Deviceshim_browser_up_major_6_minor_1_manufacturer_samsung_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_up_major_6_minor_1_manufacturer_samsung_seq_3Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// The match is unanchored, and the capture keeps the SGH- prefix. The last terminator
        /// alternative is '.', which matches any character but a newline, so the capture is simply
        /// the longest letter-digit run after the prefix: SGH-X100b/1.0 gives SGH-X100b.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_samsung_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1587_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1587_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1587_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1587_regexEvalSucc = __p1587_worker.ProcessRegex(targetValue, "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            if ((__p1587_regexEvalSucc == false)) {
                return false;
            }
            __p1587_worker.ProcessRegex(((string)(((object)(__p1587_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)(?\'DeviceName\'SGH-[a-zA-Z0-9]+)([\\s/]|$|.)");
            __p1587_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1587_worker["${DeviceName}"]));
            __p1587_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1587_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// The pattern is anchored at the start and keeps the SEC- prefix in the capture. The model
        /// ends at whitespace, a hyphen, slash, comma, asterisk, underscore or the end of the
        /// string. SEC-X100/1.0 gives SEC-X100, while SEC-X100.2 fails because a dot follows the
        /// run.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_1_manufacturer_samsung_seq_3Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1569_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1569_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1569_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1569_regexEvalSucc = __p1569_worker.ProcessRegex(targetValue, "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            if ((__p1569_regexEvalSucc == false)) {
                return false;
            }
            __p1569_worker.ProcessRegex(((string)(((object)(__p1569_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^(?\'DeviceName\'SEC-[a-zA-Z0-9]+)([\\s\\-/,\\*_]|$)");
            __p1569_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1569_worker["${DeviceName}"]));
            __p1569_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1569_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Dispatcher for minor version 3, with the same shape as the minor-version-1 dispatcher
        /// but five branches. Every branch is called and every result ignored, so an identity
        /// passing two gates has its model overwritten by the later branch.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1667_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1667_dictionary[((object)("_support_minorVersion"))]))));
            global::System.Web.Configuration.RegexWorker __p1667_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1667_regexEvalSucc = __p1667_worker.ProcessRegex(targetValue, "^3$");
            if ((__p1667_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_benq_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_nokia_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_samsung_seq_1Process(headers, browserCaps);
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_utstarcom_seq_1Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// This gate-and-extractor pair is a separate copy of the one under minor version 1. A
        /// pattern change must be made in both places to keep the versions consistent.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_benq_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1688_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1688_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1688_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1688_regexEvalSucc = __p1688_worker.ProcessRegex(targetValue, "(?i)BenQ");
            if ((__p1688_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_benq_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1723_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1723_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1723_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1723_regexEvalSucc = __p1723_worker.ProcessRegex(targetValue, "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((__p1723_regexEvalSucc == false)) {
                return false;
            }
            __p1723_worker.ProcessRegex(((string)(((object)(__p1723_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            __p1723_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1723_worker["${DeviceName}"]));
            __p1723_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1723_worker["${DeviceName}"]));
            return true;
        }
        
        /// <summary>
        /// Unlike the minor-version-1 branch, only the MOT- extractor is tried here. Identities
        /// that start with the full name followed by an underscore pass this gate but record no
        /// model.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1830_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1830_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1830_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1830_regexEvalSucc = __p1830_worker.ProcessRegex(targetValue, "(?i)(MOT(O)?-|Motorola)");
            if ((__p1830_regexEvalSucc == false)) {
                return false;
            }
            this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// After recording the model, this extractor also tries up to five exact-model device
        /// tests. It returns true once the model is stored, whether or not any device test matched.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_seq_2Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1863_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1863_dictionary[((object)("_support_deviceIdentity"))]))));
            global::System.Web.Configuration.RegexWorker __p1863_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1863_regexEvalSucc = __p1863_worker.ProcessRegex(targetValue, "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((__p1863_regexEvalSucc == false)) {
                return false;
            }
            __p1863_worker.ProcessRegex(((string)(((object)(__p1863_dictionary[((object)("_support_deviceIdentity"))])))), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            // These writes must come before the device tests, because each test reads
            // _support_mobileDeviceModel.
            __p1863_dictionary[((object)("mobileDeviceModel"))] = ((object)(__p1863_worker["${DeviceName}"]));
            __p1863_dictionary[((object)("_support_mobileDeviceModel"))] = ((object)(__p1863_worker["${DeviceName}"]));
            // The && chain short-circuits, stopping at the first test that returns true. The fifth
            // test runs only when the first four all return false. For a captured EM28 the first
            // call succeeds and none of the other four run; for a model none of the first four
            // accept, all five are called.
            if (((((this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_em28_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_em330_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_w375_seq_1Process(headers, browserCaps) == false)) 
                        && (this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_w388_seq_1Process(headers, browserCaps) == false))) {
                this.Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_w396_seq_1Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Exact, case-sensitive match on EM28. An identity MOT-em28/1.0 captures em28 through the
        /// case-insensitive extractor and fails here, leaving the chain to try the next test.
        /// </summary>
        private bool Deviceshim_browser_up_major_6_minor_3_manufacturer_motorola_device_em28_seq_1Process(global::System.Collections.Specialized.NameValueCollection headers, global::System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary __p1852_dictionary = browserCaps.Capabilities;
            string targetValue = ((string)(((object)(__p1852_dictionary[((object)("_support_mobileDeviceModel"))]))));
            global::System.Web.Configuration.RegexWorker __p1852_worker = new global::System.Web.Configuration.RegexWorker(browserCaps);
            bool __p1852_regexEvalSucc = __p1852_worker.ProcessRegex(targetValue, "^EM28$");
            if ((__p1852_regexEvalSucc == false)) {
                return false;
            }
            // Writes 22 strings. Unlike the device tests at the top of the class, it sets every
            // audio and video key it lists, all to true, and sets the URL length but no screen
            // size.
            __p1852_dictionary[((object)("AcceptsAudio3gpp"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsAudioAac"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsAudioAmr"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsAudioIMelody"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsAudioMidi"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsAudioMp3"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsAudioWav"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsImageBmp"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsImageGif"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsImageJpeg"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsImagePng"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsVideo3gpp"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsVideoMpeg"))] = ((object)("true"));
            __p1852_dictionary[((object)("AcceptsVideoMpeg4"))] = ((object)("true"));
            __p1852_dictionary[((object)("cookies"))] = ((object)("true"));
            __p1852_dictionary[((object)("MaxUrlLength"))] = ((object)("512"));
            __p1852_dictionary[((object)("preferredImageMime"))] = ((object)("image/gif"));
            __p1852_dictionary[((object)("preferredRenderingMime"))] = ((object)("application/xhtml+xml"));
            __p1852_dictionary[((object)("preferredRenderingType"))] = ((object)("xhtml-basic"));
            __p1852_dictionary[((object)("SupportsChtmlRendering"))] = ((object)("false"));
            // CSS support is the text true here, unlike the false written by the device test above
            // it in the class.
            __p1852_dictionary[((object)("supportsCSS"))] = ((object)("true"));
            __p1852_dictionary[((object)("SupportsXhtmlRendering"))] = ((object)("true"));
            return true;
        }
    }
}
