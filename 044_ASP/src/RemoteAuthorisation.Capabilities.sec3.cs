/*
 * Identifies the handset maker and model from the `_support_deviceIdentity` capability and writes
 * per-model capability overrides into the browser capabilities dictionary. Each manufacturer
 * method tests a broad pattern against the identity string. On a match it either extracts a
 * DeviceName group into `mobileDeviceModel` and `_support_mobileDeviceModel` or hands off to a
 * narrower manufacturer step. Model methods then test that stored name against exact, anchored
 * patterns and overwrite string-valued capabilities such as image, audio and rendering support.
 * Sibling candidates are tried in order and stop at the first that returns true, so at most one
 * model profile applies per branch. A parent returns true once its own pattern matched, whatever
 * its children did.
 */
namespace ASP {

    public partial class ApplicationBrowserCapabilitiesFactory : System.Web.Configuration.BrowserCapabilitiesFactory {

        /// <summary>
        /// Looks in the identity string for a parenthesized token that begins with "i" and stores
        /// it as the model name, then tries the Apple model methods in turn. Returns false only
        /// when that identity pattern fails; once it matches, the result is true even if no model
        /// method applies.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          // The identity string comes from the capabilities dictionary, and every manufacturer
          // method here matches against it rather than against the headers collection.
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          // Each method constructs its own worker, and the ${DeviceName} lookup further down reads
          // the match this worker recorded.
          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // With (?i), the DeviceName group starts with a literal i in either case and takes
          // letters and spaces up to a semicolon. For "Mozilla/5.0 (iPhone; U; CPU ...)" it
          // captures "iPhone", and for "(iPhone Simulator; U; ...)" it captures "iPhone Simulator"
          // because spaces are allowed.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");
          if ((invokeResult == false)) {
            // Returning before any write leaves the dictionary unchanged when the identity does
            // not match.
            return false;
          }

          /* Regex Match */
            worker.ProcessRegex(((System.String)dictionary["_support_deviceIdentity"]), @"(?i)\((?'DeviceName'i[a-zA-Z\s]+);.*");  // Update cached match


            /* Set/Override Capabilities */ 
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Both keys receive the same extracted name. The model methods below read
            // _support_mobileDeviceModel, so these writes must come before them. Just above, the
            // pattern is run again on the same value so the worker's indexer expands ${DeviceName}
            // from that match; the first call's result only decides whether to continue.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"]; /* System.String */ 


