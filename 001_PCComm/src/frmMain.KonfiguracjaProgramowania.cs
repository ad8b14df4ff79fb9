using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Controls.Model;

namespace PCComm
{
    /// <summary>
    /// A programming configuration as one string: a type character, the settings as fixed-width digits, then
    /// the name typed in tbNazwaKonfiguracji. wczytajKonfiguracjeDoComboboxu (frmMain.KonfiguracjeIImport.cs) cuts the name at 61 for
    /// "m", 60 for "n" and 49 otherwise.
    /// </summary>
    public partial class frmMain
    {
        // The code does not say what "m" and "n" are; chosen here: "s" = old modules (TX1, TX2, TXE), 48 digits for
        // the old packet; "n" = new firmware (TX1.1, TX2.1, TXE1.1, TXE1.1 OMS), 11 more (days, alarms, encryption);
        // "m" = TX3/TX4, 1 more (slim configuration type).
        private static int dlugoscKonfiguracji(string typ)
        {
            return typ == "m" ? 61 : typ == "n" ? 60 : 49;
        }

        private static Tuple<int, Func<int>, Action<int>> pole(int szerokosc, Func<int> czytaj, Action<int> ustaw)
        {
            return Tuple.Create(szerokosc, czytaj, ustaw);
        }

        private static Tuple<int, Func<int>, Action<int>> pole(CheckBox ch)
        {
            return pole(1, () => ch.Checked ? 1 : 0, v => ch.Checked = v == 1);
        }

        // Item index + 1, so 0 is "nothing chosen" (cbTransmisionPower has no items). Under Mono setting the index it
        // already has is a no-op even when the text differs: -1 first makes it a change.
        private static Tuple<int, Func<int>, Action<int>> pole(ComboBox cb, int szerokosc)
        {
            return pole(szerokosc, () => cb.Items.IndexOf(cb.Text) + 1, v => { cb.SelectedIndex = -1; cb.SelectedIndex = v - 1; });
        }

        // The settings in their order in the string: width, read, set. The module type comes first, because
        // choosing it (OdswiezDostepneElementyKonfiguracjiHydrolinkow) resets some of the others.
        private List<Tuple<int, Func<int>, Action<int>>> polaKonfiguracjiProgramowania()
        {
            var pola = new List<Tuple<int, Func<int>, Action<int>>>();
            foreach (RadioButton rb in new[] { chRFMTX1, chRFMTX2, chRFMTXE, chRFMTX1_1, chRFMTX2_1, chRFMTXE1_1, chRFMTXE_OMS, chRFMTX3, chRFMTX4 })
                pola.Add(pole(1, () => rb.Checked ? 1 : 0, v => { if (v == 1) rb.Checked = true; }));
            foreach (CheckBox ch in new[] { chStanBaterii, chWartoscWstecznego, chWewnetrznaData, chHistoriaWskazan, chKasujHistorie, chKasujAlarmWsteczny, chKasujAlarmOptMagPlomb,
                chZakresGodzin, chWybraneMiesiace, chNieWysylajWeekend, chAktualizacjaDataCzas, chAktualizacjaWskazania, chAktualizacjaInterwalu,
                chStyczen, chLuty, chMarzec, chKwiecien, chMaj, chCzerwiec, chLipiec, chSierpien, chWrzesien, chPazdziernik, chListopad, chGrudzien })
                pola.Add(pole(ch));
            pola.Add(pole(1, indeksJednostki, v => new[] { rb1litr, rb10litrow, rb100litrow, rb1000litrow }[v].Checked = true));
            pola.Add(pole(2, () => Convert.ToInt16(cbZakresOd.Text), v => cbZakresOd.Text = v.ToString()));
            pola.Add(pole(2, () => Convert.ToInt16(cbZakresDo.Text), v => cbZakresDo.Text = v.ToString()));
            // The interval range depends on the module and the service codes (SetIntervalRange).
            pola.Add(pole(4, () => (int)nudInterwal.Value, v => nudInterwal.Value = Math.Max(nudInterwal.Minimum, Math.Min(nudInterwal.Maximum, v))));
            pola.Add(pole(cbTransmisionPower, 1));
            pola.Add(pole(2, () => (int)numericDzienZapisuHistorii.Value, v => numericDzienZapisuHistorii.Value = v));
            pola.Add(pole(cbQmaxFw2, 2));
            // "n" and "m" only
            foreach (CheckBox ch in new[] { chPoniedzialek, chWtorek, chSroda, chCzwartek, chPiatek, chSobota, chNiedziela, chSzyfrowanie })
                pola.Add(pole(ch));
            pola.Add(pole(cbAlarmWycieku, 1));
            pola.Add(pole(cbAlarmPrzeplywuWstecznego, 1));
            pola.Add(pole(cbKonfiguracjaKeyType, 1));
            // "m" only
            pola.Add(pole(1, () => (int)slimConfigurationTypeSelector1.SelectedType(), v => slimConfigurationTypeSelector1.SetSelectedType((Tx345ConfigurationType)v)));
            return pola;
        }

