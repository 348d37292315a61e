// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging (Enterprise Library logging): the log entry that
// loggers build and trace listeners write.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
	public class LogEntry
	{
		public LogEntry()
		{
			Message = string.Empty;
			Title = string.Empty;
			Categories = new List<string>();
			Severity = TraceEventType.Information;
			Priority = -1;
			TimeStamp = DateTime.UtcNow;
		}

		public string Message { get; set; }

		public string Title { get; set; }

		public ICollection<string> Categories { get; set; }

		public TraceEventType Severity { get; set; }

		public int Priority { get; set; }

		public DateTime TimeStamp { get; set; }

		/// <summary>
		/// Plain text of the entry, used where no formatter is configured.
		/// </summary>
		public override string ToString()
		{
			return string.Format( "{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", TimeStamp.ToLocalTime(), string.Join( ", ", Categories ), Severity, Message );
		}
	}
}
