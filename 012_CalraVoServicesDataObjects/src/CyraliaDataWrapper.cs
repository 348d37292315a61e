using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Reflection;
using Sage.Common.Collections;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using CalraVo.Services.Framework;
using Sage.ObjectStore;
using MideRio.Integration.CRM;
using MideRio.Common.Properties;
using FilterOperator = Sage.Common.Data.FilterOperator;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Base Cyralia Data Wrapper object.
    /// Clients must override the protected members in concrete implementations of this class.
    /// </summary>
    public abstract class CyraliaDataWrapper : IDataAccessor
    {
        /// <summary>The temporary name a trader account carries while it is pseudo-deleted.</summary>
        public const string DELETED_ACCOUNT_NAME = "Deleted Account";

        #region Public Methods

        /// <summary>
        /// Overridden data access observer methods.
        /// </summary>
        /// <param name="lastToken">The last record that was sent by this or another connection system</param>
        /// <returns>Syncronisation data.</returns>
        public virtual ERPDataList GetChanges(String lastToken)
        {
            // Created and updated records are gathered first, then deletions; both use the same
            // lastToken, and the merged list is sorted afterwards, so the fetch order does not
            // decide the output order.
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.DataObjects.CyraliaDataWrapper.GetChanges({0})", lastToken));

            try
            {
                // Define the return list.
                ERPDataList _retVal = new ERPDataList();

                // Get changes - i.e. added or updated - from which ever method is used.
                ERPDataList _changes = GetCreatedAndUpdated(lastToken);
                // The changes page is capped at MaxRecords but deletions are not, so the combined
                // list can be longer than MaxRecords.
                _retVal.DataList.AddRange(_changes.DataList);

                // Get deletions last
                ERPDataList _deletions = GetDeleted(lastToken);
                // Errors here have already been wrapped and logged by GetDeleted, and are wrapped
                // again in GetDeleted(String).
                if (!_changes.AtEnd && _changes.DataList.Count > 0)
                {
                    // Deletions past the last returned change wait for a later page.
                    ERPData _lastChange = _changes.DataList.Max();
                    _retVal.DataList.AddRange(_deletions.DataList.Where(d => Comparer<ERPData>.Default.Compare(d, _lastChange) <= 0));
                }
                else
                {
                    _retVal.DataList.AddRange(_deletions.DataList);
                }

                // And sort.
                _retVal.DataList.Sort();

                // Set the AtEnd property.
                _retVal.AtEnd = _changes.AtEnd & _deletions.AtEnd;

                // AtEnd is true only when both sources report they are exhausted; this is a
                // non-short-circuit AND of two booleans.
                Logger.GetLogger().Debug("CalraVo.Services.DataObjects.CyraliaDataWrapper.GetChanges complete.");
                return _retVal;
            }
            catch (Exception _e)
            {
                Logger.Error(String.Format("Error in GetChanges: {0}", _e.Message), _e);
                // "throw _e" resets the stack trace; the logged exception holds the original.
                throw _e;
            }
        }

        /// <summary>
        /// Retrieves underlying application object based on supplied reference data.
        /// This method should return the object cast to object (e.g. return aCustomer as object)
        /// </summary>
        /// <returns>Customer object.</returns>
        public object GetDataObject(string reference)
        {
            // Entities that do not override GetDataObjectProtected throw NotImplementedException.
            return GetDataObjectProtected(reference);
        }

        /// <summary>
        /// Retrieves suplementary object information - e.g. OpLock and parent keys, based on supplied reference data.
        /// This information is not accessible using the object returned by GetDataObject.
        /// </summary>
        /// <returns>ERPData</returns>
        public ERPData GetDataObjectInformation(string reference)
        {
            // Entities that do not override GetDataObjectInformationProtected throw
            // NotImplementedException.
            return GetDataObjectInformationProtected(reference);
        }

        /// <summary>
        /// Retrieves underlying application object based on supplied reference data.
        /// </summary>
        /// <returns>Customer object.</returns>
        protected virtual ERPData GetDataObjectInformationProtected(String reference)
        {
            Logger.Warn("GalleLixs.DataObjects - This entity does not support CRM->ERP GetDataObject.");
            throw new NotImplementedException("GetDataObjectInformationProtected method not implemented.");
        }

        /// <summary>
        /// Retrieves underlying application object based on supplied reference data.
        /// </summary>
        /// <returns>Customer object.</returns>
        protected virtual object GetDataObjectProtected(string reference)
        {
            Logger.Warn("GalleLixs.DataObjects - This entity does not support CRM->ERP GetDataObject.");
            throw new NotImplementedException("GetDataObjectProtected method not implemented.");
        }

        /// <summary>
        /// Implementation should create a corresponding data change and return the result.
        /// </summary>
        /// <param name="detailsToCreate">Xml document containing all the Created object data.</param>
        /// <param name="foreignID">If successful a foreign id should be returned in the ERPTransactionResult.</param>
        /// <returns>Process result.</returns>
        public virtual ERPTransactionResult Create(DataChange detailsToCreate, string foreignID)
        {
            Logger.Warn("GalleLixs.DataObjects - This entity does not support CRM->ERP Create changes.");
            throw new NotImplementedException("Create method not implemented.");
        }

        /// <summary>
        /// Implementation should update a corresponding data change and return the result.
        /// </summary>
        /// <param name="detailsToUpdate">Xml document containing all the Updated object data.</param>
        /// <returns>Process result.</returns>
        public virtual ERPTransactionResult Update(DataChange detailsToUpdate)
        {
            Logger.Warn("GalleLixs.DataObjects - This entity does not support CRM->ERP Update changes.");
            throw new NotImplementedException("Update method not implemented.");
        }

        /// <summary>
        /// Implementation should delete a corresponding record using the supplied detail and return the result.
        /// </summary>
        /// <param name="detailsToDelete">Xml documenr containing all the Deleted object data.</param>
        /// <returns>Process result.</returns>
        public virtual ERPTransactionResult Delete(DataChange detailsToDelete)
        {
            Logger.Warn("GalleLixs.DataObjects - This entity does not support CRM->ERP Delete changes.");
            throw new NotImplementedException("Delete method not implemented.");
        }

        /// <summary>
        /// Should return true if an object matching the supplied foreign reference, foreign key, exists in Cyralia.
        /// </summary>
        /// <param name="reference">Foreign reference for object.</param>
        /// <returns>True if a matching object was found in Cyralia</returns>
        public virtual bool Exists(string reference)
        {
            // Unlike the other defaults this one logs no warning before throwing.
            throw new NotImplementedException("Method not implemented.");
        }

        /// <summary>
        /// Returns an xmlnode containing entitiy specific configuration.
        /// </summary>
        /// <returns>XmlNode</returns>
        public virtual XmlNode GetConfiguration()
        {
            try
            {
                Logger.GetLogger().Debug("Entering CyraliaDataWrapper::getConfiguration");
                //Have we cached the colleciton of customsiations? Do it only once.
                String _configFilename = this.ConfigurationFileName;
                XmlDocument _customisationsDoc = null;

                // also - since we're loading custom configuration embedded into the assemblies,
                // we can only obtain the code base from code that is part of CyraliaWedServices.DataObjects
                // (Because this dll is shared with the datasyncservice this will be
                // gallelixs not cacheservice)
                if (!string.IsNullOrEmpty(_configFilename) && _customisations == null)
                {
                    // The resource is read from this assembly whatever the derived type's assembly
                    // is, so entity configuration files must be embedded here. The result is
                    // cached in _customisations and is not re-read.
                    _customisationsDoc = FileHelper.ReadXmlFromResource(Assembly.GetExecutingAssembly().FullName, _configFilename);
                    _customisations = _customisationsDoc.DocumentElement;
                }

                // get dynamic configuration
                // add entity level based on entity name
                String _entityName = EntityName;
                // The base class returns an empty EntityName, so extensions are only added for
                // entities that override it.
                if (!string.IsNullOrEmpty(_entityName))
                {
                    EntityExtension _entityExtensions = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(_entityName);
                    if (_entityExtensions != null && _entityExtensions.Fields != null && _entityExtensions.Fields.Length > 0)
                    {
                        // An entity document is only built when no file-based configuration was
                        // loaded, so extension fields are never merged into a file-based one.
                        if (_customisations == null)
                        {
                            _customisationsDoc = new XmlDocument();
                            XmlElement _entity = _customisationsDoc.CreateElement("Entity");
                            _customisationsDoc.AppendChild(_entity);

                            // set the attributes
                            if (!string.IsNullOrEmpty(_entityExtensions.EntityName))
                            {
                                // Example: EntityName "Account" gives MappingName "Account
                                // Mapping".
                                AppendAttribute(_entity, "MappingName", _entityExtensions.EntityName + " Mapping");
                            }
                            if (!string.IsNullOrEmpty(_entityExtensions.Priority))
                            {
                                AppendAttribute(_entity, "Winner", _entityExtensions.Priority);
                            }
                            if (!string.IsNullOrEmpty(_entityExtensions.Prefix))
                            {
                                AppendAttribute(_entity, "Prefix", _entityExtensions.Prefix);
                            }
                            if (!string.IsNullOrEmpty(_entityExtensions.EntityName))
                            {
                                AppendAttribute(_entity, "TargetEntity", _entityExtensions.EntityName);
                            }
                            // A SequenceNumber of zero or less omits the attribute.
                            if (_entityExtensions.SequenceNumber > 0)
                            {
                                AppendAttribute(_entity, "SequenceNumber", _entityExtensions.SequenceNumber.ToString());
                            }
                            if (!string.IsNullOrEmpty(_entityExtensions.Direction))
                            {
                                AppendAttribute(_entity, "Direction", _entityExtensions.Direction);
                            }
                            if (!string.IsNullOrEmpty(_entityExtensions.IDField))
                            {
                                AppendAttribute(_entity, "IDField", _entityExtensions.IDField);
                            }
                            // Always written, as "y" or "n".
                            AppendAttribute(_entity, "IsPrimary", _entityExtensions.IsPrimaryTable ? "y" : "n");

                            // cache this for future requests
                            _customisations = _customisationsDoc.DocumentElement;
                        }
                        // now add the fields, only to a document built by this call
                        if (_customisationsDoc != null)
                        {
                            foreach (FieldExtension _fieldExtensions in _entityExtensions.Fields)
                            {
                                XmlElement _field = _customisationsDoc.CreateElement("Field");
                                AppendAttribute(_field, "Name", _fieldExtensions.FieldName);
                                AppendAttribute(_field, "Type", _fieldExtensions.Type);
                                // Size and Nullable are written with ToString, so the boolean
                                // appears as "True" or "False" rather than the "y"/"n" used for
                                // IsPrimary.
                                AppendAttribute(_field, "Size", _fieldExtensions.Size.ToString());
                                AppendAttribute(_field, "Nullable", _fieldExtensions.IsNullable.ToString());
                                AppendAttribute(_field, "Caption", _fieldExtensions.Caption);
                                _customisationsDoc.DocumentElement.AppendChild(_field);
                            }
                        }
                    }
                }
                return _customisations;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving ScyraliaDataWrapper::GetConfiguration");
            }
        }

        private void AppendAttribute(XmlElement element, String attributeName, String attributeValue)
        {
            // The attribute has to be created by the element's owner document to be appendable;
            // Append replaces any existing attribute with the same name.
            XmlAttribute _attribute = element.OwnerDocument.CreateAttribute(attributeName);
            _attribute.Value = attributeValue;
            element.Attributes.Append(_attribute);
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Virtual method for processing deleted records.
        /// </summary>
        /// <param name="deletion">Deleted Data</param>
        /// <returns>ERPData</returns>
        protected virtual ERPData ProcessDeletion(DeleteLog deletion)
        {
            String _methodName = "CalraVo.Services.DataObjects.CyraliaDataWrapper.ProcessDeletion";
            Logger.GetLogger().Debug(string.Format("{0}({1})", _methodName, deletion));

            // Checked outside the try so a null argument comes out as ArgumentNullException
            // instead of the wrapped generic Exception.
            if (deletion == null)
            {
                throw new ArgumentNullException("deletion", "Cannot process Null Delete Log entry");
            }

            try
            {
                // The OpLock bytes become the token, so the caller can hand this back as lastToken
                // to skip past this deletion.
                String _identity = ConversionHelper.ByteArrayToString(deletion.OpLock);
                ERPData _result = new ERPData(_identity, ERPChangeTypeEnum.Deleted);
                _result.DataList.Add("ForeignID", deletion.ForeignID);

                Logger.GetLogger().Debug(string.Format("{0} complete.", _methodName));
                return _result;
            }
            catch (Exception _e)
            {
                string _error = string.Format("Exception in {0}: {1}", _methodName, _e.Message);
                Logger.Error(_error);
                // Every failure is rewrapped as a plain Exception carrying the method name, with
                // the original as the inner exception.
                throw new Exception(_error, _e);
            }
        }

        /// <summary>
        /// Virtual method for processing entities. 
        /// </summary>
        /// <param name="entity">Entity Data</param>
        /// <param name="lastIdentity">lastidentity string</param>
        /// <returns>ERPData</returns>
        public virtual ERPData ProcessEntity(object entity, string lastIdentity)
        {
            // Derived classes must override this; GetCreatedAndUpdated calls it for every entity
            // and treats a null result as a failure.
            throw new NotImplementedException("ProcessEntity method not implemented.");
        }

        /// <summary>
        /// Process any additional fields as defined in the metadata dictionary
        /// </summary>
        /// <param name="entity">Entity Data</param>
        /// <param name="changes">ERPData</param>
        /// <param name="entityName">Entity Name</param>
        protected virtual void ProcessAdditionalFields(object entity, ERPData changes, string entityName)
        {
            EntityExtension _entityExtensions = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(entityName);
            if (_entityExtensions != null)
            {
                // Iterate through the fields defined for the entity
                foreach (FieldExtension _fieldExtensions in _entityExtensions.Fields)
                {
                    // With no PropertyName, a value comes from a static converter when
                    // ConverterForGet is named, otherwise from the object's field list by
                    // FieldName.
                    if (string.IsNullOrEmpty(_fieldExtensions.PropertyName))
                    {
                        if (!string.IsNullOrEmpty(_fieldExtensions.ConverterForGet))
                        {
                            // Resolved type and method are stored on the shared FieldExtension, so
                            // reflection runs once for all later entities. A failed lookup leaves
                            // them null and the lookup is tried again on the next entity.
                            if (_fieldExtensions.ConverterForGetMethod == null)
                            {
                                // we could also check to make sure the type exists before we go and retrieve the method,
                                // though this is goinng to eat up the timeout between the sync adapter and the sync service
                                // it may be better to move this up into either the GetDataSet() method or the constructor
                                if (_fieldExtensions.ConverterType == null)
                                {
                                    _fieldExtensions.ConverterType = Utilities.ObtainTypeInformation(_fieldExtensions.ConverterAssembly,
                                    _fieldExtensions.ConverterTypeName);
                                }

                                if (_fieldExtensions.ConverterType != null)
                                {
                                    _fieldExtensions.ConverterForGetMethod = Utilities.ObtainMethodInformation(_fieldExtensions.ConverterType,
                                     _fieldExtensions.ConverterForGet);
                                }
                            }
                            if (_fieldExtensions.ConverterForGetMethod != null)
                            {
                                Object[] _convertFieldParams = new object[1];
                                _convertFieldParams[0] = entity;
                                // Invoked as a static method taking the entity as its only
                                // argument; the returned value, null included, is added under
                                // FieldName.
                                Object _extendedField = _fieldExtensions.ConverterForGetMethod.Invoke(null, _convertFieldParams);
                                // No duplicate-key check on this path, unlike the property path
                                // below.
                                changes.DataList.Add(_fieldExtensions.FieldName, _extendedField);
                            }
                        }
                        else
                        {
                            // use the datalist extension, only works with persist object data list (entity as dictionary)
                            if (entity is BusinessObject)
                            {
                                BusinessObject _po = entity as BusinessObject;
                                if (_po != null && _po.Fields.ContainsKey(_fieldExtensions.FieldName))
                                {
                                    // Only added when the field exists on the object; missing
                                    // fields are skipped silently.
                                    changes.DataList.Add(_fieldExtensions.FieldName, _po.Fields[_fieldExtensions.FieldName].ValueRaw);
                                }
                            }
                            else if (entity is PersistentObject)
                            {
                                PersistentObject _po = entity as PersistentObject;
                                if (_po != null && _po.Fields.ContainsKey(_fieldExtensions.FieldName))
                                {
                                    changes.DataList.Add(_fieldExtensions.FieldName, _po.Fields[_fieldExtensions.FieldName].ValueRaw);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (_fieldExtensions.PropertyGetInfo == null)
                        {
                            // cache the delegate for subsequent lookups
                            _fieldExtensions.PropertyGetInfo = Utilities.ObtainPropertyGetMethod(entity.GetType(), _fieldExtensions.PropertyName);
                        }
                        if (_fieldExtensions.PropertyGetInfo != null)
                        {
                            Object _propertyValue = _fieldExtensions.PropertyGetInfo.Invoke(entity, null);
                            // Null property values are left out of the output instead of being
                            // added as null.
                            if (_propertyValue != null)
                            {
                                // If a key is already present, the first value is kept and the new
                                // one only logged.
                                if(!changes.DataList.ContainsKey(_fieldExtensions.FieldName))
                                    changes.DataList.Add(_fieldExtensions.FieldName, _propertyValue);
                                else
                                    Logger.GetLogger().Warn($"Duplicate key found with Key: {_fieldExtensions.FieldName} and Value: {_propertyValue}. The original value has been used.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Process the changes - handles the optional ColumnValueConversion and AdditionalField lists.
        /// </summary>
        /// <param name="change">Data Changes</param>
        /// <param name="processed">Our collection of columns that we've already processed</param>
        /// <param name="entity">Entity Data</param>
        /// <param name="entityName">Entity Name</param>
        protected void ProcessExtentionFields(DataChange change, List<string> processed, BusinessObject entity, string entityName)
        {
            if (change == null)
            {
                // The parameter names passed here are labels only and do not match the method's
                // actual parameter names.
                throw new ArgumentNullException("DataChange");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("Entity");
            }
            if (String.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException("Entity Name");
            }

            // get the changes
            EntityExtension _entityExtensions = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(entityName);
            if (_entityExtensions != null && _entityExtensions.Fields != null && _entityExtensions.Fields.Length > 0)
            {
                foreach (FieldExtension _fieldExtensions in _entityExtensions.Fields)
                {
                    Object _fieldValue = null;
                    // Only fields present in the incoming change are applied; others on the entity
                    // are left untouched.
                    if (change.ChangeList.ContainsKey(_fieldExtensions.FieldName))
                    {
                        // get the value from the list and cast it to the correct type
                        _fieldValue = change.ChangeList[_fieldExtensions.FieldName];
                        // Types are matched case-insensitively; an unlisted type passes the raw
                        // value through. A null Type throws NullReferenceException. The Convert
                        // calls follow the current culture and throw FormatException on bad text.
                        switch (_fieldExtensions.Type.ToLower())
                        {
                            case "string":
                                _fieldValue = (String)_fieldValue;
                                break;
                            case "int":
                                _fieldValue = Convert.ToInt32(_fieldValue);
                                break;
                            case "double":
                                _fieldValue = Convert.ToDouble(_fieldValue);
                                break;
                            case "decimal":
                                _fieldValue = Convert.ToDecimal(_fieldValue);
                                break;
                            case "datetime":
                                _fieldValue = Convert.ToDateTime(_fieldValue);
                                break;
                        }
                        MethodInfo _converterMethod = null;
                        if (string.IsNullOrEmpty(_fieldExtensions.PropertyName))
                        {
                            if (!String.IsNullOrEmpty(_fieldExtensions.ConverterForSet))
                            {
                                if (_fieldExtensions.ConverterForSetMethod == null)
                                {
                                    // ConverterType is resolved here if no read has resolved it yet.
                                    if (_fieldExtensions.ConverterType == null)
                                    {
                                        _fieldExtensions.ConverterType = Utilities.ObtainTypeInformation(_fieldExtensions.ConverterAssembly,
                                        _fieldExtensions.ConverterTypeName);
                                    }
                                    _fieldExtensions.ConverterForSetMethod = Utilities.ObtainMethodInformation(_fieldExtensions.ConverterType,
                                    _fieldExtensions.ConverterForSet);
                                    _converterMethod = _fieldExtensions.ConverterForSetMethod;
                                }
                                else
                                {
                                    _converterMethod = _fieldExtensions.ConverterForSetMethod;
                                }

                                if (_converterMethod != null)
                                {
                                    Object[] _convertFieldParams = new object[2];
                                    _convertFieldParams[0] = entity;
                                    _convertFieldParams[1] = _fieldValue;
                                    // Static setter convention: called as (entity, value) with no
                                    // target instance.
                                    _converterMethod.Invoke(null, _convertFieldParams);
                                }
                            }
                        }
                        else
                        {
                            if (_fieldExtensions.PropertySetInfo == null)
                            {
                                // Cached from the first entity's type, as with the getter cache.
                                _fieldExtensions.PropertySetInfo = Utilities.ObtainPropertySetMethod(entity.GetType(),
                                 _fieldExtensions.PropertyName);
                                _converterMethod = _fieldExtensions.PropertySetInfo;
                            }
                            else
                            {
                                _converterMethod = _fieldExtensions.PropertySetInfo;
                            }
                            if (_converterMethod != null)
                            {
                                Object[] _convertFieldParams = new object[1];
                                _convertFieldParams[0] = _fieldValue;
                                _converterMethod.Invoke(entity, _convertFieldParams);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method for getting a list of changes which
        /// includes created and updated records
        /// </summary>
        /// <param name="lastIdentity">last identity to determine whether records are created or updated</param>
        /// <returns>List of ERPData</returns>
        protected virtual ERPDataList GetCreatedAndUpdated(String lastIdentity)
        {
            ERPDataList _erpDataResult = new ERPDataList();
            int _processedCnt = 0;
            int _failedCnt = 0;

            // Get all the entities from the application, and for each one, create an ERP transaction and add it to the return list.
            PersistentObjectCollection _entityCollection = EntityCollection;

            // if a field oplock is defined, append the query filter and sorting for paging
            if (!string.IsNullOrEmpty(FIELD_OPLOCK))
            {
                // Paging relies on OpLock strictly increasing: only records after lastIdentity are
                // fetched, in ascending order, so the last returned token is the start of the next
                // page.
                _entityCollection.Query.Filters.Add(new Filter(FIELD_OPLOCK, FilterOperator.GreaterThan, ConversionHelper.StringToByteArray(lastIdentity)));
                _entityCollection.Query.Sorts.Add(new Sort(FIELD_OPLOCK, true));
            }
            _entityCollection.Query.AllowPaging = AllowPagingType.OnServerOrClient;
            // With MaxRecords at 0 (its value after a config read failure) the break below fires
            // on the first entity and nothing is returned, while AtEnd is reported as false.
            _entityCollection.Query.Max = MaxRecords;
            _entityCollection.Find();

            foreach (object _entity in _entityCollection)
            {
                // The Max on the query is the primary limit; this check also bounds the loop if
                // the collection yields more.
                if (_erpDataResult.DataList.Count >= MaxRecords)
                {
                    break;
                }

                ERPData _erpData = ProcessEntity(_entity, lastIdentity);

                if (_erpData == null)
                {
                    // Failed entities are skipped but still count towards the page size when
                    // deciding AtEnd.
                    _failedCnt++;
                    continue;
                }

                _erpDataResult.DataList.Add(_erpData);
                _processedCnt++;
            }

            // check if we have less records than those that we are allowed to return
            if (_processedCnt + _failedCnt >= MaxRecords)
            {
                _erpDataResult.AtEnd = false;
            }
            else
            {
                _erpDataResult.AtEnd = true;
            }
            return _erpDataResult;
        }

        /// <summary>
        /// Virtual method for getting a list of deleted records.
        /// </summary>
        /// <param name="lastToken">the last record that was sent by either this sync or another system</param>
        /// <param name="parentKey">optional parent key to filter deleted records on, or null for no parent</param>
        /// <returns>List of Deleted Entities</returns>
        protected virtual ERPDataList GetDeleted(String lastToken, object parentKey)
        {
            String _methodName = "CalraVo.Services.DataObjects.CyraliaDataWrapper.GetDeleted";
            Logger.GetLogger().Debug(string.Format("{0}({1}, {2})", _methodName, lastToken, parentKey));

            try
            {
                ERPDataList _result = new ERPDataList();

                // Access the delete log.
                DeleteLogs _deleteLogCollection = DeleteLogsFactory.Factory.CreateNew();
                // Deletions use the same token space as live records, so a token taken from either
                // source can be used to filter both.
                _deleteLogCollection.Query.Filters.Add(new Filter("OpLock", FilterOperator.GreaterThan, ConversionHelper.StringToByteArray(lastToken)));
                _deleteLogCollection.Query.Filters.Add(new Filter("EntityName", FilterOperator.EqualTo, DeleteLogEntityName));

                if (parentKey != null)
                {
                    _deleteLogCollection.Query.Filters.Add(new Filter("ParentKey", FilterOperator.EqualTo, parentKey.ToString()));
                }

                _deleteLogCollection.Query.Sorts.Add(new Sort("OpLock", true));
                _deleteLogCollection.Find();

                //only process if there are new deletes
                if (_deleteLogCollection.First != null)
                {
                    Dictionary<string, DeleteLog> _processDeletes = new Dictionary<string, DeleteLog>();

                    // Get the deletions and cope with the possibility of duplicates.
                    List<String> _duplicatesRemoved = new List<string>();
                    foreach (DeleteLog _deletion in _deleteLogCollection)
                    {
                        // Example: EntityName "Customer" with ForeignID "42" gives key
                        // "Customer42"; the two are joined with no separator, so different pairs
                        // can produce the same key.
                        String _key = String.Format("{0}{1}", _deletion.EntityName, _deletion.ForeignID);
                        DeleteLog _duplicateDeletion = null;
                        // A key seen a second time removes the first entry as well, so a record
                        // deleted twice in this window is reported zero times. A third occurrence
                        // is added back, so the count is effectively reduced modulo two.
                        if (_processDeletes.TryGetValue(_key, out _duplicateDeletion))
                        {
                            _duplicatesRemoved.Add(_key);
                            _processDeletes.Remove(_key);
                        }
                        else
                        {
                            _processDeletes.Add(_key, _deletion);
                        }
                    }

                    // Remove the duplicates.
                    foreach (String _key in _duplicatesRemoved)
                    {
                        // Clears keys that a third occurrence had added back; a key with a repeat
                        // is absent unless it occurs again after the final removal, since
                        // _duplicatesRemoved can hold it more than once.
                        _processDeletes.Remove(_key);
                    }

                    // Now process back into the return value.
                    foreach (DeleteLog _deleteLog in _processDeletes.Values)
                    {
                        _result.DataList.Add(ProcessDeletion(_deleteLog));
                    }
                }

                Logger.GetLogger().Debug(string.Format("{0} complete.", _methodName));
                return _result;
            }
            catch (Exception _e)
            {
                string _error = string.Format("Exception in {0}: {1}", _methodName, _e.Message);
                Logger.Error(_error);
                // Rewrapped so the message includes this method's name; GetDeleted(String) wraps
                // it once more.
                throw new Exception(_error, _e);
            }
        }

        /// <summary>
        /// Virtual method for getting a list of deleted records
        /// </summary>
        /// <param name="lastToken">last identity to determine whether records are created, deleted or updated</param>
        /// <returns>List of Deleted Entities</returns>
        protected virtual ERPDataList GetDeleted(String lastToken)
        {
            String _methodName = "CalraVo.Services.DataObjects.CyraliaDataWrapper.GetDeleted";
            Logger.GetLogger().Debug(string.Format("{0}, {1})", _methodName, lastToken));

            try
            {
                // Passing null for the parent key skips the ParentKey filter.
                return GetDeleted(lastToken, null);
            }
            catch (Exception _e)
            {
                string _error = string.Format("Exception in {0}: {1}", _methodName, _e.Message);
                Logger.Error(_error);
                throw new Exception(_error, _e);
            }
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// Gets the collection for the entity being created.
        /// </summary>
        public virtual PersistentObjectCollection EntityCollection
        {
            get
            {
                throw new NotImplementedException("This property EntityCollection is not implemented.");
            }
        }

        /// <summary>
        /// Gets the maximum number of records to return - this comes from Config file.
        /// The value is cached once it has been obtained.
        /// </summary>
        protected static Int32 MaxRecords
        {
            get
            {
                // Int32.MinValue marks "not read yet". After a failed read the value is 0, which
                // is not re-read; it is shared across all derived wrappers.
                if (_maxRecords == Int32.MinValue)
                {
                    try
                    {
                        _maxRecords = ConfigurationService.GetInt("PaginationMaxRecordsToReturn");
                    }
                    catch (Exception _e)
                    {
                        _maxRecords = 0;
                        Logger.Warn(_e.Message, _e);
                    }
                }
                return _maxRecords;
            }

        }

        /// <summary>
        /// Gets the name of the config file used and, if necessary, loads it into a datatable.
        /// You should override this property in your implementation.
        /// </summary>
        protected virtual String ConfigurationFileName
        {
            get
            {
                // An empty name means no embedded configuration file is loaded.
                return String.Empty;
            }
        }

        /// <summary>
        /// Should return the entity name under which deletions of the wrapped collection are recorded in the delete log.
        /// </summary>
        public virtual string DeleteLogEntityName
        {
            get
            {
                throw new NotImplementedException("This property DeleteLogEntityName is not implemented.");
            }
        }

        /// <summary>
        /// OpLock metadata name for the underlying collection.
        /// </summary>
        /// <value>The FIEL d_ OPLOCK.</value>
        public virtual string FIELD_OPLOCK
        {
            get
            {
                // GetCreatedAndUpdated reads this property, so derived classes must override it;
                // returning an empty string disables the OpLock filter and sort.
                throw new NotImplementedException("This property FIELD_OPLOCK is not implemented.");
            }
        }
        /// <summary>
        /// Gets the name of the entity.
        /// Should be overridden to store the entity name 
        /// </summary>
        /// <value>The name of the entity.</value>
        protected virtual String EntityName
        {
            get
            {
                return string.Empty;
            }
        }
        #endregion

        #region Private members.

        /// <summary>
        /// Cached entity configuration.
        /// </summary>
        private XmlNode _customisations;

        /// <summary>
        /// Cached Max Records value.
        /// </summary>
        static private Int32 _maxRecords = Int32.MinValue;
        #endregion

    }
}
