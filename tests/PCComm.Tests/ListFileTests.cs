/*
 * Saves a two-meter list to a temporary file and opens it again. It checks the list password on
 * the first line, the gvLista rows and the reading rows built from them. It then expects a file
 * that is not a list to leave the open list in force. Last, it saves and reopens a list with the
 * predefined code ABB-D-001 and checks the column order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class ListFileTests
    {
        [Fact]
        public void ASavedListOpensAgainWithItsMetersReadingRowsAndPassword()
        {
            string plik = Path.GetTempFileName();
            using (var form = ProgramStart.Uruchom())
            {
                form.gvLista.Rows.Add("1", "12345678", "01000001", "ZW", "Polna", "1", "Kowalski", "Jan", "Łódź");
                form.gvLista.Rows.Add("2", "12345679", "01000002", "CW", "Polna", "2", "", "", "Łódź");
                form.comm.hasloZListy = new byte[] { 1, 2, 3, 0xAB, 0xCD, 0xEF };
                form.plikAktualnejListy = plik;
                // The program password differs from the list password, so the first line shows
                // which one is saved.
                form.comm.hasloProgramu = new byte[] { 0x61, 0x62, 0x63, 0x31, 0x32, 0x33 };   // program password "abc123"
                form.btZapisz_Click(null, null);
                // The first line is expected to be "|" followed by the hex of hasloZListy,
                // "|010203ABCDEF", compared without regard to case.
                Assert.Equal("|010203ABCDEF", File.ReadLines(plik).First(), ignoreCase: true);

                // The password is zeroed and the rows cleared, so the values asserted below can
                // only come from the file.
                form.comm.hasloZListy = new byte[6];
                form.gvLista.Rows.Clear();
                form.OtworzListe(plik, false);

                Assert.Equal(new byte[] { 1, 2, 3, 0xAB, 0xCD, 0xEF }, form.comm.hasloZListy);
                Assert.Equal(2, form.gvLista.Rows.Count);
                Assert.Equal("Kowalski", form.gvLista[6, 0].Value);
                // Each list row is expected to give one reading row, with the radio number in
                // column 2 and the city in column 8; "Łódź" checks that non-ASCII text survives
                // the round trip.
                Assert.Equal(2, form.odczytyTab.Rows.Count);
                Assert.Equal("01000002", form.odczytyTab.Rows[1][2]);
                Assert.Equal("Łódź", form.odczytyTab.Rows[1][8]);

                // a file that is not a list leaves the list in force; its error box is closed by a timer
                string nieLista = Path.GetTempFileName();
                File.WriteAllText(nieLista, "to nie jest lista\r\n");
                // The error box is modal, so OtworzListe blocks until this WinForms timer closes
                // every form other than the main one.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m != form).ToList())
                    {
                        timer.Stop();
                        m.Close();
                    }
                };
                timer.Start();
                form.OtworzListe(nieLista, false);
                File.Delete(nieLista);
                Assert.Equal(2, form.gvLista.Rows.Count);
                // The current list file is expected to stay the first file.
                Assert.Equal(plik, form.plikAktualnejListy);

                // an ABB-D-001 list (route; place; meter; radio; ID) is read back in that order
                form.kodPredefiniowany = "ABB-D-001";
                form.gvLista.Rows.Clear();
                form.gvLista.Rows.Add("T1", "M1", "12345680", "01000003", "7", "", "F", "");
                // plikAktualnejListy still names plik, so this overwrites it in the ABB-D-001
                // layout.
                form.btZapisz_Click(null, null);
                form.OtworzListe(plik, false);
                // Reading columns ID, meter and radio are expected to be "7", "12345680" and
                // "01000003", taken from the fifth, third and fourth values of the row.
                Assert.Equal(new object[] { "7", "12345680", "01000003" }, form.odczytyTab.Rows[0].ItemArray.Take(3).ToArray());
                form.Close();
            }
            File.Delete(plik);
        }
    }
}
