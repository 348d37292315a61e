/*
 * Reuses Account's merged customer and supplier change feed unchanged, overriding only the
 * configuration file name and reporting its entity name as Company.
 */
namespace CalraVo.Services.DataObjects
{
    public class Company : Account
    {
        private const string CONFIGURATIONFILENAME = "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Company.xml";

        protected override string ConfigurationFileName
        {
            get
            {
                return "CalraVo.Services.DataObjects.DataWrappers.ConfigurationXML.Company.xml";
            }
        }

        protected override string EntityName
        {
            get
            {
                return "Company";
            }
        }
    }
}
