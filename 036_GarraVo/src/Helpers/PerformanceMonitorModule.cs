namespace GarraVo.Helpers
{
    using System;
    using System.Diagnostics;
    using System.Web;

    /// <summary>
    /// Perfermance Monitor Module
    /// </summary>
    /// <seealso cref="System.Web.IHttpModule" />
    public class PerformanceMonitorModule : IHttpModule
    {
        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        /// <value>
        /// The name of the module.
        /// </value>
        public string ModuleName
        {
            get { return "PerformanceMonitorModule"; }
        }

        // In the Init function, register for HttpApplication
        // events by adding your handlers.
        /// <summary>
        /// Inits the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public void Init(HttpApplication context)
        {
            context.PreRequestHandlerExecute += new EventHandler((object sender, EventArgs e) =>
            {
                var app = (HttpApplication)sender;
                var httpContext = app.Context;

                // The timer is kept in the per-request Items so the post-handler event for the
                // same request can find it.
                var sw = new Stopwatch();
                httpContext.Items["Timer"] = sw;
                sw.Start();
            });

            context.PostRequestHandlerExecute += new EventHandler((object sender, EventArgs e) =>
            {
                var app = (HttpApplication)sender;
                var httpContext = app.Context;

                var sw = httpContext.Items["Timer"] as Stopwatch;
                // No timer means the pre-handler event did not run for this request, so nothing is
                // measured or written.
                if (sw != null)
                {
                    sw.Stop();
                    // Only an exact "text/html" content type gets the overlay; a value carrying a
                    // charset suffix does not match.
                    if (httpContext.Response.ContentType == "text/html")
                    {
                        // Ticks divided by ticks per second gives seconds, e.g. 250,000 ticks at
                        // 10,000,000 per second is 0.025 sec, shown as 40 req/sec.
                        var elapsedTime = (double)sw.ElapsedTicks / (double)Stopwatch.Frequency;
                        var timingInformation = string.Format("{0:F4} sec ({1:f0} req/sec)", elapsedTime, 1.0 / elapsedTime);
                        // The div is written after the handler's output, so it lands at the end of
                        // the page body.
                        httpContext.Response.Write("<div style=\"position: absolute; bottom: 1em; right: 1em;\">Time taken:" + timingInformation + "</div>");
                    }
                }
            });
        }

        /// <summary>
        /// Disposes of the resources (other than memory) used by the module that implements <see cref="T:System.Web.IHttpModule"/>.
        /// </summary>
        public void Dispose()
        {
            // Nothing to do here.
        }
    }
}
