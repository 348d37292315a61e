/*
 * Reuses all of AccountConverter's account mapping and changes only the entity name reported
 * through CrmEntityName, to company.
 */
namespace GalleLix
{
    public class CompanyConverter : AccountConverter
    {
        // CONSTANTS
        public const string CRMENTITYNAME = "company";

        // CONSTRUCTOR
        public CompanyConverter()
        {
        }

        // PROPERTIES
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }
    }
}
