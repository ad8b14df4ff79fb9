/*
 * Exports the loaded readings through a save dialog to one of many file formats, picked by the
 * dialog's filter index. It also saves the off-list readings grid and the receive buffer, either
 * raw or as CSV, to text files. A developer text box switches hidden modes and panels on according
 * to the keywords it contains. Meter deletion rewrites the current list file with the selected
 * rows marked by '#' and then reloads the grid from that file. The methods share form state:
 * odczytyTab, gvLista, plikAktualnejListy, skasowaneRekordy, comm.listaOdczytow and the registry
 * key kluczRejestru, which holds the default export format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Net.Sockets;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System.Linq;

namespace PCComm {
    public partial class frmMain : Form
    {
        //////////////////////////////////////////////////////////////////////////////////////////////////
        //ZAPIS NOWEGO PLIKU Z ODCZYTAMI////////////////////////////////////////////////////////////////// 
        void ZapiszOdczyty()
        { 
            //sprawdzenie czy zostaly dodane nazwy nowe nazwy wielkosci ksiegowej
            if (lbCSVcolumns.Items.Count == 0)
                for (int i = 0; i < lbExportAll.Items.Count; i++)
                    lbCSVcolumns.Items.Add(lbExportAll.Items[i]);

            // Both values stay null when there is no protocol control or it is in offline mode. A
            // null ProtocolId later skips validation and every protocol update after the export.
            long? ProtocolId = null;
            string WatermeterType = null;

            // The protocol is read once, before the dialog opens, so the id used after saving is
            // the one selected at this moment.
            if (ProtocolsControl != null && !(ProtocolsControl.OfflineMode)){
                ProtocolId = ProtocolsControl.SelectedProtocolId();
                    WatermeterType = ProtocolsControl.selectedProtocolWatermeterType();
            }
                
            // The pause checkbox is forced on and locked while the export runs. Its earlier state
            // is kept in pa and restored at the end, whether or not the user saved a file.
            bool pa = chPauzaPrzypisan.Checked;
            chPauzaPrzypisan.Checked = true;
            chPauzaPrzypisan.Enabled = false;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // FilterIndex is 1-based and follows the order of this filter string. The dispatch
            // chain below and the value stored in the registry both depend on it, so inserting an
            // entry shifts every later format number. Entry 8 takes its label from the translation
            // lookup ed.
            saveFileDialog1.Filter = "Hydrolink csv|*.csv|HydrolinkOnline zasoby|*.xlsx|Excel/OpenOffice xml|*.xml|dBase III dbf|*.dbf|tstwmbus csv|*.csv|ADA-Liczniki txt|*.txt|ADA-Liczniki stala szerokosc txt|*.txt|" + ed("langNowaListaZNieodczytanych") +
                                         "|*.15t|dBase III 4f|*.dbf|Wodnik-Infotelekom XML|*.xml|dBase III SW dbf|*.dbf|XML GW-MAX|*.xml|SACER DOM 5|*.csv|CSV KAS|*.csv|CSV Woda 2000|*.csv|CSV S_CZYNSZE|*.csv|Bazan-Tch|*.csv|System EKO+|*.TXT" +
                                         "|GRANIT|*.xls|Hydrolink XLS|*.xls|Weles 3 txt|*.txt|AS csv|*.csv|Unisoft txt|*.txt|S_CZYN_W csv|*.csv|Sacer DOM 5-II csv|*.csv|Papirus XLS|*.xls|GW-MAX-Zuk csv|*.csv|iNfo-system csv|*.csv|DALPOD xml|*.xml";
            bool diag = true;
            // The key is opened writable, and the last used format is read from it. The value
            // defaults to "1", which is the first filter entry, when it has never been stored.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(kluczRejestru, diag);
            short filter = Convert.ToInt16(rk.GetValue("defaultReadingsFormat2", "1").ToString());
            saveFileDialog1.FilterIndex = filter;
            try
            {
                // For this predefined code the name is "Li" plus the two-digit day, hour and
                // minute. For example, the 5th at 09:07 gives "Li050907.txt".
                if (kodPredefiniowany == "ABB-D-002")
                    saveFileDialog1.FileName = "Li" + DateTime.Now.Day.ToString("D2") + DateTime.Now.Hour.ToString("D2") + DateTime.Now.Minute.ToString("D2") + ".txt";
                else
                {
                    // fn becomes a base name. It comes from the open list file when there is one,
                    // otherwise from the readings file name cut at its first '-'. For example,
                    // "Osiedle-A" gives "Osiedle".
                    string fn = "";
                    if (plikAktualnejListy.Length > 0)
                    {
                        // Reversing the path lets the first backslash mark the start of the file
                        // name. "C:\lists\Block12.15t" loses ".15t", is reversed, is cut at the
                        // first backslash, and is reversed back to "Block12". A path without a
                        // backslash makes Substring throw, and the empty catch then leaves the
                        // dialog's default name.
                        fn = RevString(plikAktualnejListy.Replace(".15t", ""));
                        fn = RevString(fn.Substring(0, fn.IndexOf("\\")));
                    }
                    else
                        if (PlikOdczytow.Length > 0)
                            if (PlikOdczytow.IndexOf("-") > -1)
                                fn = PlikOdczytow.Substring(0, PlikOdczytow.IndexOf("-"));
                            else
                                fn = PlikOdczytow;
                    // Digits in the base name are counted. With fewer than 8, a "YYYY_MM_DD HH_mm"
                    // timestamp is appended after " - ". With 8 or more, the base name is used
                    // unchanged. "Block12" has 2 digits, so it gets the timestamp. An empty base
                    // name gives a name that starts with a space.
                    int inum = 0;
                    for (int i = 0; i < fn.Length; i++)
                    {
                        if (fn[i] >= '0' && fn[i] <= '9')
                            inum++;
                    }

                    if (inum < 8)
                        saveFileDialog1.FileName = (fn.Length > 0 ? fn + " - " : " ") + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString("D2") + "_" + DateTime.Now.Day.ToString("D2") + " " + DateTime.Now.Hour.ToString("D2") + "_" + DateTime.Now.Minute.ToString("D2");

                    else
                        saveFileDialog1.FileName = fn;
                }
            }
            catch { }

            // AddExtension appends DefaultExt only when the typed name has no extension of its
            // own.
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = ed("langGdzieZapisacOdczyty");
            saveFileDialog1.InitialDirectory = @"C:/";
            // For the predefined code the filter is forced to entry 5 with a txt default
            // extension. This overrides the index restored from the registry.
            if (kodPredefiniowany == "ABB-D-002")
            { saveFileDialog1.FilterIndex = 5; saveFileDialog1.DefaultExt = "txt"; }
            else
            { saveFileDialog1.DefaultExt = "csv"; }

            // Cancelling skips both the export and the protocol steps, but the cleanup at the end
            // still runs.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // In selected-only mode, every table row is unmarked first. Then each grid row
                    // copies its selection state into colZaznaczony, so the mark matches exactly
                    // what is selected in the grid when the export starts.
                    if (chZaznaczone.Checked)
                    {
                        foreach (DataRow dr in odczytyTab.Rows) dr[colZaznaczony] = false;
                        for (int i = 0; i < gvOdczyty.RowCount; i++)
                        {
                            // colZaznaczony is only in odczytyTab: mark the table row behind the grid row
                            ((DataRowView)gvOdczyty.Rows[i].DataBoundItem).Row[colZaznaczony] = gvOdczyty.Rows[i].Selected;
                        }
                    }




                    // One writer runs per filter index, and each receives the chosen path. An
                    // index outside 1–29 writes nothing, but the code below still runs.
                    if (saveFileDialog1.FilterIndex == 1) ZapiszWlasnyFormatOdczytow(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 2) Zapisz_Hydrolink_XLSX(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 3) ZapiszOdczytyDoExcel(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 4) zapiszDBF(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 5) ZapiszOdczytyTstwmbus(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 6) ZapiszFormat_ADA_Liczniki(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 7) ZapiszFormat_ADA_Liczniki_StalaSzerokosc(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 8) ZapiszNowaListeZNieodczytanych(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 9) zapiszDBF_3_4F(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 10) zapiszWodnikInfotelekom_XML(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 11) zapiszDBF_SW(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 12) zapiszXML_GW_MAX(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 13) ZapiszSACER(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 14) ZapiszCSVKAS(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 15) ZapiszWoda2000(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 16) Zapisz_S_CZYNSZE(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 17) Zapisz_Bazan_Tch(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 18) Zapisz_System_EKOplus(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 19) Zapisz_System_GRANIT(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 20) Zapisz_Hydrolink_XLS(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 21) Zapisz_System_Weles3(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 22) Zapisz_AS(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 23) Zapisz_Unisoft(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 24) ZapiszFormat_S_CZYN_W(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 25) ZapiszFormat_Sacer2(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 26) Zapisz_XLS_Papirus(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 27) Zapisz_GW_MAX_Zuk(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 28) ZapiszCSVinfoSystem(saveFileDialog1.FileName);
                    else if (saveFileDialog1.FilterIndex == 29) ZapiszXMLDalpod(saveFileDialog1.FileName);




                    // Format 7, the fixed-width text, is never stored as the default, so the next
                    // export still offers the previously stored format.
                    if (saveFileDialog1.FilterIndex != 7)
                    {
                        RegistryKey regKey = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                        regKey.SetValue("defaultReadingsFormat2", saveFileDialog1.FilterIndex.ToString());
                        regKey.Close();
                    }

                    // The export time is taken after the file has been written and is passed to
                    // the protocol record update.
                    DateTime dt = DateTime.Now;
                    // This runs only when a protocol was selected online before the dialog opened.
                    // Readings are validated against that protocol's meter type. Any validation
                    // error is shown, and the protocol is then left untouched.
                    if (ProtocolId != null)
                    {
                        var validationResult = ValidateReadings( WatermeterType );
                        if (!validationResult.OK())
                        {
                            MessageBox.Show("Wykryto błedy walidacji:\n\n" + validationResult.ToString(), "UWAGA!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Offline mode is checked again here, and only in online mode is the
                            // mail question asked, the end-info form shown and the record updated.
                            if (!ProtocolsControl.OfflineMode){
                            bool sendMail = 
                                MessageBox.Show(
                                        "Czy wysłać wiadomości z listami do zdefiniowanych odbiorców?",
                                                "UWAGA!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                        DialogResult.Yes;

                            // The end-info form is modal, so the record update below waits until
                            // the user closes it.
                            var frm = new ProtocolsDatabase.FEditEndInfo(ProtocolsControl.gvProtokoly);
                            frm.ShowDialog();

                            // The record receives the validated record count, the trimmed list
                            // path, the exported file path, the export time and the mail choice.
                            ProtocolsControl.UpdateCurrentRecordInfo(validationResult.liczbaRekordow, plikAktualnejListy.Trim(), saveFileDialog1.FileName, dt, sendMail);
                        }
                            else{
                                MessageBox.Show("Tryb offline - pominięto aktualizację danych na protokole i jego zamknięcie." ,"UWAGA!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                    }
                    }
                } else
                {

                }
            // Runs on both the OK and Cancel paths. It releases the dialog and unlocks the pause
            // checkbox with its earlier value.
            saveFileDialog1.Dispose();
            saveFileDialog1 = null;
            chPauzaPrzypisan.Enabled = true;
            chPauzaPrzypisan.Checked = pa;
        }
        /// <summary>
        /// The export runs when the readings table has rows. It also runs on an empty table when
        /// the developer box holds exactly the unlock text tested below.
        /// </summary>
        private void btZapiszWlasnyFormatOdczytow_Click(object sender, EventArgs e)
        {
            if (tbOdblokowanieDev.Text.CompareTo("7788") == 0 || odczytyTab.Rows.Count>0)
            {
                ZapiszOdczyty();
                
            }
        }
        
    

        ///////////////////////////////////////////////////////////////////////////////////
        //ODCZYTY SPOZA LISTY//////////////////////////////////////////////////////////////

        private void btCzyscSpozaListy_Click(object sender, EventArgs e)
        {
            // Clears only the grid. No file is touched.
            gvSpozaListy.Rows.Clear();
        }

        /// <summary>
        /// Writes the off-list readings grid as text. The header line is the column titles
        /// separated by three spaces, and each data line is the cell values separated by ';'.
        /// </summary>
        private void btZapiszSpozaListy_Click(object sender, EventArgs e)
        {
            if (gvSpozaListy.Rows.Count > 0)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = "csv";
                saveFileDialog1.Filter = ed("langOutlistedRadings") + " (*.csv)|*.csv|All files (*.*)|*.*";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = ed("langPlaceToSaveOutlisted");
                saveFileDialog1.InitialDirectory = @"C:/";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The text is built by string concatenation. The Substring call drops the
                    // three spaces left after the last header title.
                    string content = "";
                    foreach (DataGridViewColumn myc in gvSpozaListy.Columns)
                    {
                        content += myc.HeaderText + "   ";
                    }
                    content = content.Substring(0, content.Length - 3) + Environment.NewLine;
                    // Every cell except the last gets a ';' after it, and null cells add nothing
                    // else. So a row of A, null, C gives "A;;C".
                    foreach (DataGridViewRow myr in gvSpozaListy.Rows)
                    {
                        foreach (DataGridViewCell myc in myr.Cells)
                        {
                            if (myc.Value != null)
                            {
                                content += myc.Value.ToString();
                                if (myc.ColumnIndex < gvSpozaListy.ColumnCount - 1)
                                    content += ";";
                            }
                            else
                            {
                                if (myc.ColumnIndex < gvSpozaListy.ColumnCount - 1)
                                    content += ";";
                            }
                        }
                        content += Environment.NewLine;
                    }

                    content = content.Substring(0, content.Length - 1) + Environment.NewLine;
                    // StreamWriter with a path creates or overwrites the file, using UTF-8.
                    TextWriter txt = new StreamWriter(saveFileDialog1.FileName);
                    txt.Write(content);
                    txt.Close();
                }
                else
                {

                }
                saveFileDialog1.Dispose();
                saveFileDialog1 = null;
            }
        }
        
        
        /////////////////////////////////////////////////////////////////////////
        //ZAPIS BUFORA ODBIORU//////////////////////////////////////////////////
        
        internal void ZapiszBuforRAW(string SciezkaPliku)
        {
            // Builds "RAW " and then one line per buffer entry. If reading the shared list throws
            // partway, the builder is emptied and the whole pass starts again. The loop only ends
            // after a pass completes.
            StringBuilder build = new StringBuilder("");
            bool zapisano = false;
            while (!zapisano)
            {
                try
                {
                    build.Length = 0;
                    build.Append("RAW " + Environment.NewLine.ToString());
                    for (int i = 0; i < comm.listaOdczytow.Count; i++)
                    {
                        build.Append(comm.listaOdczytow[i].ToString());
                        build.Append(Environment.NewLine.ToString());
                    }
                    zapisano = true;
                }
                catch { }
            }
            // The file is written only after a complete pass, so a failed partial pass never
            // reaches disk.
            TextWriter txt = new StreamWriter(SciezkaPliku);
            txt.Write(build);
            txt.Close();
        }

        /// <summary>
        /// Writes the receive buffer as CSV: translated headers joined by the user's separator,
        /// then one converted line per buffer entry.
        /// </summary>
        private void ZapiszBuforCSV(string SciezkaPliku)
        {
            // comm.OdczytZapisBufora stays true through the build and the file write, and is
            // cleared only after the file is closed.
            comm.OdczytZapisBufora = true;
            StringBuilder build = new StringBuilder("");
            bool zapisano = false;
            // The 27 keys are header labels translated through ed. Their order must match the
            // fields that bufor2csv produces for each entry.
            string[] naglowki = new string[] {
                "langgvListaRadioNR", "langgvListaLitry", "langgvListaCzasOdczytu", "langgvListaQmax", "langgvListaWsteczny",
                "langgvListaMagnes", "langgvListaOptyka", "langgvListaPlomba", "langgvListaBateria", "langgvListaAlarmy",
                "langgvListaNapiecie", "langgvListaFraud", "langgvListaLitryWsteczne", "langgvListaMiesWsteczne", "langgvListaCzasWModule",
                "langgvListaStyczen", "langgvListaLuty", "langgvListaMarzec", "langgvListaKwiecien", "langgvListaMaj", "langgvListaCzerwiec",
                "langgvListaLipiec", "langgvListaSierpien", "langgvListaWrzesien", "langgvListaPazdziernik", "langgvListaListopad", "langgvListaGrudzien" };
            while (!zapisano)
            {
                try
                {
                    build.Length = 0;
                    // The separator goes between headers only, so there is no trailing separator
                    // on the header line.
                    for (int k = 0; k < naglowki.Length; k++)
                    {
                        build.Append(ed(naglowki[k]));
                        if (k < naglowki.Length - 1)
                            build.Append(tbSeparator.Text);
                    }
                    build.Append(Environment.NewLine.ToString());
                    // Each entry's ToString text goes through bufor2csv. A throw in either call
                    // restarts the whole build through the catch below.
                    for (int i = 0; i < comm.listaOdczytow.Count; i++)
                    {
                        build.Append(bufor2csv(comm.listaOdczytow[i].ToString()));
                        build.Append(Environment.NewLine.ToString());
                    }
                    zapisano = true;
                }
                catch { }
            }
            TextWriter txt = new StreamWriter(SciezkaPliku);
            txt.Write(build);
            txt.Close();
            comm.OdczytZapisBufora = false;
        }

        /// <summary>
        /// Saves the receive buffer in raw form to a path the user chooses.
        /// </summary>
        private void vtZapiszBufor_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "csv";
            // The filter offers *.raw, but DefaultExt is csv. A name typed without an extension
            // therefore gets whatever extension the dialog applies under these settings.
            saveFileDialog1.Filter = "Odczyty (*.raw)|*.raw|All files (*.*)|*.*";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Gdzie zapisać odczyty?";
            saveFileDialog1.InitialDirectory = @"C:/";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ZapiszBuforRAW(saveFileDialog1.FileName);
            }
            else
            {

            }
            saveFileDialog1.Dispose();
            saveFileDialog1 = null;
        }

        
        
           /// <summary>
           /// Runs on every keystroke. Each keyword test is independent, so one text can trigger
           /// several blocks. Every further keystroke while a keyword remains in the text runs its
           /// block again, including its message box. The 60-second factory keyword contains the
           /// plain factory keyword, so typing it triggers both blocks.
           /// </summary>
           private void tbOdblokowanieDev_TextChanged(object sender, EventArgs e)
        {
            
            // Reset on every change. It becomes true again only for the exact text tested at the
            // end of this method.
            nieBlokujProgramowania = false;

            // Substring match, so any text containing the word sends the test mail on each change.
            if (tbOdblokowanieDev.Text.Contains("sendtestmail"))
            {
                SendTestMail();
            }
               
                    
                
            if (tbOdblokowanieDev.Text.Contains("testy"))
            {
                // Replaces the crypto byte array on comm with a new 32-byte array.
                comm.BmetersCryptoHansaB = new byte[32];
                MessageBox.Show("wyczyszczono dodatkowe informacje");

            }
            if (tbOdblokowanieDev.Text.Contains("klucze"))
            {
                rtbDisplay.AppendText(comm.keyPolicy.ToString());
            }
            if (tbOdblokowanieDev.Text.IndexOf("watch") > -1)
            {
                // The entered numbers are split on commas and trimmed, and each non-empty item is
                // added to the search list. For example, " 123, ,456" adds "123" and "456" and
                // reports 2.
                string numery = PCComm.Commons.Prompt.ShowDialog("Podaj numer/y wmbus (rozdzielone przecinkami)", "Namierzanie bufora z wiadomością");
                string[] numers = numery.Split(',');
                int validCount = 0;
                foreach (var item in numers)
                {
                    string readyItem = item.Trim();
                    // Any() on a string is true when it has at least one character, so items that
                    // are blank after trimming are skipped.
                    if (readyItem.Any())
                    {
                        NumberListForSearch.Add(readyItem);
                        validCount++;
                    }
                }

                MessageBox.Show(string.Format("Dodano numerów: {0}",validCount));
            }
            // Only makes the injector panel visible. Nothing else changes.
            if (tbOdblokowanieDev.Text.IndexOf("inject") > -1)
            {
                panInjector.Visible = true;
            }
            // Clears the port activity check flag. The message tells the user the COM port must be
            // restarted for the change to apply.
            if (tbOdblokowanieDev.Text.IndexOf("comoff") > -1)
            {
                sprawdzaniePortu = false;
                MessageBox.Show("COM activity monitor disabled, restart COM port");
            }
            if (tbOdblokowanieDev.Text.IndexOf("oznaczoms") > -1)
            {
                oznaczOMS = true;
                oznaczOdstepCzasu = true;
                MessageBox.Show("OMS highlight in manual reading cell enabled");
                // The column that takes the interval (colOdczytyMiasto) is renamed when OMS
                // marking is turned on.
                odczytyTab.Columns[colOdczytyMiasto].ColumnName = "interval";
            }
            // Turns off comm's protection against readings older than the stored ones.
            if (tbOdblokowanieDev.Text.IndexOf("stare") > -1)
            {
                comm.wylaczMechanizmOchronyNowszychOdczytow = true;
                MessageBox.Show("TIME CHECKING DISABLED");
            }
            // Shows the readings recorder panel and switches to the reading tab.
            if (tbOdblokowanieDev.Text.IndexOf("monitor") > -1)
            {
                panRejestratorOdczytow.Visible = true;
                tabProgram.SelectedTab = tabOdczyt;
            }


            // The window opens only while wyswietlono_okno_debug is false. That flag is not set in
            // this method.
            if (tbOdblokowanieDev.Text.IndexOf("debug") > -1)
            {
                if (!wyswietlono_okno_debug)
                {
                    DEBUG_window frm = new DEBUG_window(comm,this);
                    frm.Show();
                }
            }

            // Sets the 60-second-only interval flag. It copies the flag to the protocol control
            // only when that control already exists.
            if (tbOdblokowanieDev.Text.Contains("60prgBM@1"))
            {
                only60sInterval = true;
                if (ProtocolsControl != null)
                    ProtocolsControl.only60s = only60sInterval;
                // Passes 120 and 1000 as the interval range.
                SetIntervalRange(120, 1000);
            }

            // Production panel mode. It unlocks serial validation, window buttons and key types on
            // the configuration controls, and turns on filtering by the module lists.
            if (tbOdblokowanieDev.Text.Contains("panel"))
            {
                btQR.Visible = true;
                comm.trybProdukcyjny = true;
                comm.trybPanel = true;
                   
                    // The CW and ZW buttons follow each control's windowmode at this moment and
                    // are not updated later by this block.
                    hydrodigitControl1.grSerialValidation.Visible = true;
                    hydrodigitControl1.btConfigure.Enabled = false;
                    hydrodigitControl1.btToWindow.Visible = true;
                    hydrodigitControl1.btCW.Visible = hydrodigitControl1.windowmode;
                    hydrodigitControl1.btZW.Visible = hydrodigitControl1.windowmode;
                    hydrodigitControl1.SetKeyTypesAvailable(true);
                 
                    hydrodigitComboControl2.grSerialValidation.Visible = true;
                hydrodigitComboControl2.grDodawanieDoListy.Visible =true;
                hydrodigitComboControl2.btConfigure.Enabled = false;
                hydrodigitComboControl2.btToWindow.Visible = true;
                hydrodigitComboControl2.btCW.Visible = hydrodigitComboControl2.windowmode;
                hydrodigitComboControl2.btZW.Visible = hydrodigitComboControl2.windowmode;
                hydrodigitComboControl2.SetKeyTypesAvailable(true);

                // Key types and the forced-transmission checkbox are enabled on the iwmTx51
                // control as well.
                iwmTx51control.SetKeyTypesAvailable(true);
                iwmTx51control.ShowForceTransmissionCheckbox();

                panelNfcKey.Visible = true;
                oznaczajRozjechanyZegar = true;
                comm.ConfigurationModeFiltering = true;
                // The module and series lists are loaded before RefreshFIlteringState, so the
                // refreshed filter state can use them.
                comm.WczytajSpisModulow(plikSpisuModulow);
                comm.WczytajSpisSerii(plikSeriiModulow);
                RefreshFIlteringState();
                comm.nieUzywajMechanizmuZabezpieczeniaPrzedStarymiOdczytami = true;
                panDodatkoweProgramowanie.Visible = true;
                chFactoryMode.Checked = true;
                grMiesiace.Visible = true;
                // The checkbox is shown unless language 0 is selected, chRFMTXE is unchecked and
                // chRFMTXE1_1 is checked. For example, with language 0 and both boxes unchecked it
                // is shown. With language 0, chRFMTXE unchecked and chRFMTXE1_1 checked it stays
                // as it was.
                if (!((comm.wybranyJezyk == 0) && (!chRFMTXE.Checked)) || (!chRFMTXE1_1.Checked)) chWartoscWstecznego.Visible = true;
                chStanBaterii.Visible = true;
                labID.Visible = true;
                mtbID.Visible = true;
                btIDup.Visible = true;
                btIDdown.Visible = true;
                chKasujHistorie.Visible = true;
                chKasujHistorie_Visible = true;
                chKasujHistorie.Checked = true;

                tabProgram.SelectedTab = tabOdczyt;
                SetAvailableKeysTypes();
            }

            // Factory mode. It does what panel mode does and also puts each configuration control
            // into factory mode. It also creates the protocol manager if it does not exist yet.
            if (tbOdblokowanieDev.Text.Contains("prgBM@1"))
            {
                Common.Logger.LogInfo("prgBM mode enabled");
                btQR.Visible = true;
                comm.trybProdukcyjny = true;
                // Besides the factory settings, the iwmTx51 control is limited to a maximum value
                // of 1000.
                iwmTx51control.LimitMaxValueTo1000();
                hydrodigitControl1.grSerialValidation.Visible = true;
                hydrodigitControl1.btConfigure.Enabled = false;
                hydrodigitControl1.btToWindow.Visible = true;
                hydrodigitControl1.btCW.Visible = hydrodigitControl1.windowmode;
                hydrodigitControl1.btZW.Visible = hydrodigitControl1.windowmode;
                hydrodigitControl1.SetKeyTypesAvailable(true);
                hydrodigitControl1.EnableFactoryMode();

                hydrodigitComboControl2.grDodawanieDoListy.Visible = true;
                hydrodigitComboControl2.grSerialValidation.Visible = true;
                hydrodigitComboControl2.btConfigure.Enabled = false;
                hydrodigitComboControl2.btToWindow.Visible = true;
                hydrodigitComboControl2.btCW.Visible = hydrodigitComboControl2.windowmode;
                hydrodigitComboControl2.btZW.Visible = hydrodigitComboControl2.windowmode;
                hydrodigitComboControl2.SetKeyTypesAvailable(true);
                hydrodigitComboControl2.EnableFactoryMode();

                iwmTx51control.SetKeyTypesAvailable(true);
                iwmTx51control.ShowForceTransmissionCheckbox();
                iwmTx51control.SetFactoryMode();

                // Factory mode also shows the universal and Wodociagi options in the configuration
                // type selector.
                slimConfigurationTypeSelector1.ShowUniversalAndWodociagiOptions();

                panelNfcKey.Visible = true;
                oznaczajRozjechanyZegar = true;
                comm.ConfigurationModeFiltering = true;
                comm.WczytajSpisModulow(plikSpisuModulow);
                comm.WczytajSpisSerii(plikSeriiModulow);
                RefreshFIlteringState();
                comm.nieUzywajMechanizmuZabezpieczeniaPrzedStarymiOdczytami = true;
                panDodatkoweProgramowanie.Visible = true;
                chFactoryMode.Checked = true;
                grMiesiace.Visible = true;
                if (!((comm.wybranyJezyk == 0) && (!chRFMTXE.Checked)) || (!chRFMTXE1_1.Checked)) chWartoscWstecznego.Visible = true;
                chStanBaterii.Visible = true;
                labID.Visible = true;
                mtbID.Visible = true;
                btIDup.Visible = true;
                btIDdown.Visible = true;
                chKasujHistorie.Visible = true;
                chKasujHistorie_Visible = true;
                chKasujHistorie.Checked = true;

                tabProgram.SelectedTab = tabOdczyt;

                // The protocol manager is created only once, because later entries find it
                // non-null. It gets the current 60-second flag, is added to the form and brought
                // to the front.
                if (ProtocolsControl == null)
                {
                    
                    ProtocolsControl = new ProtocolsDatabase.ProtocolManagerControl(GetProtocolsConnectionString());
                    ProtocolsControl.only60s = only60sInterval;
                    this.Controls.Add(ProtocolsControl);
                    ProtocolsControl.BringToFront();

                    // The queue service starts only when a non-empty queue path is configured.
                    if(protocolsConfigurationQueuePath != null && protocolsConfigurationQueuePath.Any())
                    {
                        ProtocolsDatabase.DBconnection.ConfigurationsQueueService.Start(protocolsConfigurationQueuePath);
                    }

                }
                SetAvailableKeysTypes();
                OdswiezDostepneElementyKonfiguracjiHydrolinkow();
            }

            // Substring match that only reveals the portal send button.
            if (tbOdblokowanieDev.Text.Contains("4444"))
            {
                btPortalSend.Visible=true;
            }

            // Exact match. It enables extended privileges and the super-admin flag, and also
            // reveals the installer filtering controls, the portal send button and the months
            // group.
            if (tbOdblokowanieDev.Text.CompareTo("7312") == 0)
            {
                Common.Logger.LogInfo("extended privileged mode enabled");
                btPortalSend.Visible = true;
                btFiltrowanieInstalator.Visible = true;
                labZablokowanoModul2.Visible = true;
                comm.ConfigurationModeFiltering = true;
                grMiesiace.Visible = true;
                if (!((comm.wybranyJezyk == 0) && (!chRFMTXE.Checked)) || (!chRFMTXE1_1.Checked)) chWartoscWstecznego.Visible = true;
                chStanBaterii.Visible = true;
                labID.Visible = true;
                mtbID.Visible = true;
                btIDup.Visible = true;
                btIDdown.Visible = true;
                chKasujHistorie.Visible = true;
                chKasujHistorie_Visible = true;
                labMode.Visible = true;
                labMode.Text = "rights extended";
                // The flag is set before refreshing the Hydrolink configuration elements and
                // before it is copied to the iwmTx51 control, so both see the new value.
                trybSuperAdmin = true;
                OdswiezDostepneElementyKonfiguracjiHydrolinkow();
                iwmTx51control.trybSuperAdmin = trybSuperAdmin;
                iwmTx51control.EnableUniversalAndWodociagiModes();
                slimConfigurationTypeSelector1.ShowUniversalAndWodociagiOptions();

                panelNfcKey.Visible = true;
            }

            // Exact match. It hides the covering panel and shows the load button. The same text
            // also lets an empty readings table be exported.
            if (tbOdblokowanieDev.Text.CompareTo("7788") == 0)
            {
                panZakryj.Visible = false;
                btLoad.Visible = true;
            }
            // Exact match that shows the power panel.
            if (tbOdblokowanieDev.Text.CompareTo("7788moc") == 0)
                panelMoc.Visible = true;
            // Exact match. The chained assignment sets both the stored minimum interval and the
            // numeric control's minimum to 30.
            if (tbOdblokowanieDev.Text.CompareTo("czas")==0)
            {
                nudInterwal.Minimum = minimalnyInterwal = 30;
                tabProgram.SelectedTab = tabProgramowanie;
            }
            // Substring match. It sets the 60-second flag and passes 60 as the new minimum
            // interval together with 1000. Unlike the block above, it does not copy the flag to
            // the protocol control.
            if(tbOdblokowanieDev.Text.Contains("731260"))
            {
                labMode.Text = "rights extended + t60";
                only60sInterval = true;
                SetIntervalRange(minimalnyInterwal = 60, 1000);
            }
            // Exact match. It lowers the minimum interval to 1 and sets nieBlokujProgramowania,
            // the only place in this method that sets it back to true.
            if (tbOdblokowanieDev.Text.CompareTo("7312czas") == 0)
            {
                nudInterwal.Minimum = minimalnyInterwal = 1;
                // Appends a dot to the version label as a visible sign of this mode.
                labWersjaProgramu.Text = labWersjaProgramu.Text + ".";
                nieBlokujProgramowania = true;
                labMode.Text = "rights extended, interval extended";
            }
        }
        #region listaWodomierzy_2
        /// <summary>
        /// Cancels every close request for the form this handler is attached to, so the user cannot
        /// close that form.
        /// </summary>
        private void ctrlClosingHandler(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Linear scan over the whole array with no early exit. An empty array returns false.
        /// </summary>
        private bool jestWZbiorze(int[] lista, int rekord)
        {
            bool ret = false;
            for (int i = 0; i < lista.Length; i++)
                if (lista[i] == rekord)
                    ret = true;
            return ret;
        }
        /// <summary>
        /// Deletes meters from the list. In Bmeters mode, only the current grid row is removed
        /// after confirmation, and no file is written. Otherwise the selected rows are marked in
        /// the list file, and the grid is reloaded from it.
        /// </summary>
        private void btUsunWodomierz_Click(object sender, EventArgs e)
        {
            if (gvLista.Rows.Count > 0)
            {
                // This path touches only the grid, so the removal is lost unless the list is saved
                // later.
                if (chBmetersMode.Checked)
                {
                    if (MessageBox.Show(ed("langCzyNapewnoUsunac"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        gvLista.Rows.Remove(gvLista.CurrentRow);
                }
                else
                {
                    // Deletion requires an open list file, and without one an error is shown.
                    // Confirmation is skipped when chNiePytaj is checked.
                    if (plikAktualnejListy.Length > 0)
                        if (chNiePytaj.Checked || MessageBox.Show(ed("langCzyNapewnoUsunac"), ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Selected row indices are collected, and najmn keeps the smallest one
                            // so the cursor can be placed near the deleted rows after the reload.
                            int ile = gvLista.SelectedRows.Count;
                            int[] rekordy = new int[ile];
                            int najmn = 999999999;


                            for (int i = 0; i < ile; i++)
                            {
                                rekordy[i] = gvLista.SelectedRows[i].Index;
                                if (gvLista.SelectedRows[i].Index < najmn)
                                    najmn = gvLista.SelectedRows[i].Index;
                                // Each deleted meter's radio number is also removed from the
                                // protocol's configured modules when a protocol control exists.
                                if (ProtocolsControl != null)
                                {
                                    string text = gvLista[colZarzadzanieRadioNR, rekordy[i]].Value.ToString();
                                    ProtocolsControl.RemoveConfiguredModule(text);
                                }
                            }
                            StringBuilder build = new StringBuilder("");
                            // The first line of the rewritten file is '|' followed by the password
                            // bytes as hex. The second line holds the column titles separated by
                            // three spaces.
                            build.Append("|" + Common.Converters.PocketUtils.ByteToHexWithoutSpace(comm.hasloDoUzywania()) + (Environment.NewLine.ToString()));
                            foreach (DataGridViewColumn myc in gvLista.Columns)
                            {
                                build.Append(myc.HeaderText + "   ");
                            }
                            // Drops the three spaces after the last title.
                            build.Remove(build.Length - 3, 3);
                            build.Append(Environment.NewLine.ToString());
                            // Rows are written in grid order with ';' between cells. A selected
                            // row gets '#' before its first cell, which marks it as deleted while
                            // keeping it in the file.
                            foreach (DataGridViewRow myr in gvLista.Rows)
                            {
                                foreach (DataGridViewCell myc in myr.Cells)
                                {
                                    if (jestWZbiorze(rekordy, myc.RowIndex) && myc.ColumnIndex == 0) build.Append("#");
                                    if (myc.Value != null)
                                    {
                                        build.Append(myc.Value.ToString());
                                        if (myc.ColumnIndex < gvLista.ColumnCount - 1)
                                            build.Append(";");
                                    }
                                    else
                                    {
                                        if (myc.ColumnIndex < gvLista.ColumnCount - 1)
                                            build.Append(";");
                                    }

                                }
                                build.Append(Environment.NewLine.ToString());
                            }
                            // Records deleted earlier are appended after the live rows. Each of
                            // their lines already ends with a line break, so one empty line
                            // follows them, and the reader below skips it.
                            build.Append(skasowaneRekordy + Environment.NewLine.ToString());
                            // Overwrites the list file. After this the list counts as saved, the
                            // deleted-record buffer is emptied, and the grid is cleared for the
                            // reload.
                            TextWriter txt = new StreamWriter(plikAktualnejListy);
                            txt.Write(build);
                            txt.Close();
                            bylaZmiana = false;
                            skasowaneRekordy = "";
                            gvLista.Rows.Clear();


                            //sprawdza liste na nowo i wczytuje ja do datagridview

                            string file = plikAktualnejListy;
                            try
                            {
                                using (StreamReader sr = new StreamReader(file))
                                {
                                    string line;
                                    // The first two lines, the password line and the header line
                                    // written above, are read and skipped.
                                    string naglowek = sr.ReadLine();
                                    sr.ReadLine();  //wywalam hashcode
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        if (line == null) break;
                                        if (line == "") continue;
                                        string[] odczytanalinia = line.Split(";".ToCharArray());
                                        // Lines that start with '#' go back into skasowaneRekordy
                                        // instead of the grid. This rebuilds the buffer from the
                                        // file, so it again holds every deleted line.
                                        if (odczytanalinia[0].Length > 0 && odczytanalinia[0].Substring(0, 1) == "#")
                                        {
                                            skasowaneRekordy += line + Environment.NewLine.ToString();
                                            continue;
                                        }
                                        // Each kept line needs at least 9 ';'-separated fields. A
                                        // shorter line throws and is reported by the catch below,
                                        // which leaves the rows read before it in the grid.
                                        gvLista.Rows.Add(new object[] { odczytanalinia[0], odczytanalinia[1], odczytanalinia[2], odczytanalinia[3], odczytanalinia[4], odczytanalinia[5], odczytanalinia[6], odczytanalinia[7], odczytanalinia[8] });
                                    }
                                }
                            }
                            catch (Exception eq)
                            {
                                MessageBox.Show(ed("langOperacjaNieudana"), eq.ToString());
                            }
                            // An empty grid after the reload gets no current cell.
                            if (gvLista.Rows.Count == 0)
                            {
                            }
                            else
                            {
                                // If najmn is beyond the last row, it moves back by one. With 5
                                // rows and rows 3 and 4 (0-based) deleted, najmn is 3, the reload
                                // leaves 3 rows, and the cursor lands on row 2. Rows before najmn
                                // are never deleted, so one step back is enough.
                                if (najmn > gvLista.Rows.Count - 1) najmn--;
                                gvLista.CurrentCell = gvLista[colZarzadzanieNrWodomierza, najmn];
                            }
                            // Duplicate checking runs again on the reloaded rows, with false
                            // passed to it.
                            SprawdzPowtarzalnoscRekordow(false);


                        }
                        else
                        {

                        }
                    else
                        MessageBox.Show(ed("langNieWolnoUsuwacBezZapisu"), ed("langUwaga"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        private void label7_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Save water meter list
        /// </summary>
        public void btZapisz_Click(object sender, EventArgs e)
        {

            // The list save itself is done in ZapiszListe.
            ZapiszListe();

        }

    }
}
