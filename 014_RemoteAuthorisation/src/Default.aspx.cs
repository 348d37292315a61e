using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace RemoteAuthorisation
{
    /// <summary>
    /// MVC and ASPX hack to get base routing URL to resolve
    /// </summary>
    public partial class _Default : Page
    {

        /// <summary>
        /// Convert MVC into ASPX web page handler
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Arguments</param>
        public void Page_Load(object sender, EventArgs e)
        {            
            // The original path is kept so it can be restored once MVC has handled the request.
            var url = Request.Path;
// reset the request path to the root of the web 
HttpContext.Current.RewritePath(Request.ApplicationPath, false);
// With the path rewritten to the application root, routing resolves the default route for the root
// URL.
IHttpHandler mvcHandler = new MvcHttpHandler();
mvcHandler.ProcessRequest(HttpContext.Current);
// restore the original request path after my controller and view has been executed
HttpContext.Current.RewritePath(url, false);
        }
    }
}
