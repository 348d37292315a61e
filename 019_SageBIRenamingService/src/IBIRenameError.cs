namespace Sage.BI.RenamingService
{
    /// <summary>
    /// A rename that the validation refused: the name asked for, the name after fitting, the element
    /// to be renamed and the element it would clash with.
    /// </summary>
    public interface IBIRenameError
    {
        string NewName { get; set; }
        string FittedName { get; set; }
        IRenamable ItemToBeRenamed { get; set; }
        IRenamable ItemInConflict { get; set; }
        string Message { get; set; }
    }
}
