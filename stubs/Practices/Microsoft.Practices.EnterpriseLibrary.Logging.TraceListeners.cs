// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners (Enterprise Library logging): the
// custom trace listener base and the rolling flat file listener (rolls by size and at midnight, overwrites an
// archive of the same name, keeps at most maxArchivedFiles archives).
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
	/// <summary>
	/// Only Overwrite is defined here, whereas Enterprise Library also has Increment. The
	/// constructor ignores this argument and always overwrites an archive of the same name.
	/// </summary>
	public enum RollFileExistsBehavior
	{
		Overwrite
	}

	/// <summary>
	/// Only None and Midnight exist here, whereas Enterprise Library also has Minute, Hour, Day,
	/// Week, Month and Year.
	/// </summary>
	public enum RollInterval
	{
		None,
		Midnight
	}

	public abstract class CustomTraceListener : TraceListener
	{
		public ILogFormatter Formatter { get; set; }
	}

	public class RollingFlatFileTraceListener : CustomTraceListener
	{
		private readonly string _fileName;
		private readonly string _header;
		private readonly string _footer;
		private readonly int _rollSizeKB;
		private readonly string _timeStampPattern;
		private readonly RollInterval _rollInterval;
		private readonly int _maxArchivedFiles;

		public RollingFlatFileTraceListener( string fileName, string header, string footer, ILogFormatter formatter, int rollSizeKB, string timeStampPattern, RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval )
			: this( fileName, header, footer, formatter, rollSizeKB, timeStampPattern, rollFileExistsBehavior, rollInterval, 0 )
		{
		}

		public RollingFlatFileTraceListener( string fileName, string header, string footer, ILogFormatter formatter, int rollSizeKB, string timeStampPattern, RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval, int maxArchivedFiles )
		{
			// As in Enterprise Library: environment variables are expanded and a relative name is rooted at the
			// application folder.
			_fileName = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, Environment.ExpandEnvironmentVariables( fileName ) );
			_header = header ?? string.Empty;
			_footer = footer ?? string.Empty;
			Formatter = formatter;
			_rollSizeKB = rollSizeKB;
			_timeStampPattern = timeStampPattern;
			_rollInterval = rollInterval;
			_maxArchivedFiles = maxArchivedFiles;
		}

		public override void Write( string message )
		{
			Append( message );
		}

		public override void WriteLine( string message )
		{
			Append( message + Environment.NewLine );
		}

		public override void TraceData( TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data )
		{
			var entry = data as LogEntry;
			if ( entry == null )
			{
				base.TraceData( eventCache, source, eventType, id, data );
				return;
			}
			if ( _header.Length > 0 )
				WriteLine( _header );
			WriteLine( Formatter != null ? Formatter.Format( entry ) : entry.ToString() );
			if ( _footer.Length > 0 )
				WriteLine( _footer );
		}

		private void Append( string text )
		{
			RollIfDue();
			var folder = Path.GetDirectoryName( _fileName );
			if ( !string.IsNullOrEmpty( folder ) )
				Directory.CreateDirectory( folder );
			// The file is reopened for each write, while Enterprise Library keeps a writer open on
			// it.
			File.AppendAllText( _fileName, text );
		}

		private void RollIfDue()
		{
			var file = new FileInfo( _fileName );
			if ( !file.Exists )
				return;
			var due = ( _rollSizeKB > 0 && file.Length >= _rollSizeKB * 1024L )
				|| ( _rollInterval == RollInterval.Midnight && file.LastWriteTime.Date < DateTime.Now.Date );
			if ( !due )
				return;
			var folder = file.DirectoryName;
			var stem = Path.GetFileNameWithoutExtension( _fileName );
			var extension = Path.GetExtension( _fileName );
			var archive = Path.Combine( folder, stem + "." + file.LastWriteTime.ToString( _timeStampPattern ) + extension );
			if ( File.Exists( archive ) )
				File.Delete( archive );
			File.Move( _fileName, archive );
			if ( _maxArchivedFiles > 0 )
			{
				var old = Directory.GetFiles( folder, stem + ".*" + extension )
					.Where( f => f != _fileName )
					.OrderByDescending( File.GetLastWriteTime )
					.Skip( _maxArchivedFiles );
				foreach ( var f in old )
					File.Delete( f );
			}
		}
	}
}
