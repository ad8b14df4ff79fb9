using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PCComm
{
    // Browsing the readings grid: hiding read rows, the street filter, "keep at the top", sorting by reading,
    // and the search for a meter in the readings and list grids.
    public partial class frmMain
    {
        /// <summary>
        /// The grid shows the rows of odczytyTab's view that pass WarunekUkrycia, WarunekUlicy and WarunekAlarmow: the view's
        /// RowFilter reads each row's own data, in any sort order, and follows the rows as they change. It is set only when it changes
        /// (setting it rebuilds the grid rows).
        /// </summary>
        private void PokazWiersze()
        {
            string filtr = string.Join(" AND ", new[] { WarunekUkrycia(), WarunekUlicy(), WarunekAlarmow() }.Where(w => w.Length > 0).Select(w => "(" + w + ")"));
            if (odczytyTab.DefaultView.RowFilter != filtr) odczytyTab.DefaultView.RowFilter = filtr;
        }

        /// <summary>Rebinds the grid to a copy of odczytyTab in the given row order (as sortujOdczytyPoNrDomu does with ToTable).</summary>
        private void UstawKolejnoscOdczytow(IEnumerable<DataRow> wiersze)
        {
            DataTable tabela = odczytyTab.Clone();
            foreach (DataRow wiersz in wiersze) tabela.ImportRow(wiersz);
            OdlaczDane();
            odczytyTab = tabela;
            PodlaczDane();
            PokazWiersze();
        }

        private void chUkrywajOdczytane_CheckedChanged(object sender, EventArgs e)
        {
            ukrywanie = chUkrywajOdczytane.Checked;
            PokazWiersze();
        }

        private void chFiltrujUlice_CheckedChanged(object sender, EventArgs e)
        {
            PokazWiersze();
        }

        // Also runs on TextChanged: a typed street filters as well as a chosen one.
        private void cbSpisUlic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chFiltrujUlice.Checked) PokazWiersze();
        }

        /// <summary>The street list is built from the grid each time it opens.</summary>
        private void cbSpisUlic_DropDown(object sender, EventArgs e)
        {
            string ulica = cbSpisUlic.Text;
            cbSpisUlic.Items.Clear();
            cbSpisUlic.Items.AddRange(odczytyTab.Rows.Cast<DataRow>().Select(r => r[colOdczytyUlica].ToString()).Distinct().OrderBy(u => u).ToArray<object>());
            cbSpisUlic.Text = ulica;
        }

        // Nothing to do: the list is built on DropDown and the filter follows SelectedIndexChanged/TextChanged.
        private void cbSpisUlic_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void cbSpisUlic_Click(object sender, EventArgs e)
        {
        }

        /// <summary>Enter after a typed street switches the filter on.</summary>
        private void cbSpisUlic_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) chFiltrujUlice.Checked = true;
        }

        /// <summary>
        /// "utrzymuj u góry": the unread rows (no m3 yet) or, with rbAlarmy, the rows with alarms go to the top;
        /// OrderBy keeps the order of the rest. Also runs when rbAlarmy/rbNieodczytane change.
        /// </summary>
        private void chUtrzymuj_CheckedChanged(object sender, EventArgs e)
        {
            if (!chUtrzymuj.Checked) return;
            UstawKolejnoscOdczytow(odczytyTab.Rows.Cast<DataRow>().OrderBy(r => rbAlarmy.Checked
                ? new[] { "", "0" }.Contains(r[colOdczytyAlarmy].ToString())
                : r[colOdczytyM3].ToString() != ""));
        }

        /// <summary>Sorts by the value of a reading column (m3, monthly, backflow), ascending; rows without a number go last.</summary>
        internal void sortujOdczytyWedlugWskazania(int kolumna)
        {
            UstawKolejnoscOdczytow(odczytyTab.Rows.Cast<DataRow>().OrderBy(r => double.TryParse(r[kolumna].ToString(), out double wartosc) ? wartosc : double.MaxValue));
        }

        /// <summary>The state of the configuration-mode frame filter (comm.ConfigurationModeFiltering).</summary>
        internal void RefreshFIlteringState()
        {
            labStanFiltra.Text = ed(comm.ConfigurationModeFiltering ? "langFiltrWlaczony" : "langlabStanFiltra");
        }

        // The number of the current row shows at the top right while the readings panel has the focus.
        private void gvOdczyty_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            labNrWiersza.Text = (e.RowIndex + 1).ToString();
        }

        private void panelOdczyt_Enter(object sender, EventArgs e)
        {
            labNrWiersza.Visible = true;
        }

        private void panelOdczyt_Leave(object sender, EventArgs e)
        {
            labNrWiersza.Visible = false;
        }

        // Nothing to do: entering the grid raises RowEnter for its current row.
        private void gvOdczyty_Enter(object sender, EventArgs e)
        {
        }

        private void gvOdczyty_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>Grid rows highlighted for a fresh reading, until timerWylaczPodswietlenie ticks.</summary>
        private readonly List<DataGridViewRow> podswietloneWiersze = new List<DataGridViewRow>();

        /// <summary>The grid row of a row that got a new reading is highlighted; timerWylaczPodswietlenie takes the highlight off.</summary>
        internal void OznaczNowyOdczyt(int wiersz)
        {
            if (gvOdczyty.DataSource != odczytyTab) return; // bufor2csv decodes into a table of its own
            DataGridViewRow r = gvOdczyty.Rows.Cast<DataGridViewRow>().FirstOrDefault(g => (g.DataBoundItem as DataRowView)?.Row == odczytyTab.Rows[wiersz]);
            if (r != null)
            {
                r.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                podswietloneWiersze.Add(r);
            }
            timerWylaczPodswietlenie.Start();
        }

        // timerFiltered hides the number of a blocked module (timerPrzetworzProgramowanie_Tick) again.
        private void timerFiltered_Tick(object sender, EventArgs e)
        {
            timerFiltered.Stop();
            labZablokowanoModul.Visible = false;
        }

        private void timerWylaczPodswietlenie_Tick(object sender, EventArgs e)
        {
            timerWylaczPodswietlenie.Stop();
            foreach (DataGridViewRow r in podswietloneWiersze) r.DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
            podswietloneWiersze.Clear();
            gvOdczyty.Invalidate();
        }

        private void bt_Click(object sender, EventArgs e)
        {
            Szukaj(gvOdczyty, colOdczytyNrWodomierza, colOdczytyRadioNR);
        }

        private void btSzukajNaLiscie_Click(object sender, EventArgs e)
        {
            Szukaj(gvLista, colZarzadzanieNrWodomierza, colZarzadzanieRadioNR);
        }

        private void Szukaj(DataGridView siatka, int kolumnaWodomierza, int kolumnaRadia)
        {
            string numer = PCComm.Commons.Prompt.ShowDialog(ed("langSzukajNumeru"), ed("langSzukajTytul"));
            if (numer.Length > 0 && !SzukajWodomierza(siatka, numer, kolumnaWodomierza, kolumnaRadia)) MessageBox.Show(ed("langNieZnalezionoNumeru") + numer);
        }

        /// <summary>
        /// Makes current the next visible row, after the current one and wrapping round, whose meter or radio number
        /// contains numer, so a repeated search moves on to the next match.
        /// </summary>
        internal bool SzukajWodomierza(DataGridView siatka, string numer, int kolumnaWodomierza, int kolumnaRadia)
        {
            int start = siatka.CurrentRow == null ? 0 : siatka.CurrentRow.Index + 1;
            for (int n = 0; n < siatka.Rows.Count; n++)
            {
                DataGridViewRow wiersz = siatka.Rows[(start + n) % siatka.Rows.Count];
                if (!wiersz.Visible || !(Convert.ToString(wiersz.Cells[kolumnaWodomierza].Value).Contains(numer) || Convert.ToString(wiersz.Cells[kolumnaRadia].Value).Contains(numer))) continue;
                siatka.CurrentCell = wiersz.Cells[siatka.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                return true;
            }
            return false;
        }
    }
}
