using System;
using System.Xml;
using System.Reflection;

using CalraVo.Services.Framework;
using Sage.ObjectStore;

namespace CalraVo.Services.DataObjects {
    /// <summary>
    /// This class acts as a proxy for an external data object registered as an
    /// entity extension. The external data wrapper is located and constructed on
    /// first use, and all operations are passed on to it.
    /// </summary>
    public class ExternalDataObject : CyraliaDataWrapper
    {
        public const string  CHANGE_PRIMARYKEY = "PrimaryKey";

        private EntityExtension _entityExtension = null;
        private CyraliaDataWrapper _externalWrapper = null;
        private string _entityName = string.Empty;

        private object lockObject = new object();

        /// <summary>
        /// Constructor for an external data object. The entity name must be specified;
        /// an argument exception will be thrown if not.
        /// </summary>
        /// <param name="entityName"></param>
        public ExternalDataObject(string entityName)
        {
            // An empty name is rejected as well as null, although ArgumentNullException is thrown
            // in both cases.
            if (string.IsNullOrEmpty(entityName))
                throw new ArgumentNullException("entityName");

            _entityName = entityName;

            // The extension is read eagerly, but the handler type is only loaded and instantiated
            // on first use of a member.
            ObtainEntityExtension();
        }

        /// <summary>
        /// This is the name of the entity that is used when logging deletions.
        /// If this value is empty, no deletion is logged. This is normally used
        /// when the entity object is referenced as a main sub-object, such as
        /// contact addresses etc.
        /// </summary>
        public override string DeleteLogEntityName
        {
            get
            {
                // Each member below follows the same pattern: create the wrapper on demand,
                // delegate to it, else return a neutral value or throw.
                if (_externalWrapper == null)
                    ObtainExternalWrapper();

                if (_externalWrapper != null)
                {
                    return _externalWrapper.DeleteLogEntityName;
                }
                // An empty name means no deletion is logged when there is no handler.
                return string.Empty;
            }
        }

        /// <summary>
        /// This is the persistent collection for the entity specified.
        /// Generally speaking, this will be fixed (indeed, it must be an object
        /// respresenting an object in the Sage 200 DB). It does not include any
        /// where clause filters.
        /// </summary>
        public  override PersistentObjectCollection EntityCollection
        {
            get 
            {
                if (_externalWrapper == null)
                    ObtainExternalWrapper();

                if (_externalWrapper != null)
                {
                    return _externalWrapper.EntityCollection;
                }
                // Callers must allow for a null collection when no handler exists.
                return null;
            }
        }

        /// <summary>
        /// This FIELD_OPLOCK field is required for CDO usage. It will automatically be
        /// returned at the end of the select clause, hence the appended comma.
        /// If, however, the entity is to be read-only, then this value should be left empty.
        /// The FIELD_OPLOCK field enables the ORM mechanism to determine if the record
        /// has changed since it was last read (which is is not in this SOAP model).
        /// </summary>
        public override string FIELD_OPLOCK
        {
            get
            {
                if (_externalWrapper == null)
                    ObtainExternalWrapper();

                if (_externalWrapper != null)
                {
                    return _externalWrapper.FIELD_OPLOCK;
                }
                // An empty value is returned with no handler, which treats the entity as
                // read-only.
                return string.Empty;
            }
        }

        /// <summary>
        /// The read-only entity name for this data wrapper
        /// </summary>
        protected  override string EntityName
        {
            get { return _entityName;}
        }

        /// <summary>
        /// Attempt to locate the external data wrapper object
        /// </summary>
        private void ObtainExternalWrapper()
        {
            if (_externalWrapper == null)
            {
                // Obtain the external-data-wrapper for this object
                if (_entityExtension == null)
                    ObtainEntityExtension();

                ObtainExternalTypeInfo();

                // With no extension or no resolvable type, _externalWrapper stays null and every
                // member falls back to its empty result or exception, and the lookup is retried on
                // the next call.
                if (_entityExtension != null && _entityExtension.EntityType != null)
                {
                    if (_entityExtension.ConstructorInfo == null)
                    {
                        ConstructorInfo[] ciList = _entityExtension.EntityType.GetConstructors();
                        if(ciList != null && ciList.Length > 0)
                        {
                            // Any matching constructor will do because the constructors
                            // are being called only to setup data access, they are not
                            // actually applicable to any specific entity/object instance.
                            foreach (ConstructorInfo ci in ciList)
                            {
                                if (ci.GetParameters().Length == 0)
                                {
                                    _entityExtension.ConstructorInfo = ci;
                                    break;
                                }
                            }
                        }
                    }

                    if (_entityExtension.ConstructorInfo != null)
                    {
                        object[] parameters = new object[0];
                        // The constructor is invoked with no arguments, so the chosen constructor
                        // must be parameterless; a type without one leaves the wrapper null.
                        _externalWrapper = (CyraliaDataWrapper) _entityExtension.ConstructorInfo.Invoke(parameters);
                    }
                }
            }
        }

