/*
 * Runs custom actions of SelfServiceCustomActions.dll through Installer.Action. The tests check
 * both the result the runner reports and the files left on disk, because the certificate actions
 * work on real temporary folders made by Installer.NewFolder. Paths reach the actions as the
 * property values TARGETDIR, CERTIFICATEPATH or CustomActionData.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Installer.Tests
{
    /// <summary>004 SelfServiceCustomActions.</summary>
    public class SelfServiceTests
    {
        const string Dll = "SelfServiceCustomActions.dll";

        [Fact]
        public void AssignSSPasswordGUID_SetsThirtyHexCharacters()
        {
            Run run = Installer.Action(Dll, "AssignSSPasswordGUID");

            Assert.Equal("Success", run.Result);
            // The pattern is anchored, so the value must be exactly thirty characters, all
            // lowercase hex digits, with nothing before or after.
            Assert.Matches("^[0-9a-f]{30}$", run.Properties["GARRAVOGUID"]);
        }

        [Fact]
        public void CopySSCertificate_MovesTheRootCertificateIntoANewFolder()
        {
            string target = Installer.NewFolder();
            File.WriteAllText(Path.Combine(target, "S200SSServerRootCA.cer"), "cert");
            // The certs folder is not created here, so the file can only be read below if the
            // action makes the folder.
            string certs = Path.Combine(target, "certs");

            Run run = Installer.Action(Dll, "CopySSCertificate", "TARGETDIR=" + target, "CERTIFICATEPATH=" + certs);

            Assert.Equal("Success", run.Result);
            Assert.Equal("cert", File.ReadAllText(Path.Combine(certs, "S200SSServerRootCA.cer")));
            Assert.False(File.Exists(Path.Combine(target, "S200SSServerRootCA.cer")));
        }

        [Fact]
        public void DeleteSSCertificate_DeletesThePfxAndServerFilesButKeepsTheRootCer()
        {
            string dir = Installer.NewFolder();
            foreach (string f in new[] { "S200SSServerRootCA.cer", "S200SSServerRootCA.pfx", "S200SSSSLCertificate.cer", "S200SSSSLCertificate.pfx" })
                File.WriteAllText(Path.Combine(dir, f), "");

            Run run = Installer.Action(Dll, "DeleteSSCertificate", "CustomActionData=" + dir);

            Assert.Equal("Success", run.Result);
            // Of the four empty files written above, only the root .cer remains; both .pfx files
            // and the SSL .cer are gone.
            Assert.Equal(new[] { "S200SSServerRootCA.cer" }, Directory.GetFiles(dir, "*").Select(Path.GetFileName));
        }

        [Fact]
        public void DeleteSSCertificate_FailsOnMoreThanOneFolderAndDeletesNothing()
        {
            string dir = Installer.NewFolder();
            File.WriteAllText(Path.Combine(dir, "S200SSSSLCertificate.pfx"), "");

            // The same folder is given twice, joined by a semicolon. The action reports Failure,
            // and the .pfx written above is still there afterwards.
            Run run = Installer.Action(Dll, "DeleteSSCertificate", "CustomActionData=" + dir + ";" + dir);

            Assert.Equal("Failure", run.Result);
            Assert.True(File.Exists(Path.Combine(dir, "S200SSSSLCertificate.pfx")));
        }
    }
}
