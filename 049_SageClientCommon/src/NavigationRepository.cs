using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

using Sage.Common.Contracts;

using Sage.Client.Common;

using CalraVo.Common.Contracts;

namespace Sage.Client.Common
{
	/// <summary>
	/// Holds the implementation methods for the navigation
	/// </summary>
	public class NavigationRepository : Sage.Common.Contracts.INavigationRepository
    {
        /// <summary>
        /// Navigation items are drawn from the accessible features, so they are cached per session
        /// along with them.
        /// </summary>
        private static NavigationRepository _navigationRepository = null;
        private static object _lock = new object();

        public static NavigationRepository Repository
        {
            get
            {
                // Locks on every access, with no unlocked fast path like the other repositories.
                lock (_lock)
                {
                    if (_navigationRepository == null)
                    {
                        _navigationRepository = new NavigationRepository();
                    }
                    return _navigationRepository;
                }
            }
        }

        /// <summary>
        /// Obtains the navigation items which are a subset of the accessible features
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IFeatureTargetItem> GetNavigationItems()
        {
            // Cached per session by CommonRepository; null here would make the Where below throw.
            IEnumerable<IFeatureTargetItem> features = CommonRepository.Repository.GetAccessibleFeatures();

            // Hardcoded values for navigation bar items
            List<string> navigationItems = new List<string>();
            // Only features whose ID is in this list appear in the navigation bar.
            navigationItems.Add("bf6e968e-66a3-45cb-83e0-49e6150a960d");
            navigationItems.Add("589f4b6c-38d3-4f0e-a7c3-b3529382823f");
            navigationItems.Add("dc566993-73e4-43de-bef3-a73cdc854889");
            navigationItems.Add("322ba4fe-f63e-4dec-986d-40c3a6133505");

            // Select the navigation features
            var navFeatures = features.Where(f => navigationItems.Contains(f.ID));

            // The filter is lazy and runs when the caller enumerates the result.
            return navFeatures;
        }
    }
}
