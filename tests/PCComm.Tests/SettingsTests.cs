/*
 * Saves options with ZapiszRejestr from one frmMain and reads them back with WczytajRejestr into a
 * second instance, both under a test-only registry key. It checks a checkbox, a radio button, the
 * mail password and the order of the CSV columns.
 */
using System.Linq;
using Microsoft.Win32;
using PCComm;
using Xunit;

namespace PCComm.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsComeBackAfterARestart()
        {
            // a key of its own, so the program's stored options stay as they were
            const string klucz = @"Software\WelnoTix\HydrolinkSettingsTest";
            // The key is created before the first form uses it.
            Registry.CurrentUser.CreateSubKey(klucz).Close();
            using (var form = new frmMain())
            {
                form.comm = new CommunicationManager();
                // kluczRejestru must be set before saving or loading, or the real key is used.
                form.kluczRejestru = klucz;
                form.chIgnorujQmax.Checked = true;
                form.rbDlugoscNrWodom9.Checked = true;
                form.tbMailPassword.Text = "tajne haslo";
                form.lbCSVcolumns.Items.Add("11 Litry");
                form.lbCSVcolumns.Items.Add("01 Nr Wodom.");
                form.ZapiszRejestr();
            }
            using (var form = new frmMain())
            {
                form.comm = new CommunicationManager();
                form.kluczRejestru = klucz;
                form.WczytajRejestr();
                form.UstawKolumnyOdczytow();
                Assert.True(form.chIgnorujQmax.Checked);
                Assert.True(form.rbDlugoscNrWodom9.Checked);
                Assert.Equal("tajne haslo", form.tbMailPassword.Text);
                // The columns must come back in the order they were added, not sorted.
                Assert.Equal(new object[] { "11 Litry", "01 Nr Wodom." }, form.lbCSVcolumns.Items.Cast<object>());
            }
            // DeleteSubKeyTree removes the test key together with any subkeys the save created.
            Registry.CurrentUser.DeleteSubKeyTree(klucz);
        }
    }
}
