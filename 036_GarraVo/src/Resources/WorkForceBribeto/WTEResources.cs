/*
 * Gives the pages one lazily created ResourceManager over the embedded WTEResources strings, plus
 * a settable Culture that callers pass to lookups.
 */
namespace GarraVo.Resources.WorkForceBribeto
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The strings of the timesheets and expenses pages (WTEResources.resx).
    /// </summary>
    public class WTEResources
    {
        private static ResourceManager resourceMan;

        internal WTEResources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Created on the first get and reused afterwards.
                    resourceMan = new ResourceManager("GarraVo.Resources.WorkForceBribeto.WTEResources", typeof(WTEResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
        public static CultureInfo Culture { get; set; }
    }
}
