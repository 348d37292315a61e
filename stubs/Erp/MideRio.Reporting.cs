// Stand-in for the ERP host API namespace MideRio.Reporting: the report engine (a renderer): plain, it records the run and writes no output.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Reporting
{
    public enum OutputModeEnum
    {
        OutputModePDF,
        OutputModeXML,
        ReportFileAndSpooler,
        Printer,
        Preview
    }

    public partial class Criterion
    {
        public int Type { get; set; }
        public object Low { get; set; }
        public object High { get; set; }
    }

    public partial class Criteria : List<Criterion>
    {
    }

    public partial class KeyValues : Dictionary<string, object>
    {
    }

    public partial class Report
    {
        public string FileName { get; set; }
        public string OutputFileName { get; set; }
        public OutputModeEnum OutputMode { get; set; }
        public Criteria Criteria { get; } = new Criteria();
        public KeyValues KeyValues { get; } = new KeyValues();
        public bool HasRun { get; private set; }
        public void Run() { HasRun = true; }
    }

    public partial class ReportingService
    {
        public Report CreateReport() { return new Report(); }
    }
}
