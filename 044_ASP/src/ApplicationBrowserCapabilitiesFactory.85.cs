/*
 * Matches request capability strings against regular expressions, one small rule method per
 * pattern, and writes the results into the Capabilities dictionary of the HttpBrowserCapabilities
 * passed through every call. Each method reads one key such as _support_deviceIdentity,
 * _support_browserIdentity, _support_majorVersion or _support_minorVersion, and returns false as
 * soon as its pattern fails. On a match it sets values, calls deeper rules or both, then returns
 * true whatever those deeper calls return. Data moves down the tree through the dictionary itself:
 * a manufacturer rule stores a model name in _support_mobileDeviceModel, and the device rule it
 * calls next tests that key with an anchored pattern, so the write must come before the call.
 * Where sibling rules are joined with != true, the first match stops the rest; where they are
 * called one after another, all of them run and later writes win.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Caching;
namespace ASP {
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
            /// <summary>
            /// Gate on the device identity containing IPAQ anywhere, in any letter case. On a match
            /// it hands off to the model-capturing step and reports true even when that step finds
            /// no model name.
            /// </summary>
            private bool Deviceshim_browser_msie_major_5_minor_5_manufacturer_hp_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  // The cast accepts a string or null; any other value type stored under this key
                  // would make the cast throw InvalidCastException.
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)IPAQ");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_msie_major_5_minor_5_manufacturer_hp_seq_2Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Captures a model name from the device identity: HP, then a name beginning with iPAQ
            /// made of letters, digits and hyphens, ended by a slash. For an identity containing
            /// HPiPAQhw6900/1.0 the capture is iPAQhw6900.
            /// </summary>
            private bool Deviceshim_browser_msie_major_5_minor_5_manufacturer_hp_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
                  if (flag == false) {
                      return flag;
                  }
                  // The same pattern is applied again to the same identity right before the
                  // capture is read, so the DeviceName group the worker substitutes comes from
                  // this pattern.
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HP(?\'DeviceName\'iPAQ[a-zA-Z0-9\\-]+)/");
                  // Both the public mobileDeviceModel key and its _support_ copy get the same
                  // capture. Device rules read only the _support_ key, so it must be written
                  // before the call below.
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  flag = this.Deviceshim_browser_msie_major_5_minor_5_manufacturer_hp_device_ipaqhw6900_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Anchored and without (?i), so the model must equal iPAQhw6900 exactly, including
            /// case. An identity written as hpipaqhw6900/ passes the earlier case-insensitive
            /// capture as ipaqhw6900, then fails here and leaves the GIF values unset.
            /// </summary>
            private bool Deviceshim_browser_msie_major_5_minor_5_manufacturer_hp_device_ipaqhw6900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^iPAQhw6900$");
                  if (flag == false) {
                      return flag;
                  }
                  // Values are stored as strings, not booleans; gif87a here differs from the
                  // gif89a that the HTC device rules set.
                  caps["AcceptsImageGif"] = "true";
                  caps["SupportedImageGifVersion"] = "gif87a";
                  return true;
            }
            /// <summary>
            /// Accepts three identity forms: HTC anywhere, an identity starting with 8900a/1.2, or
            /// a Mozilla/4.0 identity with a parenthesised token list followed by a
            /// UTStar-XV6-plus-digits entry. The capture step below needs the letters HTC, so the
            /// last two forms yield no model unless HTC also appears.
            /// </summary>
            private bool Deviceshim_browser_msie_major_5_minor_5_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_msie_major_5_minor_5_manufacturer_htc_seq_2Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Captures the token after HTC and an optional dash, underscore, slash or space,
            /// unless it starts with PPC or SP. The token must be ended by a slash, dash, space,
            /// semicolon or closing parenthesis. HTC_3100/ gives 3100, which the next rule tests;
            /// HTC-PPC6700 gives no capture at that position.
            /// </summary>
            private bool Deviceshim_browser_msie_major_5_minor_5_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
                  if (flag == false) {
                      return flag;
                  }
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  flag = this.Deviceshim_browser_msie_major_5_minor_5_manufacturer_htc_device_3100_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Exact, case-sensitive test for a model of 3100. Any other HTC model leaves the GIF
            /// capability keys as earlier rules set them.
            /// </summary>
            private bool Deviceshim_browser_msie_major_5_minor_5_manufacturer_htc_device_3100_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^3100$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["AcceptsImageGif"] = "true";
                  caps["SupportedImageGifVersion"] = "gif89a";
                  return true;
            }
            /// <summary>
            /// Tests the stored major version for exactly 8; values such as 80 or 8.0 fail the
            /// anchored pattern. On a match the minor-version step runs, and this rule returns true
            /// whether or not that step matches.
            /// </summary>
            private bool Deviceshim_browser_msie_major_8_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_majorVersion"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^8$");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_msie_major_8_minor_0_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Requires the stored minor version to be exactly 0, so control reaches the HTC rules
            /// below only for major 8 with minor 0.
            /// </summary>
            private bool Deviceshim_browser_msie_major_8_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_minorVersion"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^0$");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_msie_major_8_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// The same three-form HTC gate as the earlier HTC rule, repeated in this version
            /// branch so the Mercury model test is reached only under major 8, minor 0.
            /// </summary>
            private bool Deviceshim_browser_msie_major_8_minor_0_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_msie_major_8_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Writes the captured HTC model into both model keys before the Mercury test reads
            /// _support_mobileDeviceModel. An identity containing HTC_Mercury; yields Mercury.
            /// </summary>
            private bool Deviceshim_browser_msie_major_8_minor_0_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
                  if (flag == false) {
                      return flag;
                  }
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  flag = this.Deviceshim_browser_msie_major_8_minor_0_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Case-sensitive exact match on Mercury. A capture such as MERCURY, taken from a
            /// differently cased identity, does not set the GIF values.
            /// </summary>
            private bool Deviceshim_browser_msie_major_8_minor_0_manufacturer_htc_device_mercury_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^Mercury$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["AcceptsImageGif"] = "true";
                  caps["SupportedImageGifVersion"] = "gif89a";
                  return true;
            }
            /// <summary>
            /// Entry rule for browser identities carrying Safari/ and a run of digits; the digits
            /// become the major version. For Safari/525.20 the capture is 525, because \d+ stops at
            /// the dot. A match first writes general defaults, which the version rules below may
            /// overwrite.
            /// </summary>
            private bool Deviceshim_browser_safari_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_browserIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)Safari/(?\'BrowserMajorVersion\'\\d+)");
                  if (flag == false) {
                      return flag;
                  }
                  // Re-applied just before the capture is read, as in the other capture steps.
                  worker.ProcessRegex(((string)(caps["_support_browserIdentity"])), "(?i)Safari/(?\'BrowserMajorVersion\'\\d+)");
                  caps["browser"] = "Safari";
                  // isMobileDevice false and html32 rendering are defaults for every Safari
                  // identity. The 413 rule later replaces them with true and XHTML Basic.
                  caps["isMobileDevice"] = "false";
                  caps["javascript"] = "true";
                  // The captured digits go to both majorVersion and _support_majorVersion; the
                  // version rules below test only the _support_ key.
                  caps["majorVersion"] = worker["${BrowserMajorVersion}"];
                  caps["preferredRenderingMime"] = "text/html";
                  caps["preferredRenderingType"] = "html32";
                  caps["_support_majorVersion"] = worker["${BrowserMajorVersion}"];
                  // The version rules are tried in the written order, and && stops at the first
                  // one that returns true. For Safari/525 the 413 test fails and the 525 test
                  // matches, so 419, 420, 5525, 528 and 523 are never called.
                  if (((this.Deviceshim_browser_safari_major_413_seq_1Process(headers, browserCaps) != true) 
                              && ((this.Deviceshim_browser_safari_major_525_seq_1Process(headers, browserCaps) != true) 
                                && ((this.Deviceshim_browser_safari_major_419_seq_1Process(headers, browserCaps) != true) 
                                  && ((this.Deviceshim_browser_safari_major_420_seq_1Process(headers, browserCaps) != true) 
                                    && ((this.Deviceshim_browser_safari_major_5525_seq_1Process(headers, browserCaps) != true) 
                                      && (this.Deviceshim_browser_safari_major_528_seq_1Process(headers, browserCaps) != true))))))) {
                      // Fallback reached only when all six tests above returned false. Its result
                      // does not change the true returned below.
                      this.Deviceshim_browser_safari_major_523_seq_1Process(headers, browserCaps);
                  }
                  return true;
            }
            /// <summary>
            /// Matches only when the stored major version is exactly 413. It then marks the client
            /// as a mobile device, overriding the false written by the Safari rule. It also
            /// rewrites both version keys to 3 and 0, so any later read of _support_majorVersion
            /// sees 3 rather than 413.
            /// </summary>
            private bool Deviceshim_browser_safari_major_413_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_majorVersion"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^413$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["canInitiateVoiceCall"] = "true";
                  caps["inputType"] = "telephoneKeypad";
                  caps["isMobileDevice"] = "true";
                  caps["majorversion"] = "3";
                  caps["minorversion"] = "0";
                  caps["preferredRenderingMime"] = "application/xhtml+xml";
                  caps["preferredRenderingType"] = "xhtml-basic";
                  caps["SupportsSamePageAnchorLinks"] = "false";
                  caps["_support_majorVersion"] = "3";
                  caps["_support_minorVersion"] = "0";
                  // The LG and Ericsson checks both run, in this order, whatever either returns.
                  // If both capture a model name, the Ericsson branch writes last, so its value
                  // stays.
                  flag = this.Deviceshim_browser_safari_major_413_minor_0_manufacturer_lg_seq_1Process(headers, browserCaps);
                  flag = this.Deviceshim_browser_safari_major_413_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Gate on any of five LG forms: LG-, LG/, LG followed by digits and a slash or space,
            /// LGE followed by a dash, slash or space, or an identity that starts with LG and a
            /// space.
            /// </summary>
            private bool Deviceshim_browser_safari_major_413_minor_0_manufacturer_lg_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
                  if (flag == false) {
                      return flag;
                  }
                  // Only the LG- and LG/ forms give the next step something to capture. An
                  // identity that passes solely through the digit, LGE or leading-space forms
                  // returns true here with no model written.
                  flag = this.Deviceshim_browser_safari_major_413_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Captures letters, digits and hyphens after LG- or LG/, ending at a slash,
            /// whitespace, semicolon or the end of the string. LG-KU990/V10 gives KU990; LG/U8120
            /// at the very end of the identity gives U8120.
            /// </summary>
            private bool Deviceshim_browser_safari_major_413_minor_0_manufacturer_lg_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
                  if (flag == false) {
                      return flag;
                  }
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  return true;
            }
            /// <summary>
            /// Any identity containing Ericsson, in any case, passes. The SonyEricsson test below
            /// narrows this, and the rule still returns true when that test fails.
            /// </summary>
            private bool Deviceshim_browser_safari_major_413_minor_0_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)Ericsson");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_safari_major_413_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
                  return true;
            }
            private bool Deviceshim_browser_safari_major_413_minor_0_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)SonyEricsson");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_safari_major_413_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Captures the letters and digits after SonyEricsson and one optional whitespace,
            /// ended by a semicolon, slash or whitespace. SonyEricssonK530i/1.0 gives K530i.
            /// </summary>
            private bool Deviceshim_browser_safari_major_413_minor_0_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
                  if (flag == false) {
                      return flag;
                  }
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)SonyEricsson\\s?(?\'DeviceName\'[a-zA-Z0-9]+)[;/\\s]");
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  flag = this.Deviceshim_browser_safari_major_413_minor_0_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Exact, case-sensitive model test: K530i passes, while k530i captured from a
            /// lower-case identity does not.
            /// </summary>
            private bool Deviceshim_browser_safari_major_413_minor_0_manufacturer_sonyericsson_device_k530i_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^K530i$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["AcceptsImageGif"] = "true";
                  caps["SupportedImageGifVersion"] = "gif87a";
                  return true;
            }
            /// <summary>
            /// Exactly 525 only. The anchors stop 5525 from matching here; 5525 and 528 are tested
            /// by their own rules in the Safari chain.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_majorVersion"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^525$");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// The minor version must be exactly 0. On a match, all five manufacturer rules below
            /// are called in turn, with no stop at the first match.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  // In the Safari branch neither the Safari rule nor the 525 rule writes this key,
                  // so it holds whatever earlier processing stored.
                  string input = ((string)(caps["_support_minorVersion"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^0$");
                  if (flag == false) {
                      return flag;
                  }
                  // Each call may write mobileDeviceModel and _support_mobileDeviceModel. When an
                  // identity satisfies more than one manufacturer rule, the last one that captures
                  // a name sets the stored model.
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_seq_1Process(headers, browserCaps);
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_htc_seq_1Process(headers, browserCaps);
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_android_device_g1_seq_1Process(headers, browserCaps);
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_palm_seq_1Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Captures a parenthesised token that starts with i and holds only letters and
            /// whitespace up to a semicolon. An identity containing (iPhone; U; CPU gives iPhone,
            /// and (iPhone Simulator; U; gives iPhone Simulator. A token with digits or punctuation
            /// before the semicolon does not match.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
                  if (flag == false) {
                      return flag;
                  }
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)\\((?\'DeviceName\'i[a-zA-Z\\s]+);.*");
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  // iPhone is tried first, then iPhone Simulator, and iPod only if neither
                  // matched. Each test is anchored, so a model of iPhone Simulator fails the
                  // iPhone test and is handled by the second rule.
                  if (((this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) != true) 
                              && (this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_device_iphone_simulator_seq_1Process(headers, browserCaps) != true))) {
                      flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps);
                  }
                  return true;
            }
            /// <summary>
            /// Exact match on iPhone. A match writes a fixed set of media, script, CSS and screen
            /// values, all as strings, replacing any earlier values under these keys.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_device_iphone_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^iPhone$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["AcceptsAudio3gpp"] = "false";
                  caps["AcceptsAudioAac"] = "true";
                  caps["AcceptsAudioAmr"] = "true";
                  caps["AcceptsAudioIMelody"] = "false";
                  caps["AcceptsAudioMidi"] = "true";
                  caps["AcceptsAudioMp3"] = "true";
                  caps["AcceptsAudioWav"] = "true";
                  caps["AcceptsImageBmp"] = "true";
                  caps["AcceptsImageGif"] = "true";
                  caps["AcceptsImageJpeg"] = "true";
                  caps["AcceptsImagePng"] = "true";
                  caps["AcceptsImageSVG"] = "false";
                  caps["AcceptsVideo3gpp"] = "true";
                  caps["AcceptsVideoMpeg"] = "false";
                  caps["AcceptsVideoMpeg4"] = "true";
                  caps["AjaxCanManipulateCss"] = "true";
                  caps["AjaxSupportsFullDom"] = "true";
                  caps["AjaxSupportsGetElementByID"] = "true";
                  caps["AjaxSupportsInnerHtml"] = "true";
                  caps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
                  caps["canInitiateVoiceCall"] = "true";
                  caps["MaxUrlLength"] = "8096";
                  caps["preferredImageMime"] = "image/gif";
                  caps["SupportedAudio3gppVersion"] = "2";
                  caps["SupportedFlashVersion"] = "none";
                  caps["SupportedImageGifVersion"] = "gif89a";
                  caps["SupportedVideo3gppVersion"] = "2";
                  caps["SupportsAccesskeyAttribute"] = "false";
                  caps["SupportsChtmlRendering"] = "false";
                  caps["supportsCSS"] = "true";
                  caps["SupportsCssBackgroundColor"] = "true";
                  caps["SupportsCssBackgroundImage"] = "true";
                  caps["SupportsCssBorder"] = "true";
                  caps["SupportsCssHyperLinkColorAttribute"] = "true";
                  caps["SupportsCssMargin"] = "true";
                  caps["SupportsCssPadding"] = "true";
                  caps["SupportsEmbeddedFlashInWebPages"] = "false";
                  caps["SupportsHtmlRendering"] = "true";
                  caps["SupportsStandAloneFlash"] = "false";
                  caps["SupportsSymbolAccessKeys"] = "false";
                  caps["SupportsWapPush"] = "true";
                  caps["SupportsXhtmlRendering"] = "true";
                  // The usable area here is 300 wide by 480 high; the iPod rule sets 320 by 416,
                  // so which size is stored depends only on the exact model match.
                  caps["UsableScreenPixelsHeight"] = "480";
                  caps["UsableScreenPixelsWidth"] = "300";
                  return true;
            }
            /// <summary>
            /// Exact match on iPhone Simulator, the capture produced from an identity such as
            /// (iPhone Simulator; ...). It sets fewer values than the iPhone rule and also switches
            /// preferred rendering to XHTML Basic with application/xhtml+xml.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_device_iphone_simulator_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^iPhone Simulator$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["AcceptsImageBmp"] = "true";
                  caps["AcceptsImageGif"] = "true";
                  caps["AcceptsImageJpeg"] = "true";
                  caps["AcceptsImagePng"] = "true";
                  caps["cookies"] = "true";
                  caps["MaxUrlLength"] = "2048";
                  caps["preferredImageMime"] = "image/gif";
                  caps["preferredRenderingMime"] = "application/xhtml+xml";
                  caps["preferredRenderingType"] = "xhtml-basic";
                  caps["SupportsXhtmlRendering"] = "true";
                  return true;
            }
            /// <summary>
            /// Reached only when the model is neither iPhone nor iPhone Simulator; requires an
            /// exact match on iPod. Like the iPhone rule it fills media, script and CSS values, but
            /// with different settings, for example AjaxSupportsInnerHtml false, SupportsWapPush
            /// false and MaxUrlLength 2048.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_apple_device_ipod_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_mobileDeviceModel"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "^iPod$");
                  if (flag == false) {
                      return flag;
                  }
                  caps["AcceptsAudio3gpp"] = "true";
                  caps["AcceptsAudioAac"] = "true";
                  caps["AcceptsAudioAmr"] = "true";
                  caps["AcceptsAudioIMelody"] = "false";
                  caps["AcceptsAudioMidi"] = "false";
                  caps["AcceptsAudioMp3"] = "true";
                  caps["AcceptsAudioWav"] = "true";
                  caps["AcceptsImageBmp"] = "true";
                  caps["AcceptsImageGif"] = "true";
                  caps["AcceptsImageJpeg"] = "true";
                  caps["AcceptsImagePng"] = "true";
                  caps["AcceptsImageSvg"] = "false";
                  caps["AcceptsVideo3gpp"] = "true";
                  caps["AcceptsVideoMpeg"] = "false";
                  caps["AcceptsVideoMpeg4"] = "true";
                  caps["AjaxCanManipulateCss"] = "true";
                  caps["AjaxSupportsGetElementByID"] = "true";
                  caps["AjaxSupportsInnerHtml"] = "false";
                  caps["AjaxXmlHttpRequestConstructorSyntax"] = "standard";
                  caps["Cookies"] = "true";
                  caps["MaxUrlLength"] = "2048";
                  caps["preferredImageMime"] = "image/gif";
                  caps["preferredRenderingMime"] = "application/xhtml+xml";
                  caps["preferredRenderingType"] = "xhtml-basic";
                  caps["SupportedAudio3gppVersion"] = "2";
                  caps["SupportedFlashVersion"] = "none";
                  caps["SupportedImageGifVersion"] = "gif89a";
                  caps["SupportedVideo3gppVersion"] = "2";
                  caps["SupportsAccesskeyAttribute"] = "false";
                  caps["SupportsChtmlRendering"] = "false";
                  caps["SupportsCss"] = "true";
                  caps["SupportsCssBackgroundColor"] = "true";
                  caps["SupportsCssBackgroundImage"] = "true";
                  caps["SupportsCssBorder"] = "true";
                  caps["SupportsCssHyperLinkColorAttribute"] = "true";
                  caps["SupportsCssMargin"] = "true";
                  caps["SupportsCssPadding"] = "true";
                  caps["SupportsEmbeddedFlashInWebPages"] = "false";
                  caps["SupportsHtmlRendering"] = "true";
                  caps["SupportsSamePageAnchorLinks"] = "true";
                  caps["SupportsStandAloneFlash"] = "false";
                  caps["SupportsSymbolAccessKeys"] = "false";
                  caps["SupportsWapPush"] = "false";
                  caps["SupportsXhtmlRendering"] = "true";
                  caps["UsableScreenPixelsHeight"] = "416";
                  caps["UsableScreenPixelsWidth"] = "320";
                  return true;
            }
            /// <summary>
            /// HTC gate for this version branch, using the same three identity forms as the other
            /// HTC rules. A true result only means the gate passed, not that a model was captured.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_htc_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)(HTC|^8900a\\/1\\.2|^Mozilla\\/4\\.0\\s\\([a-zA-Z0-9\\s\\.;]+\\)[\\s\\da-zA-Z;]+UTStar-XV6[0-9]+;)");
                  if (flag == false) {
                      return flag;
                  }
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);
                  return true;
            }
            /// <summary>
            /// Writes the captured HTC model to both model keys before the model-specific call. An
            /// identity containing HTC Magic; yields Magic.
            /// </summary>
            private bool Deviceshim_browser_safari_major_525_minor_0_manufacturer_htc_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
                  IDictionary caps = browserCaps.Capabilities;
                  string input = ((string)(caps["_support_deviceIdentity"]));
                  System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
                  bool flag = worker.ProcessRegex(input, "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
                  if (flag == false) {
                      return flag;
                  }
                  worker.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)HTC[\\-_/\\s]?(?!PPC|SP)(?\'DeviceName\'[a-zA-Z0-9]+)[/\\-\\s;\\)]");
                  caps["mobileDeviceModel"] = worker["${DeviceName}"];
                  caps["_support_mobileDeviceModel"] = worker["${DeviceName}"];
                  flag = this.Deviceshim_browser_safari_major_525_minor_0_manufacturer_htc_device_magic_seq_1Process(headers, browserCaps);
                  return true;
            }
    
    }
}
