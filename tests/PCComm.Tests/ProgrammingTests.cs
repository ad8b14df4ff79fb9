/*
 * Drives the Hydrolink configuration tab of frmMain. The first test checks that choosing TX3
 * switches the device type, disables the reading-history option and puts the transmission-day mask
 * into byte 20 of pakietProgramowania. The second checks that in factory mode a programmed module
 * is recorded in gvLista with its meter number and button name, and is written to the list file.
 * The local Uruchom selects the two tabs before each test runs.
 */
using System;
using System.IO;
using Xunit;

namespace PCComm.Tests
{
    public class ProgrammingTests
    {
        private static frmMain Uruchom()
        {
            var form = ProgramStart.Uruchom("pl");
            form.tabProgram.SelectedTab = form.tabProgramowanie;
            form.tabControlProgramowanie.SelectedTab = form.tabConfigHydrolink;
            return form;
        }

        [Fact]
        public void SwitchingToTx3ChangesTheElementsAndThePacketLayout()
        {
            using (var form = Uruchom())
            {
                form.chRFMTX3.Checked = true;
                Assert.Equal(CommunicationManager.TypUrzadzenia.TX3, form.comm.wybranyTypUrzadzenia);
                Assert.False(form.chHistoriaWskazan.Enabled);

                form.chPoniedzialek.Checked = false;
                // The packet is rebuilt explicitly after Monday is unchecked, so byte 20 reflects
                // the new day choice.
                form.aktualizujPakietProgramowania();
                // TX3: 5-byte reading, Gen5 fields, so the day mask (no Monday) is byte 20.
                Assert.True(form.comm.newFirmware);
                // Bit 0x02 is the Monday bit being cleared. The next line then compares the whole
                // byte with what conf5_Gen5_dniTransmisji computes.
                Assert.Equal(0, form.comm.pakietProgramowania[20] & 0x02);
                Assert.Equal(form.conf5_Gen5_dniTransmisji(), form.comm.pakietProgramowania[20]);
                form.Close();
            }
        }

        [Fact]
        public void InFactoryModeAProgrammedModuleIsRecordedOnTheList()
        {
            // The temp file is made outside the form's using block so it can be deleted after the
            // form is disposed.
            string plik = Path.GetTempFileName();
            using (var form = Uruchom())
            {
                form.plikAktualnejListy = plik;
                form.chFactoryMode.Checked = true;
                // Choosing CW programming here is what makes the langbtCW text appear in column 3
                // of the new row.
                form.btProgramowanieCW.PerformClick();
                form.mtbNrWodomierza.Text = "87654321";
                // This first tick, while programming is off, is meant to clear earlier frames, so
                // only the frame queued below is processed.
                form.timerPrzetworzProgramowanie_Tick(null, EventArgs.Empty);   // programming off: earlier frames are skipped

                form.comm.trybProgramowania = true;
                form.comm.ustawieniaPonizej10Lat = false;
                form.comm.DodajDoListy("12345678", new byte[] { 0x0A, 0x46, 0xB4, 0x25, 0x78, 0x56, 0x34, 0x12, 0x01, 0x07, 0x00 }, "", "", DateTime.Now);
                form.timerPrzetworzProgramowanie_Tick(null, EventArgs.Empty);

                // The newest row is the last one in gvLista, so the checks read index Count - 1.
                int w = form.gvLista.Rows.Count - 1;
                Assert.Equal("12345678", form.gvLista[form.colZarzadzanieRadioNR, w].Value);
                Assert.Equal("87654321", form.gvLista[form.colZarzadzanieNrWodomierza, w].Value);
                Assert.Equal(form.ed("langbtCW"), form.gvLista[3, w].Value);
                Assert.Contains("12345678", File.ReadAllText(plik));
                form.Close();
            }
            File.Delete(plik);
        }
    }
}
