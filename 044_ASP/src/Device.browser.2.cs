/*
 * Refines browser capabilities for Windows Mobile phones by matching identity strings with regular
 * expressions and writing fixed capability values into browserCaps.Capabilities. The LG, Orange
 * and HTC entry steps test _support_deviceIdentity and then hand off to steps that pull a model
 * name out of it into mobileDeviceModel and _support_mobileDeviceModel. Model steps then test only
 * that stored name. Callers chain the model steps with short-circuit OR, so the first match wins
 * and a trailing fallback step runs only when none matched. All state is shared through the
 * capabilities dictionary: later writes overwrite earlier ones, and keys a step does not assign
 * keep whatever value they already had.
 */
namespace ASP {
	using System.Collections;
	using System.Collections.Specialized;
	using System.Configuration;
	using System.Web;
	using System.Web.Caching;
	using System.Web.Configuration;
	using System.Web.Hosting;
	using System.Web.UI;

	public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {
		
		/// <summary>
		/// Extracts the LG model name from _support_deviceIdentity, stores it, then applies the
		/// matching LG model profile. It returns false without touching the dictionary when no LG
		/// token is found, and true otherwise, whether or not any model step matched.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results9 = browserCaps.Capabilities;
			string input11 = ((string)(results9[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker10 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Case-insensitive match for "LG" followed by "-" or "/", a name of letters, digits
			// and hyphens, and then "/", whitespace, ";" or the end of the string. For example,
			// "LG-KS20;" captures "KS20", and "LG/KS20-Orange " captures "KS20-Orange" because the
			// hyphen belongs to the name class.
			bool isSuccess12 = worker10.ProcessRegex(input11, @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
			if ((isSuccess12 == false)) {
				return false;
			}
			// The same pattern is run again on the same value so the worker holds this match when
			// its indexer expands the ${DeviceName} template just below.
			worker10.ProcessRegex(((string)(results9[@"_support_deviceIdentity"])), @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
			results9[@"mobileDeviceModel"] = worker10[@"${DeviceName}"];
			// The model steps read this _support_ key, not mobileDeviceModel, so it must be
			// written before they run.
			results9[@"_support_mobileDeviceModel"] = worker10[@"${DeviceName}"];
			// Steps run in this order and stop at the first that returns true; the empty branch
			// means a match needs no further work. The anchored patterns keep "KS20" and
			// "KS20-Orange" apart, so their relative order does not change which one matches.
			if (((Deviceshim_browser_windowsmobile_manufacturer_lg_device_ks20_seq_1Process(headers, browserCaps) == true) 
						|| (Deviceshim_browser_windowsmobile_manufacturer_lg_device_cu500_seq_1Process(headers, browserCaps) == true))) {
			}
			else {
				// Runs only when neither KS20 nor CU500 matched. Its return value is ignored, so
				// an unmatched model still leaves this method returning true.
				Deviceshim_browser_windowsmobile_manufacturer_lg_device_ks20_orange_seq_1Process(headers, browserCaps);
			}
			return true;
		}
		
		/// <summary>
		/// Applies the full KS20 capability profile when the stored model name is exactly "KS20";
		/// otherwise it changes nothing and returns false.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_lg_device_ks20_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results24 = browserCaps.Capabilities;
			string input26 = ((string)(results24[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker25 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Anchored and case-sensitive, so "ks20" or "KS20-Orange" do not match even though the
			// LG extraction itself ignores case.
			bool isSuccess27 = worker25.ProcessRegex(input26, @"^KS20$");
			if ((isSuccess27 == false)) {
				return false;
			}
			// Every capability is stored as a string, including booleans, sizes and version names
			// such as "gif87a".
			results24[@"AcceptsAudio3gpp"] = @"true";
			results24[@"AcceptsAudioAac"] = @"false";
			results24[@"AcceptsAudioAmr"] = @"false";
			results24[@"AcceptsAudioIMelody"] = @"false";
			results24[@"AcceptsAudioMidi"] = @"false";
			results24[@"AcceptsAudioMp3"] = @"false";
			results24[@"AcceptsAudioWav"] = @"false";
			results24[@"AcceptsImageBmp"] = @"true";
			results24[@"AcceptsImageGif"] = @"true";
			results24[@"AcceptsImageJpeg"] = @"true";
			results24[@"AcceptsImagePng"] = @"true";
			results24[@"AcceptsImageSVG"] = @"false";
			results24[@"AcceptsVideo3gpp"] = @"true";
			results24[@"AcceptsVideoMpeg"] = @"true";
			results24[@"AcceptsVideoMpeg4"] = @"true";
			results24[@"AjaxCanManipulateCss"] = @"false";
			results24[@"AjaxSupportsGetElementByID"] = @"false";
			results24[@"AjaxSupportsInnerHtml"] = @"false";
			results24[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			// Numeric limits are stored as decimal strings, here "256" for the URL length, "300"
			// for the usable height and "228" for the usable width.
			results24[@"MaxUrlLength"] = @"256";
			results24[@"preferredImageMime"] = @"image/gif";
			results24[@"preferredRenderingMime"] = @"application/xhtml+xml";
			results24[@"preferredRenderingType"] = @"xhtml-basic";
			results24[@"SupportedAudio3gppVersion"] = @"2";
			results24[@"SupportedFlashVersion"] = @"none";
			results24[@"SupportedImageGifVersion"] = @"gif87a";
			results24[@"SupportedVideo3gppVersion"] = @"2";
			results24[@"SupportsChtmlRendering"] = @"true";
			results24[@"supportsCSS"] = @"true";
			results24[@"SupportsCssBackgroundColor"] = @"true";
			results24[@"SupportsCssBackgroundImage"] = @"true";
			results24[@"SupportsCssBorder"] = @"true";
			results24[@"SupportsCssHyperLinkColorAttribute"] = @"true";
			results24[@"SupportsCssMargin"] = @"true";
			results24[@"SupportsCssPadding"] = @"true";
			results24[@"SupportsEmbeddedFlashInWebPages"] = @"false";
			results24[@"SupportsStandAloneFlash"] = @"false";
			results24[@"SupportsSymbolAccessKeys"] = @"false";
			results24[@"SupportsWapPush"] = @"false";
			results24[@"SupportsXhtmlRendering"] = @"true";
			results24[@"UsableScreenPixelsHeight"] = @"300";
			results24[@"UsableScreenPixelsWidth"] = @"228";
			return true;
		}
		
		/// <summary>
		/// Matches only the exact name "CU500" and sets just two image keys, so every other
		/// capability keeps its earlier value.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_lg_device_cu500_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results43 = browserCaps.Capabilities;
			string input45 = ((string)(results43[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker44 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool isSuccess46 = worker44.ProcessRegex(input45, @"^CU500$");
			if ((isSuccess46 == false)) {
				return false;
			}
			results43[@"AcceptsImageGif"] = @"true";
			results43[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}
		
		/// <summary>
		/// Fallback profile for the LG branch, reached only after KS20 and CU500 both failed. It
		/// matches the exact name "KS20-Orange" and overwrites six keys.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_lg_device_ks20_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results58 = browserCaps.Capabilities;
			string input60 = ((string)(results58[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker59 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Trace: "LG-KS20-Orange;" stores "KS20-Orange", which fails ^KS20$ and ^CU500$ and
			// then matches here.
			bool isSuccess61 = worker59.ProcessRegex(input60, @"^KS20-Orange$");
			if ((isSuccess61 == false)) {
				return false;
			}
			results58[@"AcceptsImageGif"] = @"true";
			results58[@"AcceptsImageJpeg"] = @"true";
			results58[@"AcceptsImagePng"] = @"true";
			results58[@"SupportedImageGifVersion"] = @"gif89a";
			results58[@"SupportsWapPush"] = @"true";
			results58[@"UsableScreenPixelsWidth"] = @"228";
			return true;
		}
		
		/// <summary>
		/// Entry point for Orange devices, keyed on "SPV" anywhere in _support_deviceIdentity.
		/// Model extraction is delegated to the seq_2 step.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results75 = browserCaps.Capabilities;
			string input77 = ((string)(results75[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker76 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Case-insensitive substring test, so "spv" inside a longer word also passes.
			bool isSuccess78 = worker76.ProcessRegex(input77, @"(?i)SPV");
			if ((isSuccess78 == false)) {
				return false;
			}
			// The result is discarded, so this method returns true after any "SPV" hit, even when
			// the stricter pattern in seq_2 finds no model name and nothing else is set.
			Deviceshim_browser_windowsmobile_manufacturer_orange_seq_2Process(headers, browserCaps);
			return true;
		}
		
		/// <summary>
		/// Extracts the name that follows "SPV" and a whitespace character, up to a semicolon,
		/// stores it as the model, and then selects the matching Orange profile.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results85 = browserCaps.Capabilities;
			string input87 = ((string)(results85[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker86 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Example: "...SPV M700; ..." captures "M700". The name class has no hyphen, so "SPV
			// E-650;" does not match and this step returns false.
			bool isSuccess88 = worker86.ProcessRegex(input87, @"(?i)SPV\s(?'DeviceName'[a-zA-Z0-9]+);");
			if ((isSuccess88 == false)) {
				return false;
			}
			// Repeats the match so the worker's ${DeviceName} expansion below uses this input.
			worker86.ProcessRegex(((string)(results85[@"_support_deviceIdentity"])), @"(?i)SPV\s(?'DeviceName'[a-zA-Z0-9]+);");
			results85[@"mobileDeviceModel"] = worker86[@"${DeviceName}"];
			results85[@"_support_mobileDeviceModel"] = worker86[@"${DeviceName}"];
			// Tried left to right with short-circuit OR, stopping at the first true result.
			// Uppercase "M3100" and "M700" have full profiles, while lowercase "m3100" and "m700"
			// only adjust GIF keys, because each check is case-sensitive even though the
			// extraction is not.
			if (((Deviceshim_browser_windowsmobile_manufacturer_orange_device_e650_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_orange_device_m3100_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_orange_device_m700_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_orange_device_m3100_seq_2Process(headers, browserCaps) == true) 
						|| (Deviceshim_browser_windowsmobile_manufacturer_orange_device_m700_seq_2Process(headers, browserCaps) == true)))))) {
			}
			else {
				// Only runs when none of the five steps matched. Its result is ignored, and the
				// method returns true either way.
				Deviceshim_browser_windowsmobile_manufacturer_orange_device_3100_seq_1Process(headers, browserCaps);
			}
			return true;
		}
		
		/// <summary>
		/// Full profile for the exact name "E650". It leaves preferredRenderingMime,
		/// preferredRenderingType and AcceptsVideoMpeg unset, so those keep any earlier values.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_device_e650_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results92 = browserCaps.Capabilities;
			string input94 = ((string)(results92[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker93 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Anchored and case-sensitive: "e650" captured from "SPV e650;" does not match.
			bool isSuccess95 = worker93.ProcessRegex(input94, @"^E650$");
			if ((isSuccess95 == false)) {
				return false;
			}
			results92[@"AcceptsAudio3gpp"] = @"true";
			results92[@"AcceptsAudioAac"] = @"false";
			results92[@"AcceptsAudioAmr"] = @"false";
			results92[@"AcceptsAudioIMelody"] = @"false";
			// Unlike the KS20, M3100 and M700 profiles, this one reports MIDI, MP3 and WAV audio
			// and all three Ajax DOM features as supported.
			results92[@"AcceptsAudioMidi"] = @"true";
			results92[@"AcceptsAudioMp3"] = @"true";
			results92[@"AcceptsAudioWav"] = @"true";
			results92[@"AcceptsImageBmp"] = @"true";
			results92[@"AcceptsImageGif"] = @"true";
			results92[@"AcceptsImageJpeg"] = @"true";
			results92[@"AcceptsImagePng"] = @"true";
			results92[@"AcceptsImageSVG"] = @"false";
			results92[@"AcceptsVideo3gpp"] = @"true";
			results92[@"AcceptsVideoMpeg4"] = @"true";
			results92[@"AjaxCanManipulateCss"] = @"true";
			results92[@"AjaxSupportsGetElementByID"] = @"true";
			results92[@"AjaxSupportsInnerHtml"] = @"true";
			results92[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			results92[@"MaxUrlLength"] = @"256";
			results92[@"preferredImageMime"] = @"image/gif";
			results92[@"SupportedAudio3gppVersion"] = @"2";
			results92[@"SupportedFlashVersion"] = @"none";
			results92[@"SupportedImageGifVersion"] = @"gif89a";
			results92[@"SupportedVideo3gppVersion"] = @"2";
			results92[@"SupportsChtmlRendering"] = @"true";
			results92[@"supportsCSS"] = @"true";
			results92[@"SupportsCssBackgroundColor"] = @"true";
			results92[@"SupportsCssBackgroundImage"] = @"true";
			results92[@"SupportsCssBorder"] = @"true";
			results92[@"SupportsCssHyperLinkColorAttribute"] = @"true";
			results92[@"SupportsCssMargin"] = @"true";
			results92[@"SupportsCssPadding"] = @"true";
			results92[@"SupportsEmbeddedFlashInWebPages"] = @"false";
			results92[@"SupportsStandAloneFlash"] = @"false";
			results92[@"SupportsSymbolAccessKeys"] = @"false";
			results92[@"SupportsWapPush"] = @"true";
			results92[@"SupportsXhtmlRendering"] = @"true";
			// A usable height of 280, compared with 300 for the LG KS20 profile, while the width
			// stays at 228.
			results92[@"UsableScreenPixelsHeight"] = @"280";
			results92[@"UsableScreenPixelsWidth"] = @"228";
			return true;
		}
		
		/// <summary>
		/// Full profile for the exact uppercase name "M3100". It reports GIF version gif87a and
		/// explicitly sets AcceptsVideoMpeg to false.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_device_m3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results108 = browserCaps.Capabilities;
			string input110 = ((string)(results108[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker109 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool isSuccess111 = worker109.ProcessRegex(input110, @"^M3100$");
			if ((isSuccess111 == false)) {
				return false;
			}
			results108[@"AcceptsAudio3gpp"] = @"true";
			results108[@"AcceptsAudioAac"] = @"false";
			results108[@"AcceptsAudioAmr"] = @"false";
			results108[@"AcceptsAudioIMelody"] = @"false";
			results108[@"AcceptsAudioMidi"] = @"true";
			results108[@"AcceptsAudioMp3"] = @"false";
			results108[@"AcceptsAudioWav"] = @"true";
			results108[@"AcceptsImageBmp"] = @"true";
			results108[@"AcceptsImageGif"] = @"true";
			results108[@"AcceptsImageJpeg"] = @"true";
			results108[@"AcceptsImagePng"] = @"true";
			results108[@"AcceptsImageSVG"] = @"false";
			results108[@"AcceptsVideo3gpp"] = @"true";
			results108[@"AcceptsVideoMpeg"] = @"false";
			results108[@"AcceptsVideoMpeg4"] = @"true";
			results108[@"AjaxCanManipulateCss"] = @"false";
			results108[@"AjaxSupportsGetElementByID"] = @"false";
			results108[@"AjaxSupportsInnerHtml"] = @"false";
			results108[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			results108[@"MaxUrlLength"] = @"256";
			results108[@"preferredImageMime"] = @"image/gif";
			results108[@"preferredRenderingMime"] = @"application/xhtml+xml";
			results108[@"preferredRenderingType"] = @"xhtml-basic";
			results108[@"SupportedAudio3gppVersion"] = @"2";
			results108[@"SupportedFlashVersion"] = @"none";
			results108[@"SupportedImageGifVersion"] = @"gif87a";
			results108[@"SupportedVideo3gppVersion"] = @"2";
			results108[@"SupportsChtmlRendering"] = @"true";
			results108[@"supportsCSS"] = @"true";
			results108[@"SupportsCssBackgroundColor"] = @"true";
			results108[@"SupportsCssBackgroundImage"] = @"true";
			results108[@"SupportsCssBorder"] = @"true";
			results108[@"SupportsCssHyperLinkColorAttribute"] = @"true";
			results108[@"SupportsCssMargin"] = @"true";
			results108[@"SupportsCssPadding"] = @"true";
			results108[@"SupportsEmbeddedFlashInWebPages"] = @"false";
			results108[@"SupportsStandAloneFlash"] = @"false";
			results108[@"SupportsSymbolAccessKeys"] = @"false";
			results108[@"SupportsWapPush"] = @"true";
			results108[@"SupportsXhtmlRendering"] = @"true";
			results108[@"UsableScreenPixelsHeight"] = @"280";
			results108[@"UsableScreenPixelsWidth"] = @"228";
			return true;
		}
		
		/// <summary>
		/// Full profile for the exact uppercase name "M700". It differs from M3100 in reporting
		/// BMP, MIDI and WAV as not accepted and GIF version gif89a. AcceptsVideoMpeg is not
		/// assigned, so it keeps its earlier value.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_device_m700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results124 = browserCaps.Capabilities;
			string input126 = ((string)(results124[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker125 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool isSuccess127 = worker125.ProcessRegex(input126, @"^M700$");
			if ((isSuccess127 == false)) {
				return false;
			}
			results124[@"AcceptsAudio3gpp"] = @"true";
			results124[@"AcceptsAudioAac"] = @"false";
			results124[@"AcceptsAudioAmr"] = @"false";
			results124[@"AcceptsAudioIMelody"] = @"false";
			results124[@"AcceptsAudioMidi"] = @"false";
			results124[@"AcceptsAudioMp3"] = @"false";
			results124[@"AcceptsAudioWav"] = @"false";
			results124[@"AcceptsImageBmp"] = @"false";
			results124[@"AcceptsImageGif"] = @"true";
			results124[@"AcceptsImageJpeg"] = @"true";
			results124[@"AcceptsImagePng"] = @"true";
			results124[@"AcceptsImageSVG"] = @"false";
			results124[@"AcceptsVideo3gpp"] = @"true";
			results124[@"AcceptsVideoMpeg4"] = @"true";
			results124[@"AjaxCanManipulateCss"] = @"false";
			results124[@"AjaxSupportsGetElementByID"] = @"false";
			results124[@"AjaxSupportsInnerHtml"] = @"false";
			results124[@"AjaxXmlHttpRequestConstructorSyntax"] = @"none";
			results124[@"MaxUrlLength"] = @"256";
			results124[@"preferredImageMime"] = @"image/gif";
			results124[@"preferredRenderingMime"] = @"application/xhtml+xml";
			results124[@"preferredRenderingType"] = @"xhtml-basic";
			results124[@"SupportedAudio3gppVersion"] = @"2";
			results124[@"SupportedFlashVersion"] = @"none";
			results124[@"SupportedImageGifVersion"] = @"gif89a";
			results124[@"SupportedVideo3gppVersion"] = @"2";
			results124[@"SupportsChtmlRendering"] = @"true";
			results124[@"supportsCSS"] = @"true";
			results124[@"SupportsCssBackgroundColor"] = @"true";
			results124[@"SupportsCssBackgroundImage"] = @"true";
			results124[@"SupportsCssBorder"] = @"true";
			results124[@"SupportsCssHyperLinkColorAttribute"] = @"true";
			results124[@"SupportsCssMargin"] = @"true";
			results124[@"SupportsCssPadding"] = @"true";
			results124[@"SupportsEmbeddedFlashInWebPages"] = @"false";
			results124[@"SupportsStandAloneFlash"] = @"false";
			results124[@"SupportsSymbolAccessKeys"] = @"false";
			results124[@"SupportsWapPush"] = @"true";
			results124[@"SupportsXhtmlRendering"] = @"true";
			results124[@"UsableScreenPixelsHeight"] = @"280";
			results124[@"UsableScreenPixelsWidth"] = @"228";
			return true;
		}
		
		/// <summary>
		/// Matches only the lowercase "m3100" left by a case-insensitive extraction such as "spv
		/// m3100;". It sets just the GIF keys, so the other M3100 capabilities are not applied on
		/// this path.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_device_m3100_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results140 = browserCaps.Capabilities;
			string input142 = ((string)(results140[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker141 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool isSuccess143 = worker141.ProcessRegex(input142, @"^m3100$");
			if ((isSuccess143 == false)) {
				return false;
			}
			results140[@"AcceptsImageGif"] = @"true";
			results140[@"SupportedImageGifVersion"] = @"gif87a";
			return true;
		}
		
		/// <summary>
		/// Lowercase counterpart for "m700", limited to the two GIF keys.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_device_m700_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results155 = browserCaps.Capabilities;
			string input157 = ((string)(results155[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker156 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool isSuccess158 = worker156.ProcessRegex(input157, @"^m700$");
			if ((isSuccess158 == false)) {
				return false;
			}
			results155[@"AcceptsImageGif"] = @"true";
			results155[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}
		
		/// <summary>
		/// Fallback for the Orange branch: the exact name "3100" gets GIF support with version
		/// gif89a. Reached only when all five earlier checks returned false.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_orange_device_3100_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results169 = browserCaps.Capabilities;
			string input171 = ((string)(results169[@"_support_mobileDeviceModel"]));
			System.Web.Configuration.RegexWorker worker170 = new System.Web.Configuration.RegexWorker(browserCaps);
			bool isSuccess172 = worker170.ProcessRegex(input171, @"^3100$");
			if ((isSuccess172 == false)) {
				return false;
			}
			results169[@"AcceptsImageGif"] = @"true";
			results169[@"SupportedImageGifVersion"] = @"gif89a";
			return true;
		}
		
		/// <summary>
		/// Entry point for HTC devices. It checks for an HTC-style identity, then runs the seq_2 to
		/// seq_5 steps in turn and the seq_6 step as a last resort. It returns false only when the
		/// identity test fails.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results184 = browserCaps.Capabilities;
			string input186 = ((string)(results184[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker185 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Case-insensitive with three alternatives: "HTC" anywhere, "8900a/1.2" at the very
			// start, or a "Mozilla/4.0 (...)" string followed by a "UTStar-XV6" token with digits
			// and a semicolon. Any one of them is enough to enter the HTC branch.
			bool isSuccess187 = worker185.ProcessRegex(input186, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
			if ((isSuccess187 == false)) {
				return false;
			}
			// Short-circuit OR: each later step runs only if every earlier one returned false, so
			// their order decides which one handles an identity that several could match.
			if (((Deviceshim_browser_windowsmobile_manufacturer_htc_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_seq_3Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_seq_4Process(headers, browserCaps) == true) 
						|| (Deviceshim_browser_windowsmobile_manufacturer_htc_seq_5Process(headers, browserCaps) == true))))) {
			}
			else {
				// Runs only when seq_2 through seq_5 all returned false. Its result is ignored, so
				// the method still returns true.
				Deviceshim_browser_windowsmobile_manufacturer_htc_seq_6Process(headers, browserCaps);
			}
			return true;
		}
		
		/// <summary>
		/// Extracts the model name after "HTC", stores it in both model keys, and then selects a
		/// model profile from the chain below. It returns false without writing anything when no
		/// name is found.
		/// </summary>
		private bool Deviceshim_browser_windowsmobile_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {
			System.Collections.IDictionary results198 = browserCaps.Capabilities;
			string input200 = ((string)(results198[@"_support_deviceIdentity"]));
			System.Web.Configuration.RegexWorker worker199 = new System.Web.Configuration.RegexWorker(browserCaps);
			// Case-insensitive: "HTC", an optional "-", "_", "/" or whitespace, a name that must
			// not begin with "PPC" or "SP", and then "/", "-", whitespace, ";" or ")". For
			// example, "HTC_P3600;" captures "P3600" and "HTC-8900/1.0" captures "8900".
			// "HTC_SPV..." fails, because skipping the separator leaves "_" where the name must
			// start.
			bool isSuccess201 = worker199.ProcessRegex(input200, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
			if ((isSuccess201 == false)) {
				return false;
			}
			// The match is run again on the same value before ${DeviceName} is expanded, as in the
			// LG and Orange steps.
			worker199.ProcessRegex(((string)(results198[@"_support_deviceIdentity"])), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
			results198[@"mobileDeviceModel"] = worker199[@"${DeviceName}"];
			results198[@"_support_mobileDeviceModel"] = worker199[@"${DeviceName}"];
			// Each device step is tried in turn until one returns true. Several names appear twice
			// with a _seq_2 variant, and each variant runs only if its _seq_1 counterpart and
			// every step between them returned false. Any reordering can therefore change which
			// profile an identity receives.
			if (((Deviceshim_browser_windowsmobile_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p5500_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3700_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4550_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3600i_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3450_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3600_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_6900_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_touch_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3300_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_kaiser_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3650_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4350_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_s620_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_tytn_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3470_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3650t_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4351_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4600_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p5530_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_s621_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_s710_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_s730_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_touchdual_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_trinity_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_3100_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_8100_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_8500_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_8900_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_8900a_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3450_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3650_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p4550_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_v1510_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_tytn_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_elf_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_s710_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_v1415_seq_1Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_kaiser_seq_2Process(headers, browserCaps) == true) 
						|| ((Deviceshim_browser_windowsmobile_manufacturer_htc_device_p3451_seq_1Process(headers, browserCaps) == true) 
						|| (Deviceshim_browser_windowsmobile_manufacturer_htc_device_prophet_seq_1Process(headers, browserCaps) == true)))))))))))))))))))))))))))))))))))))))))) {
			}
			else {
				// Runs only if every device step above returned false. Its result is ignored.
				Deviceshim_browser_windowsmobile_manufacturer_htc_device_prophet_seq_2Process(headers, browserCaps);
			}
			// Returns true even when no device profile matched, because the model name was already
			// extracted and stored above.
			return true;
		}
	}
}
