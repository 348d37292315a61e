using System;
using Sage.Common.Contracts;
using Sage.MMS.SAA.Client;
using System.Threading;

namespace CalraVo.Security.Accounting
{
    /// <summary>
    /// Utility class to check access to feature targets.
    /// </summary>
    public class FeaturesSecurityCheck
    {
        /// <summary>
        /// Checks whether the current thread principal has access to the specified target
        /// </summary>
        public static bool CanAccessFeatureTarget(TargetType type, string target)
        {
            bool canAccess = false;

            // Only an SAAPrincipal can be asked about feature targets. Any other principal, or
            // none, leaves access denied.
            SAAPrincipal principal = Thread.CurrentPrincipal as SAAPrincipal;
            if (principal != null)
            {
                canAccess = principal.HasAccessToFeatureTarget(type, target);
            }

            return canAccess;
        }

        /// <summary>
        /// Checks whether the current thread principal has access to the workspace feature target.
        /// Access is granted when the target is not known.
        /// </summary>
        public static bool CanAccessWorkspace(string target)
        {
            bool canAccess = false;

            try
            {
                canAccess = CanAccessFeatureTarget(TargetType.Workspace, target);
            }
            catch (ArgumentOutOfRangeException)
            {
                // An out-of-range argument is treated as an unknown target, so access is granted.
                // Any other exception still propagates.
                canAccess = true;
            }

            return canAccess;
        }
    }

}
