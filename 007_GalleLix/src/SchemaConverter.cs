using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

using CalraVo.Services.BusinessLogic;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;
using System.Text.RegularExpressions;
using System.Linq;


/// <summary>
/// <b>Description</b>
/// <para>Provides capability to do the following:</para>
/// <list type="bullet">
///		<item>Converts ERP view XML to RTDV schema</item>
///		<item>Converts CRM orderby fields into ERP orderby</item>
///		<item>Converts CRM search fields into ERP filters</item>
///		<item>Converts ERP IDataDictionary data into CRM view XML</item>
///	</list>
///	</summary>
public class SchemaConverter
{
	private const string GETCUSTOMISATIONRESPONSE = "/getcustomisationsresponse";
    /// <summary>
    /// Matches only the fixed form "YYYYMMDD hh:mm:ss", e.g. "20240131 14:05:09"; a T separator or
    /// a zone suffix fails the match.
    /// </summary>
    private Regex _crmDateTime = new Regex(@"^[0-9]{8} [0-9]{2}:[0-9]{2}:[0-9]{2}$", RegexOptions.Compiled);

    public SchemaConverter()
	{
	}

    /// <summary>
    /// <b>Description</b>
    /// <para>Converts the ERP RTDV schema xml to desired MSCRM RTDV schema.</para>
    /// </summary>
    /// <param name="xmlNode">Represents an ERP XML node.</param>
    /// <returns>
    /// A value of type <see cref="XmlElement"/> that represents RTDV schema.
    /// </returns>
    /// <exception cref="Exception">When any error occurs.</exception>
    internal XmlNode ConvertToRTDVSchema(XmlNode xmlNode)
    {
        try
        {
            Logger.Debug("Entering SchemaConverter::ConvertToRTDVSchema");

            XmlSchema objSchema = new XmlSchema();

            XmlAttribute[] schemaAttributes = new XmlAttribute[2];
            schemaAttributes[0] = xmlNode.OwnerDocument.CreateAttribute("id");
            schemaAttributes[0].Value = "RTDV";
            schemaAttributes[1] = xmlNode.OwnerDocument.CreateAttribute("elementFormDefault");
            schemaAttributes[1].Value = "qualified";
            // The mstns namespace is declared on the schema, so the written XSD carries it.
            objSchema.Namespaces.Add("mstns", "http://tempuri.org/RTDV.xsd");
            // id and elementFormDefault are set as unhandled attributes, so they are written onto
            // the schema root as given.
            objSchema.UnhandledAttributes = schemaAttributes;

            foreach (XmlNode objTypeNode in xmlNode.ChildNodes)
            {
                #region Handle Root/Header
                // Each type node must carry Name and IDField attributes; if either is absent,
                // .Value throws a NullReferenceException.
                XmlAttribute typeNameAttribute = objTypeNode.Attributes["Name"];
                XmlAttribute idAttribute = objTypeNode.Attributes["IDField"];
                XmlSchemaElement typeElement = new XmlSchemaElement();
                typeElement.Name = typeNameAttribute.Value;
                objSchema.Items.Add(typeElement);

                XmlAttribute[] typeAttributes = new XmlAttribute[3];
                typeAttributes[0] = objTypeNode.OwnerDocument.CreateAttribute("prefix");
                // An empty prefix and isprimarytable "n" are written for every type; per-field
                // prefixes are applied to the element names instead.
                typeAttributes[0].Value = "";
                typeAttributes[1] = objTypeNode.OwnerDocument.CreateAttribute("isprimarytable");
                typeAttributes[1].Value = "n";
                typeAttributes[2] = objTypeNode.OwnerDocument.CreateAttribute("idfield");
                typeAttributes[2].Value = idAttribute.Value;
                typeElement.UnhandledAttributes = typeAttributes;

                XmlSchemaComplexType objType = new XmlSchemaComplexType();
                typeElement.SchemaType = objType;

                XmlSchemaSequence objSequence = new XmlSchemaSequence();
                objType.Particle = objSequence;
                #endregion

                // The field list is taken as the type node's first child, so any other first
                // child, such as a comment, breaks the loop below.
                XmlNode fieldList = objTypeNode.FirstChild;

                // Load prefix data
                var dataView = new DataView();
                // The prefix lookup uses the type name, so field names can be qualified to avoid
                // clashes between views.
                var prefixInfo = dataView.GetViewPrefixInformation(typeNameAttribute.Value);

                foreach (XmlNode field in fieldList.ChildNodes)
                {
                    HandleViewField(field, objSequence, prefixInfo);
                }
            }

            #region Load into dataset and convert back to XMLElement
            XmlSchemaSet objSet = new XmlSchemaSet();
            objSet.ValidationEventHandler += new ValidationEventHandler(ValidationCallbackOne);
            objSet.Add(objSchema);
            objSet.Compile();

            XmlSchema objCompiledSchema = null;
            // Only the last schema in the set is kept; the set holds just the one schema added
            // above.
            foreach (XmlSchema schema in objSet.Schemas())
            {
                objCompiledSchema = schema;
            }

            XmlNamespaceManager schemaNamespace = new XmlNamespaceManager(new NameTable());
            schemaNamespace.AddNamespace("xsd", "http://www.w3.org/2001/XMLSchema");

            // The schema is written to a UTF-8 stream and loaded back so that it can be returned
            // as a DOM element.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, Encoding.UTF8);
            objCompiledSchema.Write(writer, schemaNamespace);
            writer.Flush();

            // Now read the stream back into an XmlDocument
            stream.Position = 0;
            XmlDocument oDoc = new XmlDocument();
            oDoc.Load(stream);

            return oDoc.DocumentElement;
        }
        #endregion
        catch (Exception e)
        {
            Logger.Error("Error Converting To RTDV Schema: " + e.Message, e);
            // "throw e" resets the stack trace to this method; the original trace is kept only in
            // the log entry above.
            throw e;
        }
        finally
        {
            Logger.Debug("Leaving SchemaConverter::ConvertToRTDVSchema");
        }
    }

