/*
 * Gives supplier contacts their delete-log entity name; everything else is inherited from Person.
 */
namespace CalraVo.Services.DataObjects
{
    public class SupplierContactDataWrapper : Person
    {
        protected override string DeleteLogEntityName
        {
            get
            {
                return MideRio.Integration.CRM.DeleteLog.DELMSG_SUPPLIERCONTACT;
            }
        }
    }
}
