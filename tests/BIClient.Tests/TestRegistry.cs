/*
 * Deletes, once per run, the registry trees the tests write to, so values left by earlier runs
 * cannot change the defaults they check; later calls return at once through the static flag.
 */
using Microsoft.Win32;

namespace BIClient.Tests
{
    /// <summary>Clears the keys the tests use, once, before the first test.</summary>
    static class TestRegistry
    {
        public const string HGUID = "{00000000-0000-0000-0000-00000000B1CE}";
        static bool _cleared;

        public static void ClearOnce()
        {
            if (_cleared)
                return;
            _cleared = true;
            // throwOnMissingSubKey false lets this pass on a profile where the tree was never
            // created.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\BridaTix", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Office\12.0", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Active Setup\Installed Components\" + HGUID, false);
        }
    }
}
