using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCComm
{
    // The columns and separator of the readings export and the readings-grid column widths;
    // the column mapping of the CSV import.
    public partial class frmMain
    {
        // Drag from lbExportAll copies a column into lbCSVcolumns; drag inside lbCSVcolumns moves it;
        // drag from lbCSVcolumns onto panelUsuwanieKolumny or lbExportAll removes it.
        private void lbKolumny_MouseDown(object sender, MouseEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            int i = lb.IndexFromPoint(e.Location);
            if (i >= 0)
                lb.DoDragDrop(lb.Items[i].ToString(), lb == lbExportAll ? DragDropEffects.Copy : DragDropEffects.Move);
        }

        private void lbCSVcolumns_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void lbCSVcolumns_DragDrop(object sender, DragEventArgs e)
        {
            string kolumna = (string)e.Data.GetData(typeof(string));
            int i = lbCSVcolumns.IndexFromPoint(lbCSVcolumns.PointToClient(new Point(e.X, e.Y)));
            lbCSVcolumns.Items.Remove(kolumna);
            lbCSVcolumns.Items.Insert(i < 0 ? lbCSVcolumns.Items.Count : i, kolumna);
        }

        private void panelUsuwanieKolumny_DragEnter(object sender, DragEventArgs e)
        {
            // only a column dragged out of lbCSVcolumns
            e.Effect = e.AllowedEffect & DragDropEffects.Move;
        }

        private void panelUsuwanieKolumny_DragDrop(object sender, DragEventArgs e)
        {
            lbCSVcolumns.Items.Remove(e.Data.GetData(typeof(string)));
        }

        private void btDoGory_Click(object sender, EventArgs e)
        {
            przesunKolumne(-1);
        }

        private void btWDol_Click(object sender, EventArgs e)
        {
            przesunKolumne(1);
        }

        private void przesunKolumne(int o)
        {
            int i = lbCSVcolumns.SelectedIndex;
            if (i < 0 || i + o < 0 || i + o >= lbCSVcolumns.Items.Count) return;
            object kolumna = lbCSVcolumns.Items[i];
            lbCSVcolumns.Items.RemoveAt(i);
            lbCSVcolumns.Items.Insert(i + o, kolumna);
            lbCSVcolumns.SelectedIndex = i + o;
        }

        // The default is every column (see UstawKolumnyOdczytow); stored by "Zapisz Ustawienia".
        private void btResetColumns_Click(object sender, EventArgs e)
        {
            lbCSVcolumns.Items.Clear();
            lbCSVcolumns.Items.AddRange(lbExportAll.Items.Cast<object>().ToArray());
        }

        private void tbSeparator_Leave(object sender, EventArgs e)
        {
            if (tbSeparator.Text.Length == 0)
                tbSeparator.Text = ";";
        }

        private void btAutoWidth_Click(object sender, EventArgs e)
        {
            gvOdczyty.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        // "ColumnsWidth": the widths of the gvOdczyty columns in their order, e.g. "60;120;80".
        private void btZapiszKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
        {
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("ColumnsWidth", string.Join(";", gvOdczyty.Columns.Cast<DataGridViewColumn>().Select(c => c.Width)));
            rejestr.Close();
        }

        private void btPrzywrocKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e)
        {
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            string[] szerokosci = rejestr.GetValue("ColumnsWidth", "").ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            rejestr.Close();
            for (int i = 0; i < szerokosci.Length && i < gvOdczyty.Columns.Count; i++)
                gvOdczyty.Columns[i].Width = Convert.ToInt32(szerokosci[i]);
        }

        // Set when a file is opened for import, true from "Importuj listę do odczytów": "Przenieś do listy" then puts the list into the readings table too.
        private bool importDoOdczytow;

        private void btImportujListeDoOdczytow_Click(object sender, EventArgs e)
        {
            tabProgram.SelectedTab = tabImport;
            btOtworzPlikDoImportu_Click(sender, e);
        }

        private ComboBox[] kolumnyImportu()
        {
            return new[] { cbKolumnaID, cbKolumnaNrWodomierza, cbKolumnaRadioNr, cbKolumnaTyp, cbKolumnaUlica, cbKolumnaNr, cbKolumnaNazwisko, cbKolumnaImie, cbKolumnaMiasto };
        }

        // "importColumns": the file column chosen in each combo of kolumnyImportu(), "NN" or "-", e.g. "-;00;01;-;-;-;-;-;-".
        private void btZapiszKolumnyDoImportu_Click(object sender, EventArgs e)
        {
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            rejestr.SetValue("importColumns", string.Join(";", kolumnyImportu().Select(cb => cb.Text == "-" ? "-" : cb.Text.Substring(0, 2))));
            rejestr.Close();
        }

        private void btWczytajKolumnyDoImportu_Click(object sender, EventArgs e)
        {
            odczytajKolumnyImportuZRejestr(true);
        }

        /// <summary>
        /// Chooses in each mapping combo the stored file column, when the opened file has it;
        /// with wszystkie false only in the combos still at "-".
        /// </summary>
        internal void odczytajKolumnyImportuZRejestr(bool wszystkie)
        {
            RegistryKey rejestr = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            string[] kolumny = rejestr.GetValue("importColumns", "").ToString().Split(';');
            rejestr.Close();
            ComboBox[] cb = kolumnyImportu();
            for (int i = 0; i < kolumny.Length && i < cb.Length; i++)
            {
                object pozycja = cb[i].Items.Cast<object>().FirstOrDefault(x => x.ToString().StartsWith(kolumny[i]));
                if (pozycja != null && (wszystkie || cb[i].Text == "-"))
                    cb[i].SelectedItem = pozycja;
            }
        }
    }
}
