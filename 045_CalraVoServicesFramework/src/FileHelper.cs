using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Xml;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Holds static helpers only. The private constructor prevents instances.
    /// </summary>
    public class FileHelper
    {
        private FileHelper()
        {
        }

        /// <summary>
        /// Reads from a text file returnign its contents as a string.
        /// </summary>
        /// <param name="filePathAndName">Full file path and file name.</param>
        /// <returns>returns the contents of the file as a string</returns>
        public static string ReadFromFile(string filePathAndName)
        {
            Logger.GetLogger().Debug(String.Format("FileHelper.ReadFromFile({0})", filePathAndName));

            StreamReader oSr = null;
            string contents = "";

            try
            {
                // StreamReader detects the encoding from a byte order mark and otherwise reads
                // UTF-8.
                oSr = new StreamReader(filePathAndName);
                contents = oSr.ReadToEnd();
            }
            catch (DriveNotFoundException ex)
            {
                // Each known failure is logged and rethrown as the same type, with the path in the
                // message and the original as InnerException, so callers can still catch by type.
                // The catch for Exception must stay last, or the compiler rejects the more
                // specific blocks after it.
                Logger.Warn("The drive specified in " + filePathAndName + "does not exist.");

                throw new DriveNotFoundException(
                    "The drive specified in " + filePathAndName + "does not exist.", ex);
            }
            catch (DirectoryNotFoundException ex)
            {
                Logger.Warn("The directory specified in " + filePathAndName + "does not exist.");

                throw new DirectoryNotFoundException(
                    "The directory specified in " + filePathAndName + "does not exist.", ex);
            }
            catch (FileNotFoundException ex)
            {
                Logger.Warn("The file " + filePathAndName + "does not exist.");

                throw new FileNotFoundException(
                    "The file " + filePathAndName + "does not exist.", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.Error("You are not authorized  to access " + filePathAndName);

                throw new UnauthorizedAccessException(
                 "You are not authorized  to access " + filePathAndName, ex);
            }
            catch (ArgumentNullException ex)
            {
                // A null path lands here. This overload takes a message, not a parameter name.
                Logger.Error("ReadFromFile : Argument can not be null");

                throw new ArgumentNullException(
                    "ReadFromFile : Argument can not be null.", ex);
            }
            catch (Exception ex)
            {
                // Anything not caught above, such as an empty path, is wrapped in a plain
                // Exception, so its original type is only available from InnerException.
                Logger.Error("Could not read " + filePathAndName);

                throw new Exception(
                    "Could not read " + filePathAndName, ex);
            }
            finally
            {
                // The reader is closed on both success and failure. Contents are returned only
                // when no exception was raised.
                if (oSr != null)
                {
                    //Close it.
                    oSr.Close();
                }
            }

            Logger.GetLogger().Debug("ReadFromFile completed sucessfully");
            return contents;

        } //End Method

        /// <summary>
        /// Reads an embedded resource returning its contents as an XML document.
        /// </summary>
        /// <param name="assemblyName">The name of the assembly containng the resource.</param>
        /// <param name="resourceName">the name of the resource.</param>
        /// <returns>returns the contents of the resource as an XML document</returns>
        public static XmlDocument ReadXmlFromResource(string assemblyName, string resourceName)
        {
            Logger.GetLogger().Debug(String.Format("FileHelper.ReadXmlFromResource({0}, {1})", assemblyName, resourceName));
            
            string resourceText = FileHelper.ReadFromResource(assemblyName, resourceName);
            XmlDocument xmlDocument = new XmlDocument();
            // The resource must be well-formed XML. A parse failure surfaces as XmlException and
            // is not wrapped.
            xmlDocument.LoadXml(resourceText);

            return xmlDocument;

        } //End Method

        /// <summary>
        /// Reads an embedded resource returning its contents as a string.
        /// </summary>
        /// <param name="assemblyName">The name of the assembly containng the resource.</param>
        /// <param name="resourceName">the name of the resource.</param>
        /// <returns>returns the contents of the resource as a string</returns>
        public static string ReadFromResource(string assemblyName, string resourceName)
        {
            Logger.GetLogger().Debug(String.Format("FileHelper.ReadFromResource({0}, {1})", assemblyName, resourceName));
            
            Assembly oAssembly = null;
            StreamReader oFileStram = null;

            //Load the assembly that we think contains the resource.
            try
            {
                // Assembly.Load takes an assembly display name, not a file path. Any load failure
                // is wrapped in a plain Exception.
                oAssembly = Assembly.Load(assemblyName);
            }
            catch (Exception ex)
            {
                Logger.Error("Could not load assembly " + assemblyName);

                throw new Exception(
                    "Could not load assembly " + assemblyName, ex);
            }

            try
            {
                //Extract the resource from the assembly.
                oFileStram = new StreamReader(oAssembly.GetManifestResourceStream(resourceName));
            }
            catch (Exception ex)
            {
                Logger.Error("Could not read resource " + resourceName);
                throw new Exception(
                    "Could not read resource " + resourceName, ex);
            }
            finally
            {
                // This only drops the local reference. The assembly stays loaded in the AppDomain.
                oAssembly = null;
            }

            Logger.GetLogger().Debug("ReadFromResource completed sucessfully");

            string value = null;

            try
            {
                value = oFileStram.ReadToEnd();
            }
            catch (EndOfStreamException ex)
            {
                Logger.Error("An error occured reading the resource stream");

                throw new Exception(
                    "An error occured reading the resource stream", ex);
            }
            catch (Exception ex)
            {
                Logger.Error("An error occured reading from the resource");

                throw new Exception(
                    "An error occured reading the from resource", ex);
            }

            return value;

        } //End Method

    } //End Class
}
