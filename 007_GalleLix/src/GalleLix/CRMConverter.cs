namespace GalleLix
{
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using log4net;
  using CalraVo.Services.Framework;

  /// <summary>
  /// Base class for the Sage 200 Converters which are used to convert ERPChangeLog 
  /// and ERPData objects into CRM valid Objects and XML and visa-versa.
  /// </summary>
  public abstract class CRMConverter
  {
    /// <summary>
    /// Name of "id" field to be output.
    /// </summary>
    protected const string FIELD_ID = "id";

    /// <summary>
    /// Name of "name" field to be output.
    /// </summary>
    protected const string FIELD_NAME = "name";

    /// <summary>
    /// Name of "description" field to be output.
    /// </summary>
    protected const string FIELD_DESCRIPTION = "description";

    /// <summary>
    /// Name of "code" field to be output.
    /// </summary>
    protected const string FIELD_CODE = "code";

    /// <summary>
    /// Name of "state" field to be output.
    /// </summary>
    protected const string FIELD_STATE = "state";

    /// <summary>
    /// Field attribute value "created" to be output.
    /// </summary>
    protected const string FIELD_CREATED = "Created";

    /// <summary>
    /// Field attribute value "deleted" to be output.
    /// </summary>
    protected const string FIELD_DELETED = "Deleted";

    /// <summary>
    /// Name of "active" field to be output.
    /// </summary>
    protected const string FIELD_ACTIVE = "Active";
    protected const string FIELD_NO = "No";
    protected const string FIELD_YES = "Yes";
    protected const string FIELD_CRMID = "crmid";
    protected const string FIELD_DEFAULTVALUE = "defaultvalue";
    protected const string FIELD_ERPDEFAULTVALUE = "erpdefaultvalue";

    /// <summary>
    /// Year 1 is DateTime.MinValue, the value an unset date carries; such dates are dropped rather
    /// than sent.
    /// </summary>
    private static DateTime invalidDateTime = DateTime.Parse("01/01/0001");

    /// <summary>
    /// Initialises a new instance of the CRMConverter.
    /// </summary>
    protected CRMConverter() { }

    /// <summary>
    /// Returns the entity name for the CRM Entity type that is applicable for this converter. 
    /// </summary>
    protected abstract string CrmEntityName
    {
      get;
    }

    /// <summary>
    /// Returns a list of fields which needs to returned to CRM with empty attribute
    /// </summary>
    protected virtual List<string> ReturnEmptyStringForNode
    {
      get { return new List<string>(); }
    }

    /// <summary>
    /// Returns a dictionary entry relating to the Nodes of the entity datatype
    /// </summary>
    /// <param name="name">Name of the datatype node</param>
    /// <param name="value">Value of the datatype node</param>
    /// <returns>Dictionary Entry for the specified DataChange</returns>
    protected virtual System.Collections.DictionaryEntry? GetTransactionRequestEntry(string name, string value)
    {
      Logger.GetLogger().Warn(string.Format("This entity ({0}) does not spport CRM->ERP changes.", name));
      return null;
    }

    /// <summary>
    /// Gets a value indicating the action to be taken with the 
    /// specified node. The expected value for the action should be
    /// in a "state" attribute.
    /// </summary>
    /// <param name="node">Node containing the "state" attribute.</param>
    /// <returns>Action to be taken with the node.</returns>
    protected ERPTransactionActionEnum GetAction(XmlNode node)
    {
      if (node == null)
      {
        throw new ArgumentNullException("node");
      }

      // The attribute lookup is case sensitive, so only a lowercase "state" attribute is read.
      XmlNode actionNode = node.Attributes[FIELD_STATE];

      // If the "state" attribute is not supplied, then
      // return unknown.
      if (actionNode == null)
      {
        return ERPTransactionActionEnum.Unknown;
      }

      string actionValue = actionNode.InnerText;

      // Parsing ignores case, so "created" and "Created" map to the same action; an unknown value
      // throws ArgumentException instead of returning Unknown.
      ERPTransactionActionEnum action =
          (ERPTransactionActionEnum)Enum.Parse(
          typeof(ERPTransactionActionEnum), actionValue, true);
      return action;
    }

    /// <summary>
    /// Converts an ERPData item into a CRM ChangeLogEntry.
    /// </summary>
    /// <param name="erpData">Data to be changed.</param>
    /// <returns>CRM ChangeLogEntry detailing the changes to be reflected.</returns>
    protected virtual ChangeLogEntry ConvertChangeLogEntry(ERPData erpData)
    {
      Logger.GetLogger().Debug(string.Format("({0})", erpData));

      try
      {
        XmlDocument document = new XmlDocument();
        XmlElement element = document.CreateElement(this.CrmEntityName);

        // Any change type other than Created or Deleted yields a bare entity element with no
        // attributes or children.
        switch (erpData.ChangeType)
        {
          case ERPChangeTypeEnum.Created:
            // Created.
            ConvertChangeLogCreated(erpData, document, element);
            element.SetAttribute(FIELD_STATE, FIELD_CREATED);
            break;
          case ERPChangeTypeEnum.Deleted:
            // Deleted.
            element.SetAttribute(FIELD_ID, erpData.GetString("ForeignID"));
            element.SetAttribute(FIELD_STATE, FIELD_DELETED);
            element.SetAttribute(FIELD_ACTIVE, FIELD_NO);
            break;
        }


        ChangeLogEntry changeLogEntry = new ChangeLogEntry();
        changeLogEntry.Instance = element;
        changeLogEntry.Token = erpData.Token;

        Logger.GetLogger().Debug("Complete");

        return changeLogEntry;
      }
      catch (Exception ex)
      {
        Logger.GetLogger().Error(ex.Message, ex);
        // Wrapping keeps the original exception as InnerException but changes the type callers see
        // to a plain Exception.
        throw new Exception(ex.Message, ex);
      }
    }

    /// <summary>
    /// Converts the erpData to an XML structure for a CRM Create 
    /// operation.
    /// </summary>
    /// <param name="erpData">ERP data containing change details.</param>
    /// <param name="document">The current document.</param>
    /// <param name="element">The element to add children to.</param>
    protected virtual void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
    {
      //Override this Method for EntityConverters which handle Created transactions
      throw new NotSupportedException("This entity does not support created change log entries.");
    }

    /// <summary>
    /// Creates a child XML node using the specified information.
    /// </summary>
    /// <param name="parentNode">Parent node.</param>
    /// <param name="elementName">Name of element to be created.</param>
    /// <param name="innerValue">Value of the created element.</param>
    protected void CreateChildElement(XmlNode parentNode, string elementName, object innerValue)
    {
      Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", parentNode, elementName, innerValue));

      XmlElement element = parentNode.OwnerDocument.CreateElement(elementName);

      // Strings pass through untouched; other values use ToString, which follows the current
      // culture for numbers and dates.
      string strValue = innerValue as string;

      if (innerValue == null)
      {
        strValue = string.Empty;
      }
      else if (strValue == null)
      {
        strValue = innerValue.ToString();
      }

      element.InnerText = strValue;

      parentNode.AppendChild(element);

      Logger.GetLogger().Debug(string.Format("Complete."));
    }


    /// <summary>
    /// Checks the values and creates a child node is appropriate.
    /// </summary>
    /// <param name="element">Parent element.</param>
    /// <param name="erpName">Name of ERP data field.</param>
    /// <param name="crmName">Name of CRM field to update.</param>
    /// <param name="datalist">Dictionary of data.</param>
    protected void CheckAndCreateChildElement(XmlElement element, string erpName, string crmName, Dictionary<string, object> datalist)
    {
      Logger.GetLogger().Debug(string.Format("({0}, {1}, {2}, {3})", element, erpName, crmName, datalist));

      if (element == null)
      {
        throw new ArgumentNullException("element", "Cannot process a Null XmlElement.");
      }

      if (string.IsNullOrEmpty(erpName))
      {
        // The parameter name reported here is "datalist" although the check is on erpName.
        throw new ArgumentNullException("datalist", "Cannot process a Null string.");
      }

      if (string.IsNullOrEmpty(crmName))
      {
        throw new ArgumentNullException("crmName", "Cannot process a Null string.");
      }

      if (datalist == null)
      {
        throw new ArgumentNullException("datalist", "Cannot process a Null Dictionary<string, object>.");
      }

      try
      {
        object value = CalraVo.Services.Framework.Utilities.GetNamedValue(erpName, datalist);

        if (value != null)
        {
          if (value is DateTime)
          {
            DateTime dtValue = Convert.ToDateTime(value);
            //Though we are running in the CRM Timezone, to ensure that the web service does not adjust the date/
            //time to OUR timenzone, we need to ensure that it is suffixed properly (Z) and formatted in the 
            //ISO format properly.
            if (dtValue == invalidDateTime)
            {
              Logger.GetLogger().Debug(string.Format("Blank date so do not add node."));
              return;
            }

            // The time is written with a literal Z and is not converted to UTC first. For example,
            // 5 March 2024 14:30 becomes "2024-03-05T14:30:00Z" whatever its Kind is.
            value = dtValue.ToString("yyyy-MM-ddTHH:mm:ssZ");
          }

          CreateChildElement(element, crmName, value);
        }

        Logger.GetLogger().Debug(string.Format("Complete."));
      }
      catch (Exception ex)
      {
        Logger.Error(string.Format("Error: {0}", ex.Message), ex);
        // Rethrowing with "throw ex" resets the stack trace to this method.
        throw ex;
      }
    }

    /// <summary>
    /// Converts the transactions response from the specified ERPTransactionResult.
    /// </summary>
    /// <param name="transaction">ERP Transaction result.</param>
    /// <returns>TransactionResult</returns>
    protected TransactionResult ConvertTransactionsResponse(ERPTransactionResult transaction)
    {
      TransactionResult result = new TransactionResult();

      result.Action = TransactionActionConversion.ERPToCRM(transaction.Action);
      result.CRMID = transaction.ForeignID;
      result.EntityName = transaction.Name;
      result.ID = transaction.ERPID;
      result.Message = transaction.Message;
      result.Status = TransactionStatusConversion.ERPToCRM(transaction.Status);

      return result;
    }

    /// <summary>
    /// Converts an ERP ChangeLog request into a CRM Cyralia Change Log.
    /// response.
    /// </summary>
    /// <param name="changes">ERP result.</param>
    /// <returns>CRM TransactionResult response.</returns>
    public ChangeLog ConvertChangeLog(ERPDataList changes)
    {
      // The log array is sized from the input count, so each entry fills one slot in input order.
      ChangeLog log = new ChangeLog(changes.DataList.Count);

      int i = 0;
      foreach (ERPData erpdata in changes.DataList)
      {
        log.ChangeLogInstances[i] = ConvertChangeLogEntry(erpdata);
        i++;
      }

      log.AtEnd = changes.AtEnd;

      return log;
    }

    /// <summary>
    /// Converts a CRM Cyralia Transaction request into an ERPTransaction list.
    /// </summary>
    /// <param name="transactions">CRM CyraliaTransaction.</param>
    /// <returns>ERPTransactionList to be passed to CalraVo.Services.Framework.WebService delegate.</returns>
    public TransactionList ConvertTransactionsRequest(Transaction[] transactions)
    {
      if (transactions == null)
      {
        throw new ArgumentNullException("transactions");
      }

      TransactionList list = new TransactionList();

      foreach (Transaction transaction in transactions)
      {
        // GetAction dereferences the instance, so a null Instance throws NullReferenceException
        // here rather than in the argument check below.
        ERPTransactionActionEnum action = this.GetAction(transaction.Instance);

        DataChange dataChange = ConvertTransactionRequest(
            transaction.Instance, transaction.Instance.Name, action);
        list.TransactionsList.Add(dataChange);
      }

      return list;
    }

    /// <summary>
    /// Converts a CyraliaTransaction from CRM into an instance of ERPTransaction for the ERP.
    /// </summary>
    /// <param name="instance">XmlNode instance from CRM.</param>
    /// <param name="name">Entity name.</param>
    /// <param name="action">ERPTransactionActionEnum to be taken.</param>
    /// <returns>ERPTransactionList change for the ERP.</returns>
    public DataChange ConvertTransactionRequest(XmlNode instance, string name, ERPTransactionActionEnum action)
    {
      Logger.GetLogger().Debug(string.Format("CRMConverter.ConvertTransactionRequest({0}, {1}, {2})", instance, name, action));

      if (instance == null)
      {
        throw new ArgumentNullException("instance");
      }

      if (name == null)
      {
        throw new ArgumentNullException(FIELD_NAME);
      }

      if (name.Length < 1)
      {
        throw new ArgumentException("Argument \"name\" must be specified.", FIELD_NAME);
      }

      DataChange change = new DataChange(name, action);

      if (instance.Attributes[FIELD_ID] != null)
      {
        // The CRM "id" attribute carries the back-office key, so it maps to LocalID; "crmid" maps
        // to ForeignID.
        change.ChangeList.Add("LocalID", instance.Attributes[FIELD_ID].InnerText);
      }

      if (instance.Attributes[FIELD_CRMID] != null)
      {
        change.ChangeList.Add("ForeignID", instance.Attributes[FIELD_CRMID].InnerText);
      }


      foreach (XmlNode node in instance.ChildNodes)
      {
        if (node.NodeType != XmlNodeType.Whitespace)
        {
          // An element with child nodes or attributes is treated as data; an empty element without
          // attributes falls through to the empty-value check below.
          if (node.HasChildNodes || node.Attributes.Count >= 1)
          {
            //Check if node has only TextNode child 
            if (node.HasChildNodes && node.FirstChild.NodeType == XmlNodeType.Text)
            {
              // The name is lowercased before lookup, so overrides match against lowercase names.
              System.Collections.DictionaryEntry? dictionaryEntry = GetTransactionRequestEntry(node.Name.ToLower(), node.InnerText);

              ProcessChange(node, change, dictionaryEntry);
            }
            else
            {
              //Handle Nested Nodes
              CRMConverter converter = CRMConverterFactory.Create(node.Name);

              ERPTransactionActionEnum nodeAction = this.GetAction(node);

              DataChange nestedChange = converter.ConvertTransactionRequest(node, node.Name, nodeAction);

              List<DataChange> nestedChanges = null;
              // Repeated nested elements with the same name are gathered in one list under that
              // name, in document order.
              if (change.ChangeList.ContainsKey(node.Name))
              {
                nestedChanges = (List<DataChange>)change.ChangeList[node.Name];
                nestedChanges.Add(nestedChange);
              }
              else
              {
                nestedChanges = new List<DataChange>();
                nestedChanges.Add(nestedChange);
                change.ChangeList.Add(node.Name, nestedChanges);
              }
            }// End Else if condition

            // Data elements are finished here and never reach the empty-value handling below.
            continue;
          }
        }


        // Only names listed in ReturnEmptyStringForNode send an empty value; other empty elements
        // are left out.
        if (this.ReturnEmptyStringForNode.Contains(node.Name))
        {
          System.Collections.DictionaryEntry? dictionaryEntry = GetTransactionRequestEntry(node.Name.ToLower(), string.Empty);
          //In case of Null Values
          this.ProcessChange(node, change, dictionaryEntry);
        }
      }

      Logger.GetLogger().Debug("CRMConverter.ConvertTransactionRequest called successfully.");
      return change;
    }

    /// <summary>
    /// Returns false when the converter maps no entry for the node, so the node is then ignored.
    /// </summary>
    bool ProcessChange(XmlNode oNode, DataChange oDataChange, System.Collections.DictionaryEntry? entry)
    {
      bool Successfull = false;

      if (entry != null)
      {
        Successfull = true;
        // Add only if the key is not present already
        System.Collections.DictionaryEntry unEntry = (System.Collections.DictionaryEntry)entry;
        // When a key occurs twice, the first value is kept and later ones are only logged.
        if (!oDataChange.ChangeList.ContainsKey(unEntry.Key.ToString()))
          oDataChange.ChangeList.Add(unEntry.Key.ToString(), unEntry.Value);
        else
          Logger.GetLogger().Warn(string.Format("Duplicate key found with Key: {0} and Value: {1}. The original value has been used."
              , unEntry.Key, unEntry.Value));
      }


      return Successfull;

    }

    /// <summary>
    /// Converts an ERPTransactionList response back to a CRM 
    /// response.
    /// </summary>
    /// <param name="erpResults">ERP result.</param>
    /// <returns>CRM TransactionResult response.</returns>
    public TransactionResult[] ConvertTransactionsResponse(ERPTransactionResult[] erpResults)
    {
      List<TransactionResult> results = new List<TransactionResult>();

      // Add results in order!
      ConvertAndAddERPTransactionResultArray(results, erpResults);

      return results.ToArray();
    }

    private void ConvertAndAddERPTransactionResultArray(List<TransactionResult> crmResults, ERPTransactionResult[] erpResults)
    {
      foreach (ERPTransactionResult erpTransactionResult in erpResults)
      {
        // Sub results are added before their parent, so CRM gets the children first and the parent
        // after them.
        if (erpTransactionResult.HasSubResults)
        {
          ConvertAndAddERPTransactionResultArray(crmResults, erpTransactionResult.GetSubResults());
        }

        TransactionResult crmTransactionResults = ConvertTransactionsResponse(erpTransactionResult);
        crmResults.Add(crmTransactionResults);
      }
    }


    /// <summary>
    /// Adds the extension field XML nodes for the extensions belonging to the entity specified in the erpData dictionary.
    /// </summary>
    /// <param name="element">The element to append to.</param>
    /// <param name="erpData">Data from ERP.</param>
    /// <param name="entity">Entity name for relevant extensions</param>
    protected void AddEntriesForExtensions(XmlElement element, ERPData erpData, string entity)
    {
      Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", element, erpData, entity));

      //add information about extra fields
      EntityExtension entityExtension = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(entity);

      if (entityExtension != null)
      {
        object value = null;

        foreach (FieldExtension field in entityExtension.Fields)
        {
          // A missing extension value is written as an empty element, so every defined field
          // always appears.
          value = CalraVo.Services.Framework.Utilities.GetNamedValue(field.FieldName, erpData.DataList);
          CreateChildElement(element, field.FieldName, value);
        }
      }
      Logger.GetLogger().Debug(string.Format("Complete."));
    }

    /// <summary>
    /// Get details of specified extension field
    /// </summary>
    /// <param name="entityName"></param>
    /// <param name="fieldName"></param>
    /// <returns>FieldExtension if found or null</returns>
    protected FieldExtension GetFieldExtension(string entityName, string fieldName)
    {
      FieldExtension field = null;

      //Get all extension fields bellonging to any provided entities
      EntityExtension extension = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(entityName);
      if (extension != null && extension.Fields != null)
        if (extension.Fields.Length > 0)
          foreach (FieldExtension f in extension.Fields)
          {
            // The match ignores case; the first field with a matching name wins.
            if (f.FieldName.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase))
            {
              field = f;
              break;
            }
          }
      return field;
    }
  }
}
