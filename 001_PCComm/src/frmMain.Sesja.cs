using System;
using System.Data;
using System.Windows.Forms;
using Common.Models;

namespace PCComm
{
    // Operator session, predefined customer data set, manual edits of the readings grid,
    // modules not on the list and the readings monitor.
    public partial class frmMain
    {
        /// <summary>
        /// The only login is the server login of "pobierz z serwera" (MySQL users table), which reads tbLogin/tbHaslo
        /// on every download: logging out forgets them, so the next download has to log in again.
        /// </summary>
        private void btWyloguj_Click(object sender, EventArgs e)
        {
            tbLogin.Text = tbHaslo.Text = labZalogowanyUzytkownik.Text = "";
        }

        /// <summary>
        /// The customer code ("Domyślny" is none) switches the customer-specific paths (kodPredefiniowany); ABB-D-001 needs the
        /// route and place IDs on the programming tab. Set also by WczytajRejestr (PredefinedDataFormat).
        /// </summary>
        private void cbPredefiniowanyZestawDanych_SelectedIndexChanged(object sender, EventArgs e)
        {
            kodPredefiniowany = cbPredefiniowanyZestawDanych.SelectedIndex > 0 ? cbPredefiniowanyZestawDanych.Text : "";
            tbIDTrasy.Visible = tbIDMiejsca.Visible = kodPredefiniowany == "ABB-D-001";
            btWczytajPredefiniowane.Visible = kodPredefiniowany.Length > 0;
        }

        private void cbPredefiniowanyZestawDanych_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        /// <summary>
        /// No loader of a customer data set exists: the customer's list is a .15t list in its own column order
        /// (written by the ABB-D-001 path of btDopiszDoListy_Click), so it is opened as a list.
        /// </summary>
        private void btWczytajPredefiniowane_Click(object sender, EventArgs e)
        {
            btOtworzListe_Click(sender, e);
        }

        /// <summary>Padlock of the readings grid: unlocked, every cell can be edited, not only "Ręczny" and "Uwagi".</summary>
        private bool odczytyOdblokowane;

        private void btUnlockReadings_Click_1(object sender, EventArgs e)
        {
            odczytyOdblokowane = !odczytyOdblokowane;
            btUnlockReadings.ImageIndex = odczytyOdblokowane ? 1 : 0;
        }

        private void gvOdczyty_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = !odczytyOdblokowane && e.ColumnIndex != colOdczytyReczny && e.ColumnIndex != colOdczytyUwagi;
        }

        /// <summary>
        /// The typed value goes into its odczytyTab row at once (radio readings do not clear "Ręczny"/"Uwagi"); "Ręczny" and "Uwagi"
        /// are kept in bazaNotatek too, so btWczytaj_Click puts them back when the rows are built again.
        /// </summary>
        private void gvOdczyty_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView wiersz = (DataRowView)gvOdczyty.Rows[e.RowIndex].DataBoundItem;
            wiersz.EndEdit();
            if (e.ColumnIndex != colOdczytyReczny && e.ColumnIndex != colOdczytyUwagi) return;
            RekordNotatka notatka = Notatka(wiersz.Row);
            if (notatka == null) bazaNotatek.Add(wiersz[colOdczytyID].ToString(), wiersz[colOdczytyRadioNR].ToString(), wiersz[colOdczytyNrWodomierza].ToString(),
                wiersz[colOdczytyUlica].ToString(), wiersz[colOdczytyNr].ToString(), wiersz[colOdczytyUwagi].ToString(), wiersz[colOdczytyReczny].ToString());
            else
            {
                notatka.notatka = wiersz[colOdczytyUwagi].ToString();
                notatka.reczny = wiersz[colOdczytyReczny].ToString();
            }
        }

        /// <summary>Manual readings and notes typed into the grid, by ID, radio no., meter no., street and no.</summary>
        internal BazaNotatek bazaNotatek = new BazaNotatek();

        internal RekordNotatka Notatka(DataRow wiersz)
        {
            return bazaNotatek.Get(wiersz[colOdczytyID].ToString(), wiersz[colOdczytyRadioNR].ToString(), wiersz[colOdczytyNrWodomierza].ToString(),
                wiersz[colOdczytyUlica].ToString(), wiersz[colOdczytyNr].ToString());
        }

        private void gvOdczyty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            gvOdczyty.BeginEdit(true);
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gvOdczyty.BeginEdit(true);
        }

        // The grid has only text cells: no content to click.
        private void gvOdczyty_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>Switched on, the buffer goes through the grid again, so the modules already heard that are not on the list show up.</summary>
        private void chRejestrujSpozaListy_CheckedChanged(object sender, EventArgs e)
        {
            if (chRejestrujSpozaListy.Checked) przypiszOdczytyZBufora();
        }

        private void btPrzelaczSpozaListy_Click(object sender, EventArgs e)
        {
            gvSpozaListy.Visible = !gvSpozaListy.Visible;
            btPrzelaczSpozaListy.Text = gvSpozaListy.Visible ? @"\/" : @"/\";
        }

        /// <summary>
        /// "Wszystkie do listy": every module of gvSpozaListy becomes a list row holding only its radio number (no dialog,
        /// unlike "do listy"), then the list goes to the readings and the buffer onto it, as btNieskojarzonyDoListy_Click does.
        /// </summary>
        private void btPrzerzucWszystkie_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in gvSpozaListy.Rows)
                gvLista.Rows.Add("", "", r.Cells[0].Value);
            bylaZmiana = true;
            btWczytaj_Click(sender, e);
            btCzyscSpozaListy_Click(sender, e);
            przypiszOdczytyZBufora();
        }

        private void btReadingsMonitorFileSelect_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Hydrolink csv|*.csv";
            saveFileDialog1.DefaultExt = "csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) tbReadingsMonitorFile.Text = saveFileDialog1.FileName;
        }

        /// <summary>A chosen file starts the monitor; STOP forgets the file.</summary>
        private void tbReadingsMonitorFile_TextChanged(object sender, EventArgs e)
        {
            timerRejestracjaOdczytow.Enabled = tbReadingsMonitorFile.Text.Length > 0;
        }

        private void btReadingsMonitorStop_Click(object sender, EventArgs e)
        {
            tbReadingsMonitorFile.Text = "";
        }

        private void nudZrzutOdczytowValue_ValueChanged(object sender, EventArgs e)
        {
            timerRejestracjaOdczytow.Interval = (int)nudZrzutOdczytowValue.Value * 1000;
        }

        /// <summary>Every interval the readings go to the chosen file in the own CSV format, and the time is shown.</summary>
        internal void timerRejestracjaOdczytow_Tick(object sender, EventArgs e)
        {
            ZapiszWlasnyFormatOdczytow(tbReadingsMonitorFile.Text);
            tbRejestracjaOdczytuCzas.Text = DateTime.Now.ToString("HH:mm:ss");
        }
    }
}