	/// <summary>
	/// <b>Description</b>
	/// <para>Converts ERP view field tags to MSCRM field tags.</para>
	/// </summary>
	/// <param name="field">Represents an ERP <c>XmlNode</c> view field.</param>
	/// <param name="sequenceNode">Represents an ERP <c>XmlSchemaSequence</c> node.</param>
    /// <param name="prefixInfo">Prefix information</param>
    private void HandleViewField(XmlNode field, XmlSchemaSequence sequenceNode, DataViewPrefix prefixInfo)
	{
		XmlSchemaElement elementNode = new XmlSchemaElement();
		// The element is added to the sequence before validation, so a missing attribute leaves a
		// half-built element in place.
		sequenceNode.Items.Add(elementNode);
		elementNode.Parent = sequenceNode;

		XmlAttribute name = field.Attributes["Name"];
		if (name != null)
		{
		    string prefix = string.Empty;

            // The prefix is applied unless the raw field name is in ExcludePrefix; for example,
            // prefix "so_" turns "Name" into "so_Name".
            if (prefixInfo != null && !prefixInfo.ExcludePrefix.ContainsKey(name.Value)) prefix = prefixInfo.Prefix;
            elementNode.Name = prefix + name.Value;
		}
		else
		{
			throw new ArgumentNullException("Unable to find Name in view XML");
		}

		// Six slots are used; every one is filled, or an exception is thrown first.
		XmlAttribute[] attributes = new XmlAttribute[6];
		XmlAttribute caption = field.Attributes["Caption"];
		if (caption == null)
			throw new ArgumentNullException("Unable to find Caption in view XML");

		attributes[0] = field.OwnerDocument.CreateAttribute("caption");
		attributes[0].Value = caption.Value;
 
		XmlAttribute size = field.Attributes["Size"];
		if (size == null)
			throw new ArgumentNullException("Unable to find Size in view XML");

		attributes[1] = field.OwnerDocument.CreateAttribute("size");
		attributes[1].Value = size.Value;
 
		XmlAttribute nullable = field.Attributes["Nullable"];
		if (nullable == null)
			throw new ArgumentNullException("Unable to find Nullable in view XML");

		attributes[2] = field.OwnerDocument.CreateAttribute("nillable");
		attributes[2].Value = nullable.Value;

		XmlAttribute type = field.Attributes["Type"];
		if (type == null)
			throw new ArgumentNullException("Unable to find Type in view XML");
		
		// Convert type to XSD Namespace
		string xsdType = ConvertTypeToXSD(type.Value);

		attributes[3] = field.OwnerDocument.CreateAttribute("type");
		attributes[3].Value = xsdType;

		attributes[4] = field.OwnerDocument.CreateAttribute("minOccurs");
		// Every field is optional and occurs at most once, whatever the Nullable attribute says.
		attributes[4].Value = "0";

		attributes[5] = field.OwnerDocument.CreateAttribute("maxOccurs");
		attributes[5].Value = "1";
		
		elementNode.UnhandledAttributes = attributes;
	}

