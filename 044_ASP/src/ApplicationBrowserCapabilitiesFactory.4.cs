/*
 * Fills in an HttpBrowserCapabilities record for devices recognised from the identity string kept
 * under the "_support_deviceIdentity" capability. One path pulls a model name from an identity
 * that begins with "CDM-". The other path first checks for a fixed prefix, then pulls out the
 * model token and offers it to a chain of model methods. Each model method compares the stored
 * model name exactly and, on a match, writes a fixed set of string-valued capabilities. All
 * methods share state only through browserCaps.Capabilities. The model methods read
 * "_support_mobileDeviceModel", so that key must be written before the chain runs.
 */
namespace ASP {
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
        
        
        /// <summary>
        /// Pulls a model name out of a "CDM-" identity and writes it under two keys. On no match it
        /// returns false and writes nothing. Example: for the identity "CDM-AB12/1.0", DeviceName
        /// becomes "AB12", and both mobileDeviceModel keys are set to "AB12". A bare "CDM-AB12"
        /// with nothing after it fails, because the pattern needs a whitespace or slash right after
        /// the name. The headers argument is passed in but is not read in this method.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_audiovox_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The input comes from a capability set earlier in processing, not straight from the
            // request headers.
            string input1 = ((string)(caps["_support_deviceIdentity"]));
            // Each method builds its own worker on the same browserCaps. A capture read through a
            // worker's indexer therefore comes from a match run on that same worker.
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored with ^, so "CDM-" must open the identity. (?i) makes the
            // prefix match in any case, and the name runs over letters, digits and hyphens until a
            // whitespace or slash.
            bool res1 = rw.ProcessRegex(input1, "(?i)^CDM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            // On failure the method leaves every capability as it was, so the caller can try
            // another rule.
            if ((res1 == false)) {
                return false;
            }
            // The same match is run again on a fresh read of the same key. Its result is not
            // checked because the first match on this value already succeeded; the capture read
            // below comes from this call.
            rw.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)^CDM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            // The name keeps the case it had in the identity string. The same text is stored under
            // both keys; the underscore copy is the one other rules use as input.
            caps["mobileDeviceModel"] = rw["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            return true;
        }
        
