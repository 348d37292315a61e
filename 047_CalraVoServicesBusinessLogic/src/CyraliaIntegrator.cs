using System;

using Sage.MMS.SAA.Client;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// CyraliaIntegrator is a thread safe Singleton
    /// </summary>
    public sealed class CyraliaIntegrator
    {
        /// <summary>
        /// Static and shared by the whole process; it stays null until it is set.
        /// </summary>
        private static string applicationPath = null;

        /// <summary>
        /// Factory for creating this Class
        /// </summary>
        private static readonly CyraliaIntegrator instance = new CyraliaIntegrator();

        /// <summary>
        /// The private constructor means the only instance is the static readonly field, which is
        /// created when the type is initialised.
        /// </summary>
        private CyraliaIntegrator() { }

        /// <summary>
        /// Provides a static means to accessing a instance to the Integrator object from within other ERP Web Services Components
        /// </summary>
        public static CyraliaIntegrator Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationPath - this is so that the Sage 200 System Code can find the System.config file location.
        /// </summary>
        public static string ApplicationPath
        {
            get
            {
                // Reading the path before it has been set throws instead of returning null.
                if (applicationPath == null)
                {
                    throw new Exception("Application path not set.");
                }
                return CyraliaIntegrator.applicationPath;
            }
            set
            {
                // Null is rejected, so once the path is set it can never be reset to null; an
                // empty string is still accepted.
                if (value == null)
                {
                    throw new Exception("Application path not set.");
                }
                CyraliaIntegrator.applicationPath = value;
            }
        }

    }
}
