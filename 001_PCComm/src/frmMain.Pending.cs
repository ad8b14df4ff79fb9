using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PCComm
{
    // Members of frmMain that the first commit calls but does not hold. Each throws until the issue of
    // the job it names (../shared/JOBS.md) writes it; this file goes when the last job is done.
    // The designer-enabled timers return while there is nothing to do, so the program runs meanwhile.
    public partial class frmMain
    {
        private void btWyloguj_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J06"); }
        private void btOdczytyMailem_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J07"); }
        private void btPortalSend_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J07"); }
        private void btWyslijNaSerwer_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J07"); }
        private void btWczytajPredefiniowane_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J08"); }
        private void cbPredefiniowanyZestawDanych_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J08"); }
        private void cbPredefiniowanyZestawDanych_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J08"); }
        private void btUnlockReadings_Click_1(object sender, EventArgs e) { throw new NotImplementedException("pending: J11"); }
        private void editToolStripMenuItem_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J11"); }
        private void gvOdczyty_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) { throw new NotImplementedException("pending: J11"); }
        private void gvOdczyty_CellContentClick(object sender, DataGridViewCellEventArgs e) { throw new NotImplementedException("pending: J11"); }
        private void gvOdczyty_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { throw new NotImplementedException("pending: J11"); }
        private void gvOdczyty_CellEndEdit(object sender, DataGridViewCellEventArgs e) { throw new NotImplementedException("pending: J11"); }
        private void btPrzelaczSpozaListy_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J13"); }
        private void btPrzerzucWszystkie_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J13"); }
        private void chRejestrujSpozaListy_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J13"); }
        private void btPobierzMaile_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J14"); }
        private void btPrzerwij_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J14"); }
        private void btTrybOdczytu_OnLine_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J14"); }
        private void btTrybOdczytu_WalkBy_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J14"); }
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J14"); }
        private void nudZasiegOdczytowOnline_ValueChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J14"); }
        private void btReadingsMonitorFileSelect_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J15"); }
        private void btReadingsMonitorStop_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J15"); }
        private void nudZrzutOdczytowValue_ValueChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J15"); }
        private void tbReadingsMonitorFile_TextChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J15"); }
        private void timerRejestracjaOdczytow_Tick(object sender, EventArgs e) { throw new NotImplementedException("pending: J15"); }
        private void btAdditionalRadioPort_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void btFIltrowanie_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void btToWindow_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void cbQ3ReadingWindow_MouseWheel(object sender, MouseEventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void cbQ3readingWindow_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void cbQ3readingWindow_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void cboPort2_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void mtbNrWodomierzaOKNO_ODCZYTY_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void mtbNrWodomierzaOKNO_ODCZYTY_TextChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void nudLitryOKNO_ODCZYTY_Enter(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void nudLitryOKNO_ODCZYTY_KeyDown(object sender, KeyEventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void nudLitryOKNO_ODCZYTY_ValueChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J16"); }
        private void btQR_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J17"); }
        private void btDevEngelmann_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J18"); }
        private void btDevSim_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J18"); }
        private void btDevWstrzyknij_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J18"); }
        private void btInjectReading_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J18"); }
        private void btPrint_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J23"); }
        private void btRozwin_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J23"); }
        private void TransmissionDay_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void btFiltrowanieInstalator_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void btLockerConfigurationKeyType_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void btUsunWartoscOdczytuPoProgramowaniu_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbAlarmPrzeplywuWstecznego_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbAlarmWycieku_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbKonfiguracjaKeyType_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbKonfiguracjaKeyType_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbKonfiguracjaKeyType_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbQmaxFw2_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbQmaxFw2_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbQmaxFw2_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbUnitsOfMeasure_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbUnitsOfMeasure_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbZakresDo_TextChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbZakresOd_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cbZakresOd_TextChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void cb_MouseWheel(object sender, MouseEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void chHistoriaWskazan_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void chKasujHistorie_VisibleChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void chRFMTX1_Enter(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void chWewnetrznaData_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void nudWskazanie_Enter(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void nudWskazanie_KeyDown(object sender, KeyEventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void nudWskazanie_ValueChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void panSzyfrowanie_VisibleChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void rbTXEOMS_Joul_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void rb_TXE_OMS_medium_Heat2_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void rtbStatusProgramowania_TextChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void tabControlProgramowanie_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void tabProgramowanie_Enter(object sender, EventArgs e) { throw new NotImplementedException("pending: J24"); }
        private void timerPrzetworzProgramowanie_Tick(object sender, EventArgs e) { if (!comm.trybProgramowania) return; throw new NotImplementedException("pending: J24"); }
        private void btCW_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void btIDdown_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void btIDup_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void btZW_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void mtbID_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void mtbNrWodomierza_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void mtbNrWodomierza_Leave(object sender, EventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void mtbNrWodomierza_TextChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J25"); }
        private void btPrzywrocDomyslneProgramowanie_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void btSetAsDefaults_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void btWczytajKonfiguracjeZPliku_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void btZachowajUstawieniaProgramowania_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void btZapiszKonfiguracjeDoPliku_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void button4_Click_3(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void cbListaKonfiguracji_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void cbListaKonfiguracji_KeyPress(object sender, KeyPressEventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void cbListaKonfiguracji_SelectedIndexChanged(object sender, EventArgs e) { throw new NotImplementedException("pending: J26"); }
        private void btAutoWidth_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J33"); }
        private void btPrzywrocKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J33"); }
        private void btResetColumns_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J33"); }
        private void btWDol_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J33"); }
        private void btZapiszKonfiguracjeSzerokosciKolumn_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J33"); }
        private void tbSeparator_Leave(object sender, EventArgs e) { throw new NotImplementedException("pending: J33"); }
        private void btImportujListeDoOdczytow_Click(object sender, EventArgs e) { throw new NotImplementedException("pending: J35"); }
        internal string CalculateMD5Hash(string input) { throw new NotImplementedException("pending: J14"); }
        internal void CloseConnection(MySqlConnection connection) { throw new NotImplementedException("pending: J14"); }
        internal void odczytajKolumnyImportuZRejestr(bool wszystkie) { throw new NotImplementedException("pending: J35"); }
        internal bool OpenConnection(MySqlConnection connection) { throw new NotImplementedException("pending: J14"); }
        internal int ReadFromFrc(DateTime dzienOdczytow, List<string> numery, List<string> listaUrzadzen, int licznik, RemoteCertificateValidationCallback scvc, string frcHttpAddress) { throw new NotImplementedException("pending: J14"); }
        internal string ServerHaslo() { throw new NotImplementedException("pending: J14"); }
        internal string ServerNazwaUsera() { throw new NotImplementedException("pending: J14"); }
        internal void SetAvailableKeysTypes() { throw new NotImplementedException("pending: J24"); }
    }
}
