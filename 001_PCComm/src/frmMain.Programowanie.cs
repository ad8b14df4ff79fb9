using System;
using System.Drawing;
using System.Windows.Forms;
using Common.Models.Protocols;

namespace PCComm
{
    // Programming tab: Hydrolink configuration handlers and the programmed module on the list.
    public partial class frmMain
    {
        // Lines of comm.listaOdczytow already looked at for modules that were sent pakietProgramowania.
        private int sprawdzonychProgramowan;

        /// <summary>
        /// comm answers a frame with C-field 0x46 (the button of a module in programming mode) with
        /// pakietProgramowania and puts the frame in the buffer; here each such frame is reported, its
        /// number goes to mtbNumerSeryjny, and in factory mode the module is added to the list.
        /// </summary>
        internal void timerPrzetworzProgramowanie_Tick(object sender, EventArgs e)
        {
            // Frames that came while programming was off were not answered.
            if (!comm.trybProgramowania) { sprawdzonychProgramowan = comm.listaOdczytow.Count; return; }
            if (sprawdzonychProgramowan > comm.listaOdczytow.Count) sprawdzonychProgramowan = 0;
            while (sprawdzonychProgramowan < comm.listaOdczytow.Count)
            {
                string linia = comm.listaOdczytow[sprawdzonychProgramowan++];
                // Frame hex from 69: L, then the C-field. The battery-life lock stops comm from answering.
                if (linia.Substring(71, 2) != "46" || comm.ustawieniaPonizej10Lat) continue;

                // The filter (FILTR) blocks the module: comm sent it nothing, so it is only shown for a while.
                if (comm.ModulZablokowany(linia.Substring(0, 8)))
                {
                    labZablokowanoModul.Text = linia.Substring(0, 8);
                    labZablokowanoModul.Visible = true;
                    timerFiltered.Start();
                    continue;
                }

                mtbNumerSeryjny.Text = mtbNumerSeryjnyOKNO_ODCZYTY.Text = linia.Substring(0, 8);
                labZaprogramowanoModul.Visible = true;
                timerProgramowanie.Enabled = true;
                if (ProtocolsControl != null)
                    ProtocolsControl.RegisterConfiguredModule(new HydrolinkConfiguration
                    {
                        RadioNo = mtbNumerSeryjny.Text, WatermeterNo = (panDodatkoweProgramowanie.Visible && tabProgram.SelectedTab == tabOdczyt) ? mtbNrWodomierzaOKNO_ODCZYTY.Text : mtbNrWodomierza.Text,
                        CwZw = btProgramowanieZW.ForeColor == Color.White ? "ZW" : btProgramowanieCW.ForeColor == Color.White ? "CW" : "",
                        ModuleType = comm.wybranyTypUrzadzenia.ToString().Replace('_', '.'), Interval = nudInterwal.Value.ToString(),
                        HoursRange = ZakresGodzin(), Days = DniTygodnia(), Q3 = cbQmaxFw2.Text
                    });
                if (chFactoryMode.Checked) btDopiszDoListy_Click(sender, e);
            }
        }

        // A meter configured by the Hydrodigit Combo control goes on the list as a programmed module does, with its CW/ZW choice.
        private void hydrodigitComboControl2_DodajDoListy(object sender, EventArgs e)
        {
            mtbNumerSeryjny.Text = hydrodigitComboControl2.tbNumerSeryjny.Text;
            btProgramowanieCW.ForeColor = btCW2.ForeColor = hydrodigitComboControl2.btCW.ForeColor;
            btProgramowanieZW.ForeColor = btZW2.ForeColor = hydrodigitComboControl2.btZW.ForeColor;
            btDopiszDoListy_Click(sender, e);
        }

        private void tabProgramowanie_Enter(object sender, EventArgs e)
        {
            OdswiezDostepneElementyKonfiguracjiHydrolinkow();
            labPrognoza.Text = liczZywotnosc();
        }

        private void tabControlProgramowanie_SelectedIndexChanged(object sender, EventArgs e)
        {
            OdswiezDostepneElementyKonfiguracjiHydrolinkow();
        }

        // Settings that change the battery forecast (days, hour range, extra data) recompute it.
        private void TransmissionDay_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void cbZakresOd_TextChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void cbZakresDo_TextChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void chWewnetrznaData_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        private void chHistoriaWskazan_CheckedChanged(object sender, EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }

