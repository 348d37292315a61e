// Stand-in for the FlexNet Publisher licensing client (lmclient: lc_new_job, lc_checkout, lc_checkin,
// lc_auth_data, lc_get_errno, lc_errtext, lc_free_job) and the licence server behind it. This licence server
// always refuses: every checkout fails with the FlexNet code for the cause (no licence file or server given:
// -1; otherwise the server holds no such feature: -5), and no feature is ever held.
using System;
using System.Collections.Generic;

namespace FlexNet.Client
{
	/// <summary>
	/// What the client knows of a checked-out feature (lc_auth_data); never handed out here.
	/// </summary>
	public class LmConfig
	{
		public string Feature;
		public string Version;
		public string VendorString;
		public string Server;
		public int ExpiryDays;
	}

	public static class LmClient
	{
		public const int LM_NOCONFFILE = -1;
		public const int LM_NOFEATURE = -5;
		public const int LM_BADPARAM = -42;
		public const int LM_A_LICENSE_DEFAULT = 45;

		private class Job
		{
			public int Errno;
			public string LicensePath = string.Empty;
		}

		private static readonly Dictionary<IntPtr, Job> _jobs = new Dictionary<IntPtr, Job>();
		private static int _nextJob;

		private static readonly Dictionary<int, string> _texts = new Dictionary<int, string>
		{
			{ 0, "Success" },
			{ LM_NOCONFFILE, "Cannot find license file." },
			{ LM_NOFEATURE, "No such feature exists." },
			{ LM_BADPARAM, "Invalid parameter." },
		};

		public static int lc_new_job( out IntPtr job )
		{
			lock ( _jobs )
			{
				job = new IntPtr( ++_nextJob );
				_jobs.Add( job, new Job() );
			}
			return 0;
		}

		public static void lc_free_job( IntPtr job )
		{
			lock ( _jobs )
				_jobs.Remove( job );
		}

		public static int lc_set_attr( IntPtr job, int attribute, string value )
		{
			var j = Find( job );
			if ( j == null || attribute != LM_A_LICENSE_DEFAULT )
				return LM_BADPARAM;
			j.LicensePath = value ?? string.Empty;
			return 0;
		}

		public static int lc_checkout( IntPtr job, string feature, string version, int licenses, string licenseKey )
		{
			var j = Find( job );
			if ( j == null || string.IsNullOrEmpty( feature ) )
				return LM_BADPARAM;
			j.Errno = j.LicensePath.Length == 0 ? LM_NOCONFFILE : LM_NOFEATURE;
			return j.Errno;
		}

		public static void lc_checkin( IntPtr job, string feature )
		{
		}

		public static LmConfig lc_auth_data( IntPtr job, string feature )
		{
			var j = Find( job );
			if ( j != null )
				j.Errno = LM_NOFEATURE;
			return null;
		}

		public static int lc_get_errno( IntPtr job )
		{
			var j = Find( job );
			return j == null ? 0 : j.Errno;
		}

		public static string lc_errtext( int code )
		{
			string text;
			return _texts.TryGetValue( code, out text ) ? text : "FlexNet Licensing error " + code + ".";
		}

		private static Job Find( IntPtr job )
		{
			lock ( _jobs )
			{
				Job j;
				return _jobs.TryGetValue( job, out j ) ? j : null;
			}
		}
	}
}
