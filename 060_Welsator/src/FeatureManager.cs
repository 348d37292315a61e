/*
 * Implements IFeatureManager and declares nothing beyond an empty constructor.
 */
using Welsator.Infrastructure.Licensing;

internal class FeatureManager : IFeatureManager {
    public FeatureManager() {
    }
}
