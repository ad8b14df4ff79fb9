/*
 * Exercises two production features of frmMain on a form started by ProgramStart.Uruchom. In the
 * first test, a module list file switches on the programming filter, and a blocked module that
 * answers in factory mode is shown in labZablokowanoModul instead of being added to gvLista. In
 * the second test, QR labels and the list are printed onto an in-memory 850×1100 bitmap through
 * hand-made PrintPageEventArgs, and the test checks the page's pixels and HasMorePages. Each test
 * closes its own form.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Xunit;

namespace PCComm.Tests
{
    public class ProductionToolsTests
    {

        [Fact]
        public void TheModuleListFileDrivesTheProgrammingFilter()
        {
            using (var form = ProgramStart.Uruchom())
            {
                // The temp file holds one module number per line. The series path gets a ".brak"
                // suffix, and no step here creates a file with that name.
                string plik = Path.GetTempFileName();
                File.WriteAllText(plik, "12345678\r\n");
                form.plikSpisuModulow = plik;
                form.plikSeriiModulow = plik + ".brak";
                form.btFIltrowanie_Click(null, EventArgs.Empty);
                Assert.Equal("Filtr włączony", form.labStanFiltra.Text);
                // The number written to the file is blocked, while one that differs only in its
                // last digit is not, so matching is on the whole number.
                Assert.True(form.comm.ModulZablokowany("12345678"));
                Assert.False(form.comm.ModulZablokowany("12345679"));

                // A blocked module that presses its button in factory mode is not recorded on the list.
                form.comm.listaOdczytow.Clear();
                // Points the current list at a scratch name beside the temp file, so anything
                // factory mode saves stays out of real data.
                form.plikAktualnejListy = plik + ".15t";
                form.chFactoryMode.Checked = true;
                form.mtbNrWodomierza.Text = "87654321";
                form.comm.trybProgramowania = true;
                form.comm.ustawieniaPonizej10Lat = false;
                // The frame is queued with programming mode on. The timer tick below is called
                // directly instead of waiting for timerPrzetworzProgramowanie, and it is the step
                // that handles the queued frame.
                form.comm.DodajDoListy("12345678", new byte[] { 0x0A, 0x46, 0xB4, 0x25, 0x78, 0x56, 0x34, 0x12, 0x01, 0x07, 0x00 }, "", "", DateTime.Now);
                form.timerPrzetworzProgramowanie_Tick(null, EventArgs.Empty);
                Assert.Equal("12345678", form.labZablokowanoModul.Text);
                // Every row's radio-number cell is checked, so the blocked module must be absent
                // anywhere in gvLista.
                Assert.DoesNotContain(form.gvLista.Rows.Cast<System.Windows.Forms.DataGridViewRow>(), r => "12345678".Equals(r.Cells[form.colZarzadzanieRadioNR].Value));
                form.Close();
            }
        }

        [Fact]
        public void TheQrLabelsAndTheListPrintOntoAPage()
        {
            using (var form = ProgramStart.Uruchom())
            using (var strona = new Bitmap(850, 1100))
            using (var g = Graphics.FromImage(strona))
            {
                g.Clear(Color.White);
                form.gvLista.Rows.Add("1", "87654321", "12345678", "ZW", "", "", "", "", "");
                // Margin bounds start at (50,50) with a 750×1000 area inside the 850×1100 page,
                // and no page settings are given.
                var qr = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                form.DrukujEtykietyQR(null, qr);
                // Counts pixels whose red channel is below 128 in the 45×45 square at x 50–94, y
                // 98–142. More than 100 of them means something dark was drawn there for the
                // single row.
                int ciemne = 0;
                for (int x = 50; x < 95; x++)
                    for (int y = 98; y < 143; y++)
                        if (strona.GetPixel(x, y).R < 128) ciemne++;
                Assert.True(ciemne > 100);
                Assert.False(qr.HasMorePages);

                // Chooses the grid to print and the row to start from before DrukujStrone runs. A
                // fresh PrintPageEventArgs is used so state left by the label print does not carry
                // over.
                form.drukowanaTabela = form.gvLista;
                form.drukowanyWiersz = 0;
                var lista = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                form.DrukujStrone(null, lista);
                Assert.False(lista.HasMorePages);
                form.bylaZmiana = false;   // the added row is unsaved: closing would ask
                form.Close();
            }
        }
    }
}
