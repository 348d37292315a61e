/*
 * Chooses the CRM converter for an entity name. Known names are matched exactly and
 * case-sensitively against a fixed set of converter classes, and each call creates a new instance.
 * Any other name is compared case-insensitively with the names EntityFactory reports; if it is
 * found, a generic ExternalDataObjectConverter is built for that name. Names found in neither
 * place throw ArgumentOutOfRangeException, so a caller always gets a converter or an exception.
 */
using System;

namespace GalleLix
{
    public static class CRMConverterFactory
    {
        /// <summary>
        /// A null name matches no case label and goes to the default branch.
        /// </summary>
        public static CRMConverter Create(string entityName)
        {
            CRMConverter httpHttpEntityConverter = null;
            // Matching is exact: "products" gives a ProductConverter, but "Products" misses that
            // case and goes to the default branch. There it becomes an ExternalDataObjectConverter
            // only if EntityFactory lists the name; otherwise it throws.
            switch (entityName)
            {
                // Singular and plural names lead to different converters, for example "address"
                // and "addresses", or "email" and "emails".
                case "productfamily":
                    httpHttpEntityConverter = new ProductGroupConverter();
                    break;
                case "products":
                    httpHttpEntityConverter = new ProductConverter();
                    break;
                case "pricinglist":
                    httpHttpEntityConverter = new PriceBandConverter();
                    break;
                case "pricing":
                    httpHttpEntityConverter = new PricingConverter();
                    break;
                case "uom":
                    httpHttpEntityConverter = new UnitOfMeasureConverter();
                    break;
                case "uomfamily":
                    httpHttpEntityConverter = new UnitOfMeasureFamilyConverter();
                    break;
                case "account":
                    httpHttpEntityConverter = new AccountConverter();
                    break;
                case "company":
                    httpHttpEntityConverter = new CompanyConverter();
                    break;
                case "addresses":
                    httpHttpEntityConverter = new AddressesConverter();
                    break;
                case "address":
                    httpHttpEntityConverter = new AddressConverter();
                    break;
                case "people":
                    httpHttpEntityConverter = new PeopleConverter();
                    break;
                case "person":
                    httpHttpEntityConverter = new PersonConverter();
                    break;
                case "emails":
                    httpHttpEntityConverter = new EmailsConverter();
                    break;
                case "email":
                    httpHttpEntityConverter = new EmailConverter();
                    break;
                // Uses PhonesConverter's own constant, so this label and the entity name that
                // converter reports cannot drift apart.
                case PhonesConverter.CRMENTITYNAME:
                    httpHttpEntityConverter = new PhonesConverter();
                    break;
                case "phone":
                    httpHttpEntityConverter = new PhoneConverter();
                    break;
                case "taxrate":
                    httpHttpEntityConverter = new TaxRateConverter();
                    break;
                case "currency":
                    httpHttpEntityConverter = new CurrencyConverter();
                    break;
                case "countrycode":
                    httpHttpEntityConverter = new CountryCodeConverter();
                    break;
                case "accounttype":
                    httpHttpEntityConverter = new AccountTypeConverter();
                    break;
                case "paymenttermsbasis":
                    httpHttpEntityConverter = new PaymentTermsBasisConverter();
                    break;
                case "customerdiscountgroup":
                    httpHttpEntityConverter = new DiscountGroupConverter();
                    break;
                case "valuediscountgroup":
                    httpHttpEntityConverter = new ValueDiscountGroupConverter();
                    break;
                case "warehouse":
                    httpHttpEntityConverter = new WarehouseConverter();
                    break;
                case "quotes":
                    httpHttpEntityConverter = new SOPQuoteConverter();
                    break;
                case "orders":
                    httpHttpEntityConverter = new SOPOrderConverter();
                    break;
                case "orderitems":
                    httpHttpEntityConverter = new SOPOrderItemLineConverter();
                    break;
                case "quoteitems":
                    httpHttpEntityConverter = new SOPQuoteItemLineConverter();
                    break;
                case "erpsettings":
                    httpHttpEntityConverter = new ERPSettingsConverter();
                    break;
                case "stockitemunit":
                    httpHttpEntityConverter = new StockItemUnitConverter();
                    break;
                default:
                    {
                        bool isCRMEntityImplemented = false;
                        // EntityFactory is created and queried on every unmatched call. Because
                        // the fixed cases are checked first, a name handled above in its exact
                        // lowercase form never becomes an ExternalDataObjectConverter.
                        var crmEntityNames = new CalraVo.Services.BusinessLogic.EntityFactory().GetAllEntityNames();

                        // Search for implemented entities case insensitively
                        foreach (string item in crmEntityNames)
                        {
                            if (item.Equals(entityName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                isCRMEntityImplemented = true;
                                break;
                            }
                        }
                        // Throw exception if requested item doesn't exist
                        if (isCRMEntityImplemented)
                        {
                            // The converter receives the caller's spelling, not the listed item's.
                            // For example, "Widget" stays "Widget" even if the list holds
                            // "widget".
                            httpHttpEntityConverter = new ExternalDataObjectConverter(entityName);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException("entityName", "Cannot create Converter. Unexpected Entity Name: " + entityName);
                        }
                    }
                    break;
            }

            // Never null here: every case assigns a new converter, and the default branch either
            // assigns one or throws.
            return httpHttpEntityConverter;
        }
    }
}
