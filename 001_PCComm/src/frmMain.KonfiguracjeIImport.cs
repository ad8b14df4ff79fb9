/*
 * Drives the Hydrolink programming tab, the CSV import of customer lists, and the storage of
 * programming configurations. The refresh method reads which transmitter model is checked and sets
 * `comm.wybranyTypUrzadzenia` from it. It then shows, hides, enables and presets the controls that
 * model accepts, and resets the interval range. The CSV import happens in three steps. Opening a
 * file fills the column pickers from the header line. The preview parses every later line into
 * `gvPodglad` using those pickers. The transfer copies the preview into `gvLista` and, when the
 * import came from the readings button, into the readings too. Configuration strings are kept as
 * numbered values under `kluczRejestru` in the current user's registry hive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Printing;
using System.Linq;
using Common.Controls.Model;
using ProtocolsDatabase;
using System.Management;
using Common;
using BMeters.Crypto;

namespace PCComm
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Switches the leak alarm list between a set that starts at "6h" (TX3/TX4) and one that
        /// ends at "72h" (other models), then reselects the old entry. Each switch removes one item
        /// and adds one, so the list length stays the same. The check on item 0 makes each
        /// direction run only once: calling it again in the same mode leaves the list alone. The
        /// combo must hold at least one item, since `Items[0]` is read unconditionally.
        /// </summary>
        private void ustawLitryWsteczne() {
            // Saved before the list changes, so the same text can be looked up by value
            // afterwards. Its index may have moved.
            string wybrany = cbAlarmWycieku.Text;
            if (chRFMTX3.Checked || chRFMTX4.Checked)
            {
                if (cbAlarmWycieku.Items[0].ToString() == "12h")
                {
                    cbAlarmWycieku.Items.RemoveAt(cbAlarmWycieku.Items.Count - 1);
                    cbAlarmWycieku.Items.Insert(0, "6h");
                }
            }
            else
            {
                if (cbAlarmWycieku.Items[0].ToString() == "6h")
                {
                    cbAlarmWycieku.Items.RemoveAt(0);
                    cbAlarmWycieku.Items.Insert(cbAlarmWycieku.Items.Count, "72h");
                }
            }
            // Mono keeps the old index with a stale text (or none) after Insert/RemoveAt: the chosen alarm is chosen again, else the first
            cbAlarmWycieku.SelectedIndex = -1;
            cbAlarmWycieku.SelectedIndex = Math.Max(0, cbAlarmWycieku.Items.IndexOf(wybrany));
        }
        
        /// <summary>
        /// Rebuilds the Hydrolink configuration controls for the checked transmitter model. It
        /// first enables every group, then lets the per-model branches hide, disable or preset what
        /// that model does not take. The order of stages matters: later stages read checkboxes that
        /// earlier stages set. It is also wired to device changes through `SelectedDevice_Changed`.
        /// </summary>
        private void OdswiezDostepneElementyKonfiguracjiHydrolinkow(){
        	// Away from the Hydrolink tab only the battery forecast group is hidden; nothing else
        	// is recomputed until the tab is shown again.
        	if (this.tabControlProgramowanie.SelectedTab != this.tabConfigHydrolink) {
        		this.grPrognozaBaterii.Visible = false;
        		return;
        	}
        	
		    ustawLitryWsteczne();

        	wodociagi16s = false;
			this.slimConfigurationTypeSelector1.Visible = false;
			// Baseline state for every model. The branches below narrow it, so anything a model
			// must not use has to be switched off there again.
			grDaneDodatkowe.Enabled = grMiesiace.Enabled = grPrognozaBaterii.Visible = grOkreslonyZakresGodzin.Enabled = grDniTransmisji.Enabled = nudInterwal.Enabled = chAktualizacjaDataCzas.Enabled = panAlarmWycieku.Enabled = labDzienZapisuHistorii.Enabled = numericDzienZapisuHistorii.Enabled = true;

            // The first checked model wins. If none is checked, `wybranyTypUrzadzenia` keeps
            // whatever value it held before.
            if (chRFMTX1.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TX1; }
            else if (chRFMTX2.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TX2; }
            else if (chRFMTXE.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TXE; }
            else if (chRFMTX1_1.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TX1_1; }
            else if (chRFMTX2_1.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TX2_1; }
            else if (chRFMTXE1_1.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TXE1_1; }
            else if (chRFMTXE_OMS.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TXE1_1OMS; }
            else if (chRFMTX3.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TX3; }
            else if (chRFMTX4.Checked) { comm.wybranyTypUrzadzenia = CommunicationManager.TypUrzadzenia.TX4; }

            ustawOpisLitrow();

            // In production mode a TX1.1 accepts at most 1000 l as its starting indication. A
            // larger value is reset to 0 and the user is told.
            if (comm.trybProdukcyjny && comm.wybranyTypUrzadzenia == CommunicationManager.TypUrzadzenia.TX1_1)
            {
                if (nudWskazanie.Value > 1000)
                {
                    nudWskazanie.Value = 0;
                    MessageBox.Show("W trybie produkcyjnym maksymalna wartość wskazania dla TX1.1 to 1000l");
                }

            }
			
			

			gr_TXE_OMS_Medium.Visible = false;
			chHistoriaWskazan.Checked = true;
			// For the first-generation TX1/TX2/TXE in `trybPolaka` the internal date option is
			// hidden; in every other case it is shown.
			if ((chRFMTX1.Checked || chRFMTX2.Checked || chRFMTXE.Checked) && trybPolaka)
			{
				chWewnetrznaData.Visible = false;
			}
			else
            {
                chWewnetrznaData.Visible = true;
            }
			
			// Resolution and back-flow options per model family. TX1 uses a fixed 1 l step and TX2
			// a fixed 10 l step. TXE offers all four steps. TX3 and TX4 show their own subsets.
			if (chRFMTX1.Checked || chRFMTX1_1.Checked)
            {
                rb1litr.Enabled = true;
                rb10litrow.Enabled = true;
                rb1litr.Visible = true;
                rb1litr.Checked = true;
                rb10litrow.Visible = false;
                rb100litrow.Visible = false;
                rb1000litrow.Visible = false;
                chWartoscWstecznego.Text = ed("langProgramowaniechWartoscWstecznego");
                chWartoscWstecznego.Checked = true;
                chWartoscWstecznego.ForeColor = Color.Black;
                chKasujAlarmWsteczny.Visible = true;
                if (chRFMTX1_1.Checked) chWewnetrznaData.Checked = true;

                // For language 0 the back-flow value checkbox is hidden on TX1/TX2 after being
                // checked, so it stays on without being offered.
                if (comm.wybranyJezyk == 0) chWartoscWstecznego.Visible = false;
            }
            else if (chRFMTX2.Checked || chRFMTX2_1.Checked)
            {
                rb1litr.Enabled = true;
                rb10litrow.Enabled = true;
                rb1litr.Visible = false;
                rb10litrow.Visible = true;
                rb10litrow.Checked = true;
                rb100litrow.Visible = false;
                rb1000litrow.Visible = false;
                chWartoscWstecznego.Text = ed("langProgramowaniechWartoscWstecznego");
                chWartoscWstecznego.ForeColor = Color.Black;
                chWartoscWstecznego.Checked = true;
                chKasujAlarmWsteczny.Visible = true;
                if (chRFMTX2_1.Checked) chWewnetrznaData.Checked = true;
                if (comm.wybranyJezyk == 0) chWartoscWstecznego.Visible = false;
            }
            else if (chRFMTXE.Checked || chRFMTXE1_1.Checked || chRFMTXE_OMS.Checked)
            {
                if (chRFMTXE_OMS.Checked)
                {
                    gr_TXE_OMS_Medium.Visible = true;
                    // The OMS unit list is filled only once, the first time it is found empty.
                    if (cbUnitsOfMeasure.Items.Count == 0) wypelnijJednostkiOMS();
                }
                rb1litr.Visible = true;
                rb10litrow.Visible = true;
                rb100litrow.Visible = true;
                rb1000litrow.Visible = true;
                chWartoscWstecznego.Text = ed("langAntifraudAlarmActivation");
                if (comm.wybranyJezyk == 0) chWartoscWstecznego.Checked = false;
                
                chWartoscWstecznego.ForeColor = Color.Red;
                chWartoscWstecznego.Visible = true;
                chKasujAlarmWsteczny.Visible = false;
                // For TXE the shown step radios are left to `UstawRBLitry` instead of being preset
                // here.
                UstawRBLitry();
            }else if (chRFMTX3.Checked){
            	   // TX3 keeps the transmission-day group but not the weekend option, locks
            	   // history on, and allows only the 1 l step. Its back-flow checkbox ends
            	   // checked, black and labelled with the programming text.
            	   SetValuesForTx3Tx4Modes();
            	   grDniTransmisji.Visible = true;
					chNieWysylajWeekend.Visible = false;
					rb1litr.Checked = true;
	                grPrognozaBaterii.Visible = false;
	                rb1litr.Visible = true;
	                rb10litrow.Visible = false;
	                rb100litrow.Visible = false;
	                rb1000litrow.Visible = false;
	                chWartoscWstecznego.Text = ed("langAntifraudAlarmActivation");
	                if (comm.wybranyJezyk == 0) chWartoscWstecznego.Checked = false;
	                chWartoscWstecznego.ForeColor = Color.Red;
	                chHistoriaWskazan.Enabled = false;
	                chHistoriaWskazan.Checked = true;

	                // These assignments come after the anti-fraud ones above, so they decide the
	                // final text, check state and colour.
	                chWartoscWstecznego.Text = ed("langProgramowaniechWartoscWstecznego");
	                chWartoscWstecznego.Checked = true;
	                chWartoscWstecznego.ForeColor = Color.Black;
	                chWartoscWstecznego.Visible = true;
	                chWewnetrznaData.Checked = true;
	                chKasujAlarmWsteczny.Visible = false;
					grPrzeplywMaksymalny.Visible = false;
            }else if (chRFMTX4.Checked){
            		SetValuesForTx3Tx4Modes();
            		grDniTransmisji.Visible = true;
					chNieWysylajWeekend.Visible = false;
					rb10litrow.Checked = true;
	                grPrognozaBaterii.Visible = false;
	                rb1litr.Visible = false;
	                rb10litrow.Visible = true;
	                rb100litrow.Visible = true;
	                rb1000litrow.Visible = false;
	                chWartoscWstecznego.Text = ed("langAntifraudAlarmActivation");
	                if (comm.wybranyJezyk == 0) chWartoscWstecznego.Checked = false;
	                chWartoscWstecznego.ForeColor = Color.Red;
	                chHistoriaWskazan.Enabled = false;
	                chHistoriaWskazan.Checked = true;

	                chWartoscWstecznego.Text = ed("langProgramowaniechWartoscWstecznego");
	                chWartoscWstecznego.Checked = true;
	                chWartoscWstecznego.ForeColor = Color.Black;
	                chWartoscWstecznego.Visible = true;
	                chWewnetrznaData.Checked = true;
	                chKasujAlarmWsteczny.Visible = false;
					grPrzeplywMaksymalny.Visible = false;
            }

            // Second stage: the weekend option, transmission days and the two alarm panels, chosen
            // by model generation.
            if (chRFMTX1_1.Checked || chRFMTX2_1.Checked)
            {
            	chNieWysylajWeekend.Visible = false;
            	grDniTransmisji.Visible = true;
                panAlarmPrzeplywuWstecznego.Visible = true;
                panAlarmWycieku.Visible = true;
            }else if (chRFMTXE1_1.Checked || chRFMTXE_OMS.Checked){
            	chNieWysylajWeekend.Visible = false;
				grDniTransmisji.Visible = true;
                panAlarmPrzeplywuWstecznego.Visible = false;
                panAlarmWycieku.Visible = true;
                chWewnetrznaData.Checked = true;
            }else{
            	// TX3/TX4 also land in this branch. The checks leave their weekend and day
            	// settings as their own branches set them.
            	if(!chRFMTX3.Checked && !chRFMTX4.Checked)chNieWysylajWeekend.Visible = true;
                if(!chRFMTX3.Checked && !chRFMTX4.Checked)grDniTransmisji.Visible = false;
                panAlarmPrzeplywuWstecznego.Visible = false;
                panAlarmWycieku.Visible = false;
                // The history box was checked at the start of the refresh and the TX1/TX2/TXE
                // branches never uncheck it. So for those models this clears the internal date
                // whenever it is checked.
                if (!chRFMTX3.Checked && !chRFMTX4.Checked) if (chWewnetrznaData.Checked && chHistoriaWskazan.Checked) chWewnetrznaData.Checked = false;
            }

            // A production TX1.1 is always forced to key type entry 2 with encryption on,
            // overriding whatever the user chose.
            if (comm.trybProdukcyjny && comm.wybranyTypUrzadzenia == CommunicationManager.TypUrzadzenia.TX1_1)
            {
                this.cbKonfiguracjaKeyType.SelectedIndex = 2;
                this.chSzyfrowanie.Checked = true;
            }

            // The interval range is reset to 120..1000 on every refresh (a lower minimum if a code set one). The Slim selector may
            // then force 120.
            SetIntervalRange(minimalnyInterwal,1000);

			// The Slim selector is read only when protocols are loaded or in super-admin mode. A
			// Slim choice then fixes the interval at 120 inside the range just set.
			if(this.ProtocolsControl != null || trybSuperAdmin){			
				if(slimConfigurationTypeSelector1.SelectedType() == Tx345ConfigurationType.Slim)
					SetInterval(120);
			}
				
            // Called last so the unit labels follow the resolution radio that the branches above
            // left checked.
            aktualizujJednostki();
        }
        
        void SelectedDevice_Changed(object sender, EventArgs e){
			this.OdswiezDostepneElementyKonfiguracjiHydrolinkow();
		}

        /// <summary>
        /// Fills a column picker with "-" (no column) followed by one entry per header field,
        /// numbered "00", "01", and so on. For a header "Nr;Imie" the picker holds "-", "00 Nr",
        /// "01 Imie". The preview later reads the first two characters of the choice back as the
        /// column index.
        /// </summary>
        void wypelnijCombo(string[] values, ComboBox combobox1)
        {
            combobox1.Items.Clear();

            combobox1.Text = "-";
            combobox1.Items.Add("-");

            if (values.Length == 0)
                return;

            for (int i = 0; i < values.Length; i++)
                combobox1.Items.Add(i.ToString("D2") + " " + values[i]);
        }

        /// <summary>
        /// Lets the user pick a CSV file, checks that it can be opened exclusively, and fills all
        /// nine column pickers from its first line. The button that raised the event is remembered,
        /// so the later transfer knows whether to feed the readings too.
        /// </summary>
        private void btOtworzPlikDoImportu_Click(object sender, EventArgs e)
        {
            OpenFileDialog loadFile = new OpenFileDialog();

            loadFile.DefaultExt = "csv";
            loadFile.Filter = "Import (*.csv)|*.csv|All files (*.*)|*.*";
            loadFile.AddExtension = true;
            loadFile.RestoreDirectory = true;
            loadFile.Title = ed("langListaDoWczytania");
            loadFile.InitialDirectory = @"C:/";
            // UTF-16 ("Unicode") or UTF-8 by radio. For language 0 the default is UTF-16, and code
            // page 1250 or 852 is used when the Windows or DOS radio is checked. Language 6 always
            // uses code page 1251. The preview repeats this exact choice, so both read the file
            // the same way.
            System.Text.Encoding encoding = this.rbUnicode2.Checked ? System.Text.Encoding.Unicode : System.Text.Encoding.UTF8;

            if (comm.wybranyJezyk == 0){
            	encoding = System.Text.Encoding.Unicode;
            	if(rbKodowanieImportWin.Checked)
            		encoding = System.Text.Encoding.GetEncoding(1250);
            	if(rbKodowanieImportDOS.Checked)
            		encoding = System.Text.Encoding.GetEncoding(852);
            } else if(comm.wybranyJezyk == 6){
            	encoding = System.Text.Encoding.GetEncoding(1251);
            }
            if (loadFile.ShowDialog() == DialogResult.OK)
            {
                // The exclusive open is only a check and is closed straight away. The file is read
                // again below by `ReadAllBytes`.
                if (!IsFileLocked(new FileInfo(loadFile.FileName)))
                {
                    tbPlikDoImportu.Text = loadFile.FileName;
                    // True only when the dialog was opened from `btImportujListeDoOdczytow`; any
                    // other button clears it.
                    importDoOdczytow = sender == btImportujListeDoOdczytow;
                    try
                    {
                        byte[] bytes = File.ReadAllBytes(loadFile.FileName);
                        String file = encoding.GetString(bytes);

                        if (bytes.Length > 0)
                        {
                            String[] values;

                            // Only CRLF ends the header here. Without one, the whole text is taken
                            // as the header line.
                            int separator = file.IndexOf("\r\n");
                            int end = file.Length;
                            if (separator == -1)
                                separator = end;
                            string linia = file.Substring(0, separator);

                            if (file.Length > 0)
                            {
                                string liniaBezUkosnikow = linia.Replace("\"", "");
                                // Quotes are stripped and the line is split on each character of
                                // the separator box separately. A box holding ";," splits on both.
                                values = liniaBezUkosnikow.Split(tbImportSeparator.Text.ToCharArray());
                                
                                wypelnijCombo(values, cbKolumnaNrWodomierza);
                                wypelnijCombo(values, cbKolumnaImie);
                                wypelnijCombo(values, cbKolumnaMiasto);
                                wypelnijCombo(values, cbKolumnaNazwisko);
                                wypelnijCombo(values, cbKolumnaNr);
                                wypelnijCombo(values, cbKolumnaRadioNr);
                                wypelnijCombo(values, cbKolumnaTyp);
                                wypelnijCombo(values, cbKolumnaUlica);
                                wypelnijCombo(values, cbKolumnaID);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
                else MessageBox.Show(ed("langFileISBusy"));
            }
            // Runs even when the dialog was cancelled or the file was busy, so the pickers are
            // always reset from the saved registry choices.
            odczytajKolumnyImportuZRejestr(true);
        }

        /// <summary>
        /// Reports a file as locked if it cannot be opened for reading with no sharing. Any
        /// `IOException` counts, including a missing file. Other exceptions, such as an access
        /// denial, pass to the caller.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Parses every line after the header into `gvPodglad` using the column pickers. The text
        /// is cut line by line until nothing is left.
        /// </summary>
        private void btImportPodglad_Click(object sender, EventArgs e)
        {
            String separator = tbImportSeparator.Text;

            if (tbPlikDoImportu.Text.Length > 0)
            {
                try
                {
                    gvPodglad.Rows.Clear();
                    System.Text.Encoding encoding = this.rbUnicode2.Checked ? System.Text.Encoding.Unicode : System.Text.Encoding.UTF8;
                    if (comm.wybranyJezyk == 0){
                    	encoding = System.Text.Encoding.Unicode;
                    	if(rbKodowanieImportWin.Checked)
                    		encoding = System.Text.Encoding.GetEncoding(1250);
                    	if(rbKodowanieImportDOS.Checked)
                    		encoding = System.Text.Encoding.GetEncoding(852);
                    } else if (comm.wybranyJezyk == 6) {
                    	encoding = System.Text.Encoding.GetEncoding(1251);
                    }
                    byte[] bytes = File.ReadAllBytes(tbPlikDoImportu.Text);
                    String file = encoding.GetString(bytes);

                    String[] values;

                    
                    int rowCount = 0;
                    // A line ends at CRLF, or at a lone CR when no CRLF remains; otherwise it is
                    // the last line. For "a;b\r\nc;d" the first pass takes "a;b" and leaves "c;d",
                    // and the second pass takes "c;d" as the last line. A file with only LF line
                    // ends is read as one line, and that line is the header.
                    while (file.Length > 0)
                    {
                    	bool czyCR = false;
                        int separator2 = file.IndexOf("\r\n");
                        if(separator2 == -1){
                        	separator2 = file.IndexOf("\r");
                        	if(separator2 != -1)
                        		czyCR = true;
                        }
                        int end = file.Length;
                        bool ostatniaLinia = separator2 == -1;
                        if (ostatniaLinia)
                        	separator2 = end;
                        string linia = file.Substring(0, separator2);
                        if (ostatniaLinia)
                        	file = "";
                        else if(czyCR)
                        	file = file.Substring(separator2 + 1, end - separator2 - 1);
                        else
                        	file = file.Substring(separator2 + 2, end - separator2 - 2);

                        rowCount++;
                        // The first line is the header already used for the pickers and is
                        // skipped. Empty lines are skipped but still counted.
                        if (rowCount > 1)
                        {
                            
                            if (linia.Length > 0)
                            {
                                string liniaBezUkosnikow = linia.Replace("\"", "");
                                values = liniaBezUkosnikow.Split(separator.ToCharArray());
                                String mW = "";
                                if (cbKolumnaNrWodomierza.Text != "-")
                                {
                                    // The picker text's first two characters, for example "03" in
                                    // "03 Meter", give the field index. An index past the line's
                                    // field count throws, and the catch below then stops the
                                    // preview, keeping the rows already added.
                                    mW = values[Convert.ToByte(cbKolumnaNrWodomierza.Text.Substring(0, 2))];
                                }

                                string mR = "";
                                if (cbKolumnaRadioNr.Text != "-")
                                {
                                    mR = values[Convert.ToByte(cbKolumnaRadioNr.Text.Substring(0, 2))];
                                    // Radio numbers are left-padded with zeros to 8 characters, so
                                    // "1234" becomes "00001234".
                                    if (mR.Length < 8)
                                        mR = mR.PadLeft(8, '0');
                                }

                                String Typ = "";
                                if (cbKolumnaTyp.Text != "-")
                                {
                                    Typ = values[Convert.ToByte(cbKolumnaTyp.Text.Substring(0, 2))];
                                }

                                String Ulica = "";
                                if (cbKolumnaUlica.Text != "-")
                                {
                                    Ulica = values[Convert.ToByte(cbKolumnaUlica.Text.Substring(0, 2))];
                                }

                                String Nr = "";
                                if (cbKolumnaNr.Text != "-")
                                {
                                    Nr = values[Convert.ToByte(cbKolumnaNr.Text.Substring(0, 2))];
                                }

                                String Nazwisko = "";
                                if (cbKolumnaNazwisko.Text != "-")
                                {
                                    Nazwisko = values[Convert.ToByte(cbKolumnaNazwisko.Text.Substring(0, 2))];
                                }

                                String Imie = "";
                                if (cbKolumnaImie.Text != "-")
                                {
                                    Imie = values[Convert.ToByte(cbKolumnaImie.Text.Substring(0, 2))];
                                }
                                String Miasto = "";
                                if (cbKolumnaMiasto.Text != "-")
                                {
                                    Miasto = values[Convert.ToByte(cbKolumnaMiasto.Text.Substring(0, 2))];
                                }
                                String nrId = "";
                                if (cbKolumnaID.Text != "-")
                                {
                                    nrId = values[Convert.ToByte(cbKolumnaID.Text.Substring(0, 2))];
                                }

                                // Column order is ID, meter number, radio number, type, street,
                                // number, surname, first name, city. The transfer copies by these
                                // positions.
                                gvPodglad.Rows.Add(nrId, mW, mR, Typ, Ulica, Nr, Nazwisko, Imie, Miasto);
                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    // Any parse or read error shows the full exception and ends the preview at
                    // that point.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void btPrzerzucDoListy_Click(object sender, EventArgs e)
        {
        	for (int i = 0; i < gvPodglad.Rows.Count; i++) {

            	// Copies each preview row by position into the list, padding the radio number to 8
            	// digits again for rows whose value is shorter.
            	gvLista.Rows.Add(
            		gvPodglad[0, i].Value,
            		gvPodglad[1, i].Value,
            		gvPodglad[2, i].Value.ToString().PadLeft(8, '0'),
            		gvPodglad[3, i].Value,
            		gvPodglad[4, i].Value,
            		gvPodglad[5, i].Value,
            		gvPodglad[6, i].Value,
            		gvPodglad[7, i].Value,
            		gvPodglad[8, i].Value);            	           			            	
            }

        	if (gvLista.Rows.Count > 0)
            	tabProgram.SelectedTab = tabListy;
        	// Runs on the whole list after the copy, so the imported rows are checked together
        	// with the existing ones.
        	SprawdzPowtarzalnoscRekordow(true);
        	// The flag is cleared before loading, so it applies to a single transfer only.
        	if (importDoOdczytow)
        	{
        		// Started from "Importuj listę do odczytów": the list goes into the readings as "Wczytaj listę do odczytów" puts it.
        		importDoOdczytow = false;
        		btWczytaj_Click(sender, e);
        		przypiszOdczytyZBufora();
        	}
        }
        
        /// <summary>
        /// Discarding the typed character makes these pickers selection-only, which keeps the
        /// two-digit prefix that the preview parses.
        /// </summary>
        void cbKolumnaNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
        	e.KeyChar = '\0';
        }
		
		void cbKolumnaRadioNr_KeyPress(object sender, KeyPressEventArgs e)
        {
        	e.KeyChar = '\0';
        }
		void cbKolumnaTyp_KeyPress(object sender, KeyPressEventArgs e)
        {
        	e.KeyChar = '\0';
        }

		/// <summary>
		/// Sorts the readings grid from a header click. House number and ID sort one way;
		/// indication, monthly and back-flow columns sort another. Other columns do nothing.
		/// </summary>
		private void gvOdczyty_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			bool tmpPause = chPauzaPrzypisan.Checked;
			// Assignments are paused while rows move and the user's previous pause state is
			// restored afterwards.
			chPauzaPrzypisan.Checked = true;
			if (e.ColumnIndex == colZarzadzanieNr || e.ColumnIndex == colZarzadzanieID)
			{
				
				sortujOdczytyPoNrDomu(e.ColumnIndex);
				
			}
			else if (e.ColumnIndex == colOdczytyM3 || e.ColumnIndex >= colOdczytyStyczen 
			         && e.ColumnIndex <= colOdczytyGrudzien ||
			         e.ColumnIndex == colOdczytyWsteczny) {
				
				// `&&` binds tighter than `||`, so this branch takes M3, any month from January to
				// December, or the back-flow column.
				sortujOdczytyWedlugWskazania(e.ColumnIndex);
				
			}
			
			chPauzaPrzypisan.Checked = tmpPause;
				
		}

		/// <summary>
		/// Sorts the list only by house number or ID, and only while `blokadaSortowania` is off,
		/// pausing assignments the same way as the readings grid.
		/// </summary>
		private void gvLista_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(blokadaSortowania == false)	 {
				
				bool tmpPause = chPauzaPrzypisan.Checked;
				chPauzaPrzypisan.Checked = true;
				if (e.ColumnIndex == colZarzadzanieNr || e.ColumnIndex == colZarzadzanieID)
				{
					sortujListePoNrDomu(e.ColumnIndex);
				}
				
				chPauzaPrzypisan.Checked = tmpPause;
			}
				
		}

		/// <summary>
		/// Toggles the alarms-only filter and the button caption, then rebuilds the columns before
		/// re-showing the rows under the new filter.
		/// </summary>
		private void btTylkoAlarmy_Click(object sender, EventArgs e)
		{
			if (pokazujTylkoAlarmy == false)
			{
				pokazujTylkoAlarmy = true;

				btTylkoAlarmy.Text = ed("langbtWylaczFiltrOdczyty");
			}
			else
			{
				pokazujTylkoAlarmy = false;
				btTylkoAlarmy.Text = ed("langbtTylkoAlarmy");
			}
			
			UstawKolumnyOdczytow();
			PokazWiersze();
		}

        /// <summary>
        /// Counts the stored configurations as the run of values "confsettings1", "confsettings2"
        /// and so on, up to the first one missing. With 1, 2 and 4 present the count is 2. The key
        /// `kluczRejestru` must already exist, because the opened key is used without a check.
        /// </summary>
        int liczKonfiguracjeWRejestrze()
        {
            int licznik = 0;
            int idKonfiguracji = 1;

            RegistryKey spis = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);

            // `!=` here compares the returned object with the literal by reference. A missing
            // value returns the very default object passed in, so the loop stops there.
            while (spis.GetValue("confsettings" + idKonfiguracji.ToString(), "0") != "0")
            {
                licznik++;
                idKonfiguracji++;
            }
            spis.Close();
            return licznik;
        }

        /// <summary>
        /// Appends the stored configuration strings to `spisKonfiguracji` in numeric order and then
        /// refreshes the combo. Entries already in the list are kept.
        /// </summary>
        void wczytajKonfiguracjeZRejestru()
        {
            int licznik = liczKonfiguracjeWRejestrze();
            RegistryKey spis = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            for (int i = 1; i <= licznik; i++)
                spisKonfiguracji.Add(spis.GetValue("confsettings" + i.ToString()));
            spis.Close();

            wczytajKonfiguracjeDoComboboxu(cbListaKonfiguracji);
        }
        
        
        /// <summary>
        /// Labels each configuration with its 1-based number and the part of the string after a
        /// fixed offset. The offset depends on the first character: 61 for "m", 60 for "n" and 49
        /// otherwise. A string shorter than its offset throws.
        /// </summary>
        internal void wczytajKonfiguracjeDoComboboxu(ComboBox kombo)
        {
            // Items are cleared on `cbListaKonfiguracji` but added to `kombo`. The call in this
            // class passes the same combo for both.
            cbListaKonfiguracji.Items.Clear();
            for (int i = 1; i <= spisKonfiguracji.Count; i++)
            {
            	String typ = spisKonfiguracji[i-1].ToString().Substring(0,1);
            	if(typ == "m"){
            		kombo.Items.Add(i.ToString("D2") + " " + spisKonfiguracji[i - 1].ToString().Substring(61, spisKonfiguracji[i - 1].ToString().Length - 61));
            	}else if(typ == "n"){
            		kombo.Items.Add(i.ToString("D2") + " " + spisKonfiguracji[i - 1].ToString().Substring(60, spisKonfiguracji[i - 1].ToString().Length - 60));
            	}else{
            		kombo.Items.Add(i.ToString("D2") + " " + spisKonfiguracji[i - 1].ToString().Substring(49, spisKonfiguracji[i - 1].ToString().Length - 49));
            	}
            }
        }

        /// <summary>
        /// Rewrites the registry set from `spisKonfiguracji`. The count is taken first so every old
        /// numbered value can be removed before the list is written back as 1..Count.
        /// </summary>
        void zapiszKonfiguracjeDoRejestru()
        {
            int licznik = liczKonfiguracjeWRejestrze();

            RegistryKey spis = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            // Deleting first means a shorter list leaves no stale higher-numbered entries behind,
            // and the numbering stays without gaps for the counting loop.
            for (int i = 1; i <= licznik; i++)
            {
                spis.DeleteValue("confsettings" + i.ToString());
            }

            for (int i = 1; i <= spisKonfiguracji.Count; i++)
                spis.SetValue("confsettings" + i.ToString(), spisKonfiguracji[i - 1].ToString());
            spis.Close();
        }

        /// <summary>
        /// Applies the stored default configuration. Without one, it uses the built-in Polish
        /// default for language 0 or the general default otherwise.
        /// </summary>
        void wczytajDomyslnaKonfiguracjeZRejestru()
        {
            RegistryKey spis = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            String domyslnaKonfiguracja = spis.GetValue("defaultconfsettings", comm.wybranyJezyk == 0 ? konfiguracjaDomyslnaPL : konfiguracjaDomyslna).ToString();
            spis.Close();

            ustawKonfiguracjeProgramowania(domyslnaKonfiguracja);
        }

        /// <summary>
        /// Stores the current programming settings as the default that
        /// `wczytajDomyslnaKonfiguracjeZRejestru` applies later.
        /// </summary>
        void zapiszKonfiguracjeDomyslnaDoRejestru()
        {
            RegistryKey spis = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            spis.SetValue("defaultconfsettings", czytajKonfiguracjeProgramowania());
            spis.Close();
        }

    }
}
