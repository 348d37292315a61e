/*
 * Holds one catalog's cubes and dimensions, plus the errors and renamed items that element renames
 * record into it. The whole graph round-trips through XML with a DataContractSerializer that
 * preserves object references, which the back-pointers from each element to its parent and session
 * require. The error and renamed lists are not data members, so they are not written to XML and
 * start empty after loading. A SerializationInfo constructor and GetObjectData offer a second
 * persistence path with matching keys.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Text;
using System.IO;
using System.Runtime.Serialization;

namespace Sage.BI.RenamingService
{
    [Serializable, DataContract(Name = "BICubeSession", Namespace= "http://www.vendor.example")]
    public class BICubeSession
    {
        #region Properties
        [DataMember]
        public String CatalogName
        {
            get
            {
                return _catalogName;
            }
            set
            {
                _catalogName = value;
            }
        }

        [DataMember]
        public List<BICube> Cubes
        {
            get
            {
                if (_cubes == null)
                {
                    _cubes = new List<BICube>();
                }
                return _cubes;
            }

        }
        [DataMember]
        public List<BIDimension> Dimensions
        {
            get
            {
                if (_dimensions == null)
                {
                    _dimensions = new List<BIDimension>();
                }
                return _dimensions;
            }            
        }

        /// <summary>
        /// Collects errors from RenameTo and ValidateRename of every element whose CubeSession
        /// points here. Nothing in this class clears it, so errors accumulate across renames.
        /// </summary>
        public List<IBIRenameError> RenamingError
        {
            get
            {
                if (_renamingError == null)
                {
                    _renamingError = new List<IBIRenameError>();
                }
                return _renamingError;
            }
        }

        /// <summary>
        /// Each renamed element adds itself once, deduplicated by name and parent in BIRenameBase.
        /// </summary>
        public List<IRenamable> RenamedList
        {
            get
            {
                if (_renamedList == null)
                {
                    _renamedList = new List<IRenamable>();
                }
                return _renamedList;
            }
        }


        #endregion
        #region Methods

        public BICubeSession()
        {
            _cubes = new List<BICube>();
            _dimensions = new List<BIDimension>();
        }

        /// <summary>
        /// Runs the default constructor first, so the lists exist even before the stored ones are
        /// assigned.
        /// </summary>
        public BICubeSession(SerializationInfo info, StreamingContext ctext)
            : this()
        {
            this.CatalogName = (String)info.GetValue("CatalogName", typeof(String));

            this._cubes = (List<BICube>)info.GetValue("Cube", typeof(List<BICube>));
            this._dimensions = (List<BIDimension>)info.GetValue("Dimensions", typeof(List<BIDimension>));
        }

        /// <summary>
        /// Writes "Cube", which the deserializing constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("CatalogName", this._catalogName);            
            info.AddValue("Cube", this._cubes);
            info.AddValue("Dimensions", this._dimensions);            
        }

        /// <summary>
        /// Serializes the whole session. Any exception is caught and leaves an empty string, and
        /// with formatted true that empty input makes IndentXMLString return an empty string as
        /// well.
        /// </summary>
        public String ToXMLStringPreserveReference(bool formatted)
        {
            List<Type> knownTypes = SetKnownTypes();
            String xmlResult = String.Empty;            
            
            try
            {
                // The arguments give the known types, no limit on item count, ignored extension
                // data and preserved object references. With references preserved, shared objects
                // such as the session and parent links are written once and referred to by id
                // instead of being repeated endlessly.
                DataContractSerializer ser = new DataContractSerializer(typeof(BICubeSession), knownTypes, int.MaxValue, true, true,null);

                using (StringWriter sw = new StringWriter())
                {
                    using (XmlTextWriter tw = new XmlTextWriter(sw))
                    {
                        ser.WriteObject(tw, this);
                        xmlResult = sw.ToString(); 
                    }
                }
            }
            catch (Exception ex)
            {
            }

            if (formatted)
            {
                xmlResult = IndentXMLString(xmlResult);
            }
            return xmlResult;
        }

        public String ToXMLStringPreserveReference()
        {
            return ToXMLStringPreserveReference(false);
        }

        /// <summary>
        /// Returns null when the text is not valid serialized session XML, since every exception is
        /// swallowed.
        /// </summary>
        public static BICubeSession LoadFromXMLPreserveReference(string value)
        {
            BICubeSession loadedSession = null;
            List<Type> knownTypes = SetKnownTypes();
            try
            {
                DataContractSerializer ser = new DataContractSerializer(typeof(BICubeSession), knownTypes, int.MaxValue, true, true, null);
                
                using (StringReader sr = new StringReader(value))
                {
                    using (XmlTextReader tr = new XmlTextReader(sr))
                    {
                        // DTDs are rejected and no resolver is set, so a document carrying a DTD
                        // fails to load and yields null, and no external entities are fetched.
                        tr.DtdProcessing = DtdProcessing.Prohibit;
                        tr.XmlResolver = null;
                        loadedSession = ser.ReadObject(tr) as BICubeSession;    
                    }                   
                }
            }
            catch (Exception e)
            {
            }

            return loadedSession;
        }

        public override string  ToString()
        {
 	        return this.CatalogName;
        }

        /// <summary>
        /// Parent is declared as object, so the serializer needs these runtime types listed to
        /// write and read the elements reached through it.
        /// </summary>
        private static List<Type> SetKnownTypes()
        {
            return new List<Type>()
            {
                typeof(BICubeSession),
                typeof(BICube),
                typeof(List<BICube>),
                typeof(BIDimension),
                typeof(List<BIDimension>),
                typeof(BICubeDimension),
                typeof(List<BICubeDimension>),
                typeof(BIDimensionAttribute),
                typeof(List<BIDimensionAttribute>),
                typeof(BIDimensionHierarchy),
                typeof(List<BIDimensionHierarchy>)
            };
        }
        /// <summary>
        /// Re-parses the XML into a DOM, writes it back with indentation into a Unicode memory
        /// stream, then reads that stream back as text. Any parse or write failure returns an empty
        /// string.
        /// </summary>
        private string IndentXMLString(string xml)
        {
            string outXml = string.Empty;
            MemoryStream ms = new MemoryStream();

            // Create a XMLTextWriter that will send its output to a memory stream (file)
            XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.Unicode);
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading never fetches external resources.
            doc.XmlResolver = null;

            try
            {
                // Load the unformatted XML text string into an instance
                // of the XML Document Object Model (DOM)
                doc.LoadXml(xml);

                // Set the formatting property of the XML Text Writer to indented
                // the text writer is where the indenting will be performed
                xtw.Formatting = System.Xml.Formatting.Indented;

                // write dom xml to the xmltextwriter
                doc.WriteContentTo(xtw);

                // Flush the contents of the text writer
                // to the memory stream, which is simply a memory file
                xtw.Flush();

                // set to start of the memory stream (file)
                ms.Seek(0, SeekOrigin.Begin);

                // create a reader to read the contents of
                // the memory stream (file)
                StreamReader sr = new StreamReader(ms);

                // return the formatted string to caller
                return sr.ReadToEnd();
            }
            catch(Exception ex)
            {
                return string.Empty;
            }
        }

        #endregion

        #region Private Members
        private String _catalogName;
        private List<BICube> _cubes;
        private List<BIDimension> _dimensions;
        private List<IBIRenameError> _renamingError;
        private List<IRenamable> _renamedList;
        #endregion
    }
}
