/*
 * Refines an ASP.NET browser capabilities dictionary through a tree of small rule methods. Each
 * rule either tests one value with a regular expression through RegexWorker or runs
 * unconditionally. A rule whose test matches writes capability strings and may call child rules; a
 * failed test returns false and writes nothing. Parents combine their children in three ways:
 * first-match chains using a fired flag, two-way "if this fails try that" pairs, and plain
 * sequences where every child runs. All rules share browserCaps.Capabilities, and some read values
 * that earlier rules wrote, such as preferredRenderingType and _support_deviceID, so the order of
 * calls decides the outcome. Rules that test request headers rather than stored values call
 * DisableOptimizedCacheKey once they match.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.UI;
    using System.Web.Configuration;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        /// <summary>
        /// Tests the browser identity already stored in the capabilities dictionary, not a header,
        /// so it makes no cache-key call. Without "Opera Mini" it returns false and leaves
        /// everything as it was; with it the device is marked mobile.
        /// </summary>
        private bool Deviceshim_seq_42Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_browserIdentity"]));
            // Each rule builds its own worker, so no match groups carry over from one rule to the
            // next.
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern has no anchors, so ProcessRegex finds "Opera Mini" anywhere in the
            // string. The worker also keeps this match, so its named groups can be read later
            // through the indexer.
            bool ruleResult = regexWorker.ProcessRegex(s, "Opera Mini");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["isMobileDevice"] = "true";
            return true;
        }
        
        /// <summary>
        /// Every identity that passes the Opera Mini rule also contains "Opera". Where the two are
        /// tried as alternatives, the Opera Mini rule must come first, or Opera Mini would be
        /// recorded as not mobile; if both ran, the later write of isMobileDevice would win.
        /// </summary>
        private bool Deviceshim_seq_43Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "Opera");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["isMobileDevice"] = "false";
            return true;
        }
        
        /// <summary>
        /// Runs without a test. It marks the device mobile, runs the rendering-format selection and
        /// returns true whatever that selection finds.
        /// </summary>
        private bool Deviceshim_seq_44Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            dictionaryCapabilities["isMobileDevice"] = "true";
            this.Deviceshim_seq_45Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Picks one preferred rendering format from the Accept header. It tries three tests in
        /// order and stops at the first that returns true, which the fired flag tracks. If none
        /// match, Deviceshim_seq_52Process supplies the fallback. Order matters:
        /// "application/xhtml+xml,text/html" contains both "xhtml" and "html", and because the
        /// xhtml test runs first it yields xhtml-basic. "text/html" alone fails that test and lands
        /// in Deviceshim_seq_47Process.
        /// </summary>
        private bool Deviceshim_seq_45Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            bool fired;
            fired = false;
            if (((fired == false) 
                        && (this.Deviceshim_seq_46Process(headers, browserCaps) == true))) {
                fired = true;
            }
            if (((fired == false) 
                        && (this.Deviceshim_seq_47Process(headers, browserCaps) == true))) {
                fired = true;
            }
            if (((fired == false) 
                        && (this.Deviceshim_seq_51Process(headers, browserCaps) == true))) {
                fired = true;
            }
            if ((fired == false)) {
                this.Deviceshim_seq_52Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// If Accept mentions xhtml, XHTML Basic is chosen and served as application/xhtml+xml.
        /// </summary>
        private bool Deviceshim_seq_46Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["accept"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(xhtml)");
            if ((ruleResult == false)) {
                return false;
            }
            // From here the result depends on the Accept header, so the capabilities are flagged
            // before any value is written. Every header-based rule in this file does the same,
            // after its match and before its writes.
            browserCaps.DisableOptimizedCacheKey();
            dictionaryCapabilities["preferredRenderingMime"] = "application/xhtml+xml";
            dictionaryCapabilities["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Matches "html" anywhere in Accept, which would include "xhtml". Inside
        /// Deviceshim_seq_45Process it runs only after the xhtml test has failed, so it sees plain
        /// HTML accept lists. The exact rendering type is then chosen from the JavaScript
        /// capability.
        /// </summary>
        private bool Deviceshim_seq_47Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["accept"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(html)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            this.Deviceshim_seq_48Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Two-way choice: chtml10 when JavaScript is reported off, otherwise XHTML Basic.
        /// </summary>
        private bool Deviceshim_seq_48Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_49Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_50Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Reads the javascript value already in the dictionary. The test is unanchored, so any
        /// value containing "false" selects cHTML 1.0. If it does not match, nothing is written
        /// here and the caller uses the fallback.
        /// </summary>
        private bool Deviceshim_seq_49Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["javascript"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "false");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["preferredRenderingMime"] = "text/html";
            dictionaryCapabilities["preferredRenderingType"] = "chtml10";
            return true;
        }
        
        /// <summary>
        /// Fallback branch with no test; it overwrites both rendering values every time it runs.
        /// </summary>
        private bool Deviceshim_seq_50Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            dictionaryCapabilities["preferredRenderingMime"] = "application/xhtml+xml";
            dictionaryCapabilities["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Tested last in the Accept chain, so an Accept list that also names html or xhtml never
        /// gets here. "text/vnd.wap.wml" on its own contains neither word and selects WML 1.1.
        /// </summary>
        private bool Deviceshim_seq_51Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["accept"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(wml)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            dictionaryCapabilities["preferredRenderingMime"] = "text/vnd.wap.wml";
            dictionaryCapabilities["preferredRenderingType"] = "wml11";
            return true;
        }
        
        /// <summary>
        /// Fallback of the Accept chain. It hands off to a rule that keeps an existing cHTML choice
        /// and otherwise forces XHTML Basic.
        /// </summary>
        private bool Deviceshim_seq_52Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_53Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Keeps preferredRenderingType when it already contains "chtml", such as "chtml10" set by
        /// a rule that ran before this one. Otherwise it overwrites the type with xhtml-basic.
        /// </summary>
        private bool Deviceshim_seq_53Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_54Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_55Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Pure guard: a match writes nothing. It only returns true so that the caller skips the
        /// XHTML overwrite.
        /// </summary>
        private bool Deviceshim_seq_54Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["preferredRenderingType"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "chtml");
            if ((ruleResult == false)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Writes the same pair as Deviceshim_seq_50Process and is reached only when the current
        /// rendering type contains no "chtml".
        /// </summary>
        private bool Deviceshim_seq_55Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            dictionaryCapabilities["preferredRenderingMime"] = "application/xhtml+xml";
            dictionaryCapabilities["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Derives the two Supports...Rendering flags from preferredRenderingType, so the result
        /// reflects whatever type was set before this runs. The xhtml test comes first because
        /// "xhtml-basic" also contains "html"; in the other order, XHTML devices would be reported
        /// as HTML-only. Traced: "xhtml-basic" gives true/true, "chtml10" fails the xhtml test,
        /// matches html and gives true/false, and "wml11" matches neither and gives false/false.
        /// </summary>
        private bool Deviceshim_seq_56Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            bool fired;
            fired = false;
            if (((fired == false) 
                        && (this.Deviceshim_seq_57Process(headers, browserCaps) == true))) {
                fired = true;
            }
            if (((fired == false) 
                        && (this.Deviceshim_seq_58Process(headers, browserCaps) == true))) {
                fired = true;
            }
            if ((fired == false)) {
                this.Deviceshim_seq_59Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_seq_57Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["preferredRenderingType"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "xhtml");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["SupportsHtmlRendering"] = "true";
            dictionaryCapabilities["SupportsXHtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Reached only for types that contain "html" but not "xhtml", such as "chtml10".
        /// </summary>
        private bool Deviceshim_seq_58Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["preferredRenderingType"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "html");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["SupportsHtmlRendering"] = "true";
            dictionaryCapabilities["SupportsXHtmlRendering"] = "false";
            return true;
        }
        
        /// <summary>
        /// Default when the type contains neither word, for example "wml11"; both flags are
        /// switched off.
        /// </summary>
        private bool Deviceshim_seq_59Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            dictionaryCapabilities["SupportsHtmlRendering"] = "false";
            dictionaryCapabilities["SupportsXHtmlRendering"] = "false";
            return true;
        }
        
        /// <summary>
        /// Always returns true, even when the UP.Browser 7 test inside fails, so callers see this
        /// rule as fired whatever the device.
        /// </summary>
        private bool Deviceshim_seq_60Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_61Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// For UP.Browser 7 identities it runs four header readers one after another. Each returns
        /// its own result, but none can stop the others, so any subset of screen size, depth,
        /// colour and page size may end up filled.
        /// </summary>
        private bool Deviceshim_seq_61Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(UP\\.Browser/7.*)");
            if ((ruleResult == false)) {
                return false;
            }
            this.Deviceshim_seq_62Process(headers, browserCaps);
            this.Deviceshim_seq_64Process(headers, browserCaps);
            this.Deviceshim_seq_66Process(headers, browserCaps);
            this.Deviceshim_seq_69Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the screen-pixels header parsed.
        /// </summary>
        private bool Deviceshim_seq_62Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_63Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Parses "width,height" from x-up-devcap-screenpixels. Both numbers must start with a
        /// digit from 1 to 9: "176,220" yields width 176 and height 220, while "0,220" finds no
        /// match and leaves the stored size as it was. The pattern is unanchored, so text around
        /// the pair is ignored.
        /// </summary>
        private bool Deviceshim_seq_63Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["x-up-devcap-screenpixels"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(?\'screenPixWidth\'[1-9]\\d*),(?\'screenPixHeight\'[1-9]\\d*)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            // Runs the match again on the same header; the indexer lookups below read their named
            // groups from this latest match.
            regexWorker.ProcessRegex(headers["x-up-devcap-screenpixels"], "(?\'screenPixWidth\'[1-9]\\d*),(?\'screenPixHeight\'[1-9]\\d*)");
            // The captured digit strings are stored as they are, not as parsed integers.
            dictionaryCapabilities["screenPixelsHeight"] = regexWorker["${screenPixHeight}"];
            dictionaryCapabilities["screenPixelsWidth"] = regexWorker["${screenPixWidth}"];
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the depth header parsed.
        /// </summary>
        private bool Deviceshim_seq_64Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_65Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Takes the first run of digits in x-up-devcap-screendepth, so "8" gives "8" and "depth
        /// 16" gives "16".
        /// </summary>
        private bool Deviceshim_seq_65Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["x-up-devcap-screendepth"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(?\'screenDepth\'\\d+)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            regexWorker.ProcessRegex(headers["x-up-devcap-screendepth"], "(?\'screenDepth\'\\d+)");
            dictionaryCapabilities["screenBitDepth"] = regexWorker["${screenDepth}"];
            return true;
        }
        
        /// <summary>
        /// isColor is written only when the header contains "1" or, failing that, "0"; with neither
        /// it keeps its earlier value.
        /// </summary>
        private bool Deviceshim_seq_66Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_67Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_68Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// The test is unanchored, so any value containing a 1, such as "10", counts as colour
        /// before the 0 test is tried.
        /// </summary>
        private bool Deviceshim_seq_67Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["x-up-devcap-iscolor"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "1");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            dictionaryCapabilities["isColor"] = "true";
            return true;
        }
        
        /// <summary>
        /// Reached only when no "1" appeared in the header.
        /// </summary>
        private bool Deviceshim_seq_68Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["x-up-devcap-iscolor"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "0");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            dictionaryCapabilities["isColor"] = "false";
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the page-size header parsed.
        /// </summary>
        private bool Deviceshim_seq_69Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_70Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The first run of digits in x-up-devcap-max-pdu becomes maximumRenderedPageSize; "3000"
        /// gives "3000".
        /// </summary>
        private bool Deviceshim_seq_70Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["x-up-devcap-max-pdu"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(?\'maxDeckSize\'\\d+)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            regexWorker.ProcessRegex(headers["x-up-devcap-max-pdu"], "(?\'maxDeckSize\'\\d+)");
            dictionaryCapabilities["maximumRenderedPageSize"] = regexWorker["${maxDeckSize}"];
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the device list matched.
        /// </summary>
        private bool Deviceshim_seq_71Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_72Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Matches any listed model name, or the SymbianOS or Series60 marker, anywhere in the
        /// device identity. The alternatives are substrings, so "Nokia6630" inside a longer
        /// identity still matches.
        /// </summary>
        private bool Deviceshim_seq_72Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(Nokia3620)|(Nokia3650)|(Nokia6820)|(Nokia6230)|(Nokia6620)|(Nokia6630)|(Nokia7650)|(Nokia6708)|(SymbianOS)|(Series60)");
            if ((ruleResult == false)) {
                return false;
            }
            this.Deviceshim_seq_73Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Always returns true and runs the image-type rule without any further test.
        /// </summary>
        private bool Deviceshim_seq_73Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_74Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Anchored at both ends, so only that exact value is replaced; each unescaped dot matches
        /// any single character. Any other stored image type, such as "image/jpeg", is left alone.
        /// </summary>
        private bool Deviceshim_seq_74Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["preferredImageMime"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "^image/vnd.wap.wbmp$");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["preferredImageMime"] = "image/gif";
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the LG test matched.
        /// </summary>
        private bool Deviceshim_seq_75Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_76Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The escaped slash is just a literal "/". A device identity containing "LG/U" gets the
        /// browser name LG and XHTML Basic rendering, replacing any rendering type set before.
        /// </summary>
        private bool Deviceshim_seq_76Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(LG\\/U)");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["browser"] = "LG";
            dictionaryCapabilities["preferredRenderingMime"] = "application/xhtml+xml";
            dictionaryCapabilities["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the browser test matched.
        /// </summary>
        private bool Deviceshim_seq_77Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_78Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// The dots are unescaped, so any single character may stand between NW and Browser and
        /// between 3 and 01. On a match, three default-filling rules run, each on its own.
        /// </summary>
        private bool Deviceshim_seq_78Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(NW.Browser3.01)");
            if ((ruleResult == false)) {
                return false;
            }
            this.Deviceshim_seq_79Process(headers, browserCaps);
            this.Deviceshim_seq_80Process(headers, browserCaps);
            this.Deviceshim_seq_81Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Reads x_up_devcap_screendepth from the capabilities dictionary, not the request header
        /// that Deviceshim_seq_65Process reads. "^$" matches only when the stored value is empty,
        /// and only then is a one-bit depth written.
        /// </summary>
        private bool Deviceshim_seq_79Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["x_up_devcap_screendepth"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "^$");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["screenBitDepth"] = "1";
            return true;
        }
        
        /// <summary>
        /// Same empty-value test on the stored colour value; on a match colour is set to off.
        /// </summary>
        private bool Deviceshim_seq_80Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["x_up_devcap_iscolor"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "^$");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["isColor"] = "false";
            return true;
        }
        
        /// <summary>
        /// Same empty-value test on the stored page size; on a match the fixed size 1492 is stored
        /// as a string.
        /// </summary>
        private bool Deviceshim_seq_81Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["x_up_devcap_max_pdu"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "^$");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["maximumRenderedPageSize"] = "1492";
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not a DoCoMo identity was found.
        /// </summary>
        private bool Deviceshim_seq_82Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_83Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Requires a "DoCoMo/" token in the device identity; the imodeVer group captures the text
        /// up to the next slash or space. After the match, Deviceshim_seq_85Process parses the
        /// identity further.
        /// </summary>
        private bool Deviceshim_seq_83Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "DoCoMo/(?\'imodeVer\'[^/ ]*)");
            if ((ruleResult == false)) {
                return false;
            }
            // Repeats the match on the same stored value, which refreshes the groups the worker
            // holds.
            regexWorker.ProcessRegex(((string)(dictionaryCapabilities["_support_deviceIdentity"])), "DoCoMo/(?\'imodeVer\'[^/ ]*)");
            this.Deviceshim_seq_84Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_seq_84Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_85Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Tries two layouts. "DoCoMo/1.0/N506i/c20" fits the first: the lazy version stops at the
        /// next slash, giving "1.0", and deviceID runs to the following slash, giving "N506i".
        /// "DoCoMo/2.0 N900iS(c100;TB)" has no second slash, so the first layout fails and the
        /// second gives version "2.0" and deviceID "N900iS", ending before "(".
        /// </summary>
        private bool Deviceshim_seq_85Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(DoCoMo/(?\'httpVersion\'[^/]*?)/(?\'deviceID\'[^/]*))|(DoCoMo/(?\'httpVersion\'[^/]" +
                    "*?) (?\'deviceID\'[^(]*))");
            if ((ruleResult == false)) {
                return false;
            }
            regexWorker.ProcessRegex(((string)(dictionaryCapabilities["_support_deviceIdentity"])), "(DoCoMo/(?\'httpVersion\'[^/]*?)/(?\'deviceID\'[^/]*))|(DoCoMo/(?\'httpVersion\'[^/]" +
                    "*?) (?\'deviceID\'[^(]*))");
            // Stores the model token that the next two model checks read, so this write must come
            // before Deviceshim_seq_86Process.
            dictionaryCapabilities["_support_deviceID"] = regexWorker["${deviceID}"];
            this.Deviceshim_seq_86Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Tries N900iS first, then N506i. Both tests match substrings, so an identifier such as
        /// "N506iS" also counts as N506i, and an unlisted model leaves the screen size unchanged.
        /// </summary>
        private bool Deviceshim_seq_86Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_87Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_88Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_seq_87Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceID"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "N900iS");
            if ((ruleResult == false)) {
                return false;
            }
            // The fixed dimensions are written as strings.
            dictionaryCapabilities["ScreenPixelsHeight"] = "269";
            dictionaryCapabilities["ScreenPixelsWidth"] = "240";
            return true;
        }
        
        private bool Deviceshim_seq_88Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceID"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "N506i");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["ScreenPixelsHeight"] = "295";
            dictionaryCapabilities["ScreenPixelsWidth"] = "240";
            return true;
        }
        
        /// <summary>
        /// Always returns true; together with Deviceshim_seq_90Process it only passes control down
        /// to the ua-pixels parser.
        /// </summary>
        private bool Deviceshim_seq_89Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_90Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_seq_90Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_91Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Parses "WxH" from ua-pixels, so "240x320" gives width 240 and height 320. Both digit
        /// groups use \d*, so either may be empty: a value of just "x" still matches and stores
        /// empty strings.
        /// </summary>
        private bool Deviceshim_seq_91Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["ua-pixels"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(?\'screenWidth\'\\d*)x(?\'screenHeight\'\\d*)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            regexWorker.ProcessRegex(headers["ua-pixels"], "(?\'screenWidth\'\\d*)x(?\'screenHeight\'\\d*)");
            dictionaryCapabilities["screenPixelsHeight"] = regexWorker["${screenHeight}"];
            dictionaryCapabilities["screenPixelsWidth"] = regexWorker["${screenWidth}"];
            return true;
        }
        
        /// <summary>
        /// If the browser name contains "Pocket IE", cookies and HTML rendering are switched on and
        /// two nested refinements follow. Otherwise the browser identity is checked for "Pocket"
        /// instead.
        /// </summary>
        private bool Deviceshim_seq_92Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_93Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_98Process(headers, browserCaps);
            }
            return true;
        }
        
        /// <summary>
        /// Reads the browser capability rather than the identity string. Both nested rules run
        /// regardless of each other's result.
        /// </summary>
        private bool Deviceshim_seq_93Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["browser"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "Pocket IE");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["cookies"] = "true";
            dictionaryCapabilities["SupportsHtmlRendering"] = "true";
            this.Deviceshim_seq_94Process(headers, browserCaps);
            this.Deviceshim_seq_95Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_seq_94Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "AUDIOVOX-SMT5600");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["preferredRenderingMime"] = "application/xhtml+xml";
            dictionaryCapabilities["preferredRenderingType"] = "xhtml-basic";
            return true;
        }
        
        /// <summary>
        /// Smartphone identities get symbol access keys. Only when that test fails does the PPC
        /// test switch both access-key flags off.
        /// </summary>
        private bool Deviceshim_seq_95Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            if ((this.Deviceshim_seq_96Process(headers, browserCaps) == false)) {
                this.Deviceshim_seq_97Process(headers, browserCaps);
            }
            return true;
        }
        
        private bool Deviceshim_seq_96Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "Smartphone");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["SupportsSymbolAccessKeys"] = "true";
            return true;
        }
        
        private bool Deviceshim_seq_97Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "PPC");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["SupportsAccesskeyAttribute"] = "false";
            dictionaryCapabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Fallback when the browser name lacks "Pocket IE": any browser identity containing
        /// "Pocket" loses both access-key features.
        /// </summary>
        private bool Deviceshim_seq_98Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "Pocket");
            if ((ruleResult == false)) {
                return false;
            }
            dictionaryCapabilities["SupportsAccesskeyAttribute"] = "false";
            dictionaryCapabilities["SupportsSymbolAccessKeys"] = "false";
            return true;
        }
        
        /// <summary>
        /// Always returns true, whether or not the KUN test matched.
        /// </summary>
        private bool Deviceshim_seq_99Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_100Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// A "KUN/" token in the browser identity gates the http-device-info parse.
        /// </summary>
        private bool Deviceshim_seq_100Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = ((string)(dictionaryCapabilities["_support_browserIdentity"]));
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "(KUN/)");
            if ((ruleResult == false)) {
                return false;
            }
            this.Deviceshim_seq_101Process(headers, browserCaps);
            return true;
        }
        
        private bool Deviceshim_seq_101Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            this.Deviceshim_seq_102Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Reads the digits after "LX:" as the width and those after "LY:" as the height, with
        /// anything in between; "LX:240,LY:320" gives width 240 and height 320. The greedy ".*"
        /// makes the last "LY:" in the value the one that is captured.
        /// </summary>
        private bool Deviceshim_seq_102Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary dictionaryCapabilities = browserCaps.Capabilities;
            string s = headers["http-device-info"];
            System.Web.Configuration.RegexWorker regexWorker = new System.Web.Configuration.RegexWorker(browserCaps);
            bool ruleResult = regexWorker.ProcessRegex(s, "LX:(?\'screenPixelsWidth\'\\d*).*LY:(?\'screenPixelsHeight\'\\d*)");
            if ((ruleResult == false)) {
                return false;
            }
            browserCaps.DisableOptimizedCacheKey();
            regexWorker.ProcessRegex(headers["http-device-info"], "LX:(?\'screenPixelsWidth\'\\d*).*LY:(?\'screenPixelsHeight\'\\d*)");
            dictionaryCapabilities["screenPixelsHeight"] = regexWorker["${screenPixelsHeight}"];
            dictionaryCapabilities["screenPixelsWidth"] = regexWorker["${screenPixelsWidth}"];
            return true;
        }
    }
}
