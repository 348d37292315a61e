/*
 * Wraps one accounting-package report object created through the application's reporting service
 * and forwards file names, output mode, criteria and key values to it. The constructor must run
 * first, because it creates the report and sets PDF output. Run then executes the report after
 * checking that a report file name was given.
 */
using System;
using Accounting = MideRio;

namespace CalraVo.Services.DataObjects
{
	public class SageReport
	{
		/// <summary>
		/// Created once in the constructor; every property reads or writes this object, so this
		/// wrapper keeps no state of its own.
		/// </summary>
		private Accounting.Reporting.Report _oReport;

		public SageReport()
		{
			Accounting.Reporting.ReportingService oReportingService;
			
			oReportingService = Accounting.Application.ReportingService;
			_oReport = oReportingService.CreateReport();
			// Assigned through the property setter, so the same coercion rule applies to the
			// default.
			OutputMode = MideRio.Reporting.OutputModeEnum.OutputModePDF;
		}

		public string FileName
		{
			get
			{
				return _oReport.FileName;
			}
			set
			{
				_oReport.FileName = value;
			}
		}

		public string OutputFileName
		{
			get
			{
				return _oReport.OutputFileName;
			}
			set
			{
				_oReport.OutputFileName = value;
			}
		}

		public Accounting.Reporting.OutputModeEnum OutputMode
		{
			get
			{
				return _oReport.OutputMode;
			}
			set
			{
				// Only PDF and XML pass through unchanged; for example, any other enum member is
				// replaced by OutputModePDF before being stored.
				switch( value )
				{
					case Accounting.Reporting.OutputModeEnum.OutputModePDF:
						break;
					case Accounting.Reporting.OutputModeEnum.OutputModeXML:
						break;
					default:
						value = Accounting.Reporting.OutputModeEnum.OutputModePDF;
						break;
				}

				_oReport.OutputMode = value;
			}
		}

		public Accounting.Reporting.Criteria Criteria
		{
			get
			{
				return _oReport.Criteria;
			}
		}

		public Accounting.Reporting.KeyValues KeyValues
		{
			get
			{
				return _oReport.KeyValues;
			}
		}

		public void Run()
		{
			// An empty report name is refused before the underlying report runs.
			if ( FileName == string.Empty )
			{
				throw new ArgumentException("The Report Name has not been specified");
			}
			try
			{
				_oReport.Run();
			}
			catch( Exception )
			{
                   Console.WriteLine("HELLO");
				// Rethrows with throw; so the caller sees the original exception and stack trace.
				throw;

			}
		}
	}
}
