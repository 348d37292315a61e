/*
 * IsProductionBuild is hard-wired to true, so no caller ever sees a non-production build.
 */
namespace Welsator
{
    public class ApplicationProperties
    {
        public static bool IsProductionBuild
        {
            get
            {
                return true;
            }
        }
    }
}
