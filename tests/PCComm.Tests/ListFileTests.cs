using System.IO;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    public class ListFileTests
    {
        [Fact]
        public void ASavedListOpensAgainWithItsMetersReadingRowsAndPassword()
        {
            string plik = Path.GetTempFileName();
            using (var form = new frmMain())
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(form.kluczRejestru)) k.SetValue("language", "pl");
                form.Shown -= form.frmMain_Shown;
                form.Show();
                form.gvLista.Rows.Add("1", "12345678", "01000001", "ZW", "Polna", "1", "Kowalski", "Jan", "Łódź");
                form.gvLista.Rows.Add("2", "12345679", "01000002", "CW", "Polna", "2", "", "", "Łódź");
                form.comm.hasloZListy = new byte[] { 1, 2, 3, 0xAB, 0xCD, 0xEF };
                form.plikAktualnejListy = plik;
                form.btZapisz_Click(null, null);

                form.comm.hasloZListy = new byte[6];
                form.gvLista.Rows.Clear();
                form.OtworzListe(plik, false);

                Assert.Equal(new byte[] { 1, 2, 3, 0xAB, 0xCD, 0xEF }, form.comm.hasloZListy);
                Assert.Equal(2, form.gvLista.Rows.Count);
                Assert.Equal("Kowalski", form.gvLista[6, 0].Value);
                Assert.Equal(2, form.odczytyTab.Rows.Count);
                Assert.Equal("01000002", form.odczytyTab.Rows[1][2]);
                Assert.Equal("Łódź", form.odczytyTab.Rows[1][8]);
                form.Close();
            }
            File.Delete(plik);
        }
    }
}
