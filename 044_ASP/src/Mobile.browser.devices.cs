/*
 * Maps request identity strings to device capability values for browser-capabilities detection.
 * Each method reads one identity value already stored in the capabilities dictionary and tests it
 * with a regular expression. When the test fails, the method returns false without touching the
 * dictionary, so callers can chain methods with || and stop at the first match. Manufacturer-level
 * methods capture a model name and store it under mobileDeviceModel and
 * _support_mobileDeviceModel. Model-level methods match that stored name exactly and overwrite a
 * set of capability keys with string values, so the model key must be written before any model
 * method runs.
 */
namespace ASP { 
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.Configuration;
    using System.Security.Permissions;

    public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghc275l_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghc275l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            // The capabilities dictionary is the shared state for every method here: each one
            // reads its input from it and writes its results back, so values written by one method
            // are visible to the methods called after it.
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no case-insensitive flag, so only a
            // name exactly equal to the literal model string, in the same case, passes. A name
            // with an extra trailing letter or digit fails, because the end anchor must come right
            // after the last pattern character.
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHC275L$");
            // A false return leaves every capability untouched, which lets a caller's || chain
            // move on to the next model method.
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsAudio3gpp"] = "false";
            cap["AcceptsAudioAac"] = "false";
            cap["AcceptsAudioAmr"] = "false";
            // Among the audio formats listed, only iMelody and MIDI are accepted for this model.
            cap["AcceptsAudioIMelody"] = "true";
            cap["AcceptsAudioMidi"] = "true";
            cap["AcceptsAudioMp3"] = "false";
            cap["AcceptsAudioWav"] = "false";
            cap["AcceptsImageBmp"] = "false";
            // GIF and JPEG are the only image types accepted for this model, and GIF is also the
            // preferred image type set below.
            cap["AcceptsImageGif"] = "true";
            cap["AcceptsImageJpeg"] = "true";
            cap["AcceptsImagePng"] = "false";
            cap["AcceptsVideo3gpp"] = "false";
            cap["AcceptsVideoMpeg"] = "false";
            cap["AcceptsVideoMpeg4"] = "false";
            // Among the methods shown, this is the only one that sets the cookies key, and it
            // turns cookies off for this model.
            cap["cookies"] = "false";
            cap["preferredImageMime"] = "image/gif";
            cap["preferredRenderingMime"] = "application/xhtml+xml";
            cap["preferredRenderingType"] = "xhtml-basic";
            cap["SupportsChtmlRendering"] = "false";
            // This model stores supportsCSS as "false", while every other model method here that
            // sets the key stores "true".
            cap["supportsCSS"] = "false";
            cap["SupportsXhtmlRendering"] = "true";
            // Returning true tells the caller that the model matched and its capability set has
            // been applied.
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe215l_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe215l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHE215L$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsAudio3gpp"] = "true";
            cap["AcceptsAudioAac"] = "false";
            cap["AcceptsAudioAmr"] = "true";
            cap["AcceptsAudioIMelody"] = "true";
            cap["AcceptsAudioMidi"] = "true";
            cap["AcceptsAudioMp3"] = "true";
            cap["AcceptsAudioWav"] = "true";
            cap["AcceptsImageBmp"] = "true";
            cap["AcceptsImageGif"] = "true";
            cap["AcceptsImageJpeg"] = "true";
            cap["AcceptsImagePng"] = "true";
            cap["AcceptsVideo3gpp"] = "true";
            cap["AcceptsVideoMpeg"] = "true";
            cap["AcceptsVideoMpeg4"] = "true";
            // SupportedImageGifVersion is not set here, so any value an earlier stage placed there
            // survives for this model.
            cap["preferredImageMime"] = "image/gif";
            cap["preferredRenderingMime"] = "application/xhtml+xml";
            cap["preferredRenderingType"] = "xhtml-basic";
            cap["SupportsChtmlRendering"] = "false";
            cap["supportsCSS"] = "true";
            cap["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe496_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe496_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHE496$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsAudio3gpp"] = "true";
            cap["AcceptsAudioAac"] = "false";
            cap["AcceptsAudioAmr"] = "true";
            cap["AcceptsAudioIMelody"] = "true";
            cap["AcceptsAudioMidi"] = "true";
            cap["AcceptsAudioMp3"] = "true";
            cap["AcceptsAudioWav"] = "false";
            cap["AcceptsImageBmp"] = "true";
            cap["AcceptsImageGif"] = "true";
            cap["AcceptsImageJpeg"] = "true";
            cap["AcceptsImagePng"] = "true";
            cap["AcceptsVideo3gpp"] = "true";
            cap["AcceptsVideoMpeg"] = "true";
            cap["AcceptsVideoMpeg4"] = "false";
            cap["preferredImageMime"] = "image/gif";
            cap["preferredRenderingMime"] = "application/xhtml+xml";
            cap["preferredRenderingType"] = "xhtml-basic";
            // Unlike the previous model, this one also records the GIF variant the device
            // supports, alongside the preferred GIF image type.
            cap["SupportedImageGifVersion"] = "gif89a";
            cap["SupportsChtmlRendering"] = "false";
            cap["supportsCSS"] = "true";
            cap["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe840_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe840_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHE840$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe900_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe900_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHE900$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe9000_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghe9000_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Because the pattern is anchored at the end, a name with one more trailing digit than
            // the previous method's pattern fails there and can only pass here.
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHE9000$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghf300_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghf300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHF300$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            // As with the other short profiles, a match changes only the GIF acceptance and its
            // variant.
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghi321n_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghi321n_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHI321N$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsAudio3gpp"] = "true";
            // This model accepts every audio format in the list, including AAC.
            cap["AcceptsAudioAac"] = "true";
            cap["AcceptsAudioAmr"] = "true";
            cap["AcceptsAudioIMelody"] = "true";
            cap["AcceptsAudioMidi"] = "true";
            cap["AcceptsAudioMp3"] = "true";
            cap["AcceptsAudioWav"] = "true";
            cap["AcceptsImageBmp"] = "true";
            cap["AcceptsImageGif"] = "true";
            cap["AcceptsImageJpeg"] = "true";
            // PNG is the only image type this model rejects.
            cap["AcceptsImagePng"] = "false";
            cap["AcceptsVideo3gpp"] = "true";
            cap["AcceptsVideoMpeg"] = "true";
            cap["AcceptsVideoMpeg4"] = "true";
            // MaxUrlLength is stored as the decimal text "2048", not as an int, like the other
            // capability values.
            cap["MaxUrlLength"] = "2048";
            cap["preferredImageMime"] = "image/gif";
            cap["preferredRenderingMime"] = "application/xhtml+xml";
            cap["preferredRenderingType"] = "xhtml-basic";
            cap["SupportsChtmlRendering"] = "false";
            cap["supportsCSS"] = "true";
            cap["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghj600_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghj600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHJ600$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            // This model records the older gif87a variant, whereas every other method here that
            // sets SupportedImageGifVersion stores gif89a.
            cap["SupportedImageGifVersion"] = "gif87a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghj600e_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghj600e_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The trailing letter in this pattern means the name accepted here is rejected by the
            // previous method's end anchor, and the reverse. The two models therefore get
            // different GIF variants.
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHJ600E$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghm300_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghm300_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHM300$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghm320l_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghm320l_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHM320L$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsAudio3gpp"] = "false";
            cap["AcceptsAudioAac"] = "false";
            cap["AcceptsAudioAmr"] = "true";
            cap["AcceptsAudioIMelody"] = "true";
            cap["AcceptsAudioMidi"] = "true";
            cap["AcceptsAudioMp3"] = "true";
            cap["AcceptsAudioWav"] = "true";
            cap["AcceptsImageBmp"] = "true";
            cap["AcceptsImageGif"] = "true";
            cap["AcceptsImageJpeg"] = "true";
            cap["AcceptsImagePng"] = "true";
            cap["AcceptsVideo3gpp"] = "false";
            cap["AcceptsVideoMpeg"] = "true";
            cap["AcceptsVideoMpeg4"] = "false";
            cap["preferredImageMime"] = "image/gif";
            cap["preferredRenderingMime"] = "application/xhtml+xml";
            cap["preferredRenderingType"] = "xhtml-basic";
            cap["SupportsChtmlRendering"] = "false";
            cap["supportsCSS"] = "true";
            cap["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghu600_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghu600_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHU600$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsImageGif"] = "true";
            // Same two-key profile as the other short model methods, with the gif89a variant.
            cap["SupportedImageGifVersion"] = "gif89a";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghx686_seq_1
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_device_sec_sghx686_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_mobileDeviceModel"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"^SEC-SGHX686$");
            if (passedRegex == false) {
                return false;
            }
            // _support_mobileDeviceModel is already set
            cap["AcceptsAudio3gpp"] = "true";
            cap["AcceptsAudioAac"] = "true";
            cap["AcceptsAudioAmr"] = "true";
            cap["AcceptsAudioIMelody"] = "true";
            cap["AcceptsAudioMidi"] = "true";
            cap["AcceptsAudioMp3"] = "true";
            // WAV audio and both MPEG video types are declined here, while 3GPP video is accepted.
            cap["AcceptsAudioWav"] = "false";
            cap["AcceptsImageBmp"] = "true";
            cap["AcceptsImageGif"] = "true";
            cap["AcceptsImageJpeg"] = "true";
            cap["AcceptsImagePng"] = "true";
            cap["AcceptsVideo3gpp"] = "true";
            cap["AcceptsVideoMpeg"] = "false";
            cap["AcceptsVideoMpeg4"] = "false";
            // This model gets a MaxUrlLength of "512", a quarter of the "2048" stored by an
            // earlier model method.
            cap["MaxUrlLength"] = "512";
            cap["preferredImageMime"] = "image/gif";
            cap["preferredRenderingMime"] = "application/xhtml+xml";
            cap["preferredRenderingType"] = "xhtml-basic";
            cap["SupportsChtmlRendering"] = "false";
            cap["supportsCSS"] = "true";
            cap["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        // Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_3
        private bool Deviceshim_browser_samsung_sec_sgh_manufacturer_samsung_seq_3Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            // Unlike the model methods, this manufacturer-level check reads the raw device
            // identity rather than a stored model name.
            string property = ((string)(cap["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The (?i) flag makes the match case-insensitive, and the pattern is not anchored, so
            // the prefix can appear anywhere in the identity. DeviceName takes the prefix, its
            // hyphen and the longest run of letters and digits after it. The trailing group
            // accepts whitespace, a slash, the end of text or any one character, so it never
            // shortens that run. Example: for the prefix, hyphen and X1y/2.0, DeviceName is the
            // prefix, hyphen and X1y, stopping at the slash.
            bool passedRegex = worker.ProcessRegex(property, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            if (passedRegex == false) {
                return false;
            }
            worker.ProcessRegex(((string)(cap["_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
            // The captured text keeps the casing found in the identity, even though the match
            // ignored case. Both the public model key and its _support_ copy are written, and the
            // model methods above read the _support_ copy.
            cap["mobileDeviceModel"] = worker["${DeviceName}"];
            cap["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // Returning true reports the manufacturer match even though no model method is called
            // from here.
            return true;
        }
        
        // Deviceshim_browser_ericsson_seq_1
        private bool Deviceshim_browser_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            // This check and the next one read the browser identity, while the later manufacturer
            // checks read the device identity, so both values must already be in the dictionary
            // when this method is called.
            string property = ((string)(cap["_support_browserIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // The unanchored, case-insensitive pattern matches the name anywhere, including inside
            // a longer manufacturer name such as the one the next method tests.
            bool passedRegex = worker.ProcessRegex(property, @"(?i)Ericsson");
            if (passedRegex == false) {
                return false;
            }
            // The nested result is discarded. Once the outer pattern has matched, this method
            // returns true even if every deeper check fails, so a caller cannot tell whether a
            // model name was stored.
            Deviceshim_browser_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        // Deviceshim_browser_sonyericsson_seq_1
        private bool Deviceshim_browser_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_browserIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // After the manufacturer name come optional whitespace, a run of letters and digits,
            // and then a semicolon, slash or whitespace character. An identity that ends right
            // after the run does not match. Example: the name followed by AB12/R1 captures AB12 as
            // DeviceName.
            bool passedRegex = worker.ProcessRegex(property, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if (passedRegex == false) {
                return false;
            }
            worker.ProcessRegex(((string)(cap["_support_browserIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // As in the method above, the nested return value is ignored and true is returned once
            // this pattern has matched.
            Deviceshim_browser_sonyericsson_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        // Deviceshim_browser_sonyericsson_manufacturer_ericsson_seq_1
        private bool Deviceshim_browser_sonyericsson_manufacturer_ericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            // From this level on, the checks switch from the browser identity to the device
            // identity key.
            string property = ((string)(cap["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            bool passedRegex = worker.ProcessRegex(property, @"(?i)Ericsson");
            if (passedRegex == false) {
                return false;
            }
            // Calls the stricter manufacturer test on the same key and ignores its result.
            Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
            return true;
        }
        
        // Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_seq_1
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_seq_1Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // This pattern only confirms the full manufacturer name. The name capture happens in
            // the next method, whose pattern also needs a model run and a delimiter after it.
            bool passedRegex = worker.ProcessRegex(property, @"(?i)SonyEricsson");
            if (passedRegex == false) {
                return false;
            }
            Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
            return true;
        }
        
        // Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_seq_2
        private bool Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_seq_2Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
            IDictionary cap = browserCaps.Capabilities;
            string property = ((string)(cap["_support_deviceIdentity"]));
            RegexWorker worker = new RegexWorker(browserCaps);
            // Same pattern as the browser-identity check above, applied to the device identity. An
            // identity that contains the manufacturer name without a delimited model run fails
            // here, and no model key is written.
            bool passedRegex = worker.ProcessRegex(property, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            if (passedRegex == false) {
                return false;
            }
            worker.ProcessRegex(((string)(cap["_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
            // These writes come before the chain below, so each method in the chain sees the name
            // captured here rather than whatever value the key held before.
            cap["mobileDeviceModel"] = worker["${DeviceName}"];
            cap["_support_mobileDeviceModel"] = worker["${DeviceName}"];
            // The || chain short-circuits: methods are tried in the written order, and the first
            // one returning true stops the rest. Where two patterns could accept the same name,
            // the earlier entry wins, so reordering the list can change which capability set is
            // applied. Two entries share a model name with different sequence suffixes, and the
            // second is reached only when the first returns false.
            bool deviceFound = Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_p1i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k610i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w880i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k300a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w960i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c702_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c901_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c902_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_c905_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_f305_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k310a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k310i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k310iv_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k330a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k510a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k510i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k530i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k530i_seq_2Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k550i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k550im_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k660i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k750i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k770i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k770iv_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k800i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k800iv_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k810i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_k850i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_r300a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_r306a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_s500i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_t303_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_t303a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_v630iv_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w200a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w200i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w205_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w302_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w350i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w380a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w380i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w395_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w580i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w600i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w610i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w660i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w710i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w760i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w810i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w850i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w850iv_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w880iv_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w890i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w910i_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_w980_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z250a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z310a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z520a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z550a_seq_1Process(headers, browserCaps)
                || Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z610i_seq_1Process(headers, browserCaps);
            // The last model method is tried only when no method in the chain matched, and its own
            // result is not used.
            if (deviceFound == false) {
                Deviceshim_browser_sonyericsson_manufacturer_sonyericsson_device_z750i_seq_1Process(headers, browserCaps);
            }
            // True is returned whenever the device identity matched, whether or not any model
            // method accepted the name.
            return true;
        }
    }
}
