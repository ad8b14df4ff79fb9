using PCComm;
using Xunit;

namespace PCComm.Tests
{
    public class ProgrammingConfigurationTests
    {
        [Fact]
        public void SavedConfigurationBringsTheSettingsBackAndKeepsItsName()
        {
            using (var form = new frmMain())
            {
                form.comm = new CommunicationManager();
                form.nudInterwal.Value = 300;
                form.chLuty.Checked = false;
                form.rb10litrow.Checked = true;
                form.numericDzienZapisuHistorii.Value = 15;
                form.tbNazwaKonfiguracji.Text = "Osiedle";
                string s = form.czytajKonfiguracjeProgramowania();

                form.nudInterwal.Value = 600;
                form.chLuty.Checked = true;
                form.rb1litr.Checked = true;
                form.numericDzienZapisuHistorii.Value = 1;
                form.tbNazwaKonfiguracji.Text = "";
                form.ustawKonfiguracjeProgramowania(s);

                Assert.Equal(300, form.nudInterwal.Value);
                Assert.False(form.chLuty.Checked);
                Assert.True(form.rb10litrow.Checked);
                Assert.Equal(15, form.numericDzienZapisuHistorii.Value);
                Assert.Equal("Osiedle", form.tbNazwaKonfiguracji.Text);

                form.spisKonfiguracji.Add(s);
                form.wczytajKonfiguracjeDoComboboxu(form.cbListaKonfiguracji);
                Assert.Equal("01 Osiedle", form.cbListaKonfiguracji.Items[0]);
            }
        }
    }
}
