// Stand-in for the ERP host API namespace MideRio.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio
{
    public static partial class Application
    {
        public static MideRio.Reporting.ReportingService ReportingService { get; } = new MideRio.Reporting.ReportingService();
    }
}
