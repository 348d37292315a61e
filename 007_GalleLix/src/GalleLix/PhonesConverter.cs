/*
 * Supplies the CRM entity name "phones"; the factory's case label uses the same constant, so the
 * two always agree.
 */
using MideRio;
using CalraVo.Services.Framework;

namespace GalleLix
{
    public class PhonesConverter : CRMConverter
    {
        #region Constants
        public const string CRMENTITYNAME = "phones";
        #endregion

        #region Override properties

        protected override string CrmEntityName { get { return CRMENTITYNAME; } }

        #endregion
    }
}
