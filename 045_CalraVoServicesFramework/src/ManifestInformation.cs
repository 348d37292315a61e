/*
 * Supplies manifest images and titles: fixed ones for the workspaces and feeds entries, plus a
 * per-workspace image lookup seeded with four names that falls back to the workspace default
 * image.
 */
using System.Collections.Generic;

namespace CalraVo.Services.Framework
{
    public class ManifestInformation
    {
        public const string MANIFEST_WORKSPACES_IMAGE = "smicn_24.png";
        public const string MANIFEST_FEEDS_IMAGE = "srch_24.png";

        public const string MANIFEST_WORKSPACES_TITLE = "View";
        public const string MANIFEST_FEEDS_TITLE = "Search";

        public ManifestInformation()
        {
            // The table is public and settable, so callers may add or replace entries after
            // construction.
            WorkspaceImageNames = new Dictionary<string, string>();
            WorkspaceImageNames.Add("Sales Revenue Position", "chart_24.png");
            WorkspaceImageNames.Add("Project Position", "plan_24.png");
            WorkspaceImageNames.Add("My Sales Summary", "chart_24_user.png");
            WorkspaceImageNames.Add("Cash Position", "currency_24x24.png");
        }

        public Dictionary<string, string> WorkspaceImageNames { get; set; }

        /// <summary>
        /// Example: "cash position" matches "Cash Position" and returns currency_24x24.png; a name
        /// with no entry returns MANIFEST_WORKSPACES_IMAGE.
        /// </summary>
        public string GetWorkspaceImageName(string workspaceName)
        {
            // This is ugly, but because we dont what to assume about capitlisation, we cant use ContainsKey.
            foreach (KeyValuePair<string, string> kvp in WorkspaceImageNames)
            {
                if (workspaceName.ToLower() == kvp.Key.ToLower())
                {
                    return kvp.Value;
                }
            }

            return MANIFEST_WORKSPACES_IMAGE;
        }
    }
}
