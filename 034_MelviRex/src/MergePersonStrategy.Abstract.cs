namespace MelviRex
{
    /// <summary>
    /// The steps of the person merge that each strategy decides for itself.
    /// </summary>
    public abstract partial class MergePersonStrategy
    {
        protected abstract void UpdatePrimaryAddress(string sourcePrimaryAddressID);

        protected abstract void MoveMarketingToTargetPerson();
    }
}
