/*
 * Windows Installer custom actions that work through session properties: one stores a random
 * 30-character value, one moves the root certificate from the install directory into a certificate
 * directory, and one removes certificate and pfx files from a directory passed through
 * CustomActionData.
 */
using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;

namespace SelfServiceCustomActions
{
    public class CustomActions
    {
        private const string SSL_CERT_DIRNAME = "SSLCertificate";
        private const string ROOT_CERT_FILENAME = "S200SSServerRootCA.cer";
        private const string SERVER_CERT_FILENAME = "S200SSSSLCertificate.cer";
        private const string PFX_EXTENTION = "pfx";

        [CustomAction]
        public static ActionResult AssignSSPasswordGUID(Session session)
        {
            // With hyphens removed a GUID string is 32 hex digits, and Substring keeps the first
            // 30.
            session["GARRAVOGUID"] = Guid.NewGuid().ToString().Replace("-", "").Substring(0, 30);

            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult CopySSCertificate(Session session)
        {
            // Get the current installation directory.
            string strInstallationDir = session["TARGETDIR"];

            // Get the destination directory.
            string strCertificateDir = session["CERTIFICATEPATH"];

            MoveFile(strInstallationDir, strCertificateDir,
                CustomActions.ROOT_CERT_FILENAME);
            return ActionResult.Success;
        }

        private static void MoveFile(String sourceDirectory,
            String destinationDirectory, String fileName)
        {
            String strSrcFileName = Path.Combine(sourceDirectory, fileName);
            String strDestFileName = Path.Combine(destinationDirectory, fileName);

            // Creating the destination first keeps File.Copy from failing on a missing directory.
            if (!Directory.Exists(destinationDirectory))
                Directory.CreateDirectory(destinationDirectory);

            // Move the file.
            File.Copy(strSrcFileName, strDestFileName, true);
            // The source is deleted only after the copy returns, so a failed copy throws before
            // the original is lost.
            File.Delete(strSrcFileName);
        }

        [CustomAction]
        public static ActionResult DeleteSSCertificate(Session session)
        {
            string strCustomActionData = session["CustomActionData"];

            string[] arguments;
            // The whole value must be a single path; "C:\certs" gives one element, while any
            // semicolon gives two or more and the action returns Failure.
            arguments = strCustomActionData.Split(';');
            if (arguments.Length != 1)
            {
                // Error passing unexpected number of arguments.
                return ActionResult.Failure;
            }

            // Get the X509 certificate directory.
            string strCertificateDir = arguments[0];

            // Delete pfx file
            DeleteFile(Path.Combine(strCertificateDir, Path.ChangeExtension(CustomActions.ROOT_CERT_FILENAME, PFX_EXTENTION)));

            // Delete source files.
            DeleteFile(Path.Combine(strCertificateDir, CustomActions.SERVER_CERT_FILENAME));
            // ChangeExtension turns the .cer name into the same base name ending in .pfx.
            DeleteFile(Path.Combine(strCertificateDir, Path.ChangeExtension(CustomActions.SERVER_CERT_FILENAME, PFX_EXTENTION)));

            return ActionResult.Success;
        }

        private static void DeleteFile(String fileName)
        {
            try
            {
                // The existence check and the empty catch make missing or undeletable files a
                // silent no-op, so cleanup never fails the action.
                if (File.Exists(fileName))
                    File.Delete(fileName);
            }
            catch (Exception) { }
        }
    }
}
