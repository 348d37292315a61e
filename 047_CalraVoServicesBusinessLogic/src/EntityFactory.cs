/*
 * Turns an entity name into the business-logic Entity that serves it, and lists and describes the
 * names it knows. Create matches the lowercased name against fixed cases and, for any other name,
 * falls back to the list from GetAllEntityNames. That list joins the built-in EntityList with
 * extension names held by the shared EntityExtensionsCoordinator. GetEntityConfigurations runs the
 * same list through Create to build one XML document of entity configurations. The factory holds
 * no instance state of its own.
 */
using System;
using System.Collections.Generic;

using Sage.MMS.SAA.Client;
using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;
using System.Xml;

namespace CalraVo.Services.BusinessLogic
{
	/// <summary>
	/// Summary description for EntityFactory.
	/// </summary>
	public class EntityFactory
	{
        #region Constructor

        public EntityFactory()
        { }

        #endregion
        #region Methods

		/// <summary>
		/// Creates the entity that handles the given entity name.
		/// </summary>
		/// <param name="name">The entity name.</param>
		/// <returns>The entity, or null if the name is not known.</returns>
		public Entity Create(string name)
		{
			// Null and empty are both rejected with ArgumentNullException before any matching.
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException("name");
			}
			// Stays null when neither a case nor a registered name matches, which is how callers
			// learn that the name is unknown.
			Entity cls = null;

			// Matching ignores case because the name is lowercased first, so "Customers" and
			// "CUSTOMERS" both reach the customer case.
			switch (name.ToLower())
			{
				case "pricinglist":
					{
						cls = new PriceBands();
						break;
					}
				case "productfamily":
					{
						cls = new ProductFamily();
						break;
					}
				case "uomfamily":
					{
						cls = new UnitOfMeasureFamily();
						break;
					}
				case "uom":
					{
						cls = new UnitOfMeasure();
						break;
					}
				case "products":
					{
						cls = new StockItem();
						break;
					}
				case "pricing":
					{
						cls = new StockItemPrice();
						break;
					}
				case "account":
					{
						cls = new Account();
						break;
					}
				// Three names share one class, and the Customer instance still reports "account"
				// as its Name, so the name passed in is not the name the entity returns.
				case "customer":
				case "customers":
				case "customertermsandcredit":
					{
						cls = new Customer();
						break;
					}
				// Supplier also reports "account" as its Name, like Customer.
				case "supplier":
				case "suppliers":
					{
						cls = new Supplier();
						break;
					}
				case "taxrate":
					{
						cls = new TaxRate();
						break;
					}
				case "accounttype":
					{
						cls = new AccountType();
						break;
					}
				case "currency":
					{
						cls = new CalraVo.Services.BusinessLogic.Currency();
						break;
					}
				case "countrycode":
					{
						cls = new CalraVo.Services.BusinessLogic.CountryCode();
						break;
					}
				case "paymenttermsbasis":
					{
						cls = new PaymentTermsBasis();
						break;
					}
				case "customerdiscountgroup":
					{
						cls = new DiscountGroup();
						break;
					}
				case "valuediscountgroup":
					{
						cls = new ValueDiscountGroup();
						break;
					}
                case "priceserviceentity":
                    {
                        cls = new PriceServiceEntity();
                        break;
                    }
				case "warehouse":
					{
						cls = new Warehouse();
						break;
					}
				case "orders":
                case "salesorders":
					{
						cls = new SalesOrder();
						break;
					}
                case "orderdetailsquantities":
				case "orderdetailsvalues":
					{
						cls = new OrderQuoteLine();
						break;
					}
				case "quotes":
					{
						cls = new Quote();
						break;
					}
				case "erpsettings":
					{
						cls = new ERPSettingsEntity();
						break;
					}
				case "stockitemunit":
					{
						cls = new StockItemUnitEntity();
						break;
					}
				case "workspace":
				case "workspaces":
					{
						cls = new WorkspaceEntity();
						break;
					}
				case "lists":
					{
						cls = new ListEntity();
						break;
					}
                case "customercontacts":
                    {
                        cls = new CustomerContacts();
                        break;
                    }
				case "company":
				{
					cls = new Company();
					break;
				}
                // Reached only for names with no case above, so an extension registered under a
                // name that a case already handles is never wrapped as ExternalDataEntity.
                default :
                    {
                        bool isExternalEntity = false;
                        // Rebuilds the full name list on every call, so each unmatched name costs
                        // one pass over EntityList and all extensions.
                        List<string> externalEntityList = GetAllEntityNames();
                        foreach (string externalName in externalEntityList)
                        {
                            // Example: with an extension registered as "Foo", Create("FOO")
                            // matches here because case is ignored.
                            if (name.Equals(externalName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                isExternalEntity = true;
                                break;
                            }
                        }
                        if (isExternalEntity)
						{
							// The caller's spelling is kept, so the example above yields an entity
							// named "FOO", not "Foo".
							cls = new ExternalDataEntity(name);
						}
                        break;
                    }
			}

			return cls;
		}

