using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Sage.BI.Client;
using Sage.BI.Client.UI;
using Xunit;
using Env = Sage.BI.Client.Environment;

namespace BIClient.Tests
{
    /// <summary>048: the About dialog as the add-in shows it (needs a display: xvfb-run -a).</summary>
    public class AboutDialogTests
    {
        public AboutDialogTests()
        {
            TestRegistry.ClearOnce();
        }

        static HelpAboutForm Show(bool full, bool eval, bool extend)
        {
            var form = new HelpAboutForm(full, eval, extend, Env.Registry.ReporterTopRegKey, TestRegistry.HGUID, new IAForms.IAForms());
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Theory]
        [InlineData(true, false, false, false, false, false, false)]   // full product
        [InlineData(false, true, false, true, false, false, true)]     // evaluation
        [InlineData(false, true, true, true, true, false, true)]       // evaluation, extended
        [InlineData(false, false, false, false, null, true, true)]     // expired
        public void AboutShowsTheLoadedAddInsAndTheStateItIsGiven(bool full, bool eval, bool extend,
            bool evalShown, bool? extendShown, bool expiredShown, bool canActivate)
        {
            AddIns.RegisterAddIn(new ReporterAddIn());
            HelpAboutForm form = Show(full, eval, extend);
            try
            {
                Assert.Equal("About Excel Edition", form.Text);
                Assert.Contains("Reporter   v4.0.12", form.Controls["lblVer"].Text);
                Assert.Equal(evalShown, form.Controls["lblEval"].Visible);
                if (extendShown.HasValue)
                    Assert.Equal(extendShown.Value, form.Controls["lblExtend"].Visible);
                Assert.Equal(expiredShown, form.Controls["lblExpired"].Visible);
                Assert.Equal(canActivate, form.Controls["butActivate"].Enabled);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AWrongLicenceKeyIsRefusedAndNothingIsWritten()
        {
            HelpAboutForm form = Show(false, false, false);
            string caption = null, message = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open is EnterLicenseForm && open.Visible)
                    {
                        open.Controls["edtKey"].Text = "not-a-licence-key";
                        ((Button)open.Controls["butOK"]).PerformClick();
                        return;
                    }
                    if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                    {
                        caption = open.Text;
                        // Mono's message box draws its text itself and keeps it in this field.
                        message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        timer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            try
            {
                timer.Start();
                ((Button)form.Controls["butActivate"]).PerformClick();
            }
            finally
            {
                timer.Dispose();
                form.Close();
            }

            Assert.Equal("Error", caption);
            Assert.Equal("You have entered an invalid key", message);
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Active Setup\Installed Components\" + TestRegistry.HGUID));
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Env.Registry.ReporterTopRegKey))
                Assert.True(key == null || key.GetValue("ID") == null);
        }
    }
}
