using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Configuration bytes of the programming packet (aktualizujPakietProgramowania, frmMain.ListaIProgramowanie.cs).
    /// </summary>
    public partial class frmMain
    {
        private static int bit(bool zaznaczony, int nr)
        {
            return zaznaczony ? 1 << nr : 0;
        }

        // Unit of the reading as an index: 0 = 1 l, 1 = 10 l, 2 = 100 l, 3 = 1000 l (as INDICE_K_* in IwmTx5 TXParameters).
        private int indeksJednostki()
        {
            if (rb10litrow.Checked) return 1;
            if (rb100litrow.Checked) return 2;
            if (rb1000litrow.Checked) return 3;
            return 0;
        }

        // Extra data bits as in the info byte of old-module frames (frmMain.DekodowanieRamek.cs: bit0 battery, bit2 back-flow
        // value, bit3 internal date, bit4 history); the clearing bits 5-7 follow the order of grKasowanieDanych.
        internal byte conf0_parametry_i_kasowanie()
        {
            return (byte)(bit(chStanBaterii.Checked, 0) | bit(chWartoscWstecznego.Checked, 2) | bit(chWewnetrznaData.Checked, 3) | bit(chHistoriaWskazan.Checked, 4)
                | bit(chKasujHistorie.Checked, 5) | bit(chKasujAlarmWsteczny.Checked, 6) | bit(chKasujAlarmOptMagPlomb.Checked, 7));
        }

        // Bits 0, 1 and 7 as in the info byte of Gen5 frames (frmMain.DekodowanieRamek.cs: battery, back-flow counter, history);
        // bits 2-5 (internal date, then grKasowanieDanych) are taken from the control order.
        internal byte conf0_Gen5_parametry_i_kasowanie()
        {
            return (byte)(bit(chStanBaterii.Checked, 0) | bit(chWartoscWstecznego.Checked, 1) | bit(chHistoriaWskazan.Checked, 7)
                | bit(chWewnetrznaData.Checked, 2) | bit(chKasujHistorie.Checked, 3) | bit(chKasujAlarmWsteczny.Checked, 4) | bit(chKasujAlarmOptMagPlomb.Checked, 5));
        }

        // Layout taken from the control order: hour range, chosen months, no weekend, the three update boxes; unit in bits 6-7.
        internal byte conf1_parametryPracy()
        {
            return (byte)(bit(chZakresGodzin.Checked, 0) | bit(chWybraneMiesiace.Checked, 1) | bit(chNieWysylajWeekend.Checked, 2)
                | bit(chAktualizacjaDataCzas.Checked, 3) | bit(chAktualizacjaWskazania.Checked, 4) | bit(chAktualizacjaInterwalu.Checked, 5) | indeksJednostki() << 6);
        }

        // As conf1_parametryPracy, with encryption (chSzyfrowanie) in place of the weekend box (Gen5 sends a day mask).
        internal byte conf1_Gen5_parametryPracy()
        {
            return (byte)(bit(chZakresGodzin.Checked, 0) | bit(chWybraneMiesiace.Checked, 1) | bit(chSzyfrowanie.Checked, 2)
                | bit(chAktualizacjaDataCzas.Checked, 3) | bit(chAktualizacjaWskazania.Checked, 4) | bit(chAktualizacjaInterwalu.Checked, 5) | indeksJednostki() << 6);
        }

        // 12-bit month mask, bit 0 = January (as the back-flow month mask decoded in frmMain.DekodowanieRamek.cs); all months
        // when no months are chosen (MESI_DI_TRASMISSIONE 0x0FFF in TXParameters). [0] low byte, [1] high byte.
        private int maskaMiesiecy()
        {
            if (!chWybraneMiesiace.Checked) return 0x0FFF;
            return bit(chStyczen.Checked, 0) | bit(chLuty.Checked, 1) | bit(chMarzec.Checked, 2) | bit(chKwiecien.Checked, 3)
                | bit(chMaj.Checked, 4) | bit(chCzerwiec.Checked, 5) | bit(chLipiec.Checked, 6) | bit(chSierpien.Checked, 7)
                | bit(chWrzesien.Checked, 8) | bit(chPazdziernik.Checked, 9) | bit(chListopad.Checked, 10) | bit(chGrudzien.Checked, 11);
        }

        internal byte[] conf2_miesiaceTransmisji()
        {
            int maska = maskaMiesiecy();
            return new byte[] { (byte)maska, (byte)(maska >> 8) };
        }

        // Months as in conf2_miesiaceTransmisji; the free bits 12-13 carry the leak alarm and bits 14-15 the
        // back-flow alarm, each as the index of the chosen item (layout taken from the control order).
        internal byte[] conf2_Gen5_miesiace_i_parametryWycieku()
        {
            int maska = maskaMiesiecy() | cbAlarmWycieku.Items.IndexOf(cbAlarmWycieku.Text) << 12 | cbAlarmPrzeplywuWstecznego.Items.IndexOf(cbAlarmPrzeplywuWstecznego.Text) << 14;
            return new byte[] { (byte)maska, (byte)(maska >> 8) };
        }

        // High nibble = start hour / 2, low nibble = end hour / 2 (TXParameters: FASCIA_ORARIA_WALKBY 0x3A = 6-20,
        // FASCIA_ORARIA_AMR 0x0C = 0-24); no hour range = 0-24.
        internal byte conf3_zakresGodzinTransmisji()
        {
            if (!chZakresGodzin.Checked) return 0x0C;
            return (byte)(Convert.ToInt16(cbZakresOd.Text) / 2 << 4 | Convert.ToInt16(cbZakresDo.Text) / 2);
        }

        // Interval in seconds as a 16-bit number, [0] low byte, [1] high byte (the packet sends [1] first).
        internal byte[] conf4_interwalTransmisji()
        {
            int interwal = (int)nudInterwal.Value;
            return new byte[] { (byte)interwal, (byte)(interwal >> 8) };
        }

        // Index of the chosen power level (panelMoc); 0 when none is chosen.
        internal byte conf5_mocNadawania()
        {
            return (byte)Math.Max(0, cbTransmisionPower.SelectedIndex);
        }

        // Day mask with bit n = DayOfWeek n, Sunday = bit 0 (the weekday of dataczasNaBCD; TXParameters:
        // GIORNI_SETTIMA_NO_WEEKEND 0x3E, GIORNI_SETTIMANA_SI_WEEKEND 0x7F).
        internal byte conf5_Gen5_dniTransmisji()
        {
            return (byte)(bit(chNiedziela.Checked, 0) | bit(chPoniedzialek.Checked, 1) | bit(chWtorek.Checked, 2) | bit(chSroda.Checked, 3)
                | bit(chCzwartek.Checked, 4) | bit(chPiatek.Checked, 5) | bit(chSobota.Checked, 6));
        }

        internal byte[] conf6_KluczSzyfrowania_StaregoTypu()
        {
            return comm.hasloDoUzywania();
        }

        internal byte conf7_dzienZapisuHistorii()
        {
            return (byte)numericDzienZapisuHistorii.Value;
        }

        // Index of the Q3 in cbQmaxFw2 (layout taken from the control order).
        internal byte conf8_Qmax()
        {
            return (byte)cbQmaxFw2.Items.IndexOf(cbQmaxFw2.Text);
        }

        // TXE1.1 OMS units with the unit byte the TXE OMS frame decoder reads (frmMain.DekodowanieRamek.cs, akronim 0x12); it has no
        // code for m3 (no unit text there): 0x13, volume in litres (EN 13757-3 VIF), is taken for it.
        private static readonly Dictionary<string, byte> kodyJednostekOMS = new Dictionary<string, byte>
        {
            { "m3", 0x13 }, { "US gal", 0x3D }, { "kWh", 0x06 }, { "J", 0x08 }, { "kJ", 0x0B }, { "kCal", 0x73 }, { "BTU", 0x3D }
        };

        // Unit byte of the chosen cbUnitsOfMeasure item; 0 while none is chosen.
        internal byte conf9_OMS_jednostka()
        {
            byte kod;
            kodyJednostekOMS.TryGetValue(cbUnitsOfMeasure.Text, out kod);
            return kod;
        }

        // The units the decoder knows for the chosen medium: electricity kWh, heat J/kJ/kWh/kCal/BTU, water and gas m3/US gal.
        internal void wypelnijJednostkiOMS()
        {
            cbUnitsOfMeasure.Items.Clear();
            if (rb_TXE_OMS_medium_electric2.Checked) cbUnitsOfMeasure.Items.Add("kWh");
            else if (rb_TXE_OMS_medium_Heat2.Checked) cbUnitsOfMeasure.Items.AddRange(new object[] { "J", "kJ", "kWh", "kCal", "BTU" });
            else cbUnitsOfMeasure.Items.AddRange(new object[] { "m3", "US gal" });
            cbUnitsOfMeasure.SelectedIndex = 0;
        }

        internal void SetIntervalRange(int min, int max)
        {
            nudInterwal.Minimum = min;
            nudInterwal.Maximum = max;
        }

        internal void SetInterval(int interwal)
        {
            nudInterwal.Value = interwal;
        }

        // TXE modules show all four units: one of them stays chosen.
        internal void UstawRBLitry()
        {
            if (!rb10litrow.Checked && !rb100litrow.Checked && !rb1000litrow.Checked) rb1litr.Checked = true;
        }

        // The unit chosen is kept with the next module programmed (zaprogramowaneLitry, frmMain.ListaIProgramowanie.cs).
        internal void aktualizujJednostki()
        {
            zaprogramowaneLitry = new[] { rb1litr, rb10litrow, rb100litrow, rb1000litrow }[indeksJednostki()].Text + " ";
        }

        private void rb1litr_CheckedChanged(object sender, EventArgs e)
        {
            ustawOpisLitrow();
            aktualizujJednostki();
        }

        // Super-admin and production modes offer the additional key too (KeyPolicy.Additional, index 2,
        // which production TX1.1 forces in OdswiezDostepneElementyKonfiguracjiHydrolinkow).
        internal void SetAvailableKeysTypes()
        {
            if (cbKonfiguracjaKeyType.Items.Count < 3) cbKonfiguracjaKeyType.Items.Add(ed("langKluczDodatkowy"));
        }

        private void cbKonfiguracjaKeyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comm.keyPolicy = (Common.Models.KeyPolicy)cbKonfiguracjaKeyType.SelectedIndex;
        }

        // The key type is changed only after the padlock is opened (imageList1: 0 locked, 1 unlocked).
        private void btLockerConfigurationKeyType_Click(object sender, EventArgs e)
        {
            cbKonfiguracjaKeyType.Enabled = !cbKonfiguracjaKeyType.Enabled;
            btLockerConfigurationKeyType.ImageIndex = cbKonfiguracjaKeyType.Enabled ? 1 : 0;
        }

        // Each showing of the encryption panel starts with the key type locked again.
        private void panSzyfrowanie_VisibleChanged(object sender, EventArgs e)
        {
            cbKonfiguracjaKeyType.Enabled = false;
            btLockerConfigurationKeyType.ImageIndex = 0;
        }

        // The list boxes of the programming tab take their values from the list only: typing is refused.
        private void cbZakresOd_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cbQmaxFw2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cbKonfiguracjaKeyType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cbUnitsOfMeasure_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cbAlarmWycieku_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cbAlarmPrzeplywuWstecznego_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        // A click opens the list (the text cannot be typed).
        private void cbQmaxFw2_Click(object sender, EventArgs e)
        {
            cbQmaxFw2.DroppedDown = true;
        }

        private void cbKonfiguracjaKeyType_Click(object sender, EventArgs e)
        {
            cbKonfiguracjaKeyType.DroppedDown = true;
        }

        private void cbUnitsOfMeasure_Click(object sender, EventArgs e)
        {
            cbUnitsOfMeasure.DroppedDown = true;
        }

        // The wheel does not change a setting by chance while the tab is scrolled.
        private void cb_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void cbQmaxFw2_SelectedIndexChanged(object sender, EventArgs e)
        {
            OdswiezPodgladKonfiguracjiDlaRaportow();
        }

        // The OMS medium and unit are read into the packet by aktualizujPakietProgramowania (timerAktualizujDaneKonfiguracji).
        private void rb_TXE_OMS_medium_Heat2_CheckedChanged(object sender, EventArgs e)
        {
            wypelnijJednostkiOMS();
            aktualizujPakietProgramowania();
        }

        private void rbTXEOMS_Joul_CheckedChanged(object sender, EventArgs e)
        {
            aktualizujPakietProgramowania();
        }
    }
}
