using System;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using SolbeVo.Framework;
using UpdateBuilder;

namespace SolbeVo.BusinessLogic
{
    /// <summary>
    /// Copies every file listed in the embedded manifest from this assembly's resources into a CRM
    /// instance's folders, then unpacks the help archive.
    /// </summary>
    public class IntegrationCoordinator
    {
        #region Members

        /// <summary>
        /// Manifest resource names are matched exactly, including case, against the embedded files.
        /// </summary>
        private const string MANIFEST_XML_FILE = "SolbeVo.XML.FilesToUpdate.xml";
        private const string MANIFEST_XSD_FILE = "SolbeVo.XML.FilesToUpdate.xsd";

        private const string UNAUTHORISED_ACCESS = "You do not have access rights to update the CRM folder.\r\n\r\nPlease ensure you are logged in as an Administrator for this machine and that none of the folowing files are marked as read only:";
        private const string UPDATE_FAILED = "Updating the selected CRM instance failed.";
        private const string PATH_EMPTY = "The path for the selected CRM instance is blank. Please check the CRM instance configuration in the registry.";
        private const string UPDATE_SUCCESSFUL = "Sucessfully updated.\r\n\r\nPlease restart IIS on the CRM server and clear your temporary internet files on each CRM client machine.";
        /// <summary>
        /// {0} takes a manifest FileName, so FileName "a.dll" must be embedded as
        /// "SolbeVo.Resources.Application.a.dll".
        /// </summary>
        private const string BASE_MANIFEST_PATH = "SolbeVo.Resources.Application.{0}";

        #endregion // Members

        #region Properties

        /// <summary>
        /// Cleared by the validation handler on any error. ValidateXMLSchema sets it true just
        /// before reading.
        /// </summary>
        private bool _bWasValid = false;
        private bool XmlWasValid
        {
            get { return _bWasValid; }
            set { _bWasValid = value; }
        }

        private CompressedFileHelper _compressedFileHelper = null;
        /// <summary>
        /// Created on first use and then reused, so a handler attached to OnFileExtracted before
        /// Upgrade sees the extraction done here.
        /// </summary>
        public CompressedFileHelper CompressedFileHelper
        {
            get
            {
                if (_compressedFileHelper == null)
                {
                    _compressedFileHelper = new CompressedFileHelper();
                }
                
                return _compressedFileHelper;
            }
        }

        #endregion // Properties        

        #region Methods

        /// <summary>
        /// The upgrade method reads all of the files from an XML manifest 
        /// before calling a copy method for each file. It then extracts
        /// the compressed help files.
        /// </summary>
        /// <returns>
        /// Status indicating success or failure of the update.
        /// </returns>
        public Result Upgrade(string path)
        {
            // An empty path throws instead of returning a failed Result.
            if (string.IsNullOrEmpty(path))
            {
                throw new System.Exception(PATH_EMPTY);
            }

            // We know where we are extracting the help to
            string helpBasePath = Path.Combine(path, "WWWRoot", "Help");

            // We know the location of the compressed file
            string helpBaseSzfFile = Path.Combine(path, "WWWRoot", "Help", "MelviRexUpdate.szf");

            // Delete the file if we've already copied and extracted it
            File.Delete(helpBaseSzfFile);

            // GetUpdateList runs outside the try, so a missing or unreadable manifest throws to
            // the caller. A manifest that fails validation returns null, and the loop below then
            // ends in UPDATE_FAILED.
            CyraliaUpdate cyraliaUpdate = GetUpdateList();

            Result result;
            result = new Result();
            result.Succeeded = true;
            result.Message = UPDATE_SUCCESSFUL;
         
            // Copy the files, using the base path to which Crm is installed
            // and the format of the subfolders similiar to the format of the 
            // resources stored within the DLL. 
            try
            {
                // Copying stops at the first failing file. Files already written are left in
                // place.
                foreach (CyraliaUpdateFile mfile in cyraliaUpdate.Files)
                {
                    string resourcePath = string.Format(BASE_MANIFEST_PATH, mfile.FileName);
                    // No separator is added after path, so FileLocation must start with a
                    // backslash: "C:\CRM" + "\WWWRoot\Help" + "x.szf" gives
                    // "C:\CRM\WWWRoot\Help\x.szf". Its backslashes become this system's separator.
                    string destinationPath = Path.Combine(path + mfile.FileLocation.Replace('\\', Path.DirectorySeparatorChar), mfile.FileName);

                    // A missing resource gives a null stream, which throws before the destination
                    // is created or truncated.
                    using (Stream sourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourcePath))
                    {
                        if (sourceStream == null)
                        {
                            throw new FileNotFoundException("The embedded resource was not found.", resourcePath);
                        }
                        
                        using(Stream destinationStream = System.IO.File.Create(destinationPath))
                        { 
                            
                            CopyStream(sourceStream, destinationStream); 
                        }
                    }
                }

                // Runs only after every copy succeeded. The archive was deleted before copying, so
                // it exists here only if a manifest entry writes
                // WWWRoot\Help\MelviRexUpdate.szf.
                ExtractCompressedFiles(helpBasePath, helpBaseSzfFile);
         
                // Delete compressed help files, they're uncompressed and no longer needed.
                File.Delete(helpBaseSzfFile);
            }
            catch (System.UnauthorizedAccessException ex)
            {
                // C# requires this catch to come before the general Exception catch.
                result.Succeeded = false;

                StringBuilder sbDetail = new StringBuilder();
                sbDetail.AppendLine(UNAUTHORISED_ACCESS);

                // Every manifest destination is listed, whichever file was refused. The exception
                // text goes to AdditionalDetail.
                foreach (CyraliaUpdateFile mfile in cyraliaUpdate.Files)
                {
                    sbDetail.AppendFormat("{0}{1}\\{2}", path, mfile.FileLocation, mfile.FileName);
                    sbDetail.AppendLine();
                }

                result.Message = sbDetail.ToString();
                result.AdditionalDetail = ex.Message;
            }
            catch (Exception ex)
            {
                result.Succeeded = false;
                result.Message = UPDATE_FAILED;
                result.AdditionalDetail = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Shared by schema loading and document validation. Warnings are ignored, and only errors
        /// mark the manifest invalid.
        /// </summary>
        private void oValidatingReader_ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            if (e.Severity == System.Xml.Schema.XmlSeverityType.Error)
            {
                XmlWasValid = false;
            }
        }

