/*
 * These private methods refine detected browser capabilities for Opera Mini on specific phones,
 * using the capability dictionary that browserCaps.Capabilities exposes as shared state. Each
 * method runs a RegexWorker pattern against one string value from that dictionary. If the pattern
 * does not match, the method returns false and writes nothing. Manufacturer methods test the
 * identity string in _support_deviceIdentity. Their seq_2 step copies a captured DeviceName into
 * both mobileDeviceModel and _support_mobileDeviceModel, so the model key has to be written before
 * any device method runs, because device methods match that key with an anchored pattern and then
 * overwrite selected capability keys with fixed string values.
 */
#pragma warning disable 168

#pragma warning restore 168

namespace ASP {
    using System.Collections;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


	public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {

		/// <summary>
		/// Matches the whole _support_mobileDeviceModel value against K750i, case-sensitively
		/// because the pattern has no (?i). "K750i" passes, while "K750", "k750i" or "K750iv" fail.
		/// On failure it returns false with the dictionary untouched, and the caller can treat that
		/// as "try the next device".
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k750i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K750i$");
			if ((flag1 == false)) {
				return false;
			}
			// Only these four keys change; every other capability keeps whatever value earlier
			// steps left in the dictionary. Preferred rendering becomes XHTML Basic sent as
			// application/xhtml+xml.
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"preferredRenderingMime"] = @"application/xhtml+xml";
			dictionary1[@"preferredRenderingType"] = @"xhtml-basic";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Full profile for a model value of exactly W810i. Unlike the short GIF-only device
		/// methods, it overwrites the media, Ajax, CSS, Flash and screen keys in one pass, so a
		/// match replaces most values set earlier.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^W810i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsAudio3gpp"] = @"true";
			dictionary1[@"AcceptsAudioAac"] = @"true";
			dictionary1[@"AcceptsAudioAmr"] = @"true";
			dictionary1[@"AcceptsAudioIMelody"] = @"true";
			dictionary1[@"AcceptsAudioMidi"] = @"true";
			dictionary1[@"AcceptsAudioMp3"] = @"true";
			dictionary1[@"AcceptsAudioWav"] = @"true";
			dictionary1[@"AcceptsImageBmp"] = @"true";
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"AcceptsImageJpeg"] = @"true";
			dictionary1[@"AcceptsImagePng"] = @"true";
			dictionary1[@"AcceptsImageSVG"] = @"false";
			dictionary1[@"AcceptsVideo3gpp"] = @"true";
			dictionary1[@"AcceptsVideoMpeg4"] = @"true";
			dictionary1[@"AjaxCanManipulateCss"] = @"false";
			dictionary1[@"AjaxSupportsGetElementByID"] = @"true";
			dictionary1[@"AjaxSupportsInnerHtml"] = @"true";
			dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			// All values are stored as strings, so "256" and the 170 by 200 usable screen below
			// must be parsed by whoever reads them. This device gets twice the URL length the V3i
			// profile sets.
			dictionary1[@"MaxUrlLength"] = @"256";
			dictionary1[@"preferredImageMime"] = @"image/gif";
			dictionary1[@"preferredRenderingMime"] = @"application/xhtml+xml";
			dictionary1[@"preferredRenderingType"] = @"xhtml-basic";
			dictionary1[@"SupportedAudio3gppVersion"] = @"1";
			// Flash is recorded as embeddable in pages ("Lite 1.1",
			// SupportsEmbeddedFlashInWebPages true) but not as standalone (SupportsStandAloneFlash
			// false).
			dictionary1[@"SupportedFlashVersion"] = @"Lite 1.1";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			dictionary1[@"SupportedVideo3gppVersion"] = @"1";
			dictionary1[@"SupportsChtmlRendering"] = @"true";
			dictionary1[@"supportsCSS"] = @"true";
			dictionary1[@"SupportsCssBackgroundColor"] = @"false";
			dictionary1[@"SupportsCssBackgroundImage"] = @"true";
			dictionary1[@"SupportsCssBorder"] = @"true";
			dictionary1[@"SupportsCssHyperLinkColorAttribute"] = @"true";
			dictionary1[@"SupportsCssMargin"] = @"true";
			dictionary1[@"SupportsCssPadding"] = @"true";
			dictionary1[@"SupportsEmbeddedFlashInWebPages"] = @"true";
			dictionary1[@"SupportsHtmlRendering"] = @"false";
			dictionary1[@"SupportsStandAloneFlash"] = @"false";
			dictionary1[@"SupportsSymbolAccessKeys"] = @"false";
			dictionary1[@"SupportsWapPush"] = @"true";
			dictionary1[@"SupportsXhtmlRendering"] = @"true";
			dictionary1[@"UsableScreenPixelsHeight"] = @"200";
			dictionary1[@"UsableScreenPixelsWidth"] = @"170";
			return true;
		}

		/// <summary>
		/// Same shape as the K750i method, but a match on exactly K510i sets only GIF acceptance
		/// and the GIF version, leaving rendering preferences as they were.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k510i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K510i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact, case-sensitive match on K770i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k770i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K770i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on K800i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k800i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K800i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on W200i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w200i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^W200i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on K550i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k550i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K550i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on W880i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w880i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^W880i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on S500i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_s500i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^S500i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on K530i. This profile differs from its sibling GIF-only methods in the
		/// version value it writes.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k530i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K530i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			// Records gif87a where the other Sony Ericsson entries here record gif89a, so the two
			// values must be kept distinct when editing.
			dictionary1[@"SupportedImageGifVersion"] = @"gif87a";
			return true;
		}

		/// <summary>
		/// Exact match on K610i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k610i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K610i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on K810i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_k810i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^K810i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Exact match on W580i; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_sonyericsson_device_w580i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^W580i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Motorola gate: a case-insensitive search of the identity string for "MOT-", "MOTO-" or
		/// "Motorola" anywhere in it. For example, "MOT-V3i" passes here.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)(MOT(O)?-|Motorola)");
			if ((flag1 == false)) {
				return false;
			}
			// The result of the model-extraction step is ignored. An identity such as "MOT-V3i"
			// passes the gate but has no "; Motorola " part for seq_2 to capture, so no model is
			// set, yet this method still returns true.
			this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_motorola_seq_2Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Captures the model name that follows "; Motorola" plus a space or hyphen and ends at ";"
		/// or ")". For example, "(J2ME; Motorola V3i)" yields DeviceName "V3i". A name containing
		/// other characters, such as "V3i-x", stops at the hyphen, fails the terminator check and
		/// returns false.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i);\sMotorola[\s-](?'DeviceName'[a-zA-Z0-9]+)[;\)]");
			if ((flag1 == false)) {
				return false;
			}
			// The identity is matched again with the same pattern before the worker's indexer
			// expands ${DeviceName} from the match it holds.
			worker1.ProcessRegex(((string)(dictionary1[@"_support_deviceIdentity"])), @"(?i);\sMotorola[\s-](?'DeviceName'[a-zA-Z0-9]+)[;\)]");
			dictionary1[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
			// The public mobileDeviceModel and the _support_ copy get the same captured text. The
			// device check below reads the _support_ key, so these writes must come first.
			dictionary1[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
			this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_motorola_device_v3i_seq_1Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Full profile for a model value of exactly V3i, as captured by the Motorola seq_2 step.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_motorola_device_v3i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^V3i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsAudio3gpp"] = @"true";
			dictionary1[@"AcceptsAudioAac"] = @"true";
			dictionary1[@"AcceptsAudioAmr"] = @"true";
			dictionary1[@"AcceptsAudioIMelody"] = @"true";
			dictionary1[@"AcceptsAudioMidi"] = @"true";
			dictionary1[@"AcceptsAudioMp3"] = @"true";
			dictionary1[@"AcceptsAudioWav"] = @"true";
			dictionary1[@"AcceptsImageBmp"] = @"true";
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"AcceptsImageJpeg"] = @"true";
			dictionary1[@"AcceptsImagePng"] = @"true";
			dictionary1[@"AcceptsImageSVG"] = @"false";
			dictionary1[@"AcceptsVideo3gpp"] = @"true";
			// Unlike the W810i profile, this one also sets AcceptsVideoMpeg.
			dictionary1[@"AcceptsVideoMpeg"] = @"true";
			dictionary1[@"AcceptsVideoMpeg4"] = @"true";
			dictionary1[@"AjaxCanManipulateCss"] = @"false";
			dictionary1[@"AjaxSupportsGetElementByID"] = @"false";
			dictionary1[@"AjaxSupportsInnerHtml"] = @"false";
			dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			// Half the W810i URL limit. Ajax element access and inner HTML are set false here as
			// well, while the W810i profile sets them true.
			dictionary1[@"MaxUrlLength"] = @"128";
			dictionary1[@"preferredImageMime"] = @"image/gif";
			dictionary1[@"preferredRenderingMime"] = @"application/xhtml+xml";
			dictionary1[@"preferredRenderingType"] = @"xhtml-basic";
			dictionary1[@"SupportedAudio3gppVersion"] = @"1";
			dictionary1[@"SupportedFlashVersion"] = @"none";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			dictionary1[@"SupportedVideo3gppVersion"] = @"1";
			dictionary1[@"SupportsChtmlRendering"] = @"false";
			dictionary1[@"supportsCSS"] = @"true";
			dictionary1[@"SupportsCssBackgroundColor"] = @"false";
			dictionary1[@"SupportsCssBackgroundImage"] = @"false";
			dictionary1[@"SupportsCssBorder"] = @"false";
			dictionary1[@"SupportsCssHyperLinkColorAttribute"] = @"false";
			dictionary1[@"SupportsCssMargin"] = @"false";
			dictionary1[@"SupportsCssPadding"] = @"false";
			dictionary1[@"SupportsEmbeddedFlashInWebPages"] = @"false";
			dictionary1[@"SupportsHtmlRendering"] = @"false";
			dictionary1[@"SupportsStandAloneFlash"] = @"false";
			dictionary1[@"SupportsSymbolAccessKeys"] = @"false";
			dictionary1[@"SupportsWapPush"] = @"true";
			dictionary1[@"SupportsXhtmlRendering"] = @"true";
			dictionary1[@"UsableScreenPixelsHeight"] = @"200";
			// The 169-pixel width and 200-pixel height are stored as strings, like every other
			// value.
			dictionary1[@"UsableScreenPixelsWidth"] = @"169";
			return true;
		}

		/// <summary>
		/// Samsung gate: a case-insensitive search for any of several prefixes. Only the last
		/// alternative, "^sam-", is anchored to the start, so "SAMSUNG" or "SGH-" can appear
		/// anywhere in the identity. It returns true whether or not seq_2 then finds a model.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)(SEC-)|(SCH-)|(SGH-)|(\sSGH[A-Z0-9]+)|(SPH-)|(PLS-)|(SAMSUNG)|(Teleca/Q05A/INT\))|(^sam-)");
			if ((flag1 == false)) {
				return false;
			}
			this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_seq_2Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Captures "SGH-" plus letters and digits. Because the character class is greedy,
		/// "SGH-D900i/1.0" gives "SGH-D900i", not "SGH-D900". Identities that matched the gate
		/// through "SEC-" or "SAMSUNG" alone fail here and set no model.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
			if ((flag1 == false)) {
				return false;
			}
			worker1.ProcessRegex(((string)(dictionary1[@"_support_deviceIdentity"])), @"(?i)(?'DeviceName'SGH-[a-zA-Z0-9]+)([\s/]|$|.)");
			dictionary1[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
			// Both model keys get the captured text, including its "SGH-" prefix, which the device
			// patterns below expect.
			dictionary1[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
			// Device checks run in order and stop at the first match. A model of "SGH-D900" stops
			// after the first call, "SGH-D900i" fails the first anchored pattern and matches the
			// second, and only a model that matches neither reaches the E740 check.
			if (((this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_device_sgh_d900_seq_1Process(headers, browserCaps) == false) 
						&& (this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_device_sgh_d900i_seq_1Process(headers, browserCaps) == false))) {
				this.Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_device_sgh_e740_seq_1Process(headers, browserCaps);
			}
			return true;
		}

		/// <summary>
		/// Exact match on SGH-D900; on success only the two GIF keys are set.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_device_sgh_d900_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^SGH-D900$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Full profile for exactly SGH-D900i. It sets a larger usable screen of 226 by 300 and
		/// marks WAV audio as not accepted, unlike the W810i and V3i profiles.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_device_sgh_d900i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^SGH-D900i$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsAudio3gpp"] = @"true";
			dictionary1[@"AcceptsAudioAac"] = @"true";
			dictionary1[@"AcceptsAudioAmr"] = @"true";
			dictionary1[@"AcceptsAudioIMelody"] = @"true";
			dictionary1[@"AcceptsAudioMidi"] = @"true";
			dictionary1[@"AcceptsAudioMp3"] = @"true";
			dictionary1[@"AcceptsAudioWav"] = @"false";
			dictionary1[@"AcceptsImageBmp"] = @"true";
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"AcceptsImageJpeg"] = @"true";
			dictionary1[@"AcceptsImagePng"] = @"true";
			dictionary1[@"AcceptsImageSVG"] = @"false";
			dictionary1[@"AcceptsVideo3gpp"] = @"true";
			dictionary1[@"AcceptsVideoMpeg4"] = @"true";
			dictionary1[@"AjaxCanManipulateCss"] = @"false";
			dictionary1[@"AjaxSupportsGetElementByID"] = @"false";
			dictionary1[@"AjaxSupportsInnerHtml"] = @"false";
			dictionary1[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			dictionary1[@"MaxUrlLength"] = @"128";
			dictionary1[@"preferredImageMime"] = @"image/gif";
			dictionary1[@"preferredRenderingMime"] = @"application/xhtml+xml";
			dictionary1[@"preferredRenderingType"] = @"xhtml-basic";
			dictionary1[@"SupportedAudio3gppVersion"] = @"1";
			dictionary1[@"SupportedFlashVersion"] = @"none";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			dictionary1[@"SupportedVideo3gppVersion"] = @"1";
			dictionary1[@"SupportsChtmlRendering"] = @"true";
			dictionary1[@"supportsCSS"] = @"true";
			dictionary1[@"SupportsCssBackgroundColor"] = @"false";
			dictionary1[@"SupportsCssBackgroundImage"] = @"true";
			dictionary1[@"SupportsCssBorder"] = @"true";
			dictionary1[@"SupportsCssHyperLinkColorAttribute"] = @"true";
			dictionary1[@"SupportsCssMargin"] = @"true";
			dictionary1[@"SupportsCssPadding"] = @"true";
			dictionary1[@"SupportsEmbeddedFlashInWebPages"] = @"false";
			dictionary1[@"SupportsHtmlRendering"] = @"false";
			dictionary1[@"SupportsStandAloneFlash"] = @"false";
			dictionary1[@"SupportsSymbolAccessKeys"] = @"false";
			dictionary1[@"SupportsWapPush"] = @"true";
			dictionary1[@"SupportsXhtmlRendering"] = @"true";
			dictionary1[@"UsableScreenPixelsHeight"] = @"300";
			dictionary1[@"UsableScreenPixelsWidth"] = @"226";
			return true;
		}

		/// <summary>
		/// Exact match on SGH-E740; on success only the two GIF keys are set. It runs only when
		/// both D900 checks above returned false.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_1_manufacturer_samsung_device_sgh_e740_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^SGH-E740$");
			if ((flag1 == false)) {
				return false;
			}
			dictionary1[@"AcceptsImageGif"] = @"true";
			dictionary1[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}

		/// <summary>
		/// Gate on the minor version string being exactly "0"; values like "00" or "01" fail and
		/// skip both manufacturer branches.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_0_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_minorVersion"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"^0$");
			if ((flag1 == false)) {
				return false;
			}
			// Both manufacturer branches run unconditionally, Ericsson first. If an identity
			// satisfied both, the Nokia branch's later write to the model keys would be the one
			// that remains.
			this.Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_ericsson_seq_1Process(headers, browserCaps);
			this.Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_nokia_seq_1Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Case-insensitive search for "Ericsson", which "SonyEricsson" also satisfies. The
		/// narrower SonyEricsson test is left to the next step.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)Ericsson");
			if ((flag1 == false)) {
				return false;
			}
			this.Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Passes only when "SonyEricsson" appears, case-insensitively, and then hands over to
		/// model extraction. It returns true even if no model is captured.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)SonyEricsson");
			if ((flag1 == false)) {
				return false;
			}
			this.Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Captures the model after "SonyEricsson" with an optional space, ending at ";", "/" or
		/// whitespace. For example, "SonyEricssonK750i/R1A" yields "K750i". "SonyEricsson K750i" at
		/// the very end of the string fails, because no terminator follows.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
			if ((flag1 == false)) {
				return false;
			}
			worker1.ProcessRegex(((string)(dictionary1[@"_support_deviceIdentity"])), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
			dictionary1[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
			// Only the model keys are written in this branch; no device method is called
			// afterward.
			dictionary1[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
			return true;
		}

		/// <summary>
		/// Nokia gate: a case-insensitive search for any of several markers, including "Series60"
		/// and "Maemo". An identity that passes through one of those alone may still have no "Nokia
		/// " number for seq_2 to capture.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_nokia_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)(NOK-)|(Nokia)|(Nokia\s)|(Series60)|(Series\s60)|(Maemo)");
			if ((flag1 == false)) {
				return false;
			}
			this.Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_nokia_seq_2Process(headers, browserCaps);
			return true;
		}

		/// <summary>
		/// Captures the digits after "Nokia" and one whitespace character. For example, "Nokia
		/// 6230/2.0" yields "6230", while "Nokia6230" or "NokiaN95" fail and return false without
		/// setting a model.
		/// </summary>
		private bool Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_nokia_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary dictionary1 = browserCaps.Capabilities;
			string text1 = ((string)(dictionary1[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker1 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool flag1 = worker1.ProcessRegex(text1, @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
			if ((flag1 == false)) {
				return false;
			}
			worker1.ProcessRegex(((string)(dictionary1[@"_support_deviceIdentity"])), @"(?i)Nokia\s(?'DeviceName'[0-9]+)");
			dictionary1[@"mobileDeviceModel"] = worker1[@"${DeviceName}"];
			// The model keys hold only the digits, such as "6230", with no "Nokia" prefix.
			dictionary1[@"_support_mobileDeviceModel"] = worker1[@"${DeviceName}"];
			// Runs after the model keys are written, so the device check that follows sees the
			// newly captured number.
			this.Deviceshim_browser_opera_mini_major_1_minor_0_manufacturer_nokia_device_6230_seq_1Process(headers, browserCaps);
			return true;
		}
	}
}