        /// <summary>
        /// Get a list of all the entity names.
        /// </summary>
        public List<string> GetAllEntityNames()
        {
            List<string> entityNameList = new List<string>();

            // Built-in names come first, in EntityList order; the Contains check drops repeats and
            // compares with case.
            foreach (string entityName in EntityList)
            {
                if (!entityNameList.Contains(entityName))
                {
                    entityNameList.Add(entityName);
                }
            }

            // Extension names follow the built-ins, in the order the coordinator returns them.
            List<EntityExtension> extensions = EntityExtensionsCoordinator.Extensions.GetAllExtensions();
            foreach (EntityExtension extension in extensions)
            {
                // An extension called stockitem, in any casing, is left out, and an extension
                // whose exact name is already present is not added twice.
                if ((!entityNameList.Contains(extension.EntityName))
                    && (string.Compare(extension.EntityName, "stockitem", true) != 0))
                {
                    entityNameList.Add(extension.EntityName);
                }
            }
            return entityNameList;
        }

        /// <summary>
        /// Gets a list of the customised fields for each entity object
        /// </summary>
        /// <returns>XmlNode containing the details</returns>
        public XmlNode GetEntityConfigurations()
        {
            try
            {
                Logger.GetLogger().Debug("Entering EntityFactory::GetEntityConfigurations");

                XmlDocument customFieldDocument = new XmlDocument();

                XmlNode root = customFieldDocument.CreateElement("SchemaRoot");
                customFieldDocument.AppendChild(root);

                // Each listed name goes through Create: built-in names hit their own cases, and
                // extension names become ExternalDataEntity instances.
                List<string> entityNameList = GetAllEntityNames();
                foreach (string entityName in entityNameList)
                {
                    Entity entity = Create(entityName);
                    if (entity != null)
                    {
                        XmlNode customisations = entity.GetConfiguration();
                        // Entities without configuration add no element, so the root can end up
                        // with no children.
                        if (customisations != null)
                        {
                            XmlNode customNode = customFieldDocument.CreateElement("Configuration");
                            XmlAttribute nameNode = customFieldDocument.CreateAttribute("Name");
                            // The attribute carries the listed spelling, for example "Products",
                            // not the entity's own Name, which for that case is "stockitem".
                            nameNode.Value = entityName;
                            customNode.Attributes.Append(nameNode);

                            // Copying through OuterXml re-parses the node into this document,
                            // because a node owned by another XmlDocument cannot be appended
                            // directly.
                            customNode.InnerXml = customisations.OuterXml;

                            root.AppendChild(customNode);
                        }
                    }
                }
                return customFieldDocument.DocumentElement;
            }
            catch (Exception exception)
            {
                // The error is logged together with the exception before it is rethrown, and the
                // finally block still writes the leaving message.
                Logger.Error("Unable to Get Entity Configurations: " + exception.Message, exception);
                throw exception;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving EntityFactory::GetEntityConfigurations");
            }
        }

        /// <summary>
        /// Drop all entity extensions that we created on the server.
        /// </summary>
        public void DropEntityExtensions()
        {
            // The factory keeps no list of its own, so this only forwards to the shared
            // coordinator that GetAllEntityNames also reads.
            EntityExtensionsCoordinator.Extensions.DropEntityExtensions();
        }

        #endregion

        #region Private Data Members

        /// <summary>
        /// These are the known entity names, not included External names.
        /// </summary>
        private static String[] EntityList = {
												"ProductFamily",
                                                "UOMFamily",
												"PricingList",
												"UOM",
												"Products",
												"Pricing",
												"Account",
                                                "TaxRate",
                                                "CountryCode",
                                                "AccountType",
                                                "PaymentTermsBasis",
												"CustomerDiscountGroup",
												"ValueDiscountGroup",
												"Warehouse",
                                                "ERPSettings",
                                                "StockItemUnit",
                                                "Orders",
                                                "Quotes"
											};
        #endregion
    }
}
