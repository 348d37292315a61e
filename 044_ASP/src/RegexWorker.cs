// Mono's System.Web has a System.Web.Configuration.RegexWorker whose ProcessRegex always answers false
// (and whose indexer throws), so none of the generated rules could ever match. This assembly holds its
// own class of that name (the compiler prefers it to the reference assembly's): ProcessRegex matches
// the pattern and keeps its named groups; the indexer fills "${name}" from those groups, else from the
// capabilities. Some generated patterns open a named group as (?\'name\' or (?\x27name\x27 inside a
// verbatim string, which no regex parser accepts; those are read as the (?'name' they stand for.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Web.Configuration
{
    public class RegexWorker
    {
        static readonly Regex reference = new Regex(@"\$\{(?<name>\w+)\}");
        static readonly Regex escapedGroupName = new Regex(@"\(\?(?:\\'|\\x27)(\w+)(?:\\'|\\x27)");

        readonly HttpBrowserCapabilities browserCaps;
        readonly Dictionary<string, string> groups = new Dictionary<string, string>();

        public RegexWorker(HttpBrowserCapabilities browserCaps)
        {
            this.browserCaps = browserCaps;
        }

        public bool ProcessRegex(string target, string regexExpression)
        {
            var regex = new Regex(escapedGroupName.Replace(regexExpression, "(?'$1'"));
            Match match = regex.Match(target ?? string.Empty);
            if (!match.Success)
            {
                return false;
            }
            foreach (string name in regex.GetGroupNames())
            {
                groups[name] = match.Groups[name].Value;
            }
            return true;
        }

        public string this[string key]
        {
            get
            {
                string value = reference.Replace(key, m =>
                {
                    string found;
                    return groups.TryGetValue(m.Groups["name"].Value, out found) ? found : browserCaps[m.Groups["name"].Value];
                });
                return value.Length == 0 ? null : value;
            }
        }
    }
}
