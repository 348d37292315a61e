namespace MelviRex
{
    /// <summary>
    /// Select an appropriate merge strategy object
    /// </summary>
    public static class MergePersonStrategyFactory
    {

        /// <summary>
        /// Create a strategy appropriate for the specified type
        /// </summary>
        /// <param name="type">the type required</param>
        /// <returns>a strategy object</returns>
        public static MergePersonStrategy Create(string type)
        {
            MergePersonStrategy mergeWith = null;

            // Matching is case-sensitive. Null or unrecognised values fall back to the Latest
            // strategy.
            switch (type)
            {
                case "Latest":
                    mergeWith = new MergePersonRetainLatestStrategy();
                    break;
                case "Source":
                    mergeWith = new MergePersonOverwriteTargetStrategy();
                    break;
                case "Target":
                    mergeWith = new MergePersonRetainTargetStrategy();
                    break;
                default:
                    mergeWith = new MergePersonRetainLatestStrategy();
                    break;

            }
            return mergeWith;
        }
    }
}