	/// <summary>
	/// <b>Description</b>
	/// <para>Converts the ERP data types to MSCRM XSD data types.</para>
	/// </summary>
	/// <param name="type">Represents type from ERP view XML.</param>
	/// <returns>
	/// A value of type <see cref="String"/> that represents converted XSD data types.
	/// </returns>
	/// <exception cref="System.ArgumentOutOfRangeException">When type is invalid.</exception>
	/// <exception cref="Exception">For any generic error.</exception>
	private string ConvertTypeToXSD(string type)
	{
        Logger.Debug("GalleLixs.SchemaConverter");

		if (String.IsNullOrEmpty(type))
		{
			throw new ArgumentOutOfRangeException("type");
		}

		string result = string.Empty;
		try
		{
			switch (type)
			{
				case "string":
					// Type names are matched case-sensitively; "String" falls to the default case
					// and is rejected.
					result = "xsd:varchar";
					break;
				case "datetime":
					result = "xsd:datetime";
					break;
				case "decimal":
				// Both floating and fixed point map to xsd:decimal, and long maps to xsd:int.
				case "double":
					result = "xsd:decimal";
					break;
				case "long":
				case "int":
					result = "xsd:int";
					break;
				case "boolean":
					result = "xsd:boolean";
					break;
				default :
					Logger.Error("Unknown type found in view XML");
					// This is caught just below and wrapped in a plain Exception, so callers never
					// see ArgumentOutOfRangeException for an unknown type.
					throw new ArgumentOutOfRangeException("Unknown type found in view XML");
			}
		} 
		catch (Exception e)
		{
            Logger.Debug("GalleLixs.SchemaConverter - Invalid schema data type: " + type);
			throw new Exception("Invalid schema data type in SchemaConverter", e);
		}
        Logger.Debug("GalleLixs.SchemaConverter - Completed Sucessfully");

		return result;
	}

	private static void ValidationCallbackOne(object sender, ValidationEventArgs args) 
	{
		// Schema validation messages are only written to the console; they never fail the compile.
		System.Console.WriteLine(args.Message);
	}

	/// <summary>
	/// <b>Description</b>
	/// <para>Translates the order by fields from MSCRM into ERP format.</para>
	/// </summary>
	/// <param name="orderByFields">Represents MSCRM <c>OrderFields</c> class.</param>
    /// <param name="prefixInfo">Prefix information for criteria conversion</param>
	/// <returns>
	/// A value of type <see cref="List&lt;OrderBy&gt;"/> that represents ERP specific order by fields.
	/// </returns>
    internal List<OrderBy> ConvertOrderFields(OrderFields[] orderByFields, DataViewPrefix prefixInfo)
    {
        List<OrderBy> retVal = new List<OrderBy>();

        // CRM does not always order fields!
        if (orderByFields != null)
        {
            foreach (OrderFields crmFields in orderByFields)
            {
                string fieldName = crmFields.Name;
                // "_" is skipped before prefix stripping, so it never reaches the ERP.
                if (crmFields.Name == "_")		// ignore default column name
                    continue;

                // Remove prefix used to resolve name duplication
                if (prefixInfo != null && fieldName.ToLower().StartsWith(prefixInfo.Prefix.ToLower()) && !prefixInfo.ExcludePrefix.ContainsKey(fieldName))
                    fieldName = fieldName.Substring(prefixInfo.Prefix.Length);

                OrderBy order = new OrderBy();
                order.Name = fieldName;

                // Only "y" in any case means descending; any other value is ascending, and a null
                // Descending throws.
                if (crmFields.Descending.ToLower() == "y")
                    order.Ascending = false;
                else
                    order.Ascending = true;

                retVal.Add(order);
            }
        }

        return retVal;
    }


