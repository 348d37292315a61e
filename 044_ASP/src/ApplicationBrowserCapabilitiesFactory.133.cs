/*
 * Partial class of a browser capabilities factory that holds device shim steps, which adjust a
 * request's capabilities from request data. Four of the steps search the x-up-subno header for an
 * ADAPTIVEIMAGE token and set preferredImageMime to the image type that matches. Another step
 * tests the stored browser identity for Pocket and turns off access key support.
 * PopulateMatchedHeaders extends the base list of header names that matching reads.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Configuration;

namespace ASP {


public partial class ApplicationBrowserCapabilitiesFactory : BrowserCapabilitiesFactory {
    /// <summary>
    /// The search is unanchored, so the token can sit anywhere in the header. For example, a header
    /// containing ADAPTIVEIMAGE_PNG fails this GIF test and returns false with no changes, and the
    /// PNG step then sets image/png.
    /// </summary>
    private bool Deviceshim_seq_133Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        IDictionary capabilities = browserCaps.Capabilities;
        String header = headers["x-up-subno"];
        RegexWorker rw = new RegexWorker(browserCaps);
        bool match = rw.ProcessRegex(header, "(ADAPTIVEIMAGE_GIF)");
        if (!match) {
            return false;
        }
        // The result now depends on the x-up-subno header and not only on the user agent, so the
        // optimized cache key is disabled before the capability is written.
        browserCaps.DisableOptimizedCacheKey();
        capabilities[@"preferredImageMime"] = @"image/gif";
        return true;

    }
    private bool Deviceshim_seq_134Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        IDictionary capabilities = browserCaps.Capabilities;
        String header = headers["x-up-subno"];
        RegexWorker rw = new RegexWorker(browserCaps);
        bool match = rw.ProcessRegex(header, "(ADAPTIVEIMAGE_JPG)");
        if (!match) {
            return false;
        }
        browserCaps.DisableOptimizedCacheKey();
        capabilities[@"preferredImageMime"] = @"image/jpeg";
        return true;

    }
    private bool Deviceshim_seq_135Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        IDictionary capabilities = browserCaps.Capabilities;
        String header = headers["x-up-subno"];
        RegexWorker rw = new RegexWorker(browserCaps);
        bool match = rw.ProcessRegex(header, "(ADAPTIVEIMAGE_PNG)");
        if (!match) {
            return false;
        }
        browserCaps.DisableOptimizedCacheKey();
        capabilities[@"preferredImageMime"] = @"image/png";
        return true;

    }
    private bool Deviceshim_seq_136Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        IDictionary capabilities = browserCaps.Capabilities;
        String header = headers["x-up-subno"];
        RegexWorker rw = new RegexWorker(browserCaps);
        bool match = rw.ProcessRegex(header, "(ADAPTIVEIMAGE_WBMP)");
        if (!match) {
            return false;
        }
        browserCaps.DisableOptimizedCacheKey();
        capabilities[@"preferredImageMime"] = @"image/vnd.wap.wbmp";
        return true;

    }
    /// <summary>
    /// Runs the Pocket test but ignores its result, so this step returns true whether or not that
    /// test matched.
    /// </summary>
    private bool Deviceshim_seq_137Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        IDictionary capabilities = browserCaps.Capabilities;
        Deviceshim_seq_138Process(headers, browserCaps);
        return true;

    }
    private bool Deviceshim_seq_138Process(NameValueCollection headers, HttpBrowserCapabilities browserCaps) {
        IDictionary capabilities = browserCaps.Capabilities;
        // Reads a capability instead of a request header, so this test relies on an earlier step
        // having stored _support_browserIdentity.
        String header = (String) capabilities[@"_support_browserIdentity"];
        RegexWorker rw = new RegexWorker(browserCaps);
        bool match = rw.ProcessRegex(header, "Pocket");
        if (!match) {
            return false;
        }
        // Both access key capabilities are turned off together and stored as string values.
        capabilities[@"SupportsAccesskeyAttribute"] = @"false";
        capabilities[@"SupportsSymbolAccessKeys"] = @"false";
        return true;

    }

    /// <summary>
    /// Only the keys matter and every value is left null. The headers the device steps read, such
    /// as x-up-subno, are added to those the base class registers.
    /// </summary>
    protected override void PopulateMatchedHeaders(IDictionary dictionary) {
        base.PopulateMatchedHeaders(dictionary);
        dictionary[@""] = null;
        dictionary[@"x-device-user-agent"] = null;
        dictionary[@"http-device-info"] = null;
        dictionary[@"x-up-devcap-max-pdu"] = null;
        dictionary[@"ua-language"] = null;
        dictionary[@"accept"] = null;
        dictionary[@"x-operamini-phone-ua"] = null;
        dictionary[@"x-up-subno"] = null;
        dictionary[@"ua-pixels"] = null;
        dictionary[@"x-wap-profile"] = null;
        dictionary[@"x-up-devcap-screenpixels"] = null;
        dictionary[@"x-up-devcap-screendepth"] = null;
        dictionary[@"x-up-devcap-iscolor"] = null;
    }
}
}
