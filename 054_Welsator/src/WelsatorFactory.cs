/*
 * Picks the wrapper class that matches the engine version: planning boards by the caller's
 * WelsatorSystemDetails, and Welsator objects by the major version the object itself reports. Each
 * object-typed overload casts its argument and delegates to the typed overload.
 */
namespace Welsator
{
	using OpenPlanningBoardNamespace = Welsator.Interop.OpenPlanningBoard;
	using WelsatorObjectNamespace = Welsator.Interop.WelsatorObject;

	public static class WelsatorFactory
	{
		public static IPlanningBoard CreatePlanningBoard(
			WelsatorSystemDetails details,
			object openPlanningBoard)
		{
			// The explicit cast throws InvalidCastException if the argument is not the interop
			// board type.
			return CreatePlanningBoard(details, (OpenPlanningBoardNamespace.OpenPlanningBoard)openPlanningBoard);
		}

		public static IPlanningBoard CreatePlanningBoard(
			WelsatorSystemDetails details,
			OpenPlanningBoardNamespace.OpenPlanningBoard openPlanningBoard)
		{
			// Version 9 or lower, including 0 or a negative value, gets the base wrapper; version
			// 10 splits on build, so build 6000 gives OpenPlanningBoard10 and 6001 gives
			// OpenPlanningBoard10SP1; 11 or higher gets OpenPlanningBoard11.
			if (details.Version <= 9)
			{
				return new OpenPlanningBoardWrapper(openPlanningBoard);
			}
			else if (details.Version == 10)
			{
				if (details.Build <= 6000)
				{
					return new OpenPlanningBoard10(openPlanningBoard);
				}
				else
				{
					return new OpenPlanningBoard10SP1(openPlanningBoard); 
				}
			}
			else
			{
				return new OpenPlanningBoard11(openPlanningBoard);
			}
		}

		public static IWelsator CreateWelsatorObject(
			object welsatorObject)
		{
			return CreateWelsatorObject((WelsatorObjectNamespace.WelsatorObj)welsatorObject);
		}


		public static IWelsator CreateWelsatorObject(
			WelsatorObjectNamespace.WelsatorObj welsatorObject)
		{
			// Only the major number decides: the minor and build numbers from GetWelsatorVersion
			// are discarded, so version 10 always maps to WelsatorObject10 whatever its build.
			int majorVersion = GetVersion(welsatorObject);
			if (majorVersion <= 9)
			{
				return new WelsatorObjectWrapper(welsatorObject);
			}
			else if (majorVersion == 10)
			{
				return new WelsatorObject10(welsatorObject);
			}
			else
			{
				return new WelsatorObject11(welsatorObject);
			}
		}

		static int GetVersion(WelsatorObjectNamespace.WelsatorObj welsatorObject)
		{
			int versionMajor = 0;
			int versionMinor = 0;
			int versionBuild = 0;
			welsatorObject.GetWelsatorVersion(ref versionMajor, ref versionMinor, ref versionBuild);

			return versionMajor;
		}
	}
}
