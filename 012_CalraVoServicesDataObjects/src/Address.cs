/*
 * Turns a trade ledger address into one ERPData record marked Modified, for the entities that
 * embed an address. Every text field has its double quote characters stripped, and the type and
 * primary flag are fixed values rather than read from the address.
 */
using MideRio.TradeLedger;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataObjects
{
    /// <summary> Contains the methods to get the Address details to be
    /// shared for the dependent entities
    /// </summary>
    public class Address
    {
        /// <summary>
        /// The token becomes the ERPData key while PrimaryKey is the address's own database key; a
        /// null text field or country code makes its Replace call throw.
        /// </summary>
        public ERPData ProcessEntity(TraderAddress address, string token)
        {
            return new ERPData(token, ERPChangeTypeEnum.Modified)
            {
                DataList =
                {
                    {"PrimaryKey", address.PrimaryKey.GetDbKey().ToString()},
                    { "Type", "Billing" },
                    { "PrimaryAddress", true },
                    { "AddressLine1", address.AddressLine1.Replace("\"", string.Empty)},
                    { "AddressLine2", address.AddressLine2.Replace("\"", string.Empty)},
                    { "AddressLine3", address.AddressLine3.Replace("\"", string.Empty)},
                    { "AddressLine4", address.AddressLine4.Replace("\"", string.Empty)},
                    { "AddressCity", address.City.Replace("\"", string.Empty)},
                    { "AddressState", address.County.Replace("\"", string.Empty)},
                    { "AddressCountry", address.AddressCountryCode.Code.Replace("\"", string.Empty)},
                    { "AddressPostCode", address.PostCode.Replace("\"", string.Empty)}
                }
            };
        }
    }
}
