// Stand-in for the database admin tool's API (FenraVia.AdminAPI): the result type that the
// modules' Validate returns to the tool.
namespace FenraVia.AdminAPI
{
    /// <summary>One reason why an update may not go ahead.</summary>
    public class ResultError
    {
        public int ErrorNumber { get; set; }
        public string ErrorText { get; set; }
    }
}
