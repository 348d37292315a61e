namespace CalraVo.Mvc.Timesheets.ViewModels
{
    /// <summary>
    /// An enumerable that specifies the current action of the user.
    /// </summary>
    public enum TimesheetAction
    {
        /// <summary>
        /// The current action is "Nothing"
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// The current action is "Save"
        /// </summary>
        Save = 1,

        /// <summary>
        /// The current action is "Submit"
        /// </summary>
        Submit = 2
    }
}
