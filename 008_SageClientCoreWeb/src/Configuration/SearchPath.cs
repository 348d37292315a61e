namespace Sage.Client.Core.Configuration
{
    /// <summary>
    /// A folder and file pattern the import provider searches for parts.
    /// </summary>
    public class SearchPath
    {
        public SearchPath()
        {
        }

        public SearchPath(string path, string searchPattern)
        {
            Path = path;
            SearchPattern = searchPattern;
        }

        public string Path { get; set; }

        public string SearchPattern { get; set; }
    }
}