        /// <summary>
        /// Gate for the prefixed-identity path: it tests whether the identity contains the prefix
        /// anywhere, in any case. It returns true once the gate passes, even if the follow-up step
        /// cannot extract a model token. So a true result means "prefix seen", not "model
        /// recognised". When the gate fails nothing is written and false is returned.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            // There is no ^ anchor, so the prefix may sit anywhere in the identity. (?i) lets any
            // letter case through.
            bool res1 = rw.ProcessRegex(input1, "(?i)BlackBerry");
            if ((res1 == false)) {
                return false;
            }
            // The follow-up's boolean result is dropped. Whatever it managed to write stays in the
            // capabilities either way.
            this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_seq_2Process(headers, browserCaps);
            return true;
        }
        
        /// <summary>
        /// Extracts the model token and hands it to the model chain. The token is the prefix
        /// followed by at least one letter, digit or hyphen, and a slash must come straight after
        /// it. Example: an identity containing "&lt;prefix&gt;8100/4.2" yields DeviceName
        /// "&lt;prefix&gt;8100". If no slash follows the token, the method returns false before
        /// writing anything.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_deviceIdentity"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            // Unanchored, so the leftmost place where prefix, token and slash appear is used. The
            // character class cannot consume '/', so the capture stops right before the slash.
            bool res1 = rw.ProcessRegex(input1, "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            if ((res1 == false)) {
                return false;
            }
            // This repeats the match on a fresh read of the same capability before the capture is
            // read. Its result is not tested, since the first match on this value already passed.
            rw.ProcessRegex(((string)(caps["_support_deviceIdentity"])), "(?i)(?\'DeviceName\'BlackBerry[a-zA-Z0-9\\-]+)/");
            // Both model keys must be written before the chain below. Every model method reads
            // "_support_mobileDeviceModel" as its only input.
            caps["mobileDeviceModel"] = rw["${DeviceName}"];
            caps["_support_mobileDeviceModel"] = rw["${DeviceName}"];
            // The chain starts here. Each model method is called only while every earlier one has
            // returned false, so at most one model's capability set is applied per call. The order
            // of the calls sets their priority.
            bool res2 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7100_seq_1Process(headers, browserCaps);
            // A skipped step keeps its flag at false. This does not wrongly trigger later steps,
            // because every later guard also tests the earlier flags, one of which is then true.
            bool res3 = false;
            if ((res2 == false)) {
                res3 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7100i_seq_1Process(headers, browserCaps);
            }
            bool res4 = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    res4 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7250_seq_1Process(headers, browserCaps);
                }
            }
            // Guards nest one level deeper per step, checking every earlier flag in order. For
            // example, this call runs only if res2, res3 and res4 are all false.
            bool res5 = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        res5 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7290_seq_1Process(headers, browserCaps);
                    }
                }
            }
            bool res6 = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            res6 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8100_seq_1Process(headers, browserCaps);
                        }
                    }
                }
            }
            bool res7 = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                res7 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8110_seq_1Process(headers, browserCaps);
                            }
                        }
                    }
                }
            }
            bool res8 = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    res8 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8120_seq_1Process(headers, browserCaps);
                                }
                            }
                        }
                    }
                }
            }
            bool res9 = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        res9 = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8130_seq_1Process(headers, browserCaps);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // After res9 the flags continue as resa, resb, and so on. The nesting order is
            // therefore res2 through res9, then resa through resj.
            bool resa = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            resa = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8300_seq_1Process(headers, browserCaps);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resb = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                resb = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8310_seq_1Process(headers, browserCaps);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resc = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    resc = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8320_seq_1Process(headers, browserCaps);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resd = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        resd = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8330_seq_1Process(headers, browserCaps);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool rese = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            rese = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8700_seq_1Process(headers, browserCaps);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resf = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            if ((rese == false)) {
                                                                resf = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8703e_seq_1Process(headers, browserCaps);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resg = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            if ((rese == false)) {
                                                                if ((resf == false)) {
                                                                    resg = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8707_seq_1Process(headers, browserCaps);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resh = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            if ((rese == false)) {
                                                                if ((resf == false)) {
                                                                    if ((resg == false)) {
                                                                        resh = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8800_seq_1Process(headers, browserCaps);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resi = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            if ((rese == false)) {
                                                                if ((resf == false)) {
                                                                    if ((resg == false)) {
                                                                        if ((resh == false)) {
                                                                            resi = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8820_seq_1Process(headers, browserCaps);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool resj = false;
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            if ((rese == false)) {
                                                                if ((resf == false)) {
                                                                    if ((resg == false)) {
                                                                        if ((resh == false)) {
                                                                            if ((resi == false)) {
                                                                                resj = this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8830_seq_1Process(headers, browserCaps);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Last model in the chain. Its result is not kept because no later step depends on it.
            if ((res2 == false)) {
                if ((res3 == false)) {
                    if ((res4 == false)) {
                        if ((res5 == false)) {
                            if ((res6 == false)) {
                                if ((res7 == false)) {
                                    if ((res8 == false)) {
                                        if ((res9 == false)) {
                                            if ((resa == false)) {
                                                if ((resb == false)) {
                                                    if ((resc == false)) {
                                                        if ((resd == false)) {
                                                            if ((rese == false)) {
                                                                if ((resf == false)) {
                                                                    if ((resg == false)) {
                                                                        if ((resh == false)) {
                                                                            if ((resi == false)) {
                                                                                if ((resj == false)) {
                                                                                    this.Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry9000_seq_1Process(headers, browserCaps);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns true whenever the model token was extracted, even if no model method
            // matched. In that case mobileDeviceModel is set but no model-specific capabilities
            // are.
            return true;
        }
        
        /// <summary>
        /// Model rule. It matches the stored model name exactly and then writes fixed capability
        /// strings. The pattern has both ^ and $ and no (?i), so the whole name must match case for
        /// case. "&lt;prefix&gt;7100i" fails here because $ needs the text to end right after
        /// "7100", which leaves that name to the 7100i rule. A name captured in other letter case
        /// matches none of these anchored patterns.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            // The input is the token written by the extraction step, not the raw identity. Calling
            // this rule before that step leaves it nothing to match.
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry7100$");
            // A false return tells the chain to try the next model. No capability has been touched
            // at that point.
            if ((res1 == false)) {
                return false;
            }
            // All values are stored as strings such as "true" or "false". Keys this rule does not
            // assign keep whatever value they already had.
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["canInitiateVoiceCall"] = "true";
            // The preferred image type is GIF, and pages are to be rendered as xhtml-basic sent
            // with the application/xhtml+xml MIME type.
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // This model is marked as supporting gif87a. Several other models below are set to
            // gif89a instead.
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsAccesskeyAttribute"] = "false";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Same exact-name rule for the "i" variant. It writes the same keys with the same values
        /// as the 7100 rule. It is a separate rule because the anchored patterns cannot let one
        /// name stand for the other.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7100i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry7100i$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["canInitiateVoiceCall"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsAccesskeyAttribute"] = "false";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// This rule writes a smaller set than the 7100 rule. It leaves out canInitiateVoiceCall,
        /// the two preferredRendering keys, SupportsAccesskeyAttribute, SupportsHtmlRendering and
        /// SupportsSamePageAnchorLinks, so those keep any earlier values for this model.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7250_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry7250$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["preferredImageMime"] = "image/gif";
            // Unlike the 7100, 7100i and 7290 rules, this model is marked gif89a.
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact-name rule that writes the same keys with the same values as the 7100 rule,
        /// including gif87a and the voice-call flag.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry7290_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry7290$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "false";
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsVideo3gpp"] = "false";
            caps["AcceptsVideoMpeg"] = "false";
            caps["AcceptsVideoMpeg4"] = "false";
            caps["canInitiateVoiceCall"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportsAccesskeyAttribute"] = "false";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// The widest set in this group: besides media and rendering flags it adds AJAX, Flash,
        /// CSS-detail, URL-length and screen-size capabilities. Unlike the 7xxx rules it enables
        /// every listed audio, video and image type except iMelody and SVG, and it marks cHTML
        /// rendering as supported.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry8100$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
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
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            // "none" is stored as text here, in the same string form as the other values.
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["canInitiateVoiceCall"] = "true";
            // Numeric limits are stored as decimal strings like every other value in this
            // dictionary.
            caps["MaxUrlLength"] = "256";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            // The supported 3GPP audio and video versions are both recorded as "1".
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsAccesskeyAttribute"] = "false";
            // cHTML rendering is set to "true" here, while the 7xxx, 8110, 8120 and 8300 rules set
            // it to "false".
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
            caps["SupportsCssBackgroundImage"] = "true";
            caps["SupportsCssBorder"] = "true";
            caps["SupportsCssHyperLinkColorAttribute"] = "true";
            caps["SupportsCssMargin"] = "true";
            caps["SupportsCssPadding"] = "true";
            caps["SupportsEmbeddedFlashInWebPages"] = "false";
            caps["SupportsHtmlRendering"] = "true";
            caps["SupportsSamePageAnchorLinks"] = "false";
            caps["SupportsStandAloneFlash"] = "false";
            caps["SupportsSymbolAccessKeys"] = "false";
            caps["SupportsWapPush"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            // Usable screen area for this model is 234 pixels wide by 260 high, given as strings.
            caps["UsableScreenPixelsHeight"] = "260";
            caps["UsableScreenPixelsWidth"] = "234";
            return true;
        }
        
        /// <summary>
        /// Exact-name rule writing media, preferred-rendering and rendering flags only. Every
        /// listed audio, video and image type is accepted except iMelody. No AJAX, Flash,
        /// CSS-detail or screen-size keys are set, so those keep earlier values. The values match
        /// the 8120 and 8300 rules.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8110_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry8110$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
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
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            // cHTML rendering is marked unsupported here even though the media flags match the
            // 8100 rule.
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Exact-name rule that writes the same keys and values as the 8110 rule. It differs only
        /// in the model name it accepts.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8120_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry8120$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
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
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Extended set like the 8100 rule, but with narrower media support: AAC, AMR, MP3, WAV,
        /// BMP and MPEG-4 are "false", while 3GPP audio and video and MPEG video stay "true". It
        /// does not set canInitiateVoiceCall, SupportsAccesskeyAttribute or
        /// SupportsSamePageAnchorLinks.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8130_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry8130$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
            // The AAC, AMR, MP3 and WAV flags here are the reverse of the 8100 rule, which sets
            // them to "true".
            caps["AcceptsAudioAac"] = "false";
            caps["AcceptsAudioAmr"] = "false";
            caps["AcceptsAudioIMelody"] = "false";
            caps["AcceptsAudioMidi"] = "true";
            caps["AcceptsAudioMp3"] = "false";
            caps["AcceptsAudioWav"] = "false";
            caps["AcceptsImageBmp"] = "false";
            caps["AcceptsImageGif"] = "true";
            caps["AcceptsImageJpeg"] = "true";
            caps["AcceptsImagePng"] = "true";
            caps["AcceptsImageSVG"] = "false";
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            // MPEG-4 video is off for this model, while MPEG and 3GPP video remain accepted.
            caps["AcceptsVideoMpeg4"] = "false";
            caps["AjaxCanManipulateCss"] = "false";
            caps["AjaxSupportsGetElementByID"] = "false";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "256";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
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
            // Usable screen area is 220 pixels wide by 260 high, 14 pixels narrower than the 8100
            // rule's 234.
            caps["UsableScreenPixelsHeight"] = "260";
            caps["UsableScreenPixelsWidth"] = "220";
            return true;
        }
        
        /// <summary>
        /// Exact-name rule with the same keys and values as the 8110 and 8120 rules: broad media
        /// acceptance, xhtml-basic rendering, gif89a, and cHTML off.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8300_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry8300$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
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
            caps["AcceptsVideo3gpp"] = "true";
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedImageGifVersion"] = "gif89a";
            caps["SupportsChtmlRendering"] = "false";
            caps["supportsCSS"] = "true";
            caps["SupportsXhtmlRendering"] = "true";
            return true;
        }
        
        /// <summary>
        /// Extended set like the 8100 rule. The differences are that getElementById support is
        /// "true", GIF support is gif87a, and the screen is wider than it is tall. Like the 8130
        /// rule, it leaves canInitiateVoiceCall, SupportsAccesskeyAttribute and
        /// SupportsSamePageAnchorLinks unset.
        /// </summary>
        private bool Deviceshim_browser_up_major_5_minor_0_manufacturer_rim_device_blackberry8310_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary caps = browserCaps.Capabilities;
            string input1 = ((string)(caps["_support_mobileDeviceModel"]));
            System.Web.Configuration.RegexWorker rw = new System.Web.Configuration.RegexWorker(browserCaps);
            bool res1 = rw.ProcessRegex(input1, "^BlackBerry8310$");
            if ((res1 == false)) {
                return false;
            }
            caps["AcceptsAudio3gpp"] = "true";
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
            caps["AcceptsVideoMpeg"] = "true";
            caps["AcceptsVideoMpeg4"] = "true";
            caps["AjaxCanManipulateCss"] = "false";
            // This is the only rule here that marks getElementById as supported; the 8100 and 8130
            // rules set it to "false". Inner-HTML and CSS manipulation stay "false".
            caps["AjaxSupportsGetElementByID"] = "true";
            caps["AjaxSupportsInnerHtml"] = "false";
            caps["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            caps["MaxUrlLength"] = "256";
            caps["preferredImageMime"] = "image/gif";
            caps["preferredRenderingMime"] = "application/xhtml+xml";
            caps["preferredRenderingType"] = "xhtml-basic";
            caps["SupportedAudio3gppVersion"] = "1";
            caps["SupportedFlashVersion"] = "none";
            // This rule sets gif87a, while the 8100 and 8130 rules in the same extended group set
            // gif89a.
            caps["SupportedImageGifVersion"] = "gif87a";
            caps["SupportedVideo3gppVersion"] = "1";
            caps["SupportsChtmlRendering"] = "true";
            caps["supportsCSS"] = "true";
            caps["SupportsCssBackgroundColor"] = "false";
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
            // The usable area is 309 pixels wide by 220 high, so width exceeds height here. In the
            // 8100 and 8130 rules height is the larger value.
            caps["UsableScreenPixelsHeight"] = "220";
            caps["UsableScreenPixelsWidth"] = "309";
            return true;
        }
    }
}