        // The hidden "Filtr" switches the configuration-mode frame filter.
        private void btFiltrowanieInstalator_Click(object sender, EventArgs e)
        {
            comm.ConfigurationModeFiltering = !comm.ConfigurationModeFiltering;
            RefreshFIlteringState();
        }

        // Clearing the history is offered only in the modes that set chKasujHistorie_Visible (frmMain.ZapisOdczytowIBufora.cs).
        private void chKasujHistorie_VisibleChanged(object sender, EventArgs e)
        {
            if (!chKasujHistorie_Visible) chKasujHistorie.Visible = false;
        }

        private void chRFMTX1_Enter(object sender, EventArgs e)
        {
            // Nothing shows an effect of entering a type or unit radio: their CheckedChanged handlers act.
        }

        private void rtbStatusProgramowania_TextChanged(object sender, EventArgs e)
        {
            // The production panel of the readings tab shows a copy of the status.
            rtbKopia.Rtf = rtbStatusProgramowania.Rtf;
        }

        private void btUsunWartoscOdczytuPoProgramowaniu_Click(object sender, EventArgs e)
        {
            nudWskazanie.Value = 0;
        }

        // A typed reading replaces the old one.
        private void nudWskazanie_Enter(object sender, EventArgs e)
        {
            nudWskazanie.Select(0, nudWskazanie.Text.Length);
        }

        private void nudWskazanie_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing shows an effect: the value is taken by nudWskazanie_ValueChanged.
        }

        // The production limit of TX1.1 (1000 l) holds for a reading typed after the type was chosen.
        private void nudWskazanie_ValueChanged(object sender, EventArgs e)
        {
            if (comm.trybProdukcyjny && chRFMTX1_1.Checked && nudWskazanie.Value > 1000) OdswiezDostepneElementyKonfiguracjiHydrolinkow();
        }

        // Hot or cold water of the next module on the list: the chosen button is drawn white
        // (btDopiszDoListy_Click reads it); a second click clears the choice.
        private void btCW_Click(object sender, EventArgs e)
        {
            btProgramowanieCW.ForeColor = btCW2.ForeColor = btProgramowanieCW.ForeColor == Color.White ? SystemColors.ControlText : Color.White;
            btProgramowanieZW.ForeColor = btZW2.ForeColor = SystemColors.ControlText;
        }

        private void btZW_Click(object sender, EventArgs e)
        {
            btProgramowanieZW.ForeColor = btZW2.ForeColor = btProgramowanieZW.ForeColor == Color.White ? SystemColors.ControlText : Color.White;
            btProgramowanieCW.ForeColor = btCW2.ForeColor = SystemColors.ControlText;
        }

        // +/- step the ID of the next module, keeping its width (leading zeros).
        private void btIDup_Click(object sender, EventArgs e)
        {
            zmienID(1);
        }

        private void btIDdown_Click(object sender, EventArgs e)
        {
            zmienID(-1);
        }

        private void zmienID(int o)
        {
            if (int.TryParse(mtbID.Text, out int id)) mtbID.Text = (id + o).ToString().PadLeft(mtbID.Text.Length, '0');
        }

        // As in formDodajWodomierz.
        private void mtbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoID(e.KeyChar);
        }

        private void mtbNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = walidacjaZnakuDoNrWodomierzaNaFormieDodawania(e.KeyChar, mtbNrWodomierza.Text.Length);
        }

        private void mtbNrWodomierza_Leave(object sender, EventArgs e)
        {
            mtbNrWodomierza.Text = mtbNrWodomierza.Text.TrimStart(" ".ToCharArray());
        }

        // Red marks a number of the wrong length (btDopiszDoListy_Click reads the colour); otherwise the designer colours.
        private void mtbNrWodomierza_TextChanged(object sender, EventArgs e)
        {
            bool prawidlowy = prawidlowyNRWodomierza(mtbNrWodomierza);
            mtbNrWodomierza.BackColor = prawidlowy ? Color.FromArgb(192, 255, 192) : Color.Red;
            mtbNrWodomierza.ForeColor = prawidlowy ? SystemColors.WindowText : Color.White;
        }
    }
}