	/// <summary>
	/// <b>Description</b>
	/// <para>Translates the search fields from MSCRM into ERP format.</para>
	/// </summary>
	/// <param name="searchFields">Represents MSCRM <c>SearchFields</c> class.</param>
    /// <param name="prefixInfo">Prefix information for criteria conversion</param>
    /// <param name="viewName">Name of the view to which criteria has to be added</param>
    /// <param name="dataView">Object used to access data view metadata</param>
    /// <returns>
    /// A value of type <see cref="List&lt;FilterBy&gt;"/> that represents ERP specific filter fields.
	/// </returns>
    internal List<FilterBy> ConvertSearchFields(SearchField[] searchFields, DataViewPrefix prefixInfo, string viewName, DataView dataView)
    {
        List<FilterBy> retVal = new List<FilterBy>();

        if (searchFields == null || searchFields.Length < 1)
        {
            return retVal;
        }

        foreach (SearchField crmFields in searchFields)
        {
            // CRM sends null name and/or value pairs!
            if (String.IsNullOrEmpty(crmFields.Name) || String.IsNullOrEmpty(crmFields.Value))
                continue;

            FilterBy filter = new FilterBy();

            string fieldName = crmFields.Name;
            if (crmFields.Name == "_")		// ignore default column name
                continue;

            // Remove prefix used to resolve name duplication
            if (prefixInfo != null && fieldName.StartsWith(prefixInfo.Prefix) && !prefixInfo.ExcludePrefix.ContainsKey(fieldName))
                fieldName = fieldName.Substring(prefixInfo.Prefix.Length);

            filter.Name = fieldName;

            switch (crmFields.Operator)
            {
                case OperatorValue.Equals:
                    filter.Operator = FilterOperator.Equals;
                    break;
                case OperatorValue.GreaterThan:
                    filter.Operator = FilterOperator.GreaterThan;
                    break;
                case OperatorValue.LessThan:
                    filter.Operator = FilterOperator.LessThan;
                    break;
                case OperatorValue.BeginsWith:
                    // BeginsWith becomes NotLessThan, a range start, rather than a pattern match.
                    filter.Operator = FilterOperator.NotLessThan;
                    break;
                case OperatorValue.Contains:
                    filter.Operator = FilterOperator.Like;
                    break;
                case OperatorValue.NotEquals:
                case OperatorValue.DoesNotEqual:
                    filter.Operator = FilterOperator.NotEquals;
                    break;
                default:
                    // An unmapped operator aborts the whole conversion, not just this filter.
                    throw new ArgumentNullException("Unexpected Filter Operator in Filter Conversion");
            }

            if (crmFields.Operator == OperatorValue.Contains)
            {
                // Contains is wrapped in SQL-style wildcards, e.g. "abc" becomes "%abc%"; no date
                // handling is applied.
                filter.Value = "%" + crmFields.Value + "%";
            }
            else if (IsCRMDateTime(crmFields.Value))
            {
                // CRM date-times are reformatted with a month abbreviation, e.g. "20240131
                // 14:05:09" becomes "2024-Jan-31 14:05:09" (culture-dependent).
                filter.Value = ConvertCRMDateTime(crmFields.Value).ToString("yyyy-MMM-dd HH:mm:ss");
            }
            else
            {
                // Check filter values are correct date/time format
                string fieldType = dataView.GetFieldType(viewName, fieldName);
                string fieldValue = crmFields.Value;

                // For datetime fields the value is cut to the date only.
                if (fieldType.Equals("datetime", StringComparison.InvariantCultureIgnoreCase))
                {
                    fieldValue = ConvertDateTimeValue(crmFields.Value);
                }

                filter.Value = fieldValue;
            }

            retVal.Add(filter);
        }

        return retVal;
    }

    private string ConvertDateTimeValue(string filterValue)
    {
        string result = filterValue;

        try
        {
            // Check if date time to remove time component of any date time values (converts yyyy-mm-ddThh:mm:ssZ to yyyy-mm-dd)
            if (filterValue.Length >= 10)
            {
                string pattern = @"^[0-9]{4}-[0-9]{2}-[0-9]{2}.*";
                Match match = Regex.Match(filterValue, pattern);
                if (match.Success)
                {
                    int year = int.Parse(filterValue.Substring(0, 4));
                    int month = int.Parse(filterValue.Substring(5, 2));
                    int day = int.Parse(filterValue.Substring(8, 2));
                    // An impossible date such as month 13 throws here; it is caught, and the raw
                    // value is returned.
                    DateTime dt = new DateTime(year, month, day);
                    result = dt.ToString("yyyy-MM-dd");
                }
            }
        }
        catch
        {
            Logger.Error(string.Format(@"Failed to convert value {0} to a Date Time value", filterValue));
        }

        return result;
    }

