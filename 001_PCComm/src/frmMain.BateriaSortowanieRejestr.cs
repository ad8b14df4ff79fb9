/*
 * Estimates battery life from the form's transmission settings, and uses that estimate to set a
 * progress bar and to decide whether programming is blocked. It also writes the in-memory readings
 * buffer to a file on a timer, colours readings-grid cells by consumption, alarm flags, reading
 * type and clock remarks, and sorts three grids by street and house number. Finally it saves the
 * form's settings to the registry. Most methods share the form's comm object (its readings list
 * and several flags) and the odczytyTab table behind gvOdczyty. The forecast is recomputed
 * whenever the interval or the selected-months option changes.
 */
using System;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.IO.Pipes;
using System.Data;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Text;
using Microsoft.Win32;
using Hydrodigit;
using HydrodigitCombo;
using Common;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using System.Runtime.Serialization.Json;
using Common.Controls;
using Common.Controls.Model;

namespace PCComm
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Kwoty, order number, 1 litr odczyt, 10 litrow odczyt (Falownik)
        /// <summary>
        /// Builds the life forecast as text (years, plus months when there are any). As side
        /// effects it sets pbPrognozaBaterii, toggles pbBattery, updates the programming texts and
        /// sets comm.ustawieniaPonizej10Lat. All the constants below are fixed per call; only the
        /// transmission load depends on the form.
        /// </summary>
        private string liczZywotnosc()
        {
            double rozmiarBaterii = 2.6, ubytekBateria, spiZimaZywotnosc = 0.1314, pradPracy = 0.032, Aht = 5.2908333333333336E-08, ladunekAhTeoretyczny, ladunekAh;
            ladunekAhTeoretyczny = pradPracy * Aht;

            // The fixed yearly loss is 3% of the starting capacity: 2.6 * 0.03 = 0.078. It is
            // taken once, before the loop shrinks rozmiarBaterii, so it stays the same for every
            // simulated year.
            ubytekBateria = rozmiarBaterii * 0.03;

            int odczytyNaGodz = 0;
            // Left-to-right integer arithmetic gives transmissions per day over the active hours,
            // despite the variable's name. A 60 s interval over 24 h gives 3600 / 60 * 24 = 1440,
            // and an hour range of 6 to 18 gives 60 * 12 = 720. An interval of 0 would throw
            // DivideByZeroException.
            if (chZakresGodzin.Checked) odczytyNaGodz = 3600 / (int)nudInterwal.Value * (Convert.ToInt16(cbZakresDo.Text) - Convert.ToInt16(cbZakresOd.Text));
            else odczytyNaGodz = 3600 / (int)nudInterwal.Value * 24;

            int liczbaDni = 365;
            // With any of the three RFM transmit options, the year starts from 365 days. Skipping
            // weekends removes 32 * 3 + 16 = 112 of them, leaving 253.
            if (chRFMTX1.Checked || chRFMTX2.Checked || chRFMTXE.Checked)
            {
                if (chNieWysylajWeekend.Checked)
                {
                    liczbaDni -= 32 * 3;
                    liczbaDni -= 16;
                }
            }
            else
            {
                // Without those options, each ticked weekday adds 52 days, so all seven give 364.
                // If none is ticked the result is 0 days, and the forecast then carries no
                // transmission load at all.
                liczbaDni = 0;
                if (chPoniedzialek.Checked) liczbaDni += 52;
                if (chWtorek.Checked) liczbaDni += 52;
                if (chSroda.Checked) liczbaDni += 52;
                if (chCzwartek.Checked) liczbaDni += 52;
                if (chPiatek.Checked) liczbaDni += 52;
                if (chSobota.Checked) liczbaDni += 52;
                if (chNiedziela.Checked) liczbaDni += 52;
            }

            int ld = 0;
            // When only some months are selected, the days are spread evenly by integer division.
            // For example, 6 months, 365 days and 1440 per day give 6 * 30 * 1440 = 259200;
            // without the option the total is 365 * 1440 = 525600.
            if (chWybraneMiesiace.Checked) ld = LiczbaZaznaczonychMiesiecy() * (liczbaDni / 12) * odczytyNaGodz;
            else ld = liczbaDni * odczytyNaGodz;

            // The per-transmission data length starts at 26. The optional records below can raise
            // it to at most 26 + 36 + 6 + 6 + 1 = 75.
            int dlDanychWS = 26;
            if (chHistoriaWskazan.Checked) dlDanychWS += 36; //36 - zapis historii wskazan lacznie z mnoznikikiem i jednostką karty
            if (chWewnetrznaData.Checked) dlDanychWS += 6; //zapis czasu wewnetrznego
            if (chWartoscWstecznego.Checked) dlDanychWS += 6; //zapis wartosci wstecznego przeplywu
            if (chStanBaterii.Checked) dlDanychWS++; //rejestrowanie stanu baterii

            // The integer division happens before the multiply. So 525600 / 1000 = 525, and 525 *
            // 26 = 13650; any total under 1000 transmissions yields 0.
            long iloscOdWS = ld / 1000 * dlDanychWS;

            // Continuing the example, 13650 * 1.69E-09 * 1000 is about 0.0231 per year. That is
            // small next to the fixed 0.1314 and 0.078 terms.
            ladunekAh = iloscOdWS * ladunekAhTeoretyczny;
            ladunekAh *= 1000.0;

            int lata = 0;
            int miesiace = 0;
            double gromadzenie = 0;

            // Each pass takes one full year of consumption (transmission + sleep +
            // self-discharge). gromadzenie keeps the capacity left before the pass that took it to
            // zero or below, and lata counts only the years that leave capacity over: that final
            // partial year is counted in months below.
            while (rozmiarBaterii > 0.0)
            {
                gromadzenie = rozmiarBaterii;

                rozmiarBaterii = rozmiarBaterii - ladunekAh - spiZimaZywotnosc - ubytekBateria;

                if (rozmiarBaterii > 0.0) lata++;
            }

            // The remainder left before the final year is used up in twelfths of the yearly loss,
            // so miesiace is the remainder rounded up to whole months. Example: a yearly loss of
            // 0.0231 + 0.1314 + 0.078 = 0.2325 leaves 0.0424 after 11 years; at about 0.0194 per
            // month that takes 3 months, giving 11 years 3 months.
            while (gromadzenie > 0.0)
            {
                gromadzenie -= (((ladunekAh + spiZimaZywotnosc + ubytekBateria) / 12.0));
                miesiace++;
            }

            // The remainder never exceeds one yearly loss, so miesiace is at most 12. It reaches
            // 12 only when nearly a full year was left, for instance when a pass lands exactly on
            // 0 and lata was not counted. That case is folded into one more year.
            if (miesiace == 12)
            {
                miesiace = 0;
                lata++;
            }

            // The bar value is ten per year; the example gives (11 + 3 / 12) * 10 = 110.
            double procenty = (lata + miesiace / 12) * 10;

            // The cap keeps the value within what is assigned to the progress bar, whose range is
            // set elsewhere.
            if (procenty > 150) procenty = 150;
            pbPrognozaBaterii.Value = (int)procenty;


            // A forecast under ten years blocks programming unless nieBlokujProgramowania is set.
            // It is also not blocked when the super-admin mode is on or ProtocolsControl exists,
            // and the selected configuration type is the IWM ZigBee datalogger.
            if (lata < 10 && !nieBlokujProgramowania && (!(trybSuperAdmin || ProtocolsControl != null) || slimConfigurationTypeSelector1.SelectedType() != Tx345ConfigurationType.IwmZigBeeDatalogger))
            {
                pbBattery.Visible = true;

                tbProgramowanie.ForeColor = Color.Red;
                tbProgramowanie.Text = ed("langBlokadaProgramowaniaPonizej10Lat");
                // This flag tells comm that the current settings fall under ten years. It is
                // cleared again in the other branch, so each recalculation overwrites it.
                comm.ustawieniaPonizej10Lat = true;
            }
            else
            {
                pbBattery.Visible = false;

                tbProgramowanie.ForeColor = Color.Green;
                comm.ustawieniaPonizej10Lat = false;

                // When programming is allowed, the texts follow comm.trybProgramowania: a green
                // waiting message with a switch-off button, or a red blocked message with a
                // switch-on button.
                if (comm.trybProgramowania)
                {
                    tbProgramowanie.Text = ed("langOczekiwanieNaWcisnieciePrzycisku");

                    tbProgramowanie.ForeColor = Color.Green;

                    btProgramowanie.Text = ed("langWylaczProgramowanie");
                }
                else
                {
                    tbProgramowanie.Text = ed("langBlokadaProgramowania");

                    tbProgramowanie.ForeColor = Color.Red;

                    btProgramowanie.Text = ed("langWlaczProgramowanie");
                }
            }
            // The labels come from ed. The month line is added only when there are leftover
            // months, so a forecast of whole years shows a single line.
            string Wynik = ed("langLata") + lata.ToString();
            if (miesiace > 0) Wynik = Wynik + "\n" + ed("langMiesiace") + miesiace.ToString();
            return Wynik;
        }
        #endregion Kwoty, order number, 1 litr odczyt, 10 litrow odczyt (Falownik)

        #region Prognoza baterii

        private void btOblicz_Click(object sender, System.EventArgs e)
        {
        }

        private void nudInterwal_ValueChanged(object sender, System.EventArgs e)
        {
            // Recomputes on every interval change. This also refreshes the block state and the
            // progress bar, not just labPrognoza.
            labPrognoza.Text = liczZywotnosc();
        }

        private void chWybraneMiesiace_CheckedChanged(object sender, System.EventArgs e)
        {
            labPrognoza.Text = liczZywotnosc();
        }
        #endregion Prognoza baterii

        #region Zrzut bufora

        private void timerZrzutBufora_Tick(object sender, System.EventArgs e)
        {
            // Each tick rewrites the whole buffer file through zrzutBufora.
            zrzutBufora();
        }

        /// <summary>
        /// comm.OdczytZapisBufora stays true for the whole dump, from before the first write
        /// attempt until after the permission step. The loop does not return until the file has
        /// been written once.
        /// </summary>
        private void zrzutBufora()
        {
            bool zapisano = false;
            comm.OdczytZapisBufora = true;
            while (!zapisano)
            {
                // The builder is recreated on every attempt, so a retry writes the header and the
                // list afresh rather than appending to a half-built text.
                StringBuilder odczyty = new StringBuilder("");

                try
                {
                    // The header uses Environment.NewLine while each reading ends with "\n". A
                    // reader of this file must accept both line endings.
                    odczyty.Append("WelnoTix Hydrolink RAW " + DateTime.Now.ToString() + Environment.NewLine);
                    for (int i = 0; i < comm.listaOdczytow.Count; i++)
                    {
                        odczyty.Append(comm.listaOdczytow[i].ToString() + "\n");
                    }

                    // StreamWriter(path) replaces any existing file, so the file always holds
                    // exactly the current list plus one header line.
                    TextWriter tw = new StreamWriter(plikBufora);
                    tw.Write(odczyty);
                    tw.Close();
                    // zapisano is set before FileHelper.GrantAccess runs. If that call throws, the
                    // catch still ends the loop instead of rewriting the file.
                    zapisano = true;

                    FileHelper.GrantAccess(plikBufora);
                }
                catch (Exception ex)
                {
                    // A failed write is retried at once after pumping pending window messages. The
                    // form keeps processing events while the file is unavailable.
                    Application.DoEvents();
                }
            }
            try
            {
                // A second permission step runs on the same path, and any exception from it is
                // ignored.
                GrantAccess(plikBufora);
            }
            catch (Exception ex)
            {

            }
            comm.OdczytZapisBufora = false;
        }

        /// <summary>
        /// Opens the path as a DirectoryInfo and adds an Allow rule granting FullControl to the
        /// world SID. The rule carries object and container inheritance, and NoPropagateInherit
        /// limits inheritance to direct children. It returns true when no exception is thrown.
        /// </summary>
        private bool GrantAccess(string fullPath)
        {
            DirectoryInfo dInfo = new DirectoryInfo(fullPath);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dInfo.SetAccessControl(dSecurity);
            return true;
        }

        #endregion Zrzut bufora

        #region Zastosowanie punktow konfiguracji
        private void gvOdczyty_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // Empties comm.listaOdczytow directly. The next buffer dump then writes only the
            // header line.
            comm.listaOdczytow.Clear();
        }

        private void button3_Click_2(object sender, System.EventArgs e)
        {
            // One button toggles the port: an enabled close button means the port is open, so it
            // closes; otherwise it opens.
            if (btClosePort.Enabled) cmdClose_Click(sender, e);
            else cmdOpen_Click(sender, e);
        }

        /// <summary>
        /// Four independent checks each restyle only their own column: the m³ cell for an unchanged
        /// month-to-month value, the radio-number and alarm cells by alarm state, the type cell by
        /// reading type, and the remarks cell for clock errors. A branch that matches nothing
        /// leaves the cell's earlier style in place.
        /// </summary>
        private void gvOdczyty_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (chOznaczZerowe.Checked)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == colOdczytyM3)
                {
                    // The month is read from characters 5–6 of the module time, falling back to
                    // the reading time. A text shaped like yyyy-MM-dd yields the MM part.
                    // aktualnyMiesiac is a form field, so a row with neither time reuses the month
                    // of the row painted before it.
                    if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyCzasWModule].Value != null && gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyCzasWModule].Value.ToString().Length > 0)
                    {
                        aktualnyMiesiac = Convert.ToInt16(gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyCzasWModule].Value.ToString().Substring(5, 2));
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyCzasOdczytu].Value != null && gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyCzasOdczytu].Value.ToString().Length > 0)
                    {
                        aktualnyMiesiac = Convert.ToInt16(gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyCzasOdczytu].Value.ToString().Substring(5, 2));
                    }

                    // Month 1, or any value outside 2–12, compares December with November.
                    // Otherwise busc is the previous month's column and busp the month before
                    // that; for example, month 3 compares February with January.
                    int busc = colOdczytyGrudzien;
                    int busp = colOdczytyListopad;
                    if (aktualnyMiesiac == 2)
                    {
                        busc = colOdczytyStyczen;
                        busp = colOdczytyGrudzien;
                    }
                    else if (aktualnyMiesiac == 3)
                    {
                        busc = colOdczytyLuty;
                        busp = colOdczytyStyczen;
                    }
                    else if (aktualnyMiesiac == 4)
                    {
                        busc = colOdczytyMarzec;
                        busp = colOdczytyLuty;
                    }
                    else if (aktualnyMiesiac == 5)
                    {
                        busc = colOdczytyKwiecien;
                        busp = colOdczytyMarzec;
                    }
                    else if (aktualnyMiesiac == 6)
                    {
                        busc = colOdczytyMaj;
                        busp = colOdczytyKwiecien;
                    }
                    else if (aktualnyMiesiac == 7)
                    {
                        busc = colOdczytyCzerwiec;
                        busp = colOdczytyMaj;
                    }
                    else if (aktualnyMiesiac == 8)
                    {
                        busc = colOdczytyLipiec;
                        busp = colOdczytyCzerwiec;
                    }
                    else if (aktualnyMiesiac == 9)
                    {
                        busc = colOdczytySierpien;
                        busp = colOdczytyLipiec;
                    }
                    else if (aktualnyMiesiac == 10)
                    {
                        busc = colOdczytyWrzesien;
                        busp = colOdczytySierpien;
                    }
                    else if (aktualnyMiesiac == 11)
                    {
                        busc = colOdczytyPazdziernik;
                        busp = colOdczytyWrzesien;
                    }
                    else if (aktualnyMiesiac == 12)
                    {
                        busc = colOdczytyListopad;
                        busp = colOdczytyPazdziernik;
                    }

                    // An empty month cell counts as "0". Two empty months therefore compare equal
                    // and mark the cell red.
                    string wartoscPoprzednia = "0";
                    string wartoscOstatnia = "0";

                    if (gvOdczyty.Rows[e.RowIndex].Cells[busc].Value != null) wartoscOstatnia = gvOdczyty.Rows[e.RowIndex].Cells[busc].Value.ToString();
                    if (gvOdczyty.Rows[e.RowIndex].Cells[busp].Value != null) wartoscPoprzednia = gvOdczyty.Rows[e.RowIndex].Cells[busp].Value.ToString();

                    // The values are compared as text, so "12.5" and "12.50" count as different.
                    // Red means the last two closed months show the same value.
                    if (wartoscPoprzednia.CompareTo(wartoscOstatnia) == 0)
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Red;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            if (e.RowIndex >= 0 && (e.ColumnIndex == colOdczytyRadioNR || e.ColumnIndex == colOdczytyAlarmy))
            {
                // A row without an m³ value gets plain white with a light-grey selection, so a
                // placeholder row never shows an alarm colour.
                if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyM3].Value != null)
                {
                    // Alarm code "0" is green only when the other-alarms text is empty, and white
                    // otherwise. For any other code, the first match in this order sets the
                    // colour: flow L or Q,L cyan, magnet crimson, optical black, battery olive,
                    // seal yellow, flow Q blue, backward flow fuchsia.
                    if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyAlarmy].Value.ToString() == "0")
                    {
                        if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyInneAlarmy].Value.ToString() == "")
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Green;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.White;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Green;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.White;
                            gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                        }
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyQmax].Value.ToString() == "L" || gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyQmax].Value.ToString() == "Q,L")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Cyan;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Cyan;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyMagnes].Value.ToString() == "1")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Crimson;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Crimson;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyOptyka].Value.ToString() == "1")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyBateria].Value.ToString() == "1")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Olive;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Olive;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyPlomba].Value.ToString() == "1")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Yellow;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Yellow;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyQmax].Value.ToString() == "Q")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Blue;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Blue;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Color.White;
                    }
                    else if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyWsteczny].Value.ToString() == "1")
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.Fuchsia;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Fuchsia;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;

                    }
                }
                else
                {
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.LightGray;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
            }

            if (e.RowIndex >= 0 && e.ColumnIndex == colOdczytyTyp)
            {
                if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyTyp].Value != null)
                {
                    string typOdczytu = gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyTyp].Value?.ToString();

                    // CW is tested first, so a type containing both CW and ZW shows red. A type
                    // containing neither keeps its previous style.
                    if (typOdczytu.Contains("CW"))
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Red;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Red;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                    else if (typOdczytu.Contains("ZW"))
                    {
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Blue;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = System.Drawing.Color.Blue;
                        gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.Color.White;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (oznaczajRozjechanyZegar && e.RowIndex >= 0 && e.ColumnIndex == colOdczytyUwagi)
            {
                // The remarks turn red whenever they contain the langBladZegara text anywhere.
                // This check runs only while oznaczajRozjechanyZegar is set.
                if (gvOdczyty.Rows[e.RowIndex].Cells[colOdczytyUwagi].Value.ToString().IndexOf(langBladZegara) >= 0)
                {
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Red;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                    gvOdczyty[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
            }
        }
        #endregion Zastosowanie punktow konfiguracji

        #region Sortowanie numerów domów

        private void sortujOdczytyPoNrDomu()
        {
            // The hide-read filter is switched off for the rebuild and restored afterwards, so the
            // sorted copy is built from an unfiltered view. Both assignments may fire the
            // checkbox's own handler.
            bool oldCheckState = chUkrywajOdczytane.Checked;
            chUkrywajOdczytane.Checked = false;
            if (gvOdczyty.Rows.Count > 0)
            {
                OdlaczDane();
                DataView dv = odczytyTab.DefaultView;

                // Only the number carries ASC; the street uses the DataView default, which is also
                // ascending.
                dv.Sort = odczytyTab.Columns[colOdczytyUlica].ColumnName + ", " + odczytyTab.Columns[colOdczytyNr].ColumnName + " ASC";

                dv.RowFilter = ""; // the copy holds every row; PodlaczDane filters the new one
                // ToTable materialises the rows in sorted order into a new table that replaces
                // odczytyTab. The grid must be detached before this and reattached after.
                odczytyTab = dv.ToTable();

                PodlaczDane();
            }
            chUkrywajOdczytane.Checked = oldCheckState;
        }

        private void sortujOdczytyPoNrDomu(int KolumnaZrodlowa)
        {
            bool oldCheckState = chUkrywajOdczytane.Checked;
            chUkrywajOdczytane.Checked = false;
            // The grid is hidden during the detach and rebuild, then shown again even when it had
            // no rows.
            gvOdczyty.Visible = false;
            if (gvOdczyty.Rows.Count > 0)
            {
                OdlaczDane();
                DataView dv = odczytyTab.DefaultView;
                
                // A sort from any other column keys on that column, then on the number; the number
                // column itself sorts by street, then by number descending.
                if (KolumnaZrodlowa != colOdczytyNr)
                    dv.Sort = odczytyTab.Columns[KolumnaZrodlowa].ColumnName + ", " + odczytyTab.Columns[colOdczytyNr].ColumnName + " ASC";
                else
                {
                    // The two steps produce "street ASC, number DESC". The second assignment
                    // prefixes the street to the first.
                    dv.Sort = odczytyTab.Columns[colOdczytyNr].ColumnName + " DESC";
                    dv.Sort = odczytyTab.Columns[colOdczytyUlica].ColumnName + " ASC, " + dv.Sort;
                }
                dv.RowFilter = ""; // the copy holds every row; PodlaczDane filters the new one
                odczytyTab = dv.ToTable();

                PodlaczDane();
            }
            gvOdczyty.Visible = true;
            chUkrywajOdczytane.Checked = oldCheckState;
        }

        /// <summary>
        /// Sorts gvLista by a temporary hidden text column appended at index kWirtualna, the old
        /// column count. The key is the street followed by a six-digit zero-padded number. A text
        /// sort of "Oak000012" before "Oak000100" then orders 12 before 100, which plain "12" and
        /// "100" would not.
        /// </summary>
        private void sortujListePoNrDomu(int KolumnaZrodlowa)
        {
            if (gvLista.Rows.Count > 0)
            {
                int kWirtualna = gvLista.Columns.Count;
                DataGridViewColumn templateColumn = new DataGridViewColumn();
                DataGridViewCell cellTemplate = new DataGridViewTextBoxCell();
                templateColumn.CellTemplate = cellTemplate;
                templateColumn.HeaderText = "template";
                templateColumn.Name = "template";
                templateColumn.Visible = false;
                templateColumn.Width = templateColumn.MinimumWidth;
                gvLista.Columns.Add(templateColumn);

                for (int pom = 0; pom < gvLista.Rows.Count; pom++)
                {
                    string numer = "";
                    if (gvLista[KolumnaZrodlowa, pom].Value != null) numer = gvLista[KolumnaZrodlowa, pom].Value.ToString();
                    if (numer.Length == 0)
                    {
                        // An empty number sorts as if it were 000000. When sorting by the number
                        // column the street is kept in front, so empty numbers come first within
                        // their street.
                        if (KolumnaZrodlowa == colZarzadzanieNr)
                            gvLista[kWirtualna, pom].Value = gvLista[colZarzadzanieUlica, pom].Value?.ToString().ToString() + "000000";
                        else gvLista[kWirtualna, pom].Value = "000000";
                    }
                    else
                    {
                        // Padding is done only up to six characters. Longer numbers stay as they
                        // are, and suffixes stay in place, so "12A" becomes "00012A".
                        int pocz = numer.Length;
                        for (int pom2 = 0; pom2 < (6 - pocz); pom2++) numer = "0" + numer;

                        // Sorting by the ID column, or a row without a street, uses the padded
                        // value alone.
                        if (gvLista[colZarzadzanieUlica, pom].Value != null && KolumnaZrodlowa != colZarzadzanieID) gvLista[kWirtualna, pom].Value = gvLista[colZarzadzanieUlica, pom].Value?.ToString() + numer;
                        else gvLista[kWirtualna, pom].Value = numer;
                    }
                }
                gvLista.Sort(gvLista.Columns[kWirtualna], ListSortDirection.Ascending);
                // The helper column is removed after the sort, and the rows keep the order the
                // sort gave them.
                gvLista.Columns.RemoveAt(kWirtualna);
            }
        }

        /// <summary>
        /// Applies the same padded street-and-number key to gvPodglad, with fixed positions: column
        /// 4 for the number and column 3 for the street. Here an empty number always gets the
        /// street prefix, or just "000000" when the street is null.
        /// </summary>
        private void sortujPodgladPoNrDomu()
        {
            if (gvPodglad.Rows.Count > 0)
            {
                int kWirtualna = gvPodglad.Columns.Count;
                DataGridViewColumn templateColumn = new DataGridViewColumn();
                DataGridViewCell cellTemplate = new DataGridViewTextBoxCell();
                templateColumn.CellTemplate = cellTemplate;
                templateColumn.HeaderText = "template";
                templateColumn.Name = "template";
                templateColumn.Visible = false;
                templateColumn.Width = templateColumn.MinimumWidth;
                gvPodglad.Columns.Add(templateColumn);

                for (int pom = 0; pom < gvPodglad.Rows.Count; pom++)
                {
                    string numer = "";
                    if (gvPodglad[4, pom].Value != null) numer = gvPodglad[4, pom].Value.ToString();
                    if (numer.Length == 0)
                    {
                        gvPodglad[kWirtualna, pom].Value = gvPodglad[3, pom].Value?.ToString() + "000000";

                    }
                    else
                    {
                        int pocz = numer.Length;
                        for (int pom2 = 0; pom2 < (6 - pocz); pom2++) numer = "0" + numer;
                        if (gvPodglad[3, pom].Value != null) gvPodglad[kWirtualna, pom].Value = gvPodglad[3, pom].Value?.ToString() + numer;
                        else gvPodglad[kWirtualna, pom].Value = numer;
                    }
                }
                gvPodglad.Sort(gvPodglad.Columns[kWirtualna], ListSortDirection.Ascending);
                gvPodglad.Columns.RemoveAt(kWirtualna);
            }
        }
        #endregion Sortowanie numerów domów

        #region Zapisywanie odczytów do rejestru
        /// <summary>
        /// Stores the activation key under LocalMachine for administrators and under CurrentUser
        /// otherwise. The kluczRejestru subkey must already exist in that hive: OpenSubKey returns
        /// null for a missing key, and SetValue would then throw.
        /// </summary>
        public void zapiszWRejestrzeKluczAktywacji(string wartosc)
        {
            if (WindowsUserAdminRights)
            {
                Microsoft.Win32.RegistryKey rejestr;
                rejestr = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(kluczRejestru, true);
                rejestr.SetValue("ActivationKey", wartosc);
                rejestr.Close();
            }
            else
            {
                Microsoft.Win32.RegistryKey rejestr;
                rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                rejestr.SetValue("ActivationKey", wartosc);
                rejestr.Close();
            }
        }

        /// <summary>
        /// Writes every setting to the CurrentUser copy of kluczRejestru, and that subkey must
        /// exist. Yes/no options are stored as the strings "1" and "0".
        /// </summary>
        internal void ZapiszRejestr()
        {
            Microsoft.Win32.RegistryKey rejestr;
            rejestr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // Only a checked radio button writes a value. With none checked, the stored language
            // keeps its previous value.
            if (rbPolski.Checked) rejestr.SetValue("language", "pl");
            if (rbAngielski.Checked) rejestr.SetValue("language", "en");
            if (rbWloski.Checked) rejestr.SetValue("language", "it");
            if (rbFrancuski.Checked) rejestr.SetValue("language", "fr");
            if (rbHiszpanski.Checked) rejestr.SetValue("language", "es");
            if (rbCzeski.Checked) rejestr.SetValue("language", "cz");
            if (rbRuski.Checked) rejestr.SetValue("language", "ru");
            if (rbFinski.Checked) rejestr.SetValue("language", "fi");
            if (rbWegierski.Checked) rejestr.SetValue("language", "hu");
            if (rbChorwacki.Checked) rejestr.SetValue("language", "cr");

            if (chIgnorujPlombe.Checked)
                rejestr.SetValue("ignoreopen", "1");
            else rejestr.SetValue("ignoreopen", "0");

            if (chIgnorujQmax.Checked)
                rejestr.SetValue("ignoreqmax", "1");
            else rejestr.SetValue("ignoreqmax", "0");

            if (chIgnorujWsteczny.Checked)
                rejestr.SetValue("ignorebackward", "1");
            else rejestr.SetValue("ignorebackward", "0");

            rejestr.SetValue("LogFolder", tbFolderLogow.Text);

            if (chLogowanieBufora.Checked)
                rejestr.SetValue("Logging", "1");
            else rejestr.SetValue("Logging", "0");

            // HistoryShift is always reset to "0", whatever the form shows.
            rejestr.SetValue("HistoryShift", "0");

            if (chOznaczZerowe.Checked)
                rejestr.SetValue("signZeros", "1");
            else rejestr.SetValue("signZeros", "0");

            // The export encoding is stored as "1250", "852" or "unicode", matching the chosen
            // radio button. With none checked the old value stays.
            if (rbWin.Checked)
                rejestr.SetValue("LastCPExportSelected", "1250");
            if (rbDOS.Checked)
                rejestr.SetValue("LastCPExportSelected", "852");
            if (rbUnicode.Checked)
                rejestr.SetValue("LastCPExportSelected", "unicode");

            rejestr.SetValue("recordsSavingSeparator", tbSeparator.Text);
            rejestr.SetValue("importSeparator", tbImportSeparator.Text);

            ZapiszKonfiguracjeKolumnOdczytowych();

            // Each numeric box is appended in its plain decimal form, followed by the two truncate
            // flags. Boxes at 3, 2, 3 and 2, with display truncation on and save truncation off,
            // give "323210". Each part takes one character only while its value stays in 0–9.
            string rounding = nudWyswietlanieBiezace.Value.ToString() + nudWyswietlanieHistoryczne.Value.ToString() + nudZapisBiezace.Value.ToString() + nudZapisHistoryczne.Value.ToString();
            if (chWyswietlanieUcinaj.Checked) rounding += "1";
            else rounding += "0";
            if (chZapisUcinaj.Checked) rounding += "1";
            else rounding += "0";

            rejestr.SetValue("Rounding", rounding);

            if (chBmetersMode.Checked) rejestr.SetValue("BMode", "1");
            else
                rejestr.SetValue("BMode", "0");

            if (chAutozapisOdczytow.Checked) rejestr.SetValue("CSVautosave", "1");
            else
                rejestr.SetValue("CSVautosave", "0");

            if (chBlokadaNiezgodnychNumerow.Checked) rejestr.SetValue("BlockIncorrectWaterNr", "1");
            else
                rejestr.SetValue("BlockIncorrectWaterNr", "0");

            if (chNadpisujPo4Godzinach.Checked) rejestr.SetValue("ProtectReadings4Hours", "1");
            else
                rejestr.SetValue("ProtectReadings4Hours", "0");

            rejestr.SetValue("UpdateCheck", chUpdateCheck.Checked ? "1" : "0");

            rejestr.SetValue("BufferSize", nudWielkoscBufora.Value.ToString());

            // Any choice other than the 8-digit option is saved as "9".
            if (rbDlugoscNrWodom8.Checked) rejestr.SetValue("MeterNrLength", "8");
            else
                rejestr.SetValue("MeterNrLength", "9");

            // An empty selection writes nothing, leaving the previously saved format in the
            // registry.
            if (cbPredefiniowanyZestawDanych.Text.Length > 0) rejestr.SetValue("PredefinedDataFormat", cbPredefiniowanyZestawDanych.Text);

            rejestr.SetValue("advancedView", (chAdvancedView.Checked ? "1" : "0"));

            rejestr.SetValue("globalAESkey", tbKeyAES.Text);
            rejestr.SetValue("nfcKey", tbNfcKey.Text);
            rejestr.SetValue("AESKeysFile", tbPlikKluczyAES.Text);

            rejestr.SetValue("serverReadingsRange", nudZasiegOdczytowOnline.Value.ToString());
            rejestr.SetValue("serverUsername", tbMailUserName.Text);
            rejestr.SetValue("serverImapDomain", cbImapDomain.Text);
            // The password goes through StringUtil.Crypt before storing; the other server fields
            // are written as typed.
            rejestr.SetValue("serverPassword", StringUtil.Crypt(tbMailPassword.Text));
            rejestr.SetValue("serverSingleBufferDaily", chHydrolinkOnline1BuforNaDobe.Checked ? "1" : "0");

            rejestr.Close();
        }

        private void btZapiszUstawienia_Click_1(object sender, System.EventArgs e)
        {
            // Saves first, then reapplies the readings columns. The message then asks for a
            // restart for the remaining settings.
            ZapiszRejestr();
            UstawKolumnyOdczytow();

            MessageBox.Show(ed("langZrestartujProgram"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btCzyscBufor_Click(object sender, System.EventArgs e)
        {
            // The buffer is cleared only after a Yes answer.
            if (MessageBox.Show(ed("langCzyNapewnoWyczyscicBufor"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                czyscBufor();
            }
        }

        public void czyscBufor()
        {
            // comm.blokadaStosu is held true only while the list is cleared, then reset.
            comm.blokadaStosu = true;
            comm.listaOdczytow.Clear();
            comm.blokadaStosu = false;
        }
        #endregion Zapisywanie odczytów do rejestru

        #region Odczyty wskazań i kodów alarmowych

        /// <summary>
        /// Does nothing in production mode. Otherwise it trims the reading to the most digits
        /// allowed by the selected unit (8, 9, 10 or 11 for 1, 10, 100 or 1000 litres) and then
        /// sets the matching Maximum.
        /// </summary>
        private void ustawOpisLitrow()
        {
            string ww = nudWskazanie.Value.ToString();
            if (!comm.trybProdukcyjny)
            {
                if (rb1litr.Checked)
                {
                    // Trimming keeps the leading digits. Going from 10 litres to 1 litre,
                    // 123456789 becomes 12345678, not 23456789. Value is assigned before Maximum
                    // is lowered, and the trimmed value already fits the new limit, so the control
                    // never holds a value above its maximum.
                    if (ww.Length > 8) ww = ww.Substring(0, 8);
                    nudWskazanie.Value = Convert.ToDecimal(ww);
                    nudWskazanie.Maximum = 99999999;
                }
                else if (rb10litrow.Checked)
                {
                    if (ww.Length > 9) ww = ww.Substring(0, 9);
                    nudWskazanie.Value = Convert.ToDecimal(ww);
                    nudWskazanie.Maximum = 999999999;
                }
                else if (rb100litrow.Checked)
                {
                    if (ww.Length > 10) ww = ww.Substring(0, 10);
                    nudWskazanie.Value = Convert.ToDecimal(ww);
                    nudWskazanie.Maximum = 9999999999;
                }
                else if (rb1000litrow.Checked)
                {
                    if (ww.Length > 11) ww = ww.Substring(0, 11);
                    nudWskazanie.Value = Convert.ToDecimal(ww);
                    nudWskazanie.Maximum = 99999999999;
                }
            }
        }

        #endregion Odczyty wskazań i kodów alarmowych
    }
}