        internal string czytajKonfiguracjeProgramowania()
        {
            string typ = chRFMTX3.Checked || chRFMTX4.Checked ? "m" : chRFMTX1_1.Checked || chRFMTX2_1.Checked || chRFMTXE1_1.Checked || chRFMTXE_OMS.Checked ? "n" : "s";
            StringBuilder sb = new StringBuilder(typ);
            foreach (var p in polaKonfiguracjiProgramowania())
            {
                if (sb.Length >= dlugoscKonfiguracji(typ)) break;
                sb.Append(p.Item2().ToString("D" + p.Item1));
            }
            return sb.ToString() + tbNazwaKonfiguracji.Text;
        }

        internal void ustawKonfiguracjeProgramowania(string konfiguracja)
        {
            int dlugosc = dlugoscKonfiguracji(konfiguracja.Substring(0, 1));
            int i = 1;
            foreach (var p in polaKonfiguracjiProgramowania())
            {
                if (i >= dlugosc) break;
                p.Item3(Convert.ToInt32(konfiguracja.Substring(i, p.Item1)));
                i += p.Item1;
            }
            tbNazwaKonfiguracji.Text = konfiguracja.Substring(dlugosc);
        }

        private void btZachowajUstawieniaProgramowania_Click(object sender, EventArgs e)
        {
            spisKonfiguracji.Add(czytajKonfiguracjeProgramowania());
            zapiszKonfiguracjeDoRejestru();
            wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
            cbListaKonfiguracji.SelectedIndex = spisKonfiguracji.Count - 1;
        }

        private void cbListaKonfiguracji_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbListaKonfiguracji.SelectedIndex >= 0)
                ustawKonfiguracjeProgramowania(spisKonfiguracji[cbListaKonfiguracji.SelectedIndex].ToString());
        }

        private void cbListaKonfiguracji_Click(object sender, EventArgs e)
        {
            // Nothing to do: a configuration is applied when it is chosen (SelectedIndexChanged).
        }

        private void cbListaKonfiguracji_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a saved configuration can be chosen, nothing typed (as in the import combos).
            e.KeyChar = '\0';
        }

        // "X": deletes the chosen configuration.
        private void button4_Click_3(object sender, EventArgs e)
        {
            if (cbListaKonfiguracji.SelectedIndex < 0) return;
            spisKonfiguracji.RemoveAt(cbListaKonfiguracji.SelectedIndex);
            zapiszKonfiguracjeDoRejestru();
            wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
        }

        private void btSetAsDefaults_Click(object sender, EventArgs e)
        {
            zapiszKonfiguracjeDomyslnaDoRejestru();
        }

        private void btPrzywrocDomyslneProgramowanie_Click(object sender, EventArgs e)
        {
            wczytajDomyslnaKonfiguracjeZRejestru();
        }

        // The configurations as a text file, one string a line.
        private void btZapiszKonfiguracjeDoPliku_Click(object sender, EventArgs e)
        {
            SaveFileDialog plik = new SaveFileDialog { Filter = "txt|*.txt", DefaultExt = "txt" };
            if (plik.ShowDialog() == DialogResult.OK)
                File.WriteAllLines(plik.FileName, spisKonfiguracji.Select(k => k.ToString()));
        }

        private void btWczytajKonfiguracjeZPliku_Click(object sender, EventArgs e)
        {
            OpenFileDialog plik = new OpenFileDialog { Filter = "txt|*.txt" };
            if (plik.ShowDialog() != DialogResult.OK) return;
            spisKonfiguracji.AddRange(File.ReadAllLines(plik.FileName).Where(l => l.Length > 0));
            zapiszKonfiguracjeDoRejestru();
            wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
        }
    }
}
