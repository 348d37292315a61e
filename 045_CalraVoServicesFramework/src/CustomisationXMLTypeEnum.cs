/*
 * Classifies customisation XML as schema, CRM or other; Schema is zero, so an unset field holds
 * Schema.
 */
namespace CalraVo.Services.Framework
{
    public enum CustomisationXMLTypeEnum
    {
        Schema,
        CRM,
        Other
    }
}
