using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PCComm
{
    // Meter lists (.15t): open, append, save as a new file, and the list copied into the readings.
    public partial class frmMain
    {
        private void btOtworzListe_Click(object sender, EventArgs e)
        {
            string plik = wybierzPlikListy();
            if (plik != null) OtworzListe(plik, false);
        }

        private void btOtworzDoDodania_Click(object sender, EventArgs e)
        {
            string plik = wybierzPlikListy();
            if (plik != null) OtworzListe(plik, true);
        }

        /// <summary>Start tab "Wczytaj listę do odczytów".</summary>
        private void button4_Click_4(object sender, EventArgs e)
        {
            btOtworzListe_Click(sender, e);
        }

        /// <summary>
        /// The rows of gvLista become the rows of the readings table (columns 0-8); its readings are dropped, the manual
        /// readings and notes typed before come back from bazaNotatek.
        /// </summary>
        private void btWczytaj_Click(object sender, EventArgs e)
        {
            odczytyTab.Rows.Clear();
            foreach (DataGridViewRow r in gvLista.Rows)
            {
                object[] w = r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                // An ABB-D-001 list is in that set's order (route; place; meter; radio; ID; city; surname; name; flat):
                // read in that order, the ID, meter and radio reach their columns and the module gets its reading.
                if (kodPredefiniowany == "ABB-D-001")
                    w = new[] { w[4], w[2], w[3], w[1], w[0], w[8], w[6], w[7], w[5] };
                System.Data.DataRow wiersz = odczytyTab.Rows.Add(w);
                Common.Models.RekordNotatka notatka = Notatka(wiersz);
                if (notatka == null) continue;
                wiersz[colOdczytyReczny] = notatka.reczny;
                wiersz[colOdczytyUwagi] = notatka.notatka;
            }
        }

        private void btZapiszListe_Click(object sender, EventArgs e)
        {
            ZapiszListeDoNowegoPliku();
        }

        internal void ZapiszListeDoNowegoPliku()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Hydrolink (*.15t)|*.15t";
            saveFileDialog1.DefaultExt = "15t";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                plikAktualnejListy = saveFileDialog1.FileName; tbPlik.Text = Path.GetFileName(plikAktualnejListy);
                ZapiszListe();
            }
        }

        private string wybierzPlikListy()
        {
            OpenFileDialog loadFile = new OpenFileDialog();
            loadFile.Filter = "Hydrolink (*.15t)|*.15t";
            loadFile.RestoreDirectory = true;
            loadFile.Title = ed("langListaDoWczytania");
            return loadFile.ShowDialog() == DialogResult.OK ? loadFile.FileName : null;
        }

        /// <summary>
        /// Reads a .15t list (the layout ZapiszListe writes) into gvLista, or adds its rows to the list
        /// (dopisz), then fills the readings table from the list and puts the buffered readings on it.
        /// Only an opened list brings its password, sort lock and file name.
        /// </summary>
        internal void OtworzListe(string plik, bool dopisz)
        {
            try
            {
                using (StreamReader sr = new StreamReader(plik))
                {
                    string haslo = sr.ReadLine();
                    string naglowek = sr.ReadLine();
                    // A file that is not a list fails here, before the list in force is cleared or added to.
                    byte[] hasloListy = Common.Converters.PocketUtils.HexToByte(haslo.Substring(1));
                    if (!dopisz)
                    {
                        blokadaSortowania = naglowek.EndsWith(" SortOFF");
                        gvLista.Rows.Clear(); skasowaneRekordy = "";
                        comm.hasloZListy = hasloListy;
                        // Warns when the list's password differs from the program's (none set: six zero bytes); a non-zero one is used.
                        labHasloZListyObecne.Visible = comm.hasloZListy.Any(b => b != 0) && !comm.hasloZListy.SequenceEqual(comm.hasloProgramu ?? new byte[6]);
                        plikAktualnejListy = plik; tbPlik.Text = Path.GetFileName(plik);
                    }
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line == "") continue;
                        string[] odczytanalinia = line.Split(';');
                        if (odczytanalinia[0].StartsWith("#"))
                        {
                            skasowaneRekordy += line + Environment.NewLine;
                            continue;
                        }
                        gvLista.Rows.Add(odczytanalinia.Take(9).ToArray());
                    }
                }
            }
            catch (Exception eq)
            {
                MessageBox.Show(ed("langOperacjaNieudana"), eq.ToString());
                return;
            }
            bylaZmiana = dopisz;
            SprawdzPowtarzalnoscRekordow(true);
            btWczytaj_Click(this, EventArgs.Empty);
            przypiszOdczytyZBufora();
        }
    }
}
