/*
 * Holds the configuration XML file name as a shared constant.
 */
namespace IxdaTix
{
    public class CommonTerms
    {
        public const string CONFIGURATIONXMLFILENAME = "Configuration.xml";
    }
}
