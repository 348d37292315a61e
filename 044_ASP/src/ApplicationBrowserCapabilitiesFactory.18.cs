/*
 * Refines the browser capabilities of UP.Browser 7.1 and 7.2 handsets by matching regular
 * expressions against values already stored in the capabilities dictionary and then overwriting
 * entries in that dictionary. Each method is one node in a decision tree: it tests one field,
 * returns false at once when the test fails, and otherwise writes string values or calls its child
 * nodes. Manufacturer nodes look for a brand in "_support_deviceIdentity", extract a model name
 * into both "mobileDeviceModel" and "_support_mobileDeviceModel", and then try device nodes that
 * match that model exactly. All nodes share the one HttpBrowserCapabilities object, so a later
 * node can overwrite what an earlier node wrote, and a device node can only match after its
 * manufacturer node has stored the model.
 */
namespace ASP
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    
    
    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory
    {

        /// <summary>
        /// Device node for the Alcatel OT-C652a under the 7.1 branch. It relies on
        /// "_support_mobileDeviceModel" having been filled by a manufacturer node that ran earlier.
        /// On a match it writes a fixed set of media, cookie and markup flags and returns true.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_alcatel_device_ot_c652a_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            // Every capability read and write in this method goes through this dictionary taken
            // from browserCaps. Writes replace any value that an earlier node stored under the
            // same key.
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker7 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The pattern is anchored at both ends and has no (?i) flag, so only the exact text
            // "OT-C652a" matches. "OT-C652A" or "OT-C652a2" would not match.
            bool flag = worker7.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^OT-C652a$");
            // Returning false tells the calling node that this device did not apply, so the caller
            // can try the next candidate in its chain.
            if ((flag == false)) {
                return false;
            }
            // Capability values are stored as the strings "true" and "false", not as booleans.
            // Keys missing from this list keep whatever value they had before.
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["canInitiateVoiceCall"] = "true";
            capabilities["cookies"] = "true";
            // The preferred image type is GIF even though BMP, JPEG and PNG are all flagged as
            // accepted.
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Sagem manufacturer node for 7.1. It checks case-insensitively for "SAGEM" anywhere in
        /// the device identity, then hands off to the model-extraction step.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker9 = new System.Web.Configuration.RegexWorker(browserCaps);
            // This pattern has no anchor, so any identity that contains "sagem" in any letter case
            // passes this gate.
            bool flag = worker9.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)SAGEM");
            if ((flag == false)) {
                return false;
            }
            // The result of the extraction step is ignored, so this node reports a match even when
            // no model name could be extracted.
            Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Pulls the model name out of a Sagem identity and then dispatches to the Sagem device
        /// nodes. It returns false, and writes nothing, when the identity does not start with
        /// "SAGEM-" followed by a name and a slash.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker10 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: the identity "SAGEM-my700x/1.0" matches, and DeviceName captures "my700x".
            // An identity such as "Phone SAGEM-X/1" fails here because of the ^ anchor, even
            // though it passed the broader check in the previous node.
            bool flag = worker10.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((flag == false)) {
                return false;
            }
            // The same pattern is run again on the same worker just before the named group is read
            // through the worker's indexer.
            worker10.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^SAGEM-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            // The model is written to both keys. The device nodes below read the "_support_" copy,
            // so this write has to happen before they are called.
            capabilities["mobileDeviceModel"] = (string)worker10["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = (string)worker10["${DeviceName}"];
            // The && operators stop at the first false operand, so the device nodes are tried in
            // order and evaluation stops at the first one that matches. The myX6-2 node runs only
            // if neither my501C nor my700x matched. At most one device node writes its values.
            if (((Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_device_my501c_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_device_my700x_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_device_myx6_2_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Device node for the Sagem my501C, matched case-sensitively against the extracted model
        /// name.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_device_my501c_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker11 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker11.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^my501C$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            // This device is marked with GIF version gif87a, while the other Sagem devices in this
            // file are marked gif89a.
            capabilities["SupportedImageGifVersion"] = "gif87a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable width is stored as a string of pixels, here 122. No height is set, so any
            // earlier height value stays in place.
            capabilities["UsableScreenPixelsWidth"] = "122";
            return true;
        }

        /// <summary>
        /// Device node for the Sagem my700x. It adds a MaxUrlLength of 2048, turns WAP push off and
        /// sets the usable width to 170.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_device_my700x_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker12 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The match is exact and case-sensitive. For example, the model "my700X" extracted
            // from "SAGEM-my700X/1" would not match here, and the chain would fall through to the
            // myX6-2 node.
            bool flag = worker12.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^my700x$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["cookies"] = "true";
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsWapPush"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        /// <summary>
        /// Device node for the Sagem myX6-2. Its values are the same as the my700x node's except
        /// that SupportsWapPush is "true".
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_1_manufacturer_sagem_device_myx6_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker13 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The hyphen is a literal inside this anchored pattern, so only "myX6-2" matches, and
            // only in exactly this case.
            bool flag = worker13.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^myX6-2$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["cookies"] = "true";
            capabilities["MaxUrlLength"] = "2048";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            capabilities["UsableScreenPixelsWidth"] = "170";
            return true;
        }

        /// <summary>
        /// Entry node for UP.Browser minor version 2. The gate requires "_support_minorVersion" to
        /// be exactly "2", so "2" matches but "20" and "2.1" do not.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker15 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker15.ProcessRegex(((string)(capabilities["_support_minorVersion"])), "^2$");
            if ((flag == false)) {
                return false;
            }
            // Unlike the device chains, these six manufacturer nodes are all called
            // unconditionally and their results are ignored. If an identity matches several
            // brands, each matching node runs in this order. A later node then overwrites the
            // model name that an earlier one stored, so Ericsson, being last, would win.
            Deviceshim_browser_up_major_7_minor_2_manufacturer_benq_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_7_minor_2_manufacturer_lg_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_7_minor_2_manufacturer_sagem_seq_1Process(headers, browserCaps);
            Deviceshim_browser_up_major_7_minor_2_manufacturer_ericsson_seq_1Process(headers, browserCaps);
            // The node returns true whenever the minor version matched, whether or not any
            // manufacturer node did.
            return true;
        }

        /// <summary>
        /// BenQ manufacturer node for 7.2. It checks case-insensitively for "BenQ" anywhere in the
        /// identity, then hands off to the model-extraction step and ignores that step's result.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_benq_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker17 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker17.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)BenQ");
            if ((flag == false)) {
                return false;
            }
            Deviceshim_browser_up_major_7_minor_2_manufacturer_benq_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts a BenQ model name. No device-specific nodes follow, so this node only sets the
        /// two model keys.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_benq_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker18 = new System.Web.Configuration.RegexWorker(browserCaps);
            // "BenQ" must be followed by whitespace or a hyphen, and the name must end at
            // whitespace or a slash. Example: "BenQ-AB12/1.0" gives DeviceName "AB12". A name that
            // runs to the end of the string with no terminator fails to match, and nothing is
            // written.
            bool flag = worker18.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            if ((flag == false)) {
                return false;
            }
            worker18.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)BenQ[\\s-](?\'DeviceName\'[a-zA-Z0-9\\-]+)[\\s/]");
            capabilities["mobileDeviceModel"] = (string)worker18["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = (string)worker18["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Kyocera manufacturer node for 7.2. Its gate accepts several identity forms before the
        /// model-extraction step runs.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker19 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The alternatives are: a KWC- or KWC/ prefix; a QC- or QCI- prefix; QC followed by
            // digits and whitespace; the word KYOCERA anywhere; or an UP.Browser version followed
            // by -KC or -KCT and word characters. The (?i) flag makes all of them
            // case-insensitive.
            bool flag = worker19.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(^KWC[-/])|(^QC-)|(^QCI-)|(^QC[\\d]+\\s)|(KYOCERA)|(UP\\.Browser/[\\d\\.]+\\-KC[T]?\\w*)");
            if ((flag == false)) {
                return false;
            }
            Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts a Kyocera model name, but only from identities that start with "KWC-".
        /// Identities that passed the previous gate through any other alternative, such as "QC-..."
        /// or "...KYOCERA...", fail here. Those identities get no model name and no device values,
        /// yet the parent node still returns true.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker20 = new System.Web.Configuration.RegexWorker(browserCaps);
            // Example: "KWC-S4000/1.0" gives DeviceName "S4000". That value then matches the S4000
            // node below.
            bool flag = worker20.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^KWC-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            if ((flag == false)) {
                return false;
            }
            worker20.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^KWC-(?\'DeviceName\'[a-zA-Z0-9\\-]+)/");
            capabilities["mobileDeviceModel"] = (string)worker20["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = (string)worker20["${DeviceName}"];
            // The device nodes are tried in order (Lightpipe, then S2410, then S4000) and
            // evaluation stops at the first match. S4000 is tried only if the first two both
            // return false.
            if (((Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_device_lightpipe_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_device_s2410_seq_1Process(headers, browserCaps) == false))) {
                Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_device_s4000_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Device node for the Kyocera Lightpipe. It matches the extracted model name exactly and
        /// case-sensitively.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_device_lightpipe_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker21 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker21.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^Lightpipe$");
            if ((flag == false)) {
                return false;
            }
            // This device is marked as rejecting 3GPP, AAC, AMR and iMelody audio and all video
            // formats, while accepting MIDI, MP3 and WAV audio and all listed image types.
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "true";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Device node for the Kyocera S2410. It writes only image, cookie, preferred-image and
        /// XHTML flags. All audio, video, CSS and cHTML entries keep the values they had before
        /// this node ran.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_device_s2410_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker22 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker22.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^S2410$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// Device node for the Kyocera S4000. It differs from the Lightpipe node only in setting
        /// WAV audio to "false" and CSS support to "false".
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_kyocera_device_s4000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker23 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker23.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^S4000$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "false";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }

        /// <summary>
        /// LG manufacturer node for 7.2. It passes any identity that contains one of the listed LG
        /// markers and then calls the extraction step, whose result is ignored.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker24 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The alternatives are: "LG-"; "LG/"; "LG" followed by digits and then a slash or
            // whitespace; "LGE" followed by a hyphen, slash or whitespace; or "LG " at the very
            // start. All of them are case-insensitive.
            bool flag = worker24.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(LG-)|(LG/)|(LG\\d+[/\\s])|(LGE[-/\\s])|(^LG\\s)");
            if ((flag == false)) {
                return false;
            }
            Deviceshim_browser_up_major_7_minor_2_manufacturer_lg_seq_2Process(headers, browserCaps);
            return true;
        }

        /// <summary>
        /// Extracts an LG model name. Only the "LG-" and "LG/" forms produce a name here. An
        /// identity detected only through forms such as "LG123 " or "LGE " fails this step unless a
        /// hyphen or slash form also appears somewhere later in the string.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker25 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The name may end at a slash, whitespace, a semicolon or the end of the string.
            // Example: "LG-U100/V1" gives DeviceName "U100", and "Browser LG/U100" gives "U100"
            // through the $ branch.
            bool flag = worker25.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            if ((flag == false)) {
                return false;
            }
            worker25.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)LG[\\-/](?\'DeviceName\'[a-zA-Z0-9\\-]+)([/\\s;]|$)");
            capabilities["mobileDeviceModel"] = (string)worker25["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = (string)worker25["${DeviceName}"];
            return true;
        }

        /// <summary>
        /// Motorola manufacturer node for 7.2. It gates on "MOT-", "MOTO-" or "Motorola",
        /// case-insensitively and anywhere in the identity. It then tries two follow-up steps in
        /// order.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker26 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker26.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)(MOT(O)?-|Motorola)");
            if ((flag == false)) {
                return false;
            }
            // The second follow-up step runs only when the first one returns false, that is, when
            // the identity does not have the "^MOT-" form that the first step extracts from.
            if ((Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_seq_2Process(headers, browserCaps) == false)) {
                Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_seq_3Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Extracts a Motorola model name from identities that start with "MOT-" and then
        /// dispatches to the Motorola device nodes.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker27 = new System.Web.Configuration.RegexWorker(browserCaps);
            // The negative lookahead rejects identities in which "MOT-" is directly followed by
            // "Moto" in any letter case, for example "MOT-MotoX/1", so those identities go to the
            // fallback step. The name may contain letters, digits, underscores, dots and hyphens,
            // and must be followed by a slash, whitespace, "@" or "(". Example: "MOT-A-B2/1.0"
            // gives "A-B2".
            bool flag = worker27.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            if ((flag == false)) {
                return false;
            }
            worker27.ProcessRegex(((string)(capabilities["_support_deviceIdentity"])), "(?i)^MOT-(?!Moto)(?\'DeviceName\'[a-zA-Z0-9_\\.\\-]+)[/\\s@\\(]");
            capabilities["mobileDeviceModel"] = (string)worker27["${DeviceName}"];
            capabilities["_support_mobileDeviceModel"] = (string)worker27["${DeviceName}"];
            // This works like the other device chains. The nodes are tried in order (A-B2, QA30,
            // VE240, W375) and evaluation stops at the first one that returns true. The W766 node
            // runs only if none of those four matched.
            if ((((Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_a_b2_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_qa30_seq_1Process(headers, browserCaps) == false)) 
                        && ((Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_ve240_seq_1Process(headers, browserCaps) == false) 
                        && (Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_w375_seq_1Process(headers, browserCaps) == false)))) {
            Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_w766_seq_1Process(headers, browserCaps);
            }
            return true;
        }

        /// <summary>
        /// Device node for the Motorola A-B2. It writes the largest set of keys in this file,
        /// including Ajax, Flash, CSS-detail and screen-size entries that the other nodes leave
        /// untouched.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_a_b2_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker2 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker2.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^A-B2$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "false";
            capabilities["AcceptsAudioAac"] = "false";
            capabilities["AcceptsAudioAmr"] = "false";
            capabilities["AcceptsAudioIMelody"] = "false";
            capabilities["AcceptsAudioMidi"] = "false";
            capabilities["AcceptsAudioMp3"] = "false";
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "false";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            // Unlike most nodes here, this one does not set AcceptsVideoMpeg, so that key keeps
            // any value written earlier.
            capabilities["AcceptsImageSVG"] = "false";
            capabilities["AcceptsVideo3gpp"] = "false";
            capabilities["AcceptsVideoMpeg4"] = "false";
            capabilities["AjaxCanManipulateCss"] = "false";
            capabilities["AjaxSupportsGetElementByID"] = "false";
            capabilities["AjaxSupportsInnerHtml"] = "false";
            // The string "none" is used here, and in the Supported*Version keys below, to mark a
            // feature as absent rather than leaving the key unset.
            capabilities["AjaxXmlHttpRequestConstructorSyntax"] = "none";
            // A MaxUrlLength of 128 is much lower than the 2048 written for the Sagem devices.
            capabilities["MaxUrlLength"] = "128";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportedAudio3gppVersion"] = "none";
            capabilities["SupportedFlashVersion"] = "none";
            capabilities["SupportedImageGifVersion"] = "gif89a";
            capabilities["SupportedVideo3gppVersion"] = "none";
            // Both cHTML and XHTML rendering are set to "true", while HTML rendering is set to
            // "false".
            capabilities["SupportsChtmlRendering"] = "true";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsCssBackgroundColor"] = "false";
            capabilities["SupportsCssBackgroundImage"] = "true";
            capabilities["SupportsCssBorder"] = "true";
            capabilities["SupportsCssHyperLinkColorAttribute"] = "true";
            capabilities["SupportsCssMargin"] = "true";
            capabilities["SupportsCssPadding"] = "true";
            capabilities["SupportsEmbeddedFlashInWebPages"] = "false";
            capabilities["SupportsHtmlRendering"] = "false";
            capabilities["SupportsStandAloneFlash"] = "false";
            capabilities["SupportsSymbolAccessKeys"] = "false";
            capabilities["SupportsWapPush"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            // The usable screen is stored as 120 pixels wide by 96 high, both as strings.
            capabilities["UsableScreenPixelsHeight"] = "96";
            capabilities["UsableScreenPixelsWidth"] = "120";
            return true;
        }

        /// <summary>
        /// Device node for the Motorola QA30. It is reached only when the extracted model is not
        /// "A-B2", and it matches "QA30" exactly and case-sensitively.
        /// </summary>
        private bool Deviceshim_browser_up_major_7_minor_2_manufacturer_motorola_device_qa30_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
            System.Collections.IDictionary capabilities = browserCaps.Capabilities;

            System.Web.Configuration.RegexWorker worker3 = new System.Web.Configuration.RegexWorker(browserCaps);
            bool flag = worker3.ProcessRegex(((string)(capabilities["_support_mobileDeviceModel"])), "^QA30$");
            if ((flag == false)) {
                return false;
            }
            capabilities["AcceptsAudio3gpp"] = "true";
            capabilities["AcceptsAudioAac"] = "true";
            capabilities["AcceptsAudioAmr"] = "true";
            capabilities["AcceptsAudioIMelody"] = "true";
            capabilities["AcceptsAudioMidi"] = "true";
            capabilities["AcceptsAudioMp3"] = "true";
            // In this node WAV is the only audio format set to "false". All image and video
            // formats are set to "true".
            capabilities["AcceptsAudioWav"] = "false";
            capabilities["AcceptsImageBmp"] = "true";
            capabilities["AcceptsImageGif"] = "true";
            capabilities["AcceptsImageJpeg"] = "true";
            capabilities["AcceptsImagePng"] = "true";
            capabilities["AcceptsVideo3gpp"] = "true";
            capabilities["AcceptsVideoMpeg"] = "true";
            capabilities["AcceptsVideoMpeg4"] = "true";
            capabilities["cookies"] = "true";
            capabilities["preferredImageMime"] = "image/gif";
            capabilities["SupportsChtmlRendering"] = "false";
            capabilities["supportsCSS"] = "true";
            capabilities["SupportsXhtmlRendering"] = "true";
            return true;
        }
    }
}