        private void ObtainExternalTypeInfo()
        {
            lock (lockObject)
            {
                // Only the type lookup runs under the lock; the wrapper construction in
                // ObtainExternalWrapper does not, so two threads on the same proxy can each build
                // a wrapper, and the later assignment wins.
                if (_entityExtension != null && _entityExtension.EntityType == null)
                {
                    string assemblyName = _entityExtension.AssemblyName;
                    string entityTypeName = _entityExtension.EntityTypeName;

                    // The resolved type is cached on the extension, so the assembly is looked up
                    // at most once per extension while it still has no EntityType.
                    _entityExtension.EntityType = Utilities.ObtainTypeInformation(assemblyName, entityTypeName);
                }
            }
        }

        private void ObtainEntityExtension()
        {
            lock (lockObject)
            {
                // A null result means no handler is registered for this entity; construction still
                // succeeds so that the failure only surfaces when an operation is used.
                _entityExtension = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(_entityName);
            }
        }


        #region Record operations

        /// <summary>
        /// This method is responsible for processing the record, obtained from the collection
        /// produced by this class (via the property EntityCollection) and generating an XmlNode
        /// from it. If no node is returned, the data is known to remain current (in the case of
        /// using update dates) or there were no records obtained, returning an empty document node.
        /// </summary>
        /// <param name="entity">The entity object that this class is an interface for</param>
        /// <param name="lastIdentity">The identity from the previous purge, which forms the
        /// starting point for this returned data. May be empty if no prior identity.</param>
        /// <returns>An XML node, possibly empty, containing the entity information</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            if (_externalWrapper == null)
                ObtainExternalWrapper();

            if (_externalWrapper != null)
            {
                return _externalWrapper.ProcessEntity(entity, lastIdentity);
            }
            // Null here means there is no handler rather than no records to return.
            return null;
        }



        /// <summary>
        /// This method allows for creation of a new record
        /// </summary>
        /// <param name="detailsToCreate">The details to create as specified by the FensaTec updater</param>
        /// <param name="foreignID">The foreign key value to use in the transaction result, used for the purposes of the
        /// recording the link between FensaTec and the ACCPAC system</param>
        /// <returns>An ERPTransaction result indicating that the record was either created or that an error
        /// occurred.</returns>
        public override ERPTransactionResult Create(DataChange detailsToCreate, string foreignID)
        {
            if (_externalWrapper == null)
                ObtainExternalWrapper();

            if (_externalWrapper != null)
            {
                return _externalWrapper.Create(detailsToCreate, foreignID);
            }
            // Writes fail loudly with no handler, whereas reads and configuration quietly return
            // nothing.
            throw new NotImplementedException("No External Data Object is available for entity: " + _entityName);
        }

        /// <summary>
        /// This method allows for updating an existing record
        /// </summary>
        /// <param name="detailsToUpdate">The DataChange detailing the fields and values that require
        /// updating as well as the primary key</param>
        /// <returns>An ERPTransaction result indicating that the record was either updated or that an error
        /// occurred.</returns>
        public override ERPTransactionResult Update(DataChange detailsToUpdate)
        {
            if (_externalWrapper == null)
                ObtainExternalWrapper();

            if (_externalWrapper != null)
            {
                return _externalWrapper.Update(detailsToUpdate);
            }
            throw new NotImplementedException("No External Data Object is available for entity: " + _entityName);
        }

        /// <summary>
        /// Deletes a record through the handler; throws NotImplementedException when no handler is
        /// available for the entity.
        /// </summary>
        public override ERPTransactionResult Delete(DataChange detailsToDelete)
        {
            if (_externalWrapper == null)
                ObtainExternalWrapper();

            if (_externalWrapper != null)
            {
                return _externalWrapper.Delete(detailsToDelete);
            }
            throw new NotImplementedException("No External Data Object is available for entity: " + _entityName);
        }

        /// <summary>
        /// Returns the handler's configuration node, or null when no handler exists.
        /// </summary>
        public override XmlNode GetConfiguration()
        {
            XmlNode config = null;
            if (_externalWrapper == null)
                ObtainExternalWrapper();

            if (_externalWrapper != null)
            {
                config = _externalWrapper.GetConfiguration();
            }
            return config;
        }
        #endregion


    }
}
