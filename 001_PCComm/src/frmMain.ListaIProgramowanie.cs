/*
 * Keeps the meter list and builds the radio-module programming packet for the main form. Saving
 * writes a text file whose lines are a password header, the column titles, one semicolon-separated
 * line per grid row, and the deleted-records text. List actions share state such as
 * plikAktualnejListy, bylaZmiana, skasowaneRekordy and the comm object, and pass requests to
 * formDodajWodomierz as strings queued in daneDoPrzekazania. Programming reads the form controls
 * on every tick of timerWczytajProgramowanie and rebuilds comm.pakietProgramowania, with date,
 * time and meter reading packed as BCD bytes. Closing the form asks about unsaved changes and then
 * shuts down the port, the buffer dump and the optional updater.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Common.Converters;
using HydrodigitCombo;
using Common;
using ProtocolsDatabase.DBconnection;
using System.IO;
using PCComm.Service;

namespace PCComm
{
    public partial class frmMain : Form
    {

        #region zapis listy

        /// <summary>
        /// When a file path is set, the list is written to it and the dirty flag is cleared. With
        /// no path, the user is told the list was never saved and the save-as flow runs instead. A
        /// row with values 1, null and 3 in three columns comes out as "1;;3".
        /// </summary>
        private void ZapiszListe()
        {
            if (plikAktualnejListy.Length != 0)
            {
                StringBuilder sw = new StringBuilder("");
                // The first line is a pipe followed by the current password bytes as hex with no
                // spaces.
                sw.Append("|" + PocketUtils.ByteToHexWithoutSpace(comm.hasloDoUzywania()) + Environment.NewLine);
                foreach (DataGridViewColumn c in gvLista.Columns)
                    sw.Append(c.HeaderText + "   ");
                // Each header is followed by three spaces, so this cuts the separator left after
                // the last header.
                sw.Remove(sw.Length - 3, 3);

                // The " SortOFF" suffix on the header line stores that sorting was locked
                // (blokadaSortowania).
                if (blokadaSortowania) sw.Append(" SortOFF");

                sw.Append(Environment.NewLine);
                foreach (DataGridViewRow r in gvLista.Rows)
                {
                    foreach (DataGridViewCell c in r.Cells)
                    {
                        // A separator is written after every column but the last, whether or not
                        // the cell is null. Every row line therefore has ColumnCount minus one
                        // semicolons, and columns keep their positions.
                        if (c.Value != null)
                        {
                            sw.Append(c.Value.ToString());
                            if (c.ColumnIndex < gvLista.ColumnCount - 1) sw.Append(";");
                        }
                        else
                        {
                            if (c.ColumnIndex < gvLista.ColumnCount - 1) sw.Append(";");
                        }
                    }
                    sw.Append(Environment.NewLine);
                }
                // The deleted-records text is kept as the file's last line.
                // btOdzyskSkasowanych_Click only offers recovery when this text is not empty.
                sw.Append(skasowaneRekordy + Environment.NewLine);
                // StreamWriter(path) creates the file or replaces an existing one, so each save
                // rewrites the whole list.
                TextWriter tw = new StreamWriter(plikAktualnejListy);
                tw.Write(sw);
                tw.Close();
                // bylaZmiana is what frmMain_FormClosing checks to decide whether to ask about
                // unsaved changes.
                bylaZmiana = false;
                // Shows the "saved" label; timerZapisKomunikat_Tick hides it again.
                labZapisano.Visible = true;
                timerZapisKomunikat.Enabled = true;
                Logger.LogInfo("File {0} saved", plikAktualnejListy);
                // In production mode, with ProtocolsControl set, the protocols control is given
                // the trimmed path of the saved list.
                UpdateListNameForProduction();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ed("langListaNieBylaJeszczeZapisana"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ZapiszListeDoNowegoPliku();
            }
        }

        private void UpdateListNameForProduction()
        {
            if (ProtocolsControl != null)
            {
                ProtocolsControl.UpdateListName(plikAktualnejListy.Trim());
            }
        }

        /// <summary>
        /// One-shot timer: the first tick hides the label and turns the timer off until the next
        /// save turns it on again.
        /// </summary>
        private void timerZapisKomunikat_Tick(object sender, EventArgs e)
        {
            labZapisano.Visible = false;
            timerZapisKomunikat.Enabled = false;
        }

        #endregion

        /// <summary>
        /// In production mode the user is first warned that recovery does not restore the protocols
        /// database configuration. The dialog then opens only when there is deleted-records text.
        /// </summary>
        private void btOdzyskSkasowanych_Click(object sender, EventArgs e)
        {
            if (ProtocolsControl != null)
            {
                MessageBox.Show("W trybie produkcyjnym odzyskanie rekordów nie przywraca informacji o ich konfiguracji w bazie danych protokołów - należy powtórzyć konfigurację modułów/urządzeń",
                    ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (skasowaneRekordy.Length > 0)
            {
                formOdzyskajDane f = new formOdzyskajDane(this);
                f.ShowDialog(); f.Dispose();
                // Recovered rows may clash with rows already on the list, so duplicates are
                // checked again afterwards.
                SprawdzPowtarzalnoscRekordow(true);
            }
            else
            {
                MessageBox.Show(ed("langNieMaUsunietych"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// In the other branch a list that has a file is saved through btZapisz_Click and then
        /// cleared. A list with rows but no file is kept, and the user is told to save it first.
        /// </summary>
        private void btNowaLista_Click_1(object sender, EventArgs e)
        {
            // In Welnotix mode the list is cleared without being saved.
            if (chBmetersMode.Checked)
            {
                if (DialogResult.Yes == MessageBox.Show(ed("langNowaLista"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The grid, both file paths, the path box and the deleted-records text are all
                    // reset together, so the next save starts a new file.
                    gvLista.Rows.Clear(); plikAktualnejListy = ""; PlikOdczytow = ""; tbPlik.Text = "";
                    skasowaneRekordy = "";
                    // The password read from the list is replaced with a new six-byte array, and
                    // its indicator label is hidden.
                    comm.hasloZListy = new byte[] { 0, 0, 0, 0, 0, 0 };
                    labHasloZListyObecne.Visible = false;
                }
            }
            else
            {
                if (plikAktualnejListy.Length > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show(ed("langNowaLista"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        btZapisz_Click(sender, e);
                        gvLista.Rows.Clear(); plikAktualnejListy = ""; PlikOdczytow = ""; tbPlik.Text = "";
                        skasowaneRekordy = "";
                        comm.hasloZListy = new byte[] { 0, 0, 0, 0, 0, 0 };
                        labHasloZListyObecne.Visible = false;
                    }
                }
                else
                {
                    if (gvLista.Rows.Count > 0)
                        MessageBox.Show(ed("langNalezyZapisacObecna"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// When bezwzglednyKoniecProgramu is set, only the licence message is shown and the form
        /// closes with no prompts or cleanup.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bezwzglednyKoniecProgramu)
            {
                if (bezwzglednyKoniecProgramu) MessageBox.Show("Licence expired, program will be terminated");
            }
            else
            {
                // The reading log is written only when buffer logging is on and comm.listaOdczytow
                // holds at least one reading.
                if (chLogowanieBufora.Checked && comm.listaOdczytow.Count > 0)
                    ZapiszLogOdczytow();

                // k records whether closing goes ahead; it gates the port and buffer cleanup below
                // and is cleared whenever e.Cancel is set.
                bool k = true;
                if (gvLista.Rows.Count != 0 && bylaZmiana)
                {
                    if (plikAktualnejListy.Length > 0)
                    {
                        // For a list with a file, Yes saves, No closes without saving, and Cancel
                        // keeps the form open.
                        DialogResult u = MessageBox.Show(ed("langZapisacZmiany"), ed("langUwaga"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (u == DialogResult.Yes) btZapisz_Click(sender, e);
                        if (u == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            k = false;
                        }
                    }
                    else
                    {
                        // For a list that was never saved, Yes closes and discards the rows, and
                        // No cancels the close.
                        if (DialogResult.Yes == MessageBox.Show(ed("langAktualnaListaNiezapisana"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                        }
                        else { k = false; e.Cancel = true; }
                    }
                }

                if (k)
                {
                    // The port is closed and the periodic dump timer stopped before the final
                    // zrzutBufora call, so this call is the last dump of the buffer.
                    comm.ClosePort();
                    timerZrzutBufora.Enabled = false;
                    zrzutBufora();
                    zachowajNrWodomierzaRok();

                    if (ProtocolsControl != null)
                    {
                        ConfigurationsQueueService.Stop();
                    }

                    // The update path is picked by language: wybranyJezyk 0 uses update_patch_pl
                    // and any other value uses update_patch_en. The updater runs only when the
                    // checkbox is on and the chosen path is not empty.
                    if (chUpdateCheck.Checked && ((comm.wybranyJezyk == 0 && update_patch_pl.Length > 0) || ((comm.wybranyJezyk != 0 && update_patch_en.Length > 0))))
                    {
                        var updater = new UpdateService(folderPlikowWelnoTix, comm.wybranyJezyk == 0 ? update_patch_pl : update_patch_en,
                        "Hydrolink", legacyOS, ed, new Version(3, 0));
                        updater.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Queues "2|" plus the first cell of the current row of the out-of-list grid for the add
        /// dialog. After the dialog it reloads the list, clears the out-of-list grid and reassigns
        /// buffered readings to list rows.
        /// </summary>
        private void btNieskojarzonyDoListy_Click(object sender, EventArgs e)
        {
            if (gvSpozaListy.Rows.Count > 0)
            {
                int i = gvSpozaListy.CurrentRow.Index;
                daneDoPrzekazania.Add("2|" + gvSpozaListy[0, i].Value.ToString());
                formDodajWodomierz f = new formDodajWodomierz(this);
                f.ShowDialog(); f.Dispose();
                btWczytaj_Click(sender, e);
                btCzyscSpozaListy_Click(sender, e);
                przypiszOdczytyZBufora();
            }
        }

        private void btTestZakres_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
            byte test = conf2_miesiaceTransmisji()[0];
            byte test2 = conf2_miesiaceTransmisji()[1];
        }

        private void btTestZakresyWysylania_Click(object sender, EventArgs e)
        {
            byte test = conf1_parametryPracy();
        }

        private void btConf0_Click(object sender, EventArgs e)
        {
            byte test = conf0_parametry_i_kasowanie();
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            byte test = conf4_interwalTransmisji()[0];
            byte test2 = conf4_interwalTransmisji()[1];
        }

        /// <summary>
        /// Returns 7 bytes: day, day of week, month, two-digit year, hour, minute and second, each
        /// packed as BCD with the tens digit in the high nibble. Day 25 becomes 0x20 + 0x05 = 0x25;
        /// day 7 becomes 0x07.
        /// </summary>
        private byte[] dataczasNaBCD()
        {
            DateTime now = System.DateTime.Now;
            byte[] ret = new byte[7];

            string aktDzien = now.Day.ToString();
            byte dzien = 0;
            if (aktDzien.Length == 1)
            {
                dzien = Convert.ToByte(aktDzien);
            }
            else
            {
                // Subtracting 48, the code of '0', turns a digit character into its value.
                dzien = Convert.ToByte(aktDzien[1] - 48);
                dzien = (byte)(dzien + (Convert.ToByte(aktDzien[0] - 48) * 16));
            }
            ret[0] = dzien;
            // DayOfWeek is cast directly, giving Sunday as 0 through Saturday as 6; these single
            // digits are already valid BCD.
            ret[1] = (byte)now.DayOfWeek;

            string aktMsc = now.Month.ToString();
            byte msc = 0;
            if (aktMsc.Length == 1)
            {
                msc = Convert.ToByte(aktMsc);
            }
            else
            {
                msc = Convert.ToByte(aktMsc[1] - 48);
                msc = (byte)(msc + (Convert.ToByte(aktMsc[0] - 48) * 16));
            }
            ret[2] = msc;

            string aktRok = now.Year.ToString();
            byte rok = 0;
            // Only the last two characters of the four-digit year are used, so a year ending in 24
            // is stored as 0x24.
            rok = Convert.ToByte(aktRok[3] - 48);
            rok = (byte)(rok + (Convert.ToByte(aktRok[2] - 48) * 16));
            ret[3] = rok;

            string aktGodz = now.Hour.ToString();
            byte godz = 0;
            if (aktGodz.Length == 1)
            {
                godz = Convert.ToByte(aktGodz);
            }
            else
            {
                godz = Convert.ToByte(aktGodz[1] - 48);
                godz = (byte)(godz + (Convert.ToByte(aktGodz[0] - 48) * 16));
            }
            ret[4] = godz;

            string aktMin = now.Minute.ToString();
            byte min = 0;
            if (aktMin.Length == 1)
            {
                min = Convert.ToByte(aktMin);
            }
            else
            {
                min = Convert.ToByte(aktMin[1] - 48);
                min = (byte)(min + (Convert.ToByte(aktMin[0] - 48) * 16));
            }
            ret[5] = min;

            string aktSek = now.Second.ToString();
            byte sek = 0;
            if (aktSek.Length == 1)
            {
                sek = Convert.ToByte(aktSek);
            }
            else
            {
                sek = Convert.ToByte(aktSek[1] - 48);
                sek = (byte)(sek + (Convert.ToByte(aktSek[0] - 48) * 16));
            }
            ret[6] = sek;

            return ret;
        }

        /// <summary>
        /// Returns the meter reading as 4 BCD bytes, least significant pair first. The liter value
        /// is divided by the selected unit, with integer division, and left-padded with zeros to 8
        /// digits. 1234567 L in 10 L units gives 123456, padded to "00123456", returned as {0x56,
        /// 0x34, 0x12, 0x00}.
        /// </summary>
        private byte[] wskazanieNaBCD()
        {
            byte[] ret = new byte[4];
            ulong wskazanie = Convert.ToUInt64(nudWskazanie.Value);

            // for RFM TX E OMS
            if (chRFMTXE_OMS.Checked)
            {
                // With the TXE OMS radio chosen, the OMS unit buttons set the divisor. If none of
                // them is checked, the value stays in liters.
                if (rbTXEOMS_10l.Checked)
                {
                    wskazanie = wskazanie / 10;
                }
                else if (rbTXEOMS_100l.Checked)
                {
                    wskazanie = wskazanie / 100;
                }
                else if (rbTXEOMS_1000l.Checked)
                {
                    wskazanie = wskazanie / 1000;
                }
            }
            else
            {
                // rb1litr, or no unit button checked, leaves the value in liters.
                if (rb1litr.Checked) { } // nie dziel
                else if (rb10litrow.Checked)
                {
                    wskazanie = wskazanie / 10;
                }
                else if (rb100litrow.Checked)
                {
                    wskazanie = wskazanie / 100;
                }
                else if (rb1000litrow.Checked)
                {
                    wskazanie = wskazanie / 1000;
                }                
            }
            
            string wskazStr = wskazanie.ToString();
            int dl = wskazStr.Length;
            // Zeros are added until the string has eight characters, so short readings fill the
            // high-order BCD bytes with 0x00.
            for (int i = 0; i < 8 - dl; i++) wskazStr = "0" + wskazStr;

            byte a, b, c, d;
            a = 0; a = Convert.ToByte(wskazStr[1] - 48); a = (byte)(a + (Convert.ToByte(wskazStr[0] - 48) * 16));
            b = 0; b = Convert.ToByte(wskazStr[3] - 48); b = (byte)(b + (Convert.ToByte(wskazStr[2] - 48) * 16));
            c = 0; c = Convert.ToByte(wskazStr[5] - 48); c = (byte)(c + (Convert.ToByte(wskazStr[4] - 48) * 16));
            d = 0; d = Convert.ToByte(wskazStr[7] - 48); d = (byte)(d + (Convert.ToByte(wskazStr[6] - 48) * 16));
            ret[0] = d;
            ret[1] = c;
            ret[2] = b;
            ret[3] = a;

            return ret;
        }

        /// <summary>
        /// 10-digit, 5-byte version used for TX3 and TX4 modules. Only the standard unit buttons
        /// apply here, not the OMS ones. 1234567 L in 1 L units pads to "0001234567" and returns
        /// {0x67, 0x45, 0x23, 0x01, 0x00}.
        /// </summary>
        private byte[] wskazanieNaBCD_5bajtow()
        {
            byte[] ret = new byte[5];
            ulong wskazanie = Convert.ToUInt64(nudWskazanie.Value);

            if (rb1litr.Checked) { } // nie dziel
            else if (rb10litrow.Checked)
            {
                wskazanie = wskazanie / 10;
            }
            else if (rb100litrow.Checked)
            {
                wskazanie = wskazanie / 100;
            }
            else if (rb1000litrow.Checked)
            {
                wskazanie = wskazanie / 1000;
            }

            string wskazStr = wskazanie.ToString();
            int dl = wskazStr.Length;
            for (int i = 0; i < 10 - dl; i++) wskazStr = "0" + wskazStr;

            byte a, b, c, d, e;
            a = 0; a = Convert.ToByte(wskazStr[1] - 48); a = (byte)(a + (Convert.ToByte(wskazStr[0] - 48) * 16));
            b = 0; b = Convert.ToByte(wskazStr[3] - 48); b = (byte)(b + (Convert.ToByte(wskazStr[2] - 48) * 16));
            c = 0; c = Convert.ToByte(wskazStr[5] - 48); c = (byte)(c + (Convert.ToByte(wskazStr[4] - 48) * 16));
            d = 0; d = Convert.ToByte(wskazStr[7] - 48); d = (byte)(d + (Convert.ToByte(wskazStr[6] - 48) * 16));
            e = 0; e = Convert.ToByte(wskazStr[9] - 48); e = (byte)(e + (Convert.ToByte(wskazStr[8] - 48) * 16));
            ret[0] = e;
            ret[1] = d;
            ret[2] = c;
            ret[3] = b;
            ret[4] = a;

            return ret;
        }

        /// <summary>
        /// Packs the serial number text into 4 BCD bytes, least significant pair first, after
        /// left-padding it to 8 characters. "123" becomes "00000123" and returns {0x23, 0x01, 0x00,
        /// 0x00}.
        /// </summary>
        private byte[] numerNaBCD()
        {
            byte[] ret = new byte[4];

            string numerStr = mtbNumerSeryjny.Text;
            int dl = numerStr.Length;
            for (int i = 0; i < 8 - dl; i++) numerStr = "0" + numerStr;

            byte a, b, c, d;
            a = 0; a = Convert.ToByte(numerStr[1] - 48); a = (byte)(a + (Convert.ToByte(numerStr[0] - 48) * 16));
            b = 0; b = Convert.ToByte(numerStr[3] - 48); b = (byte)(b + (Convert.ToByte(numerStr[2] - 48) * 16));
            c = 0; c = Convert.ToByte(numerStr[5] - 48); c = (byte)(c + (Convert.ToByte(numerStr[4] - 48) * 16));
            d = 0; d = Convert.ToByte(numerStr[7] - 48); d = (byte)(d + (Convert.ToByte(numerStr[6] - 48) * 16));
            ret[0] = d;
            ret[1] = c;
            ret[2] = b;
            ret[3] = a;

            return ret;
        }

        /// <summary>
        /// Toggles comm.trybProgramowania. Switching on shows the waiting text, unless the battery
        /// indicator blocks programming. Switching off clears the serial number and restores the
        /// enable caption.
        /// </summary>
        private void btProgramowanie_Click(object sender, EventArgs e)
        {
            if (!comm.trybProgramowania)
            {
                tbProgramowanie.Text = ed("langOczekiwanieNaWcisnieciePrzycisku");
                tbProgramowanie.ForeColor = Color.Green;
                btProgramowanie.Text = ed("langWylaczProgramowanie");
                comm.trybProgramowania = true;

                // The battery block applies when pbBattery is visible. It is skipped only when a
                // DigitalOutput configuration is selected and the user is super admin or in
                // production mode.
                if (pbBattery.Visible 
                    && !((trybSuperAdmin || ProtocolsControl != null) 
                        && slimConfigurationTypeSelector1.SelectedType() == Common.Controls.Model.Tx345ConfigurationType.DigitalOutput))
                {
                    tbProgramowanie.ForeColor = Color.Red;
                    tbProgramowanie.Text = ed("langBlokadaProgramowaniaPonizej10Lat");

                    // With nieBlokujProgramowania set, the warning is still shown but
                    // ustawieniaPonizej10Lat keeps its previous value.
                    if (!nieBlokujProgramowania)
                        comm.ustawieniaPonizej10Lat = true;
                }
                else
                {
                    comm.ustawieniaPonizej10Lat = false;
                }
            }
            else
            {
                mtbNumerSeryjny.Text = "";
                comm.trybProgramowania = false;
                tbProgramowanie.Text = ed("langBlokadaProgramowania");
                tbProgramowanie.ForeColor = Color.Red;
                btProgramowanie.Text = ed("langWlaczProgramowanie");
            }
        }

        /// <summary>
        /// Rebuilds comm.pakietProgramowania from the controls, and the final index becomes the
        /// packet length. The base layout is the 0x78 byte, 7 date bytes, 4 reading bytes, conf0,
        /// conf1, 2 conf2 bytes, conf3, 2 conf4 bytes, conf5, 6 key bytes, conf7 and conf8: 28
        /// bytes. TX3/TX4 adds one reading byte and OMS adds two.
        /// </summary>
        internal void aktualizujPakietProgramowania()
        {
            // OMS medium codes: heat 4, electric 2, gas 3, and 7 when none of these buttons is
            // checked.
            if (rb_TXE_OMS_medium_Heat2.Checked) comm.TXE_OMS_Medium = 4;
            else if (rb_TXE_OMS_medium_electric2.Checked) comm.TXE_OMS_Medium = 2;
            else if (rb_TXE_OMS_medium_Gas2.Checked) comm.TXE_OMS_Medium = 3;
            else comm.TXE_OMS_Medium = 7;

            // lagProgramowania is true only when none of TX1_1, TX2_1, TXE1_1, TX3 and TX4 is
            // checked. The OMS checkbox is not part of this test.
            if (!chRFMTX1_1.Checked && !chRFMTX2_1.Checked && !chRFMTXE1_1.Checked && !chRFMTX3.Checked && !chRFMTX4.Checked) comm.lagProgramowania = true;
            else comm.lagProgramowania = false;

            // newFirmware also counts the OMS checkbox. It selects the Gen5 builders for conf0,
            // conf1, conf2 and the byte after the interval.
            comm.newFirmware = chRFMTX1_1.Checked || chRFMTX2_1.Checked || chRFMTXE1_1.Checked || chRFMTXE_OMS.Checked || chRFMTX3.Checked || chRFMTX4.Checked;

            comm.RFMTXE1_1 = chRFMTXE1_1.Checked;
            int i = 0;
            comm.pakietProgramowania[i++] = 0x78; // data i godzina
            comm.pakietProgramowania[i++] = dataczasNaBCD()[0];
            comm.pakietProgramowania[i++] = dataczasNaBCD()[1];
            comm.pakietProgramowania[i++] = dataczasNaBCD()[2];
            comm.pakietProgramowania[i++] = dataczasNaBCD()[3];
            comm.pakietProgramowania[i++] = dataczasNaBCD()[4];
            comm.pakietProgramowania[i++] = dataczasNaBCD()[5];
            comm.pakietProgramowania[i++] = dataczasNaBCD()[6];
            // TX3 and TX4 carry a 5-byte reading, and every other module a 4-byte one, so all
            // later bytes shift by one for TX3/TX4.
            if (chRFMTX3.Checked || chRFMTX4.Checked)
            {
                comm.pakietProgramowania[i++] = wskazanieNaBCD_5bajtow()[0]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD_5bajtow()[1]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD_5bajtow()[2]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD_5bajtow()[3]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD_5bajtow()[4]; // wskazanie
            }
            else
            {
                comm.pakietProgramowania[i++] = wskazanieNaBCD()[0]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD()[1]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD()[2]; // wskazanie
                comm.pakietProgramowania[i++] = wskazanieNaBCD()[3]; // wskazanie
            }

            if (comm.newFirmware) comm.pakietProgramowania[i++] = conf0_Gen5_parametry_i_kasowanie(); // parametry
            else comm.pakietProgramowania[i++] = conf0_parametry_i_kasowanie(); // parametry

            if (comm.newFirmware) comm.pakietProgramowania[i++] = conf1_Gen5_parametryPracy(); // zakres pracy modulu na wysylanie danych
            else comm.pakietProgramowania[i++] = conf1_parametryPracy(); // zakres pracy modulu na wysylanie danych

            if (comm.newFirmware)
            {
                // The two-byte fields conf2 and conf4 are written with index 1 first and index 0
                // second.
                comm.pakietProgramowania[i++] = conf2_Gen5_miesiace_i_parametryWycieku()[1]; // miesiace transmisji
                comm.pakietProgramowania[i++] = conf2_Gen5_miesiace_i_parametryWycieku()[0]; // miesiace transmisji
            }
            else
            {
                comm.pakietProgramowania[i++] = conf2_miesiaceTransmisji()[1]; // miesiace transmisji
                comm.pakietProgramowania[i++] = conf2_miesiaceTransmisji()[0]; // miesiace transmisji
            }
            comm.pakietProgramowania[i++] = conf3_zakresGodzinTransmisji(); // zakres transmisji
            comm.pakietProgramowania[i++] = conf4_interwalTransmisji()[1]; // interwal transmisji
            comm.pakietProgramowania[i++] = conf4_interwalTransmisji()[0]; // interwal transmisji

            // The same packet position holds transmission days for new firmware and transmit power
            // for older modules.
            if (comm.newFirmware) comm.pakietProgramowania[i++] = conf5_Gen5_dniTransmisji(); // dni transmisji
            else comm.pakietProgramowania[i++] = conf5_mocNadawania(); // moc nadawania

            comm.pakietProgramowania[i++] = conf6_KluczSzyfrowania_StaregoTypu()[0]; // klucz szyfrowania (stare typy nadajnikow)
            comm.pakietProgramowania[i++] = conf6_KluczSzyfrowania_StaregoTypu()[1]; // klucz szyfrowania (stare typy nadajnikow)
            comm.pakietProgramowania[i++] = conf6_KluczSzyfrowania_StaregoTypu()[2]; // klucz szyfrowania (stare typy nadajnikow)
            comm.pakietProgramowania[i++] = conf6_KluczSzyfrowania_StaregoTypu()[3]; // klucz szyfrowania (stare typy nadajnikow)
            comm.pakietProgramowania[i++] = conf6_KluczSzyfrowania_StaregoTypu()[4]; // klucz szyfrowania (stare typy nadajnikow)
            comm.pakietProgramowania[i++] = conf6_KluczSzyfrowania_StaregoTypu()[5]; // klucz szyfrowania (stare typy nadajnikow)

            comm.pakietProgramowania[i++] = conf7_dzienZapisuHistorii();
            comm.pakietProgramowania[i++] = conf8_Qmax();
            // The code gives no place for the OMS medium and unit: chosen here, after Qmax, for TXE1.1 OMS only.
            if (chRFMTXE_OMS.Checked)
            {
                comm.pakietProgramowania[i++] = (byte)comm.TXE_OMS_Medium;
                comm.pakietProgramowania[i++] = conf9_OMS_jednostka();
            }
            // i now equals the number of bytes written, for example 28 for an older module without
            // TX3/TX4 or OMS.
            comm.dlugoscPakietuProgramowania = i;
        }

        /// <summary>
        /// Runs on every timer tick. The focus jump happens once per przeskoczNaZuzycie request,
        /// and the packet and preview are rebuilt so they follow any change in the controls.
        /// </summary>
        private void timerWczytajProgramowanie_Tick(object sender, EventArgs e)
        {
            if (przeskoczNaZuzycie)
            {
                nudLitryOKNO_ODCZYTY.Focus();
                przeskoczNaZuzycie = false;
            }

            aktualizujPakietProgramowania();
            OdswiezPodgladKonfiguracjiDlaRaportow();
        }
        
        /// <summary>
        /// Builds the read-only settings summary, for example "Q3=…, Interwał=30s, 24h, cały
        /// tydzień".
        /// </summary>
        private void OdswiezPodgladKonfiguracjiDlaRaportow()
        {
            StringBuilder sb = new StringBuilder("");
            sb.Append("Q3=" + cbQmaxFw2.Text);
            sb.Append(", ");
            sb.Append("Interwał=" + nudInterwal.Value.ToString() + "s");
            sb.Append(", ");
            sb.Append(ZakresGodzin());
            sb.Append(", ");
            sb.Append(DniTygodnia());

            tbUstawieniaKonfiguracji.Text = sb.ToString();
        }

        /// <summary>
        /// Returns "24h" when the hour range is off or spans 0 to 24; otherwise it returns the
        /// combo texts joined by a dash, such as "6-18".
        /// </summary>
        private string ZakresGodzin()
        {
            if (!chZakresGodzin.Checked || (cbZakresOd.Text == "0" && cbZakresDo.Text == "24"))
            {
                return "24h";
            }
            else
            {
                return cbZakresOd.Text + "-" + cbZakresDo.Text;
            }
        }

        /// <summary>
        /// Adds day abbreviations Monday first. Seven checked days give "cały tydzień" and none
        /// gives an empty string.
        /// </summary>
        private string DniTygodnia()
        {
            List<string> kolekcja = new List<string>();
            if (chPoniedzialek.Checked) kolekcja.Add("pon");
            if (chWtorek.Checked) kolekcja.Add("wto");
            if (chSroda.Checked) kolekcja.Add("śro");
            if (chCzwartek.Checked) kolekcja.Add("czw");
            if (chPiatek.Checked) kolekcja.Add("pią");
            if (chSobota.Checked) kolekcja.Add("sob");
            if (chNiedziela.Checked) kolekcja.Add("niedz");
            
            if (kolekcja.Count == 7)
            {
                return "cały tydzień";
            }
            else
            {
                return string.Join(", ", kolekcja);
            }
        }

        private void btGetPrompt_Click(object sender, System.EventArgs e)
        {
            // Sends a single byte whose value is 0, the default of a new byte array.
            byte[] cmd = new byte[1];
            comm.WriteData(cmd, 1);
        }

        private void dodajWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btDodajWodomierz_Click(sender, e);
        }

        private void edytujWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, e);
        }

        private void usuńWodomierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btUsunWodomierz_Click(sender, e);
        }

        /// <summary>
        /// A right-click on an unselected cell selects only that row and moves the current cell to
        /// colZarzadzanieNrWodomierza, so the context menu acts on it. A right-click on an
        /// already-selected row keeps the existing selection.
        /// </summary>
        private void gvLista_MouseDown(object sender, MouseEventArgs e)
        {
            // right click, zaznaczamy dany rekord
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTestInfo = gvLista.HitTest(e.X, e.Y);
                if (hitTestInfo.Type == DataGridViewHitTestType.Cell)
                {
                    if (!gvLista.Rows[hitTestInfo.RowIndex].Selected)
                    {
                        gvLista.ClearSelection();
                        gvLista.Rows[hitTestInfo.RowIndex].Selected = true;
                        gvLista.CurrentCell = gvLista.Rows[hitTestInfo.RowIndex].Cells[colZarzadzanieNrWodomierza];
                    }
                }
            }
        }

        /// <summary>
        /// Adds the module whose serial is in mtbNumerSeryjny to the list. In direct-add or factory
        /// mode the row is added here after duplicate checks; otherwise the data is passed to
        /// formDodajWodomierz.
        /// </summary>
        private void btDopiszDoListy_Click(object sender, EventArgs e)
        {
            bool doPiszCzyNie = true;
            if (blokadaWprowadzaniaNieprawidlowych)
            {
                // With invalid entries blocked, a meter number box shown in red in direct-add mode
                // asks whether to add anyway; answering No stops the add.
                if ((mtbNrWodomierza.BackColor == Color.Red) && chDodawanieBezOkna.Checked)
                {
                    if (DialogResult.Yes == MessageBox.Show(ed("langNieprawidlowyNumerWodomierza") + "\n" + ed("langDodacCzyPoprawic"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) doPiszCzyNie = true;
                    else doPiszCzyNie = false;
                }
            }

            if ((mtbNumerSeryjny.Text.Length > 0) & doPiszCzyNie)
            {
                if (chDodawanieBezOkna.Checked || chFactoryMode.Checked)
                {
                    bool nrRadiaJestJuzNaLiscie = false;
                    // Exact string match of the entered serial against the radio column of every
                    // row.
                    for (int i = 0; i < gvLista.Rows.Count; i++)
                        if (gvLista[kolumnaRadia, i].Value.ToString().CompareTo(mtbNumerSeryjny.Text) == 0)
                        { nrRadiaJestJuzNaLiscie = true; break; }

                    bool wodomiarNrJestJuzNaLiscie = false;
                    string wodomiarNrTemp = mtbNrWodomierza.Text.Trim();
                    // When the extra programming panel is visible and the reading tab is active,
                    // the meter number comes from the reading tab's box instead.
                    if (panDodatkoweProgramowanie.Visible && tabProgram.SelectedTab == tabOdczyt)
                        wodomiarNrTemp = mtbNrWodomierzaOKNO_ODCZYTY.Text.Trim();
                    // An empty meter number is never treated as a duplicate, so many rows may have
                    // no meter number.
                    if (wodomiarNrTemp.Length > 0)
                    {
                        for (int i = 0; i < gvLista.Rows.Count; i++)
                            if (gvLista[kolumnaWodomierza, i].Value.ToString().CompareTo(wodomiarNrTemp) == 0)
                            { wodomiarNrJestJuzNaLiscie = true; break; }
                    }

                    if (!wodomiarNrJestJuzNaLiscie && !nrRadiaJestJuzNaLiscie)
                    {
                        string programowanieDlaPliku = "";
                        // A button whose text is white marks the chosen water type; if both are
                        // white, the ZW value wins because it is assigned last.
                        if (btProgramowanieCW.ForeColor == Color.White) programowanieDlaPliku = ed("langbtCW");
                        if (btProgramowanieZW.ForeColor == Color.White) programowanieDlaPliku = ed("langbtZW");

                        string newWodomiarNo = (panDodatkoweProgramowanie.Visible && tabProgram.SelectedTab == tabOdczyt) ? mtbNrWodomierzaOKNO_ODCZYTY.Text : mtbNrWodomierza.Text;
                        // Meter numbers of two characters or fewer are stored as empty; "12"
                        // becomes "".
                        if (newWodomiarNo.Length <= 2) newWodomiarNo = "";

                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.SelectedText = string.Empty;
                        rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, FontStyle.Regular);
                        rtbStatusProgramowania.SelectionColor = Color.Green;
                        rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Center;

                        // This predefined code uses its own column order: route ID, place ID,
                        // meter number, serial, ID, then fixed values. Other codes put the ID
                        // first.
                        if (kodPredefiniowany == "ABB-D-001")
                        {
                            gvLista.Rows.Add(tbIDTrasy.Text.Trim(), tbIDMiejsca.Text.Trim(), newWodomiarNo, mtbNumerSeryjny.Text, mtbID.Text.Trim(), "", "F", "");
                        }
                        else
                        {
                            gvLista.Rows.Add(mtbID.Text, newWodomiarNo, mtbNumerSeryjny.Text, programowanieDlaPliku, "", "", "F", "");
                            // With the extra panel visible, the same row is also added to
                            // odczytyTab so the readings table stays in step with the list.
                            if (panDodatkoweProgramowanie.Visible)
                                odczytyTab.Rows.Add(mtbID.Text, newWodomiarNo, mtbNumerSeryjny.Text, programowanieDlaPliku, "", "", "F", "");

                            Logger.LogInfo("Added record to the list, watermeterNo:{0}, radioNo:{1}", newWodomiarNo, mtbNumerSeryjny.Text);
                        }

                        rtbStatusProgramowania.AppendText(ed("langProgramowanieDodanoDoListy") + "\n" +
                            mtbID.Text + " / " + zaprogramowaneLitry + mtbNumerSeryjny.Text + " / " + newWodomiarNo);

                        mtbNrWodomierza.Text = "";
                        if (panDodatkoweProgramowanie.Visible)
                            mtbNrWodomierzaOKNO_ODCZYTY.Text = "";

                        // Every successful add saves the list at once through btZapisz_Click.
                        btZapisz_Click(sender, e);
                    }
                    else
                    {
                        rtbStatusProgramowania.Clear();
                        rtbStatusProgramowania.SelectedText = string.Empty;
                        rtbStatusProgramowania.SelectionFont = new Font(rtbStatusProgramowania.SelectionFont, FontStyle.Regular);
                        rtbStatusProgramowania.SelectionColor = Color.Red;
                        rtbStatusProgramowania.SelectionAlignment = HorizontalAlignment.Center;

                        Logger.LogWarning("Record already on the list, radioNo:{0}", mtbNumerSeryjny.Text);
                        // Both messages can appear when the serial and the meter number are both
                        // already on the list.
                        if (nrRadiaJestJuzNaLiscie) rtbStatusProgramowania.AppendText(ed("langProgramowanieNieMoznaDodac") + "\n");
                        if (wodomiarNrJestJuzNaLiscie) rtbStatusProgramowania.AppendText(ed("langProgramowanieNieMoznaDodacWodom") + "\n");
                    }
                }
                else if (mtbNumerSeryjny.Text != "")
                {
                    string programowanieDlaPliku = "";
                    if (btProgramowanieCW.ForeColor == Color.White) programowanieDlaPliku = ed("langbtCW");
                    if (btProgramowanieZW.ForeColor == Color.White) programowanieDlaPliku = ed("langbtZW");
                    string wodomiarNr = mtbNrWodomierza.Text;
                    string instytutNr = mtbID.Text;
                        
                    if (kodPredefiniowany == "ABB-D-001")
                    {
                        daneDoPrzekazania.Add("G|" + mtbNumerSeryjny.Text + "|" + wodomiarNr + "|" + instytutNr + "|" + tbIDMiejsca.Text.Trim() + "|" + tbIDTrasy.Text.Trim());
                    }
                    else
                    {
                        daneDoPrzekazania.Add("2|" + mtbNumerSeryjny.Text + "|" + programowanieDlaPliku + "|" + wodomiarNr + "|" + instytutNr);
                    }

                    formDodajWodomierz f = new formDodajWodomierz(this);
                    f.ShowDialog(); f.Dispose();
                }
            }
        }

        /// <summary>
        /// Queues "3" for formDodajWodomierz, then rechecks duplicates with false once the dialog
        /// closes, since the edited row may now match another.
        /// </summary>
        private void gvLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gvLista.Rows.Count > 0)
            {
                daneDoPrzekazania.Add("3");
                formDodajWodomierz f = new formDodajWodomierz(this);
                f.ShowDialog(); f.Dispose();
                SprawdzPowtarzalnoscRekordow(false);
            }
        }

        private void czasAktualny_Tick(object sender, EventArgs e)
        {
            mtbDataGodzina.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// One-shot timer: each tick counts one successful programming, hides the confirmation
        /// label and stops itself.
        /// </summary>
        private void timerProgramowanie_Tick(object sender, EventArgs e)
        {
            udanychProgramowan++;
            labZaprogramowanoModul.Visible = false;
            timerProgramowanie.Enabled = false;
        }

        private void btTestHistoriaNaString_Click(object sender, EventArgs e)
        {
            byte[] daneHistY = new byte[] { 0x69, 0x00, 0x00 };
        }

        private void gvSpozaListy_DoubleClick(object sender, EventArgs e)
        {
            btNieskojarzonyDoListy_Click(sender, e);
        }

        private void btZapiszUstawienia_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns how many month checkboxes are checked, from 0 to 12.
        /// </summary>
        private int LiczbaZaznaczonychMiesiecy()
        {
            int licznik = 0;
            if (chStyczen.Checked) licznik++;
            if (chLuty.Checked) licznik++;
            if (chMarzec.Checked) licznik++;
            if (chKwiecien.Checked) licznik++;
            if (chMaj.Checked) licznik++;
            if (chCzerwiec.Checked) licznik++;
            if (chLipiec.Checked) licznik++;
            if (chSierpien.Checked) licznik++;
            if (chWrzesien.Checked) licznik++;
            if (chPazdziernik.Checked) licznik++;
            if (chListopad.Checked) licznik++;
            if (chGrudzien.Checked) licznik++;
            return licznik;
        }
    }
}