            // Process next shim in sequence, if no match
            if (((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_iphone_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_iphone_simulator_seq_1Process(headers, browserCaps) == false))) {
              // iPhone and iPhone Simulator are tried first, then lowercase "iphone", then iPod.
              // Each runs only when all earlier ones returned false, so at most one of the four
              // writes its profile. The model patterns are anchored and case-sensitive, so
              // "iPhone" and "iphone" reach different methods and a name such as "iPad" reaches
              // none.
              if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_iphone_seq_2Process(headers, browserCaps) == false)) {
                this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_ipod_seq_1Process(headers, browserCaps);
              }
            }

          // Parent matched
          return true;
        }

        /// <summary>
        /// Applies a full capability profile when the stored model name is exactly "iPhone",
        /// overwriting any earlier values for these keys. Returns false without writing when the
        /// name differs, so the Apple parent then tries the simulator method.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_iphone_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          // Reads the model name the parent just wrote rather than the identity string, so this
          // method only gives a meaningful result after the parent's assignment.
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Anchored at both ends and without (?i), so only the exact text "iPhone" matches;
          // "iPhone Simulator" and "iphone" fall through to later methods.
          bool invokeResult = worker.ProcessRegex(tValue, @"^iPhone$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsAudio3gpp"] = "false"; /* System.String */ 
            // Every value is stored as a string, including flags such as "true"/"false" and
            // numbers such as "256"; none are stored as bool or int.
            dictionary["AcceptsAudioAac"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAmr"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioIMelody"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioMidi"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioMp3"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioWav"] = "true"; /* System.String */ 
            dictionary["AcceptsImageBmp"] = "false"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["AcceptsImageSVG"] = "false"; /* System.String */ 
            dictionary["AcceptsVideo3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg"] = "false"; /* System.String */ 
            dictionary["AcceptsVideoMpeg4"] = "true"; /* System.String */ 
            dictionary["AjaxCanManipulateCss"] = "true"; /* System.String */ 
            dictionary["AjaxSupportsGetElementByID"] = "true"; /* System.String */ 
            dictionary["AjaxSupportsInnerHtml"] = "true"; /* System.String */ 
            dictionary["AjaxXmlHttpRequestConstructorSyntax"] = "standard"; /* System.String */ 
            dictionary["canInitiateVoiceCall"] = "true"; /* System.String */ 
            // This profile sets a URL length limit of 256, while the simulator, VX9700 and VX9600
            // profiles set 2048. The model method that matches determines the value left in the
            // dictionary.
            dictionary["MaxUrlLength"] = "256"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            dictionary["preferredRenderingMime"] = "text/html"; /* System.String */ 
            dictionary["preferredRenderingType"] = "html32"; /* System.String */ 
            dictionary["SupportedAudio3gppVersion"] = "2"; /* System.String */ 
            dictionary["SupportedFlashVersion"] = "none"; /* System.String */ 
            dictionary["SupportedImageGifVersion"] = "gif89a"; /* System.String */ 
            dictionary["SupportedVideo3gppVersion"] = "2"; /* System.String */ 
            dictionary["SupportsChtmlRendering"] = "false"; /* System.String */ 
            dictionary["supportsCSS"] = "true"; /* System.String */ 
            dictionary["SupportsCssBackgroundColor"] = "true"; /* System.String */ 
            dictionary["SupportsCssBackgroundImage"] = "true"; /* System.String */ 
            dictionary["SupportsCssBorder"] = "true"; /* System.String */ 
            dictionary["SupportsCssHyperLinkColorAttribute"] = "true"; /* System.String */ 
            dictionary["SupportsCssMargin"] = "true"; /* System.String */ 
            dictionary["SupportsCssPadding"] = "true"; /* System.String */ 
            dictionary["SupportsEmbeddedFlashInWebPages"] = "false"; /* System.String */ 
            dictionary["SupportsHtmlRendering"] = "true"; /* System.String */ 
            dictionary["SupportsStandAloneFlash"] = "false"; /* System.String */ 
            dictionary["SupportsSymbolAccessKeys"] = "false"; /* System.String */ 
            dictionary["SupportsWapPush"] = "true"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 
            dictionary["UsableScreenPixelsHeight"] = "360"; /* System.String */ 
            dictionary["UsableScreenPixelsWidth"] = "300"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Applies a smaller profile when the model name is exactly "iPhone Simulator"; keys it
        /// does not set keep whatever value they had. It is reached only after the iPhone method
        /// returned false, so the two profiles never both apply in one pass through the Apple
        /// method.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_iphone_simulator_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // The space is literal, so the whole stored name must be "iPhone Simulator". The
          // parent's capture allows spaces, which is what lets this two-word name arrive intact.
          bool invokeResult = worker.ProcessRegex(tValue, @"^iPhone Simulator$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageBmp"] = "true"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["cookies"] = "true"; /* System.String */ 
            dictionary["MaxUrlLength"] = "2048"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            // The iPhone profile prefers text/html with html32; this one prefers
            // application/xhtml+xml with xhtml-basic rendering.
            dictionary["preferredRenderingMime"] = "application/xhtml+xml"; /* System.String */ 
            dictionary["preferredRenderingType"] = "xhtml-basic"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Handles a model name that is exactly lowercase "iphone" and sets only GIF support and
        /// its version. It is reached only when both the iPhone and simulator methods returned
        /// false.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_iphone_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Case-sensitive, so it catches only the all-lowercase spelling, which the parent's (?i)
          // capture passes on unchanged from an identity such as "(iphone; ...".
          bool invokeResult = worker.ProcessRegex(tValue, @"^iphone$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["SupportedImageGifVersion"] = "gif89a"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// The last Apple candidate, called only when the three earlier model methods all failed.
        /// On an exact "iPod" name it sets only GIF support and the gif89a version.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_apple_device_ipod_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Exact and case-sensitive, so "ipod" or "iPod touch" do not match, and the dictionary
          // keeps only what the parent wrote.
          bool invokeResult = worker.ProcessRegex(tValue, @"^iPod$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["SupportedImageGifVersion"] = "gif89a"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Recognizes HTC-related identities and hands them to the method that extracts the HTC
        /// model name. Returns true whenever this broad pattern matches, even if that extraction
        /// finds nothing.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_htc_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // There are three alternatives, in any case: "HTC" anywhere, an identity starting with
          // "8900a/1.2", or a Mozilla/4.0 string whose parenthesized part is followed by a
          // UTStar-XV6 token with digits and a semicolon. Unless "HTC" also appears elsewhere, the
          // last two forms pass here but get no model name from the next method, which requires
          // "HTC".
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)(HTC|^8900a\/1\.2|^Mozilla\/4\.0\s\([a-zA-Z0-9\s\.;]+\)[\s\da-zA-Z;]+UTStar-XV6[0-9]+;)");
          if ((invokeResult == false)) {
            return false;
          }

          // Process next shim in sequence, if no match
          this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_htc_seq_2Process(headers, browserCaps);

          // Parent matched
          return true;
        }

        /// <summary>
        /// Extracts the HTC model name that follows "HTC", stores it in both model keys, then tries
        /// the Mercury method. Returns false without writing when no name can be found after "HTC".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_htc_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // An optional hyphen, underscore, slash or space may follow "HTC". The name is letters
          // and digits that must not begin with PPC or SP, and it must end at a slash, hyphen,
          // space, semicolon or closing parenthesis. "HTC_Touch/1.0" gives "Touch" and "(HTC
          // Mercury)" gives "Mercury". A name that runs to the end of the string with no
          // terminator does not match.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");
          if ((invokeResult == false)) {
            return false;
          }

          /* Regex Match */
            worker.ProcessRegex(((System.String)dictionary["_support_deviceIdentity"]), @"(?i)HTC[\-_/\s]?(?!PPC|SP)(?'DeviceName'[a-zA-Z0-9]+)[/\-\s;\)]");  // Update cached match


            /* Set/Override Capabilities */ 
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // The Mercury method reads this key, so it is written before that call. The pattern is
            // re-run on the same identity just above so the indexer draws ${DeviceName} from it.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"]; /* System.String */ 


          // Process next shim in sequence, if no match
          this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_htc_device_mercury_seq_1Process(headers, browserCaps);

          // Parent matched
          return true;
        }

        /// <summary>
        /// The only model method under HTC. On an exact "Mercury" name it sets GIF support and the
        /// gif89a version; its caller ignores the result and returns true either way.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_htc_device_mercury_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Case-sensitive exact match, so "mercury" captured from a lowercase identity does not
          // match.
          bool invokeResult = worker.ProcessRegex(tValue, @"^Mercury$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["SupportedImageGifVersion"] = "gif89a"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Recognizes Motorola identities and passes them to the name-extraction step. Returns true
        /// on this broad match alone.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Matches "MOT-", "MOTO-" or "Motorola" anywhere, in any case. Identities matched only
          // through "MOTO-" or "Motorola", or with "MOT-" away from the start, fail the next step,
          // which requires the identity to begin with "MOT-".
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)(MOT(O)?-|Motorola)");
          if ((invokeResult == false)) {
            return false;
          }

          // Process next shim in sequence, if no match
          this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_seq_2Process(headers, browserCaps);

          // Parent matched
          return true;
        }

        /// <summary>
        /// Extracts the Motorola model name from an identity that starts with "MOT-", stores it in
        /// both model keys, then tries the E8, EM35 and U9 methods in that order.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // The name after "MOT-" may hold letters, digits, underscore, dot and hyphen, and must
          // be followed by a slash, space, @ or opening parenthesis. "MOT-EM35/1.0 ..." gives
          // "EM35", and because hyphens belong to the name, "MOT-V3-Ab/..." gives "V3-Ab". A name
          // beginning with "Moto" in any case is rejected.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");
          if ((invokeResult == false)) {
            return false;
          }

          /* Regex Match */
            worker.ProcessRegex(((System.String)dictionary["_support_deviceIdentity"]), @"(?i)^MOT-(?!Moto)(?'DeviceName'[a-zA-Z0-9_\.\-]+)[/\s@\(]");  // Update cached match


            /* Set/Override Capabilities */ 
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Written before the model methods because they match against this key. The re-run
            // just above makes ${DeviceName} expand from that match.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"]; /* System.String */ 


            // Process next shim in sequence, if no match
            if (((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_device_e8_seq_1Process(headers, browserCaps) == false) 
                        && (this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_device_em35_seq_1Process(headers, browserCaps) == false))) {
              // Reached only when both E8 and EM35 returned false, so at most one of the three
              // Motorola profiles is written.
              this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_device_u9_seq_1Process(headers, browserCaps);
            }

          // Parent matched
          return true;
        }

        /// <summary>
        /// Applies the E8 profile when the model name is exactly "E8". It differs from the EM35 and
        /// U9 profiles mainly in iMelody and GIF handling.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_device_e8_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Exact and case-sensitive, so "e8" or "E8i" do not match, and the parent goes on to
          // EM35.
          bool invokeResult = worker.ProcessRegex(tValue, @"^E8$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsAudio3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAac"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAmr"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioIMelody"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioMidi"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioMp3"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioWav"] = "true"; /* System.String */ 
            dictionary["AcceptsImageBmp"] = "true"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "false"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["AcceptsVideo3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg4"] = "true"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            dictionary["preferredRenderingMime"] = "application/xhtml+xml"; /* System.String */ 
            dictionary["preferredRenderingType"] = "xhtml-basic"; /* System.String */ 
            // Among the model methods that set this key, this is the only one that uses "none";
            // the others use "gif89a".
            dictionary["SupportedImageGifVersion"] = "none"; /* System.String */ 
            dictionary["SupportsChtmlRendering"] = "false"; /* System.String */ 
            dictionary["supportsCSS"] = "true"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// EM35 profile, tried only after E8 failed. It sets the same keys as E8 except
        /// SupportedImageGifVersion, which it leaves untouched, and it accepts both iMelody and
        /// GIF.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_device_em35_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Exact "EM35" only; otherwise the parent falls back to U9.
          bool invokeResult = worker.ProcessRegex(tValue, @"^EM35$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsAudio3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAac"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAmr"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioIMelody"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioMidi"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioMp3"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioWav"] = "true"; /* System.String */ 
            dictionary["AcceptsImageBmp"] = "true"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["AcceptsVideo3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg4"] = "true"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            dictionary["preferredRenderingMime"] = "application/xhtml+xml"; /* System.String */ 
            dictionary["preferredRenderingType"] = "xhtml-basic"; /* System.String */ 
            dictionary["SupportsChtmlRendering"] = "false"; /* System.String */ 
            dictionary["supportsCSS"] = "true"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// U9 profile, tried last. Its keys and values match EM35 except that AcceptsAudioIMelody
        /// is "false".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_motorola_device_u9_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // When this also fails, no Motorola profile is written, though the extracted model name
          // stays in the dictionary.
          bool invokeResult = worker.ProcessRegex(tValue, @"^U9$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsAudio3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAac"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioAmr"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioIMelody"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioMidi"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioMp3"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioWav"] = "true"; /* System.String */ 
            dictionary["AcceptsImageBmp"] = "true"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["AcceptsVideo3gpp"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsVideoMpeg4"] = "true"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            dictionary["preferredRenderingMime"] = "application/xhtml+xml"; /* System.String */ 
            dictionary["preferredRenderingType"] = "xhtml-basic"; /* System.String */ 
            dictionary["SupportsChtmlRendering"] = "false"; /* System.String */ 
            dictionary["supportsCSS"] = "true"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Recognizes LG identities and tries the "LGE &lt;name&gt;" form first. The "LG-"/"LG/"
        /// form is tried only if that fails. Returns true on the broad match alone.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // There are five alternatives, in any case: "LG-"; "LG/"; "LG" plus digits and a slash
          // or space; "LGE" plus a hyphen, slash or space; and "LG " at the very start. "LG8700
          // ..." passes here, but only an "LGE <name>" ending or an "LG-"/"LG/" token yields a
          // model name below.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)(LG-)|(LG/)|(LG\d+[/\s])|(LGE[-/\s])|(^LG\s)");
          if ((invokeResult == false)) {
            return false;
          }

            // Process next shim in sequence, if no match
            if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_seq_2Process(headers, browserCaps) == false)) {
              // Called only when the LGE extraction returned false, so within this method a name
              // from the "LGE <name>" form is never replaced by the "LG-" form.
              this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_seq_3Process(headers, browserCaps);
            }

          // Parent matched
          return true;
        }

        /// <summary>
        /// Extracts the model name from an identity ending in "LGE " plus a letters-and-digits
        /// name, stores it in both model keys, then tries the VX9700, VX9600 and VX11000 methods in
        /// that order.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // The $ anchor makes the name close the string. "... LGE VX9700" gives "VX9700", while
          // "LGE VX9700 Browser" does not match because the name cannot span the space.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)LGE\s(?'DeviceName'[a-zA-Z0-9]+)$");
          if ((invokeResult == false)) {
            return false;
          }

          /* Regex Match */
            worker.ProcessRegex(((System.String)dictionary["_support_deviceIdentity"]), @"(?i)LGE\s(?'DeviceName'[a-zA-Z0-9]+)$");  // Update cached match


            /* Set/Override Capabilities */ 
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Written before the model methods, which read this key. The re-run just above makes
            // ${DeviceName} come from this match.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"]; /* System.String */ 


            // Process next shim in sequence, if no match
            if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_device_vx9700_seq_1Process(headers, browserCaps) == false)) {
              if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_device_vx9600_seq_1Process(headers, browserCaps) == false)) {
                // Reached only after both VX9700 and VX9600 returned false.
                this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_device_vx11000_seq_1Process(headers, browserCaps);
              }
            }

          // Parent matched
          return true;
        }

        /// <summary>
        /// VX9700 profile for an exact "VX9700" name; it covers audio, image, video, rendering,
        /// cookies, URL length and screen size.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_device_vx9700_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Exact and case-sensitive. The parent's capture keeps the original casing, so "vx9700"
          // from a lowercase identity does not match.
          bool invokeResult = worker.ProcessRegex(tValue, @"^VX9700$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsAudio3gpp"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioAac"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioAmr"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioIMelody"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioMidi"] = "true"; /* System.String */ 
            dictionary["AcceptsAudioMp3"] = "false"; /* System.String */ 
            dictionary["AcceptsAudioWav"] = "false"; /* System.String */ 
            dictionary["AcceptsImageBmp"] = "true"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["AcceptsImageSVG"] = "false"; /* System.String */ 
            dictionary["AcceptsVideo3gpp"] = "false"; /* System.String */ 
            dictionary["AcceptsVideoMpeg"] = "false"; /* System.String */ 
            dictionary["AcceptsVideoMpeg4"] = "false"; /* System.String */ 
            dictionary["cookies"] = "true"; /* System.String */ 
            dictionary["MaxUrlLength"] = "2048"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            dictionary["preferredRenderingMime"] = "application/xhtml+xml"; /* System.String */ 
            dictionary["preferredRenderingType"] = "xhtml-basic"; /* System.String */ 
            dictionary["SupportsChtmlRendering"] = "false"; /* System.String */ 
            dictionary["supportsCSS"] = "false"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 
            dictionary["usableScreenPixelsHeight"] = "400"; /* System.String */ 
            dictionary["usableScreenPixelsWidth"] = "240"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// VX9600 profile, tried only when the name was not VX9700. It sets image support, cookies,
        /// URL limit, XHTML preference and screen size, and leaves audio and video keys untouched.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_device_vx9600_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Exact "VX9600" only; otherwise the parent tries VX11000.
          bool invokeResult = worker.ProcessRegex(tValue, @"^VX9600$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageBmp"] = "true"; /* System.String */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["AcceptsImageJpeg"] = "true"; /* System.String */ 
            dictionary["AcceptsImagePng"] = "true"; /* System.String */ 
            dictionary["cookies"] = "true"; /* System.String */ 
            dictionary["MaxUrlLength"] = "2048"; /* System.String */ 
            dictionary["preferredImageMime"] = "image/gif"; /* System.String */ 
            dictionary["preferredRenderingMime"] = "application/xhtml+xml"; /* System.String */ 
            dictionary["preferredRenderingType"] = "xhtml-basic"; /* System.String */ 
            dictionary["SupportsXhtmlRendering"] = "true"; /* System.String */ 
            dictionary["usableScreenPixelsHeight"] = "400"; /* System.String */ 
            dictionary["usableScreenPixelsWidth"] = "240"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Tried last under the LGE form. For an exact "VX11000" name it only overrides the browser
        /// key with "Mozilla".
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_device_vx11000_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // When this also fails, the LGE model name stays recorded but no LG profile is written,
          // and the parent still returns true.
          bool invokeResult = worker.ProcessRegex(tValue, @"^VX11000$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["browser"] = "Mozilla"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Fallback extraction for "LG-" or "LG/" identities, run only when the "LGE &lt;name&gt;"
        /// form did not match. It stores the name but calls no model methods.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_lg_seq_3Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // After "LG-" or "LG/", the name may hold letters, digits and hyphens and must end at a
          // slash, space, semicolon or the end of the string. "LG-KU990/V10a" gives "KU990",
          // "LG/U8180" at the end gives "U8180", and "LG-KU-990/..." gives "KU-990" because
          // hyphens stay in the name.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");
          if ((invokeResult == false)) {
            return false;
          }

          /* Regex Match */
            worker.ProcessRegex(((System.String)dictionary["_support_deviceIdentity"]), @"(?i)LG[\-/](?'DeviceName'[a-zA-Z0-9\-]+)([/\s;]|$)");  // Update cached match


            /* Set/Override Capabilities */ 
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // These writes are the method's last effect; no model-level profile step follows for
            // this form.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"]; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// Recognizes identities that contain "Ericsson" in any case and passes them to the
        /// SonyEricsson step. "SonyEricsson" contains "Ericsson", so both forms pass here, but only
        /// identities that also contain "SonyEricsson" get further processing.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_ericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Unanchored substring test, so "Ericsson" anywhere in the identity is enough.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)Ericsson");
          if ((invokeResult == false)) {
            return false;
          }

          // Process next shim in sequence, if no match
          this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_seq_1Process(headers, browserCaps);

          // Parent matched
          return true;
        }

        /// <summary>
        /// Narrows the Ericsson branch to identities containing "SonyEricsson", then hands off to
        /// the model-name extraction. Returns true on that substring alone, whatever the extraction
        /// finds.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)SonyEricsson");
          if ((invokeResult == false)) {
            return false;
          }

          // Process next shim in sequence, if no match
          this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_seq_2Process(headers, browserCaps);

          // Parent matched
          return true;
        }

        /// <summary>
        /// Extracts the model name that follows "SonyEricsson", stores it in both model keys, then
        /// tries the P990i method and then the W300i method.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_seq_2Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_deviceIdentity"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // One optional space may precede the name, which is letters and digits ending at a
          // semicolon, slash or whitespace. "SonyEricssonW300i/R4EA" gives "W300i" and
          // "SonyEricsson P990i;" gives "P990i". A name at the very end of the string, with no
          // terminator, does not match.
          bool invokeResult = worker.ProcessRegex(tValue, @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");
          if ((invokeResult == false)) {
            return false;
          }

          /* Regex Match */
            worker.ProcessRegex(((System.String)dictionary["_support_deviceIdentity"]), @"(?i)SonyEricsson\s?(?'DeviceName'[a-zA-Z0-9]+)[;/\s]");  // Update cached match


            /* Set/Override Capabilities */ 
            dictionary["mobileDeviceModel"] = worker["${DeviceName}"];
            // Written before the model methods, which read this key. The pattern is re-run just
            // above so the indexer expands ${DeviceName} from this match.
            dictionary["_support_mobileDeviceModel"] = worker["${DeviceName}"]; /* System.String */ 


            // Process next shim in sequence, if no match
            if ((this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(headers, browserCaps) == false)) {
              // Called only when the P990i method returned false.
              this.Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_device_w300i_seq_1Process(headers, browserCaps);
            }

          // Parent matched
          return true;
        }

        /// <summary>
        /// On an exact "P990i" name it sets GIF support and the gif89a version and returns true,
        /// which stops the W300i check.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_device_p990i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Case-sensitive, so the lowercase i must match as written and "P990I" fails.
          bool invokeResult = worker.ProcessRegex(tValue, @"^P990i$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["SupportedImageGifVersion"] = "gif89a"; /* System.String */ 


          // Parent matched
          return true;
        }

        /// <summary>
        /// The last SonyEricsson candidate. On an exact "W300i" name it sets GIF support and the
        /// gif89a version; otherwise it returns false and nothing more is written for this branch.
        /// </summary>
        private bool Deviceshim_browser_mozilla_major_5_minor_0_manufacturer_sonyericsson_device_w300i_seq_1Process(System.Collections.Specialized.NameValueCollection headers, System.Web.HttpBrowserCapabilities browserCaps) {

          // Walk the capabilities dictionary
          System.Collections.IDictionary dictionary = browserCaps.Capabilities;
          System.String tValue = ((System.String)dictionary["_support_mobileDeviceModel"]);


          System.Web.Configuration.RegexWorker worker = new System.Web.Configuration.RegexWorker(browserCaps);
          // Exact and case-sensitive, so "W300" or "w300i" do not match.
          bool invokeResult = worker.ProcessRegex(tValue, @"^W300i$");
          if ((invokeResult == false)) {
            return false;
          }

            /* Set/Override Capabilities */ 
            dictionary["AcceptsImageGif"] = "true"; /* System.String */ 
            dictionary["SupportedImageGifVersion"] = "gif89a"; /* System.String */ 


          // Parent matched
          return true;
        }
    }
}
