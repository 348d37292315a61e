namespace Sage.Client.Core.Web.ViewModels
{
    /// <summary>
    /// One navigation entry: a feature with the section, controller and action it leads to.
    /// </summary>
    public class NavigationViewModel
    {
        public string ID { get; set; }

        public string Text { get; set; }

        public string Section { get; set; }

        public string Controller { get; set; }

        public string Action { get; set; }
    }
}
