/*
 * Wraps the CRM integration setting fetched from its factory, answering questions about the
 * integration type and reading or writing the metadata version. A new metadata version is set on
 * the fetched object, and Update then calls that object's own Update.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.Integration.CRM;

    public class CRMIntegrationSettingHelper
    {
        private MideRio.Integration.CRM.CRMIntegrationSetting integrationSetting;

        public CRMIntegrationSettingHelper()
        {
            // The field has no initializer, so it is always null here and every new helper fetches
            // the setting once.
            if (this.integrationSetting == null)
            {
                this.integrationSetting = CRMIntegrationSettingFactory.Factory.Fetch();
            }
        }

        public bool IsIntegrationAllProductsOrAllEntities
        {
            get
            {
                // True for the all-products or all-entities types; any other integration type
                // gives false.
                if ((this.integrationSetting.CRMIntegrationType == CRMIntegrationTypeEnum.CRMIntegrationTypeAllProducts) || (this.integrationSetting.CRMIntegrationType == CRMIntegrationTypeEnum.CRMIntegrationTypeAllEntities))
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsIntegrationAllEntities
        {
            get
            {
                return (this.integrationSetting.CRMIntegrationType == CRMIntegrationTypeEnum.CRMIntegrationTypeAllEntities);
            }
        }

        public string CRMMetaDataVersion
        {
            get
            {
                return this.integrationSetting.CRMMetaDataVersion;
            }
            set
            {
                this.integrationSetting.CRMMetaDataVersion = value;
            }
        }

        public void Update()
        {
            this.integrationSetting.Update();
        }
    }
}