        private void ExtractCompressedFiles(string helpBasePath, string helpBaseSzfFile)
        {
            CompressedFileHelper.DecompressFiles(helpBasePath, helpBaseSzfFile);
        }

        /// <summary>
        /// Returns null when the manifest fails schema validation. Throws when either resource is
        /// missing or deserialisation fails.
        /// </summary>
        private CyraliaUpdate GetUpdateList()
        {
            CyraliaUpdate cyraliaUpdate = null;

            using (Stream manifest = Assembly.GetExecutingAssembly().GetManifestResourceStream(MANIFEST_XML_FILE))
            {
                if (manifest != null)
                {
                    using (Stream schema = Assembly.GetExecutingAssembly().GetManifestResourceStream(MANIFEST_XSD_FILE))
                    {
                        if (schema != null)
                        {
                            if (ValidateXMLSchema(schema, manifest))
                            {
                                // Validation read the stream forward, so it is rewound before
                                // loading.
                                manifest.Position = 0;

                                XmlDocument doc = new XmlDocument();
                                // With no resolver, no external DTDs or entities are fetched while
                                // loading.
                                doc.XmlResolver = null;
                                doc.Load(manifest);
                                object oDocument = DeserialiseXMLDocument(doc, typeof(CyraliaUpdate));
                                if (oDocument != null)
                                {
                                    if (oDocument is CyraliaUpdate)
                                    {
                                        cyraliaUpdate = oDocument as CyraliaUpdate;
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
                            }

                            schema.Close();
                        }
                        else
                        {
                            throw new Exception("Unable to load XSD validation script.");
                        }
                    }

                    manifest.Close();
                }
                else
                {
                    throw new Exception("Unable to load XML update list.");
                }
            }

            return cyraliaUpdate;
        }

        /// <summary>
        /// Both streams stay open, and the caller owns and disposes them.
        /// </summary>
        private void CopyStream(Stream input, Stream output)
        {
            if (input == null || output == null)
            {
                throw new NullReferenceException("The input or output stream is null.");
            }

            byte[] bBuffer = new byte[8192];

            int iLen;
            while ((iLen = input.Read(bBuffer, 0, bBuffer.Length)) > 0)
            {
                output.Write(bBuffer, 0, iLen);
            }

            // Don't close - Don't want to do this in method want to do it from the calling function
        }

        /// <summary>
        /// This method deserialises an XML document into an object instance of the 
        /// given type.
        /// </summary>
        /// <param name="doc">the document that is an XML representation of the class.</param>
        /// <param name="xmlClass">the type to deserialise into.</param>
        /// <returns>
        /// An object of this class which can be serialised back into the exisiting XML document
        /// </returns>
        private object DeserialiseXMLDocument(XmlDocument doc, System.Type xmlClass)
        {
            object oReturn = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(xmlClass);
                // a reader reads from the XML document for which this
                // class instance is the serialised representation.
                MemoryStream oStream = new MemoryStream();
                doc.Save(oStream);
                // Save leaves the position at the end, so it is rewound for the serializer to read
                // from the start.
                oStream.Position = 0;
                oReturn = serializer.Deserialize(oStream);
                return oReturn;
            }
            catch (Exception ex)
            {
                // Any failure is wrapped, including a root element that does not match the type.
                // The cause is in InnerException.
                throw new Exception("An error occured when deserialising the xml document.", ex);
            }
        }


        /// <summary>
        /// This method validates an XML stream against the passed in schema
        /// </summary>
        /// <param name="schemaStream">A stream containing the schema to validate against</param>
        /// <param name="xmlStream">The stream containing the XML to be validated against the schema</param>
        /// <returns>whether or not the document was valid against the schema</returns>
        private bool ValidateXMLSchema(Stream schemaStream, Stream xmlStream)
        {
            // Malformed XML in either stream throws a wrapped exception. Only schema errors
            // reported to the handler yield false.
            try
            {
                // load the schema from the stream referenced in the parameter
                System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(schemaStream, new System.Xml.Schema.ValidationEventHandler(oValidatingReader_ValidationEventHandler));
                
                // configure an xmlReader to validate against the schema
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                settings.Schemas.Add(schema);
                // Without ValidationType.Schema, the added schema is not applied while reading.
                settings.ValidationType = System.Xml.ValidationType.Schema;
                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(oValidatingReader_ValidationEventHandler);

                using (System.Xml.XmlReader xmlDocumentReader = XmlReader.Create(xmlStream, settings))
                {
                    try
                    {
                        // Reset before reading. The loop stops at the first error.
                        XmlWasValid = true;

                        //Read through the entire Xml filew against the schema.
                        while (xmlDocumentReader.Read() && XmlWasValid)
                        {
                        }
                    }
                    finally
                    {
                        if (xmlDocumentReader != null)
                        {
                            xmlDocumentReader.Close();
                        }
                    }
                }  
            }
            catch (Exception ex)
            {
                throw new System.Exception("Unable to validate schema of XML file.", ex);
            }

            return XmlWasValid;
        }

        #endregion Methods        
    }
}
