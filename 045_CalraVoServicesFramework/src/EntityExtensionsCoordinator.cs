using System;
using System.Collections.Generic;

using System.IO;
using System.Xml;
using System.Xml.Serialization;


namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Process-wide holder of entity extensions, loaded on first use from the extensions folder.
    /// </summary>
    public class EntityExtensionsCoordinator
    {
        private List<EntityExtension> _extensions;   // Holds the extensions to the business
        private static EntityExtensionsCoordinator _extension;   // Singleton - this object.

        private EntityExtensionsCoordinator()
        {
        }

        /// <summary>
        /// Created under the lock so that concurrent first calls share one instance.
        /// </summary>
        public static EntityExtensionsCoordinator Extensions
        {
            get
            {

                lock (lockObject)
                {
                    if (_extension == null)
                    {
                        _extension = new EntityExtensionsCoordinator();
                    }
                    return _extension;
                }

            }
        }


        /// <summary>
        /// Returns the first extension whose name matches without regard to case, or null if none
        /// does.
        /// </summary>
        public EntityExtension GetExtensionsForEntity( string EntityName )
        {
            // An empty name also raises ArgumentNullException.
            if (string.IsNullOrEmpty(EntityName))
            {
                throw new ArgumentNullException("EntityName");
            }

            EntityExtension foundExtension = null;

            lock ( lockObject )
            {
                // Loads on first use, or after DropEntityExtensions.
                if ( _extensions == null )
                {
                    LoadEntityExtensions();
                }

                // Only one entry per name exists, because MergeExtensions joins same-named entities.
                foreach ( EntityExtension entityExtension in _extensions )
                {
                    if ( entityExtension.EntityName.Equals( EntityName, StringComparison.InvariantCultureIgnoreCase ) )
                    {
                        foundExtension = entityExtension;
                        break;
                    }
                }
            }

            return foundExtension;
        }



        /// <summary>
        /// Returns the live list, not a copy; callers that change it change the shared state.
        /// </summary>
        public List<EntityExtension> GetAllExtensions()
        {
            lock ( lockObject )
            {
                if ( _extensions == null )
                {
                    LoadEntityExtensions();
                }

                return _extensions;
            }

        }

        /// <summary>
        /// The next lookup reloads every file from disk.
        /// </summary>
        public void DropEntityExtensions()
        {
            _extensions = null;
        }






        #region Helper Methods

        #region LockObject
        /// <summary>
        /// Shared by the singleton getter, the lookups and the loader.
        /// </summary>
        private static object lockObject = new object();

        #endregion


        /// <summary>
        /// Reads the extensions from XML files in the extensions folder.
        /// </summary>
        private void LoadEntityExtensions()
        {
            lock ( lockObject )
            {
                // Replaces the list before reading, so a folder with no files leaves an empty list
                // rather than null.
                this._extensions = new List<EntityExtension>();

                string configFileDir    = Utilities.GetExtensionsPath();

                if ( Directory.Exists( configFileDir ) )
                {
                    // Files are read in the order GetFiles returns them, which sets which
                    // definition of a field wins.
                    string[] files = Directory.GetFiles( configFileDir, "*.xml" );

                    XmlSerializer serializer = new XmlSerializer( typeof( EntityExtension ) );
                    foreach ( string file in files )
                    {
                        EntityExtension extension = null;

                        // A file that fails to parse is logged and skipped, and loading continues.
                        try
                        {
                            // For some reason the Deserialization isn't working with the file stream.
                            // So try it with a XmlReader object.
                            XmlDocument xmldoc = new XmlDocument();
                            // A null resolver stops external entities and DTDs from being fetched
                            // while the file is read.
                            xmldoc.XmlResolver = null;
                            xmldoc.Load( file );
                            string strxml = xmldoc.InnerXml;
                            XmlTextReader reader = new XmlTextReader( new System.IO.StringReader( strxml ) );
                            reader.XmlResolver = null;

                            extension = ( EntityExtension )serializer.Deserialize( reader );

                            MergeExtensions( extension );
                        }
                        catch ( Exception )
                        {
                            Logger.Fatal( "Failed to load Entity Extensions for file: " + file );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges entity definitions into each other, so that a single definition may be spread over
        /// several different files.  Fields that are already defined keep their first definition.
        /// </summary>
        /// <param name="theseExtensions"></param>
        private void MergeExtensions( EntityExtension theseExtensions )
        {
            if ( this._extensions == null )
            {
                this._extensions = new List<EntityExtension>();
            }


            bool entityFound = false;
            foreach ( EntityExtension thisEntity in this._extensions )
            {
                // Entity names match without regard to case, but field names below match with
                // case.
                if ( thisEntity.EntityName.Equals( theseExtensions.EntityName, StringComparison.InvariantCultureIgnoreCase ) )
                {
                    // Only merge in new fields.  Depending on the order of how the 
                    // files are read during the load operation, the field definition
                    // will be changed, which may cause problems.
                    foreach ( FieldExtension newField in theseExtensions.Fields )
                    {
                        bool foundField = false;
                        foreach ( FieldExtension thisField in thisEntity.Fields )
                        {
                            if ( thisField.FieldName.Equals( newField.FieldName ) )
                            {
                                foundField = true;
                                break;
                            }
                        }
                        if ( !foundField )
                        {
                            // Grows the array by one and appends the new field. If the earlier
                            // entity had no fields element, Fields is null and this throws.
                            FieldExtension[] tempList = new FieldExtension[thisEntity.Fields.Length + 1];

                            int i = 0;
                            for ( i = 0; i < thisEntity.Fields.Length; i++ )
                            {
                                tempList[i] = thisEntity.Fields[i];
                            }

                            tempList[i] = newField;
                            thisEntity.Fields = tempList;
                        }
                    }
                    entityFound = true;
                    break;
                }
            }

            if ( !entityFound )
            {
                // The first definition of an entity is kept as the object that all later files
                // merge into.
                this._extensions.Add( theseExtensions );
            }
        }

        #endregion
    }
}
