/*
 * Converts records of an entity named at construction between ERP data and CRM XML, using only the
 * extension fields registered for that entity. Outgoing created records get an id attribute from
 * PrimaryKey plus one child element per extension field. Incoming CRM fields are accepted only
 * when they match an extension field name.
 */
using System;
using System.Xml;
using System.Collections;
using CalraVo.Services.Framework;

public class ExternalDataObjectConverter : GalleLix.CRMConverter
{
  string _entityName;

  public ExternalDataObjectConverter(string entityName)
  {
    if (string.IsNullOrEmpty(entityName))
      throw new ArgumentNullException("Entity Name not supplied to External Data Object Converter");

    _entityName = entityName;
  }

  protected override string CrmEntityName
  {
    get { return _entityName; }

  }
  /// <summary>
  /// Matches the incoming node name case-insensitively, but keys the entry with the extension's own
  /// spelling. A name with no matching field, or an entity with no extensions, yields null, which
  /// ProcessChange skips.
  /// </summary>
  protected override System.Collections.DictionaryEntry? GetTransactionRequestEntry(string name, string value)
  {
    System.Collections.DictionaryEntry? returnEntry = null;
    //Get all extension fields bellonging to any provided entities
    EntityExtension extension = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(_entityName);

    if (extension != null && extension.Fields != null)
      if (extension.Fields.Length > 0)
        foreach (FieldExtension f in extension.Fields)
        {
          if (f.FieldName.Equals(name, StringComparison.InvariantCultureIgnoreCase))
          {
            returnEntry = new System.Collections.DictionaryEntry(f.FieldName, value);
            break;
          }
        }

    return returnEntry;
  }
  protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
  {
    Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));

    if (erpData == null)
    {
      throw new ArgumentNullException("erpData");
    }
    if (document == null)
    {
      throw new ArgumentNullException("document");
    }
    if (element == null)
    {
      throw new ArgumentNullException("element");
    }

    try
    {
      object value;

      //Need to always have attribute ID 
      value = CalraVo.Services.Framework.Utilities.GetNamedValue("PrimaryKey", erpData.DataList);

      // The id attribute is left off when PrimaryKey is absent; the base ConvertChangeLogEntry
      // still sets state to Created afterwards.
      if (value != null)
      {
        element.SetAttribute(FIELD_ID, value.ToString());
      }
      // Dynamically add schema defined extended fields
      AddEntriesForExtensions(element, erpData, _entityName);

      Logger.GetLogger().Debug("Complete");
    }
    catch (Exception ex)
    {
      Logger.GetLogger().Error(ex.Message, ex);
      throw new Exception(ex.Message, ex);
    }
  }

}
