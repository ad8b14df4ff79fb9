using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Models;

namespace PCComm
{
    // Meters on the list: add, edit, duplicate check and the character rules of formDodajWodomierz.
    public partial class frmMain
    {
        private void btDodajWodomierz_Click(object sender, EventArgs e)
        {
            // "1" is the add-mode marker passed to formDodajWodomierz through daneDoPrzekazania.
            daneDoPrzekazania.Add("1");
            formDodajWodomierz f = new formDodajWodomierz(this);
            f.ShowDialog(); f.Dispose();
            SprawdzPowtarzalnoscRekordow(false);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            gvLista_CellDoubleClick(sender, null);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gvLista_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bylaZmiana = true;
        }

        private void gvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) btUsunWodomierz_Click(sender, e);
        }

        /// <summary>
        /// A meter number is valid when empty or exactly as long as chosen in the options (8 or 9).
        /// </summary>
        internal bool prawidlowyNRWodomierza(MaskedTextBox pole)
        {
            return pole.Text.Length == 0 || pole.Text.Length == (rbDlugoscNrWodom8.Checked ? 8 : 9);
        }

        /// <summary>The ID goes into the ';'-separated list file, so ';' is refused.</summary>
        internal char walidacjaZnakuDoID(char znak)
        {
            return znak == ';' ? (char)0 : znak;
        }

        /// <summary>Digits, the letters a/A/s/S (as kept by ustawNrWodomierzaWgCiagu) and control keys.</summary>
        internal char walidacjaZnakuDoNrWodomierzaNaFormieDodawania(char znak, int pozycja)
        {
            return char.IsDigit(znak) || char.IsControl(znak) || "aAsS".IndexOf(znak) >= 0 ? znak : (char)0;
        }

        /// <summary>Columns of gvLista holding the radio and the meter number in the data set in force (ABB-D-001: route; place; meter; radio; ...).</summary>
        internal int kolumnaRadia { get { return kodPredefiniowany == "ABB-D-001" ? 3 : colZarzadzanieRadioNR; } }
        internal int kolumnaWodomierza { get { return kodPredefiniowany == "ABB-D-001" ? 2 : colZarzadzanieNrWodomierza; } }

        /// <summary>
        /// Rebuilds slownik (radio numbers) and slownikWodomierzy (meter numbers), each number with the
        /// gvLista rows holding it, and marks red the rows whose number is on the list more than once.
        /// </summary>
        internal void SprawdzPowtarzalnoscRekordow(bool pokazujKomunikat)
        {
            slownik.Clear();
            slownikWodomierzy.Clear();
            foreach (DataGridViewRow r in gvLista.Rows)
            {
                r.DefaultCellStyle.BackColor = Color.Empty;
                dopiszDoSlownika(slownik, r.Cells[kolumnaRadia].Value, r.Index);
                dopiszDoSlownika(slownikWodomierzy, r.Cells[kolumnaWodomierza].Value, r.Index);
            }
            bool powtorzenia = false;
            foreach (NrWodomierzaZIndeksami n in slownik.Concat(slownikWodomierzy).Where(x => x.indeksy.Count > 1))
            {
                powtorzenia = true;
                foreach (int i in n.indeksy) gvLista.Rows[i].DefaultCellStyle.BackColor = Color.Red;
            }
            if (pokazujKomunikat && powtorzenia)
                MessageBox.Show(ed("langlabWprowadzonyNumerRadiaJuzJestObecny") + "\n" + ed("langlabWprowadzonyNumerWodomierzaJuzJestObecny"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void dopiszDoSlownika(List<NrWodomierzaZIndeksami> s, object wartosc, int indeks)
        {
            string numer = wartosc == null ? "" : wartosc.ToString().Trim();
            if (numer.Length == 0) return;
            NrWodomierzaZIndeksami n = s.FirstOrDefault(x => x.numer == numer);
            if (n == null) s.Add(n = new NrWodomierzaZIndeksami { numer = numer });
            n.indeksy.Add(indeks);
        }
    }
}
