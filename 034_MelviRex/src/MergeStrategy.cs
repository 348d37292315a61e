using System;
using FensaTec;
using FensaTec.WebObject;
using FensaTec.Blocks;
using FensaTec.HTML;
using FensaTec.Utils;
using FensaTec.Controls;
using FensaTec.Data;
using FensaTec.UI;
using FensaTec.UserObjects;
using FensaTec.Validation;
using MelviRex.Utilities;
using System.Collections.Generic;
using System.Xml.Schema;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MelviRex
{
    /// <summary>
    /// Base for the merge steps. It builds SQL UPDATE text from fragments shaped as "field=value,
    /// ". The final fragment, the timestamp block, has no trailing comma, so it must always come
    /// last, just before the WHERE clause.
    /// </summary>
    public abstract class MergeStrategy 
    {
        #region Constants
        public const string COMPANY_TABLE_NAME = "Company";
        public const string ACCOUNT_TABLE_NAME = "Account";
        public const string EMAIL_TABLE_NAME   = "Email";
        public const string PHONE_TABLE_NAME = "Phone";
        public const string ADDRESS_TABLE_NAME = "Address";
        public const string PERSON_TABLE_NAME  = "Person";

        public const string FIELD_CHECKBOX = "checkbox";
        #endregion

        #region Private variables
        /// <summary>
        /// Zero means "not looked up yet". A table whose lookup really returns 0 is queried again
        /// on every access.
        /// </summary>
        private long _CompanyTableID = 0;
        private long _AccountTableID = 0;
        private long _EmailTableID   = 0;
        private long _PhoneTableID   = 0;
        private long _AddressTableID = 0;
        private long _PersonTableID  = 0;
        private string _CurrentUserID;
        #endregion

        #region Constructor
        public MergeStrategy()
        {
        }
        #endregion

        #region Private properties
        /// <summary>
        /// Set by ValidateXMLSchema and cleared by the validation handler. It is instance state, so
        /// two validations running at once on one instance would share it.
        /// </summary>
        private bool XmlWasValid { get; set; }
        #endregion

        #region Public properties
        /// <summary>
        /// Set by the derived class before any merge step runs. The journal and note helpers filter
        /// on these ids.
        /// </summary>
        public long SourceRecordID { get; protected set; }
        public long TargetRecordID { get; protected set; }
        #endregion

        #region Protected properties
        /// <summary>
        /// The journal Table ID for Company
        /// </summary>
        protected long CompanyTableID
        {
            get
            {
                // The value is looked up on first use and cached for the life of this instance.
                if (_CompanyTableID==0)
                {
                    _CompanyTableID = this.GetJournalIDForTable(COMPANY_TABLE_NAME);
                }
                return _CompanyTableID;
            }
        }

        /// <summary>
        /// The journal Table for Account
        /// </summary>
        protected long AccountTableID
        {
            get
            {
                if (_AccountTableID == 0)
                {
                    _AccountTableID = this.GetJournalIDForTable(ACCOUNT_TABLE_NAME);
                }
                return _AccountTableID;
            }
        }

        /// <summary>
        /// The journal Table for Email
        /// </summary>
        protected long EmailTableID
        {
            get
            {
                if (_EmailTableID == 0)
                {
                    _EmailTableID = this.GetJournalIDForTable(EMAIL_TABLE_NAME);
                }
                return _EmailTableID;
            }
        }

        protected long PhoneTableID
        {
            get
            {
                if (_PhoneTableID == 0)
                {
                    _PhoneTableID = this.GetJournalIDForTable(PHONE_TABLE_NAME);
                }
                return _PhoneTableID;
            }
        }

        protected long AddressTableID
        {
            get
            {
                if (_AddressTableID == 0)
                {
                    _AddressTableID = this.GetJournalIDForTable(ADDRESS_TABLE_NAME);
                }
                return _AddressTableID;
            }
        }

        protected long PersonTableID
        {
            get
            {
                if (_PersonTableID == 0)
                {
                    _PersonTableID = this.GetJournalIDForTable(PERSON_TABLE_NAME);
                }
                return _PersonTableID;
            }
        }

        protected string CurrentUserID
        {
            get
            {
                // Read from the page context on first use. WebPage must already be set, or this
                // throws.
                if (_CurrentUserID==null)
                {
                    _CurrentUserID = this.WebPage.GetContextInfo("User", "user_userid");
                }
                return _CurrentUserID;
            }
        }

        public FensaTec.WebObject.Web WebPage
        {
            get;
            protected set;
        }
        #endregion

        #region Abstract methods
        protected abstract void UpdateEmailEntity(long sourceID, long targetID, long tableID);

        protected abstract void UpdatePhoneEntity(long sourceID, long targetID, long tableID);

        protected abstract string GetUpdateString(Record sourceRecord, Record targetRecord, string fieldName, string fieldType);
        #endregion

        #region Protected methods

        /// <summary>
        /// Retrieves the journal table id for a given table.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        protected long GetJournalIDForTable(string tableName)
        {
            // Maps a table name to its custom_tables id, which the Journal and Notes tables use as
            // their table key. Deleted table definitions are ignored.
            QuerySelect qsTableId = new QuerySelect();
            qsTableId.SQLCommand = string.Format("Select [bord_tableid] from [custom_tables] where [bord_Name] = '{0}' AND [bord_deleted] IS NULL",
                SQLHelper.EscapeQuote(tableName));
            qsTableId.ExecuteReader();
            // Reads the first row only. If no row matches, the result depends on what FieldValue
            // returns for an empty reader.
            return Convert.ToInt64(qsTableId.FieldValue("bord_tableid"));
        }

        /// <summary>
        /// Runs a query that doesn't return data.
        /// </summary>
        /// <param name="queryString"></param>
        protected void RunNonQuery(string queryString)
        {
            QuerySelect qsNonQuery = new QuerySelect();
            qsNonQuery.SQLCommand = queryString;
            qsNonQuery.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the Note table, for an entity, from source to target
        /// </summary>
        /// <param name="sourceID"></param>
        /// <param name="targetID"></param>
        /// <param name="tableID"></param>
        protected void MoveNoteToNewEntity(long sourceID, long targetID, long tableID)
        {
            StringBuilder updateNotesSQL = new StringBuilder();

            updateNotesSQL.Append("UPDATE Notes SET ");
            // The SET list ends with the timestamp fields, which carry no trailing comma. The
            // WHERE clause therefore follows straight after them.
            updateNotesSQL.Append(this.AddFieldAsInt("Note_ForeignID", targetID));
            updateNotesSQL.Append(this.GenerateTimestampFields("Note"));
            updateNotesSQL.AppendFormat("where Note_ForeignID = {0}", sourceID);
            // The table id is required so that only notes attached to this entity type move. A
            // person and a company with the same numeric id would otherwise both match.
            updateNotesSQL.AppendFormat(" AND Note_ForeignTableID = {0}",tableID);

            this.RunNonQuery(updateNotesSQL.ToString());
        }

        /// <summary>
        /// Adds an integer field as part of an update statement
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected string AddFieldAsInt(string fieldName, long data)
        {
            // The trailing ", " lets fragments be chained. For example, ("Note_ForeignID", 42)
            // gives "Note_ForeignID=42, ".
            return string.Format("{0}={1}, ", fieldName, data);
        }

        /// <summary>
        /// Retrieves the field from the given record and returns it as an integer
        /// </summary>
        /// <param name="record"></param>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        protected string AddFieldAsInt(Record record, string parameterName)
        {
            // The record must be positioned on exactly one row. Zero or several rows throw,
            // whatever the entity; the message names Company for all of them.
            if (record.RecordCount!=1)
            {
                throw new Exception("Company does not contain one record");
            }
            string updateString = string.Empty;
            try
            {
                // A non-integer value in the column throws here. It is wrapped so the message
                // names the field whose configured type is wrong.
                updateString = AddFieldAsInt(parameterName, record.GetFieldAsInt(parameterName));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("An error occured while attempting to add filed {0} as type integer. Please check the field types in Sage 200 CRM and the Extensions.xml file match.", parameterName), ex);
            }
            return updateString;
        }

        /// <summary>
        /// Builds a string that updates the last modified date for an entity
        /// </summary>
        /// <param name="prefix"></param>
        /// <returns></returns>
        protected string GenerateTimestampFields(string prefix)
        {
            StringBuilder timeStampFields = new StringBuilder();

            // Uses local server time in a form SQL Server parses without ambiguity, for example
            // "20240131 14:05:09". All three fields get the same value.
            string timestamp = DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            timeStampFields.AppendFormat("{0}_UpdatedBy='{1}', ", prefix, this.CurrentUserID);
            timeStampFields.AppendFormat("{0}_TimeStamp='{1}', ", prefix, timestamp);
            // No trailing comma, so callers must append this last in the SET list and put the
            // WHERE clause directly after it.
            timeStampFields.AppendFormat("{0}_UpdatedDate='{1}' ", prefix, timestamp);

            return timeStampFields.ToString();
        }

        /// <summary>
        /// Retrieves a field from a record and returns it as an escaped string
        /// </summary>
        /// <param name="record"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        protected string AddFieldAsString(Record record, string sourceField)
        {
            return AddFieldAsString(record, sourceField, sourceField);
        }

        /// <summary>
        /// Retrieves a field from a record and returns it as an escaped string
        /// </summary>
        /// <param name="record"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        protected string AddFieldAsString(Record record, string sourceField, string targetField)
        {
            if (record.RecordCount!=1)
            {
                throw new Exception("Company does not contain one record");
            }

            string fieldValue = SQLHelper.EscapeQuote(record.GetFieldAsString(sourceField));
            // Empty values and the literal "undefined" produce no fragment at all. A blank source
            // field therefore never overwrites the target's value.
            if (!string.IsNullOrEmpty(fieldValue) && fieldValue != "undefined")
            {
                return string.Format("{0}='{1}', ", targetField, fieldValue);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Sets a field to a string
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected string AddFieldAsString(string fieldName, string data)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                // Both arguments are mandatory. The value is inserted without quote escaping, so
                // callers pass literal constants.
                throw new NullReferenceException("Fieldname must be specified");
            }
            if (string.IsNullOrEmpty(data))
            {
                throw new NullReferenceException("Data must be specified");
            }
            return string.Format("{0}='{1}', ", fieldName, data);
        }

        /// <summary>
        /// Sets a field to null
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        protected string AddFieldAsNull(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                throw new NullReferenceException("Fieldname must be specified");
            }            
            return string.Format("{0}=NULL, ", fieldName);
        }

        /// <summary>
        /// Retrieves the field from the given record and returns it as a 'checkbox/ticktbox' string
        /// </summary>
        /// <param name="record"></param>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        protected string AddFieldAsCheckBox(Record record, string sourceField)
        {
            string updateString = string.Empty;
            string fieldValue = string.Empty;

            if (string.IsNullOrEmpty(sourceField))
            {
                throw new NullReferenceException("Fieldname must be specified");
            }
            if (record.RecordCount!=1)
            {
                throw new Exception("Company does not contain one record");
            }

            fieldValue = SQLHelper.EscapeQuote(record.GetFieldAsString(sourceField));
            // For checkboxes, an empty value is written as NULL rather than skipped. Unlike string
            // fields, a cleared tick does overwrite the target.
            if (fieldValue == String.Empty)
            { 
                updateString = string.Format("{0}=NULL, ", sourceField, fieldValue);
            }
            else
            {
                updateString = string.Format("{0}='{1}', ", sourceField, fieldValue);
            }
                                    
            return updateString;
        }

        /// <summary>
        /// Retrieves the field from the given record and returns it as a string, if it exists in updateFields.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="parameterName"></param>
        /// <param name="updateFields"></param>
        /// <returns></returns>
        protected string AddFieldWithType(Record record, string sourceField, string fieldType)
        {
            string updateString = "";
            // The type comes from the default field table or from ExtendedFields.xml, and is
            // compared without regard to case. "datetime" is written as a quoted string.
            switch (fieldType.ToLower())
            {
                case "numeric":
                case "int":
                case "tinyint":
                case "bigint":
                    updateString = this.AddFieldAsInt(record, sourceField);

                    break;
                case "nchar":
                case "nvarchar":
                case "ntext":
                case "text":
                case "varchar":
                case "datetime":
                    updateString = this.AddFieldAsString(record, sourceField);

                    break;
                case FIELD_CHECKBOX:
                    updateString = this.AddFieldAsCheckBox(record, sourceField);

                    break;
                // Any unrecognised type is treated as a string. The value is quoted and empty
                // values are skipped.
                default:
                    // assume it's a string
                    updateString = this.AddFieldAsString(record, sourceField);

                    break;
            }
            return updateString;
        }

        /// <summary>
        /// Updates a Journal Entry setting the type and removing the integration ID. Sets the version timestamp to now.
        /// </summary>
        /// <param name="updateType"></param>
        /// <param name="whereClause">The Where clause to use within the update statement. Must include the WHERE word.</param>
        protected void UpdateJournalEntry(int updateType, string whereClause)
        {
            // updateType is written straight into Jour_DBChangeType. The callers here pass 1 for
            // updated rows and 2 for removed rows. Clearing Jour_IntegrationId and refreshing the
            // timestamp makes the row look newly changed.
            StringBuilder updateStringBuilder = new StringBuilder();
            updateStringBuilder.Append("UPDATE Journal SET ");
            updateStringBuilder.Append(this.AddFieldAsInt("Jour_DBChangeType", updateType));
            updateStringBuilder.Append("Jour_IntegrationId=NULL, ");
            updateStringBuilder.Append(this.GenerateTimestampFields("Jour"));
            // whereClause must begin with WHERE (a leading space is allowed). The timestamp block
            // before it ends without a comma.
            updateStringBuilder.Append(whereClause);

            this.RunNonQuery(updateStringBuilder.ToString());
        }

        /// <summary>
        /// Gets the columns from the given table that need to be merged
        /// </summary>
        /// <param name="tableName">Table that should have a list of columns</param>
        /// <param name="fieldListType">Type of fields to return</param>
        /// <param name="defaultFields">Default collection of columns. This method will add custom columns from Extended Fields XML file</param>
        /// <returns></returns>
        public Dictionary<string, string> GetColumnListForTable(string tableName, 
            FieldListType fieldListType, string[,] defaultFields)
        {
            ExtendedFields Extended_Field = null;
            // create a dictionary for the column list in this table
            Dictionary<string, string> dicFields = new Dictionary<string,string>();
            
            // Get the location of the dictionary
            Record rec;
            // The XML file is looked for in the directory stored in the DotNetDllDirectory system
            // parameter. A missing parameter is an error, but a missing file is not.
            rec = this.WebPage.FindRecord("Custom_SysParams", "parm_name = 'DotNetDllDirectory'");
            if (rec.RecordCount==0)
            {
                throw new FileNotFoundException("Unable to locate path to ExtendedFields.xml in Custom_SysParams");
            }

            // add the default fields to the dictionary list
            for (int i=0;i<defaultFields.GetLength(0);i++)
            {
                // Duplicate names in defaultFields throw here. XML entries that repeat a default
                // name are skipped further down, so the defaults win.
                dicFields.Add(defaultFields[i, 0], defaultFields[i, 1]);
            }

            // for each of the lists specified by the parameters, we'll get the lists from the XML file
		    string PathofExtendedFields = System.IO.Path.Combine(rec.GetFieldAsString("parm_value"), "ExtendedFields.xml");
            // With no ExtendedFields.xml file, only the default fields are returned.
            if (File.Exists(PathofExtendedFields))
            {
                var xmlDoc = new XmlDocument();
                // No resolver is set, so external DTDs and entities in the file are not fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(PathofExtendedFields);

                using (var schemaStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("MelviRex.Pages.MergeStrategy.ExtendedFields.xsd"))
                {
                    if (schemaStream!=null)
                    {
                        // If validation fails, nothing throws and Extended_Field stays null. The
                        // table loop below then skips it, so only the default fields are returned.
                        if (this.ValidateXMLSchema(schemaStream, xmlDoc))
                        {
                            // we have a valid schema, so proceed to deserialise the XML
                            var obj = this.DeserialiseXMLDocument(xmlDoc, typeof(ExtendedFields));
                            if (obj != null)
                            {
                                if (obj is ExtendedFields)
                                {
                                    Extended_Field = obj as ExtendedFields;
                                }
                                else
                                {
                                    throw new Exception("Unable to deserialise XML update list. Type was not recognised.");
                                }
                            }
                            else
                            {
                                throw new Exception("Unable to deserialise XML update list. Object was null.");
                            }
                            // make the object null so it can be garbaged collected.
                            obj = null;
                        }
                    }
                    else
                    {
                        throw new FileNotFoundException("Unable to load ExtendedFields.xsd from resource.");
                    }

                    schemaStream.Close();
                    schemaStream.Dispose();
                }
                // null the XmlDoc so it can be garbaged collected
                xmlDoc = null;

                // find the right table from the Extended Fields object
                int extendedFieldsTableIndex = -1;
                // Table names are matched ignoring case. The first match is used.
                for (int k=0;Extended_Field != null && k<Extended_Field.Table.Length;k++)
                {
                    if (Extended_Field.Table[k].name.ToLower() == tableName.ToLower())
                    {
                        extendedFieldsTableIndex = k;
                        break;
                    }
                }

                // if the table is set, we'll loop through the fields.
                if (extendedFieldsTableIndex > -1)
                {
                    // make sure fields node isn't null
                    if (Extended_Field.Table[extendedFieldsTableIndex].Field != null)
                    {
                        // we have table fields to add to our update list.
                        foreach (var tableField in Extended_Field.Table[extendedFieldsTableIndex].Field)
                        {
                            // Custom fields that repeat a default field are skipped, so the type
                            // from the defaults table is the one kept.
                            if (!dicFields.ContainsKey(tableField.name))
                            {
                                dicFields.Add(tableField.name, tableField.type);
                            }
                        }
                    }
                }
            }

            // null the object so it can be garbaged collected.
            Extended_Field = null;

            return dicFields;
        }

        /// <summary>
        /// Verifies the XML schema of the given document
        /// </summary>
        /// <param name="schemaStream"></param>
        /// <param name="xmlDoc"></param>
        /// <returns>True if the XML document is valid and conforms to the schema.</returns>
        private bool ValidateXMLSchema(Stream schemaStream, XmlDocument xmlDoc)
        {
            try
            {
                var schema = System.Xml.Schema.XmlSchema.Read(schemaStream, new ValidationEventHandler(ValidatingReader_ValidationEventHandler));

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Schemas.Add(schema);
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationEventHandler += new ValidationEventHandler(ValidatingReader_ValidationEventHandler);

                using (var xmlStream = new MemoryStream())
                {
                    // The document is saved again to a stream because validation needs an
                    // XmlReader, while the document was loaded through XmlDocument.
                    xmlDoc.Save(xmlStream);
                    xmlStream.Position = 0;

                    using (var xmlFile = XmlReader.Create(xmlStream, settings))
                    {
                        try
                        {
                            // set the flag to somewhere in the middle and read the stream until either validation is false or we hit the end of the stream.
                            XmlWasValid = true;
                            while (xmlFile.Read() && this.XmlWasValid) ;
                        }
                        finally
                        {
                            if (xmlFile != null)
                            {
                                xmlFile.Close();
                            }
                        }
                    }
                    xmlStream.Dispose();
                }

                settings.ValidationEventHandler -= new ValidationEventHandler(ValidatingReader_ValidationEventHandler);

                // null variables to ensure the garbage collector can get rid of them ASAP.
                schema = null;
                settings = null;
            }
            catch (Exception exc)
            {
                throw new Exception("Unable to validate schema of extended fields XML file.", exc);
            }
            return XmlWasValid;
        }

        /// <summary>
        /// if validation fails, we'll mark the flag that checks the stream.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidatingReader_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Only errors clear the flag. Warnings are reported and then ignored.
            if (e.Severity == XmlSeverityType.Error)
            {
                this.XmlWasValid = false;
            }
        }

        /// <summary>
        /// Deserialises an XML document into an object.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="xmlClass"></param>
        /// <returns></returns>
        private object DeserialiseXMLDocument(XmlDocument doc, System.Type xmlClass)
        {
            object obj = null;

            try
            {
                XmlSerializer serialiser = new XmlSerializer(xmlClass);

                using (var xmlStream = new MemoryStream())
                {
                    doc.Save(xmlStream);
                    xmlStream.Position = 0;

                    // Returns whatever the serializer produces. The caller checks for null and for
                    // the expected type.
                    obj = serialiser.Deserialize(xmlStream);
                    xmlStream.Dispose();
                }
                // null the object so it can be garbaged collected.
                serialiser = null;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("An error occurred when deserialising the xml document: {0}", e.Message), e);
            }
            return obj;
        }

        /// <summary>
        /// Removes the email or phone number from the source person
        /// </summary>
        /// <param name="entityID"></param>
        /// <param name="tableID"></param>
        /// <param name="linkID"></param>
        /// <param name="entityType"></param>
        protected void RemoveContactEntity(int entityID, long tableID, int linkID, ContactEntityType entityType)
        {
            // determine the field prefix, table and key columns
            string fieldPrefix = ((entityType == ContactEntityType.Phone) ? "Phon" : "Emai");
            // The email link column is spelled "ELink_LinkId" to match the EmailLink table.
            string linkField = ((entityType == ContactEntityType.Phone) ? "PLink_LinkID" : "ELink_LinkId");
            string tableName = ((entityType == ContactEntityType.Phone) ? PHONE_TABLE_NAME : EMAIL_TABLE_NAME);
            string idField = ((entityType == ContactEntityType.Phone) ? "Phon_PhoneID" : "Emai_EmailID");

            StringBuilder updateSB = new StringBuilder();
            // The phone or email row is soft-deleted, and its integration foreign id is cleared so
            // it is no longer tied to an outside record.
            updateSB.AppendFormat("UPDATE {0} SET {1}_Deleted = 1, {1}_intforeignID = NULL,  ", tableName, fieldPrefix);
            updateSB.Append(this.GenerateTimestampFields(fieldPrefix));
            updateSB.AppendFormat(" WHERE {0} = {1}", idField, entityID);

            this.RunNonQuery(updateSB.ToString());

            // The link row is deleted outright, unlike the entity row, which is only flagged as
            // deleted.
            this.RunNonQuery(string.Format("DELETE FROM {0}Link WHERE {1} = {2}", tableName, linkField, linkID));

            // Change type 2 is the one MarkSourcePersonAsDeleted also uses for a removed person.
            this.UpdateJournalEntry(2, string.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", tableID, entityID));
        }
        #endregion
    }
}
