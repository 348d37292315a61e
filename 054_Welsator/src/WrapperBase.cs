using System;
using System.Runtime.InteropServices;
using Welsator.Properties;

namespace Welsator
{
    /// <summary>
    /// Provides a base class for the object model wrapper classes.
    /// </summary>
    /// <qualityBand>Advanced</qualityBand>
    [ComVisible(false)]
    internal abstract class WrapperBase
    {
        /// <summary>
        /// Creates a WelsatorException.
        /// </summary>
        /// <param name="e">The e.</param>
        /// <returns></returns>
        protected Exception CreateWelsatorException(COMException e)
        {
            // The details come from the derived class at the moment of the failure, so
            // CreateErrorDetails must read the component's last error state before any other call
            // replaces it.
            return ExceptionFactory.CreateException(e, CreateErrorDetails());
        }

        /// <summary>
        /// Creates the error details. This method needs to be implemented in each inherited class.
        /// </summary>
        /// <returns>The error details.</returns>
        protected abstract ErrorDetails CreateErrorDetails();

        /// <summary>
        /// Creates a NotImplentedException.
        /// </summary>
        /// <returns>The NotImplementedException.</returns>
        protected static NotImplementedException CreateNotImplementedException()
        {
            // Used for members the wrapper does not support. This is separate from
            // OpenPlanningBoardErrors.NotImplemented, which carries the component's own message
            // instead of this resource string.
            return new NotImplementedException(Resources.MethodNotImplementedInThisVersion);
        }
    }
}