	/// <summary>
	/// <b>Description</b>
	/// <para>Translates the ERP retrieved data into CRM specific format.</para>
	/// </summary>
	/// <param name="entityName">Name of the entity as define in XML view.</param>
	/// <param name="erpResults">Represents ERP results.</param>
	/// <param name="rowsPerPage">Number of records to be displayed in Grid.</param>
	/// <param name="pageNumber">Current page.</param>
    /// <param name="prefixInfo">Prefix information for criteria conversion</param>
	/// <returns>
	/// A value of type <see cref="XmlElement"/> that represents the results formatted in MSCRM style.
	/// </returns>
	/// <exception cref="ArgumentNullException">When entityName is null.</exception>
	/// <exception cref="System.Exception">For any generic error.</exception>
    internal ViewRealTimeDataResult ConvertDataResults(string entityName, ERPDataList erpResults, int rowsPerPage,
                                                       int pageNumber, DataViewPrefix prefixInfo)
    {
        Logger.GetLogger().Debug(string.Format("({0}, {1}, {2}, {3}, {4})", entityName, erpResults, rowsPerPage, pageNumber, prefixInfo));

        var result = new ViewRealTimeDataResult();

        if (entityName == null)
        {
            throw new ArgumentNullException("entityName");
        }

        int rowCount = 0;
        var document = new XmlDocument();

        try
        {
            XmlElement dataRowNode = document.CreateElement("datarow");
            dataRowNode.SetAttribute("name", entityName);

            if (erpResults != null)
            {
                // rowcount is the full total before paging, so the grid can show the page count.
                rowCount = erpResults.DataList.Count;
                // Apply paging here
                ERPDataList filteredData = erpResults;
                // pageNumber is 1-based, e.g. 20 per page and page 3 skips 40 rows; page 0 gives a
                // negative skip, which Skip treats as none.
                var skippedData = filteredData.DataList.Skip(rowsPerPage * (pageNumber - 1));
                var pagedData = skippedData.Take(rowsPerPage);

                foreach (var erpData in pagedData)
                {
                    XmlElement rowNode = document.CreateElement("row");
    
                    foreach (KeyValuePair<string, object> dataRow in erpData.DataList)
                    {
                        XmlElement fieldsNode = document.CreateElement("field");
    
                        XmlElement fieldNameNode = document.CreateElement("name");
 
                        // Add table prefix to field unless it's in the exclude list
                        string fieldName = dataRow.Key;
                        // The prefix is added here and stripped again in the order and search
                        // conversions, so both must use the same prefix and exclude list.
                        if (prefixInfo != null && !prefixInfo.ExcludePrefix.ContainsKey(fieldName)) fieldName = prefixInfo.Prefix + fieldName;

                        fieldNameNode.InnerText = fieldName;
                        fieldsNode.AppendChild(fieldNameNode);

                        XmlElement fieldValueNode = document.CreateElement("value");

                        if (dataRow.Value == null)
                        {
                            fieldValueNode.InnerText = "";
                        }
                        else if (dataRow.Value is DateTime)
                        {
                            // DateTime.MinValue stands for no date and is sent as empty text.
                            if (Convert.ToDateTime(dataRow.Value) == DateTime.MinValue)
                            {
                                fieldValueNode.InnerText = string.Empty;
                            }
                            else
                            {
                                // The "u" format gives "yyyy-MM-dd HH:mm:ssZ" with no time zone
                                // conversion.
                                fieldValueNode.InnerText = Convert.ToDateTime(dataRow.Value).ToString("u");
                            }
                        }
                        else
                        {
                            fieldValueNode.InnerText = dataRow.Value.ToString();
                        }
                        fieldsNode.AppendChild(fieldValueNode);

                        rowNode.AppendChild(fieldsNode);
                    }
                    dataRowNode.AppendChild(rowNode);
                }
            }

            dataRowNode.SetAttribute("rowcount", rowCount.ToString());

            document.AppendChild(dataRowNode);

            // Convert to output object
            result.RealTimeData = document.DocumentElement;

            Logger.GetLogger().Debug("Complete");

            return result;
        }
        catch (Exception e)
        {
            Logger.GetLogger().Error(e.Message, e);
            throw new Exception(e.Message, e);
        }
    }

