using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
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
                string plik = Path.GetTempFileName();
                File.WriteAllText(plik, "12345678\r\n");
                form.plikSpisuModulow = plik;
                form.plikSeriiModulow = plik + ".brak";
                form.btFIltrowanie_Click(null, EventArgs.Empty);
                Assert.Equal("Filtr włączony", form.labStanFiltra.Text);
                Assert.True(form.comm.ModulZablokowany("12345678"));
                Assert.False(form.comm.ModulZablokowany("12345679"));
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
                var qr = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                form.DrukujEtykietyQR(null, qr);
                int ciemne = 0;
                for (int x = 50; x < 95; x++)
                    for (int y = 98; y < 143; y++)
                        if (strona.GetPixel(x, y).R < 128) ciemne++;
                Assert.True(ciemne > 100);
                Assert.False(qr.HasMorePages);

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
