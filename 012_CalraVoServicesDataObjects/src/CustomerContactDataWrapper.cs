/*
 * Customizes Person for customer contacts by supplying the customer-contact delete-log entity
 * name, which Person's GetDeleted uses to filter entries; all other behaviour is inherited.
 */
namespace CalraVo.Services.DataObjects
{
    using MideRio.Integration.CRM;
    using MideRio.SalesLedger;
    using MideRio.TradeLedger;
    using CalraVo.Services.Framework;

    public class CustomerContactDataWrapper : Person
    {
        public CustomerContactDataWrapper()
        {
        }

        protected override string DeleteLogEntityName
        {
            get
            {
                return DeleteLog.DELMSG_CUSTOMERCONTACT;
            }
        }
    }
}