    internal bool IsCRMDateTime(string input)
    {
        // CRM date times are always in the format YYYYMMDD hh:mm:ss
        // NB timezone conversions for UTC are handled by CRM itself
        if (string.IsNullOrEmpty(input)) return false;
        if (!_crmDateTime.IsMatch(input)) return false;

        return true;
    }

    internal DateTime ConvertCRMDateTime(string input)
    {
        if (!IsCRMDateTime(input))
            throw new ArgumentOutOfRangeException("input", "Specified argument does not match expected format.");

        var year = int.Parse(input.Substring(0, 4));
        var month = int.Parse(input.Substring(4, 2));
        var day = int.Parse(input.Substring(6, 2));
        var hour = int.Parse(input.Substring(9, 2));
        var min = int.Parse(input.Substring(12, 2));
        var sec = int.Parse(input.Substring(15, 2));

        // Digits such as month 13 still match the regex but throw here.
        return new DateTime(year, month, day, hour, min, sec); 
    }


    /// <summary>
    /// Convert ERP customisations into CRM format
    /// </summary>
    /// <param name="customisationList">Customisations</param>
    /// <param name="oDocument">Output Document</param>
    internal void ConvertRTDVCustomisations(List<DataViewCustomisation> customisationList, XmlDocument oDocument)
    {
        // Parse each customisation DataSet
        foreach (DataViewCustomisation customisation in customisationList)
        {
            // Get exclude list
            var excludeList = customisation.ExcludePrefix;
            string prefixToApply = customisation.Prefix;

            XmlNode resultsNode = customisation.Customisation;

            foreach (XmlNode customNode in resultsNode.ChildNodes)
            {
                // Need to prefix colname nodes to match new RTDV columns (except those where the type is 
                // a choices family and those in the exclude list (as they use unqualified names))
                switch (customNode.Name)
                {
                    case "addcustomcaptions":
                        {
                            // Determine whether this is a choices family - if so don't prefix
                            var choicesFamily = false;
                            foreach (XmlNode addCustCaptNode in customNode.ChildNodes)
                            {
                                // familytype must appear before code, or the Choices flag is seen
                                // too late and the code is prefixed anyway.
                                if (addCustCaptNode.Name == "familytype" && addCustCaptNode.InnerText == "Choices") choicesFamily = true;

                                if (addCustCaptNode.Name == "code")
                                {
                                    // A break here ends the child scan, so only the first code
                                    // node is considered.
                                    if (excludeList.ContainsKey(addCustCaptNode.InnerText) || choicesFamily) break;
                                    addCustCaptNode.InnerText = prefixToApply + addCustCaptNode.InnerText;
                                    break;  // Exit as we've found colname
                                }
                            }
                        }
                        break;
                    case "addcustomlists":
                        foreach (XmlNode addCustListNode in customNode.ChildNodes)
                        {
                            // Only the first colname is prefixed; later ones are left unqualified.
                            if (addCustListNode.Name == "colname")
                            {
                                if (excludeList.ContainsKey(addCustListNode.InnerText)) break;
                                addCustListNode.InnerText = prefixToApply + addCustListNode.InnerText;
                                break;  // Exit as we've found colname
                            }
                        }
                        break;
                    case "addcustomedits":
                        foreach (XmlNode addCustEditsNode in customNode.ChildNodes)
                        {
                            if (addCustEditsNode.Name == "colname")
                            {
                                if (excludeList.ContainsKey(addCustEditsNode.InnerText)) break;
                                addCustEditsNode.InnerText = prefixToApply + addCustEditsNode.InnerText;
                                break;  // Exit as we've found colname
                            }
                        }
                        break;
                    case "addcustomscreens":
                        foreach (XmlNode addCustScreenNode in customNode.ChildNodes)
                        {
                            if (addCustScreenNode.Name == "colname")
                            {
                                if (excludeList.ContainsKey(addCustScreenNode.InnerText)) break;
                                addCustScreenNode.InnerText = prefixToApply + addCustScreenNode.InnerText;
                                break;  // Exit as we've found colname
                            }
                        }
                        break;
                }
            }

            // now parse into customisations output format using XSD format
            XMLHelper.MergeDocuments(oDocument, resultsNode, GETCUSTOMISATIONRESPONSE);
        }
    }
}
