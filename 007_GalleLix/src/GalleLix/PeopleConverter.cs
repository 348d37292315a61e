/*
 * Gives CRMConverter the CRM entity name "people"; the base class supplies all other conversion
 * behaviour.
 */
namespace GalleLix
{
    public class PeopleConverter : CRMConverter
    {
        public const string CRMENTITYNAME = "people";
        public PeopleConverter()
        {
        }
        
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }
    }
}
