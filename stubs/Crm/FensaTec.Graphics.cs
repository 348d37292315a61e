// Stands in for the CRM host's FensaTec.Graphics pipeline chart: a plain renderer that lists each stage
// with its count as HTML (no image), then the summary.
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace FensaTec.Graphics
{
    public enum PipelineStyles
    {
        PIPELINE_SIZE,
        DATA_SIZE,
        GRAPH_SIZE,
        ARROW_SIZE,
        HIGHLIGHT_STAGE
    }

    public class PipelineGraphicBlock
    {
        private readonly List<KeyValuePair<string, int>> _entries = new List<KeyValuePair<string, int>>();
        private readonly Dictionary<string, string> _styles = new Dictionary<string, string>();

        public bool DisplayForm { get; set; }

        public string Summary { get; set; }

        public void AddPipeEntry(string caption, int value)
        {
            _entries.Add(new KeyValuePair<string, int>(caption, value));
        }

        public void PipelineStyle(PipelineStyles style, string value)
        {
            _styles[style.ToString()] = value;
        }

        public void PipelineStyle(string style, string value)
        {
            _styles[style] = value;
        }

        public string Execute()
        {
            string highlight;
            _styles.TryGetValue(PipelineStyles.HIGHLIGHT_STAGE.ToString(), out highlight);
            StringBuilder sb = new StringBuilder("<table class=\"PIPELINE\">");
            foreach (KeyValuePair<string, int> entry in _entries)
            {
                bool selected = !string.IsNullOrEmpty(highlight) && string.Equals(highlight, entry.Key, System.StringComparison.OrdinalIgnoreCase);
                sb.AppendFormat("<tr class=\"{0}\"><td class=\"PIPE_STAGE\">{1}</td><td class=\"PIPE_COUNT\">{2}</td></tr>",
                    selected ? "PIPE_HIGHLIGHT" : "PIPE_ENTRY", HttpUtility.HtmlEncode(entry.Key), entry.Value);
            }
            sb.Append("</table>");
            sb.AppendFormat("<div class=\"PIPE_SUMMARY\">{0}</div>", Summary);
            return sb.ToString();
        }
    }
}
