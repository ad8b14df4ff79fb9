using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace PCComm
{
	public partial class frmMain
	{
		/// <summary>
		/// Image resource keys repeat control names, so renaming a control loses its image.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			// 
			// btWczytajKonfiguracjeZPliku
			// 
			this.btWczytajKonfiguracjeZPliku.Name = "btWczytajKonfiguracjeZPliku";
			this.btWczytajKonfiguracjeZPliku.Size = new System.Drawing.Size(34, 34);
			this.btWczytajKonfiguracjeZPliku.TabIndex = 36;
			this.btWczytajKonfiguracjeZPliku.UseVisualStyleBackColor = true;
			this.btWczytajKonfiguracjeZPliku.Visible = false;
			this.btWczytajKonfiguracjeZPliku.Click += new System.EventHandler(this.btWczytajKonfiguracjeZPliku_Click);
			// 
			// btZapiszKonfiguracjeDoPliku
			// 
			this.btZapiszKonfiguracjeDoPliku.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btZapiszKonfiguracjeDoPliku.BackgroundImage")));
			this.btZapiszKonfiguracjeDoPliku.Location = new System.Drawing.Point(206, 44);
			this.btZapiszKonfiguracjeDoPliku.Name = "btZapiszKonfiguracjeDoPliku";
			this.btZapiszKonfiguracjeDoPliku.Size = new System.Drawing.Size(34, 34);
			this.btZapiszKonfiguracjeDoPliku.TabIndex = 35;
			this.btZapiszKonfiguracjeDoPliku.UseVisualStyleBackColor = true;
			this.btZapiszKonfiguracjeDoPliku.Visible = false;
			this.btZapiszKonfiguracjeDoPliku.Click += new System.EventHandler(this.btZapiszKonfiguracjeDoPliku_Click);
			// 
			// btSetAsDefaults
			// 
			this.btSetAsDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.btSetAsDefaults.Image = ((System.Drawing.Image)(resources.GetObject("btSetAsDefaults.Image")));
			this.btSetAsDefaults.Location = new System.Drawing.Point(4, 44);
			this.btSetAsDefaults.Name = "btSetAsDefaults";
			this.btSetAsDefaults.Size = new System.Drawing.Size(26, 25);
			this.btSetAsDefaults.TabIndex = 34;
			this.btSetAsDefaults.TabStop = false;
			this.toolTip1.SetToolTip(this.btSetAsDefaults, "set as defaults at programm start");
			this.btSetAsDefaults.UseVisualStyleBackColor = true;
			this.btSetAsDefaults.Click += new System.EventHandler(this.btSetAsDefaults_Click);
			// 
			// btUsunWybranaKonfiguracje
			// 
			this.btUsunWybranaKonfiguracje.Location = new System.Drawing.Point(280, 17);
			this.btUsunWybranaKonfiguracje.Name = "btUsunWybranaKonfiguracje";
			this.btUsunWybranaKonfiguracje.Size = new System.Drawing.Size(24, 24);
			this.btUsunWybranaKonfiguracje.TabIndex = 20;
			this.btUsunWybranaKonfiguracje.TabStop = false;
			this.btUsunWybranaKonfiguracje.Text = "X";
			this.btUsunWybranaKonfiguracje.UseVisualStyleBackColor = true;
			this.btUsunWybranaKonfiguracje.Click += new System.EventHandler(this.button4_Click_3);
			// 
			// labNazwaNowychUstawien
			// 
			this.labNazwaNowychUstawien.AutoSize = true;
			this.labNazwaNowychUstawien.Location = new System.Drawing.Point(5, 76);
			this.labNazwaNowychUstawien.Name = "labNazwaNowychUstawien";
			this.labNazwaNowychUstawien.Size = new System.Drawing.Size(125, 16);
			this.labNazwaNowychUstawien.TabIndex = 19;
			this.labNazwaNowychUstawien.Text = "Nowe ustawienia:";
			// 
			// tbNazwaKonfiguracji
			// 
			this.tbNazwaKonfiguracji.Location = new System.Drawing.Point(5, 93);
			this.tbNazwaKonfiguracji.MaxLength = 30;
			this.tbNazwaKonfiguracji.Name = "tbNazwaKonfiguracji";
			this.tbNazwaKonfiguracji.Size = new System.Drawing.Size(218, 23);
			this.tbNazwaKonfiguracji.TabIndex = 18;
			this.tbNazwaKonfiguracji.TabStop = false;
			// 
			// cbListaKonfiguracji
			// 
			this.cbListaKonfiguracji.FormattingEnabled = true;
			this.cbListaKonfiguracji.Location = new System.Drawing.Point(5, 17);
			this.cbListaKonfiguracji.Name = "cbListaKonfiguracji";
			this.cbListaKonfiguracji.Size = new System.Drawing.Size(272, 24);
			this.cbListaKonfiguracji.TabIndex = 0;
			this.cbListaKonfiguracji.TabStop = false;
			this.cbListaKonfiguracji.SelectedIndexChanged += new System.EventHandler(this.cbListaKonfiguracji_SelectedIndexChanged);
			this.cbListaKonfiguracji.Click += new System.EventHandler(this.cbListaKonfiguracji_Click);
			this.cbListaKonfiguracji.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbListaKonfiguracji_KeyPress);
			// 
			// btPrzywrocDomyslneProgramowanie
			// 
			this.btPrzywrocDomyslneProgramowanie.Image = ((System.Drawing.Image)(resources.GetObject("btPrzywrocDomyslneProgramowanie.Image")));
			this.btPrzywrocDomyslneProgramowanie.Location = new System.Drawing.Point(34, 44);
			this.btPrzywrocDomyslneProgramowanie.Name = "btPrzywrocDomyslneProgramowanie";
			this.btPrzywrocDomyslneProgramowanie.Size = new System.Drawing.Size(26, 25);
			this.btPrzywrocDomyslneProgramowanie.TabIndex = 17;
			this.btPrzywrocDomyslneProgramowanie.TabStop = false;
			this.btPrzywrocDomyslneProgramowanie.UseVisualStyleBackColor = true;
			this.btPrzywrocDomyslneProgramowanie.Click += new System.EventHandler(this.btPrzywrocDomyslneProgramowanie_Click);
			// 
			// btZachowajUstawieniaProgramowania
			// 
			this.btZachowajUstawieniaProgramowania.Location = new System.Drawing.Point(225, 93);
			this.btZachowajUstawieniaProgramowania.Name = "btZachowajUstawieniaProgramowania";
			this.btZachowajUstawieniaProgramowania.Size = new System.Drawing.Size(81, 24);
			this.btZachowajUstawieniaProgramowania.TabIndex = 16;
			this.btZachowajUstawieniaProgramowania.TabStop = false;
			this.btZachowajUstawieniaProgramowania.Text = "Zachowaj";
			this.btZachowajUstawieniaProgramowania.UseVisualStyleBackColor = true;
			this.btZachowajUstawieniaProgramowania.Click += new System.EventHandler(this.btZachowajUstawieniaProgramowania_Click);
			// 
			// grPrognozaBaterii
			// 
			this.grPrognozaBaterii.Controls.Add(this.pbBattery);
			this.grPrognozaBaterii.Controls.Add(this.pbPrognozaBaterii);
			this.grPrognozaBaterii.Controls.Add(this.labPrognoza);
			this.grPrognozaBaterii.Location = new System.Drawing.Point(675, 315);
			this.grPrognozaBaterii.Name = "grPrognozaBaterii";
			this.grPrognozaBaterii.Size = new System.Drawing.Size(313, 75);
			this.grPrognozaBaterii.TabIndex = 14;
			this.grPrognozaBaterii.TabStop = false;
			this.grPrognozaBaterii.Text = "Prognoza żywotności baterii";
			// 
			// pbBattery
			// 
			this.pbBattery.Image = ((System.Drawing.Image)(resources.GetObject("pbBattery.Image")));
			this.pbBattery.Location = new System.Drawing.Point(202, 11);
			this.pbBattery.Name = "pbBattery";
			this.pbBattery.Size = new System.Drawing.Size(103, 47);
			this.pbBattery.TabIndex = 2;
			this.pbBattery.TabStop = false;
			this.pbBattery.Visible = false;
			// 
			// pbPrognozaBaterii
			// 
			this.pbPrognozaBaterii.Location = new System.Drawing.Point(8, 58);
			this.pbPrognozaBaterii.Maximum = 150;
			this.pbPrognozaBaterii.Name = "pbPrognozaBaterii";
			this.pbPrognozaBaterii.Size = new System.Drawing.Size(296, 14);
			this.pbPrognozaBaterii.Step = 1;
			this.pbPrognozaBaterii.TabIndex = 1;
			this.pbPrognozaBaterii.Value = 10;
			// 
			// labPrognoza
			// 
			this.labPrognoza.AutoSize = true;
			this.labPrognoza.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labPrognoza.Location = new System.Drawing.Point(17, 20);
			this.labPrognoza.Name = "labPrognoza";
			this.labPrognoza.Size = new System.Drawing.Size(122, 16);
			this.labPrognoza.TabIndex = 0;
			this.labPrognoza.Text = "0 lat 3 miesiące";
			this.labPrognoza.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// chFactoryMode
			// 
			this.chFactoryMode.AutoSize = true;
			this.chFactoryMode.Location = new System.Drawing.Point(663, 251);
			this.chFactoryMode.Name = "chFactoryMode";
			this.chFactoryMode.Size = new System.Drawing.Size(316, 36);
			this.chFactoryMode.TabIndex = 13;
			this.chFactoryMode.TabStop = false;
			this.chFactoryMode.Text = "Tryb Fabryki - wpisuj nowozaprogramowane\r\nmoduly do listy";
			this.chFactoryMode.UseVisualStyleBackColor = true;
			// 
			// rtbStatusProgramowania
			// 
			this.rtbStatusProgramowania.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbStatusProgramowania.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rtbStatusProgramowania.Location = new System.Drawing.Point(652, 4);
			this.rtbStatusProgramowania.Name = "rtbStatusProgramowania";
			this.rtbStatusProgramowania.Size = new System.Drawing.Size(337, 118);
			this.rtbStatusProgramowania.TabIndex = 11;
			this.rtbStatusProgramowania.TabStop = false;
			this.rtbStatusProgramowania.Text = "";
			this.rtbStatusProgramowania.TextChanged += new System.EventHandler(this.rtbStatusProgramowania_TextChanged);
			// 
			// grNumerSeryjny
			// 
			this.grNumerSeryjny.Controls.Add(this.mtbNrWodomierza);
			this.grNumerSeryjny.Controls.Add(this.tbIDTrasy);
			this.grNumerSeryjny.Controls.Add(this.btIDdown);
			this.grNumerSeryjny.Controls.Add(this.btIDup);
			this.grNumerSeryjny.Controls.Add(this.mtbID);
			this.grNumerSeryjny.Controls.Add(this.btProgramowanieCW);
			this.grNumerSeryjny.Controls.Add(this.labID);
			this.grNumerSeryjny.Controls.Add(this.btProgramowanieZW);
			this.grNumerSeryjny.Controls.Add(this.labProgramowanieNrWodomierza);
			this.grNumerSeryjny.Controls.Add(this.mtbNumerSeryjny);
			this.grNumerSeryjny.Controls.Add(this.btDopiszDoListy);
			this.grNumerSeryjny.Controls.Add(this.chDodawanieBezOkna);
			this.grNumerSeryjny.Location = new System.Drawing.Point(652, 126);
			this.grNumerSeryjny.Name = "grNumerSeryjny";
			this.grNumerSeryjny.Size = new System.Drawing.Size(340, 122);
			this.grNumerSeryjny.TabIndex = 0;
			this.grNumerSeryjny.TabStop = false;
			this.grNumerSeryjny.Text = "Numer seryjny";
			// 
			// mtbNrWodomierza
			// 
			this.mtbNrWodomierza.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.mtbNrWodomierza.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mtbNrWodomierza.Location = new System.Drawing.Point(6, 92);
			this.mtbNrWodomierza.Name = "mtbNrWodomierza";
			this.mtbNrWodomierza.Size = new System.Drawing.Size(125, 26);
			this.mtbNrWodomierza.TabIndex = 1;
			this.mtbNrWodomierza.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			this.mtbNrWodomierza.TextChanged += new System.EventHandler(this.mtbNrWodomierza_TextChanged);
			this.mtbNrWodomierza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbNrWodomierza_KeyPress);
			this.mtbNrWodomierza.Leave += new System.EventHandler(this.mtbNrWodomierza_Leave);
			// 
			// tbIDTrasy
			// 
			this.tbIDTrasy.Location = new System.Drawing.Point(197, 41);
			this.tbIDTrasy.Name = "tbIDTrasy";
			this.tbIDTrasy.Size = new System.Drawing.Size(101, 23);
			this.tbIDTrasy.TabIndex = 37;
			this.tbIDTrasy.TabStop = false;
			this.tbIDTrasy.Text = "IDTrasy";
			this.tbIDTrasy.Visible = false;
			// 
			// btIDdown
			// 
			this.btIDdown.Location = new System.Drawing.Point(162, 40);
			this.btIDdown.Name = "btIDdown";
			this.btIDdown.Size = new System.Drawing.Size(35, 23);
			this.btIDdown.TabIndex = 36;
			this.btIDdown.TabStop = false;
			this.btIDdown.Text = "-";
			this.btIDdown.UseVisualStyleBackColor = true;
			this.btIDdown.Click += new System.EventHandler(this.btIDdown_Click);
			// 
			// btIDup
			// 
			this.btIDup.Location = new System.Drawing.Point(299, 40);
			this.btIDup.Name = "btIDup";
			this.btIDup.Size = new System.Drawing.Size(33, 23);
			this.btIDup.TabIndex = 35;
			this.btIDup.TabStop = false;
			this.btIDup.Text = "+";
			this.btIDup.UseVisualStyleBackColor = true;
			this.btIDup.Click += new System.EventHandler(this.btIDup_Click);
			// 
			// mtbID
			// 
			this.mtbID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.mtbID.Location = new System.Drawing.Point(162, 18);
			this.mtbID.Name = "mtbID";
			this.mtbID.Size = new System.Drawing.Size(168, 23);
			this.mtbID.TabIndex = 34;
			this.mtbID.TabStop = false;
			this.mtbID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.mtbID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbID_KeyPress);
			// 
			// btProgramowanieCW
			// 
			this.btProgramowanieCW.BackColor = System.Drawing.Color.MistyRose;
			this.btProgramowanieCW.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btProgramowanieCW.Location = new System.Drawing.Point(74, 46);
			this.btProgramowanieCW.Margin = new System.Windows.Forms.Padding(0);
			this.btProgramowanieCW.Name = "btProgramowanieCW";
			this.btProgramowanieCW.Size = new System.Drawing.Size(57, 27);
			this.btProgramowanieCW.TabIndex = 30;
			this.btProgramowanieCW.TabStop = false;
			this.btProgramowanieCW.Text = "cw";
			this.btProgramowanieCW.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btProgramowanieCW.UseVisualStyleBackColor = false;
			this.btProgramowanieCW.Click += new System.EventHandler(this.btCW_Click);
			// 
			// labID
			// 
			this.labID.AutoSize = true;
			this.labID.Location = new System.Drawing.Point(134, 21);
			this.labID.Name = "labID";
			this.labID.Size = new System.Drawing.Size(22, 16);
			this.labID.TabIndex = 29;
			this.labID.Text = "ID";
			// 
			// btProgramowanieZW
			// 
			this.btProgramowanieZW.BackColor = System.Drawing.Color.PowderBlue;
			this.btProgramowanieZW.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btProgramowanieZW.Location = new System.Drawing.Point(6, 46);
			this.btProgramowanieZW.Margin = new System.Windows.Forms.Padding(0);
			this.btProgramowanieZW.Name = "btProgramowanieZW";
			this.btProgramowanieZW.Size = new System.Drawing.Size(63, 27);
			this.btProgramowanieZW.TabIndex = 28;
			this.btProgramowanieZW.TabStop = false;
			this.btProgramowanieZW.Text = "zw";
			this.btProgramowanieZW.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btProgramowanieZW.UseVisualStyleBackColor = false;
			this.btProgramowanieZW.Click += new System.EventHandler(this.btZW_Click);
			// 
			// labProgramowanieNrWodomierza
			// 
			this.labProgramowanieNrWodomierza.AutoSize = true;
			this.labProgramowanieNrWodomierza.Location = new System.Drawing.Point(7, 74);
			this.labProgramowanieNrWodomierza.Name = "labProgramowanieNrWodomierza";
			this.labProgramowanieNrWodomierza.Size = new System.Drawing.Size(105, 16);
			this.labProgramowanieNrWodomierza.TabIndex = 14;
			this.labProgramowanieNrWodomierza.Text = "Nr Wodomierza";
			// 
			// mtbNumerSeryjny
			// 
			this.mtbNumerSeryjny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.mtbNumerSeryjny.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mtbNumerSeryjny.Location = new System.Drawing.Point(6, 18);
			this.mtbNumerSeryjny.Mask = "00-000000";
			this.mtbNumerSeryjny.Name = "mtbNumerSeryjny";
			this.mtbNumerSeryjny.ReadOnly = true;
			this.mtbNumerSeryjny.Size = new System.Drawing.Size(125, 23);
			this.mtbNumerSeryjny.TabIndex = 0;
			this.mtbNumerSeryjny.TabStop = false;
			this.mtbNumerSeryjny.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
			// 
			// btDopiszDoListy
			// 
			this.btDopiszDoListy.Location = new System.Drawing.Point(169, 91);
			this.btDopiszDoListy.Name = "btDopiszDoListy";
			this.btDopiszDoListy.Size = new System.Drawing.Size(165, 27);
			this.btDopiszDoListy.TabIndex = 10;
			this.btDopiszDoListy.TabStop = false;
			this.btDopiszDoListy.Text = "Dodaj do listy";
			this.btDopiszDoListy.UseVisualStyleBackColor = true;
			this.btDopiszDoListy.Click += new System.EventHandler(this.btDopiszDoListy_Click);
			// 
			// chDodawanieBezOkna
			// 
			this.chDodawanieBezOkna.AutoSize = true;
			this.chDodawanieBezOkna.Checked = true;
			this.chDodawanieBezOkna.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chDodawanieBezOkna.Location = new System.Drawing.Point(169, 70);
			this.chDodawanieBezOkna.Name = "chDodawanieBezOkna";
			this.chDodawanieBezOkna.Size = new System.Drawing.Size(86, 20);
			this.chDodawanieBezOkna.TabIndex = 31;
			this.chDodawanieBezOkna.TabStop = false;
			this.chDodawanieBezOkna.Text = "bez okna";
			this.chDodawanieBezOkna.UseVisualStyleBackColor = true;
			// 
			// tabKonfiguracja
			// 
			this.tabKonfiguracja.BackColor = System.Drawing.Color.LightGray;
			this.tabKonfiguracja.Controls.Add(this.btZapiszUstawienia);
			this.tabKonfiguracja.Controls.Add(this.tcKonfig);
			this.tabKonfiguracja.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tabKonfiguracja.Location = new System.Drawing.Point(4, 22);
			this.tabKonfiguracja.Name = "tabKonfiguracja";
			this.tabKonfiguracja.Padding = new System.Windows.Forms.Padding(3);
			this.tabKonfiguracja.Size = new System.Drawing.Size(997, 517);
			this.tabKonfiguracja.TabIndex = 5;
			this.tabKonfiguracja.Text = "Konfiguracja";
			// 
			// btZapiszUstawienia
			// 
			this.btZapiszUstawienia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.btZapiszUstawienia.Location = new System.Drawing.Point(762, 480);
			this.btZapiszUstawienia.Name = "btZapiszUstawienia";
			this.btZapiszUstawienia.Size = new System.Drawing.Size(232, 35);
			this.btZapiszUstawienia.TabIndex = 19;
			this.btZapiszUstawienia.Text = "Zapisz Ustawienia";
			this.btZapiszUstawienia.UseVisualStyleBackColor = true;
			this.btZapiszUstawienia.Click += new System.EventHandler(this.btZapiszUstawienia_Click_1);
			// 
			// tcKonfig
			// 
			this.tcKonfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tcKonfig.Controls.Add(this.tabKonfiguracjaPodstawowe);
			this.tcKonfig.Controls.Add(this.tabKonfiguracjaKolumny);
			this.tcKonfig.Location = new System.Drawing.Point(3, 3);
			this.tcKonfig.Name = "tcKonfig";
			this.tcKonfig.SelectedIndex = 0;
			this.tcKonfig.Size = new System.Drawing.Size(991, 475);
			this.tcKonfig.TabIndex = 48;
			// 
			// tabKonfiguracjaPodstawowe
			// 
			this.tabKonfiguracjaPodstawowe.Controls.Add(this.panel13);
			this.tabKonfiguracjaPodstawowe.Location = new System.Drawing.Point(4, 25);
			this.tabKonfiguracjaPodstawowe.Name = "tabKonfiguracjaPodstawowe";
			this.tabKonfiguracjaPodstawowe.Padding = new System.Windows.Forms.Padding(3);
			this.tabKonfiguracjaPodstawowe.Size = new System.Drawing.Size(983, 446);
			this.tabKonfiguracjaPodstawowe.TabIndex = 0;
			this.tabKonfiguracjaPodstawowe.Text = "CFG1";
			this.tabKonfiguracjaPodstawowe.UseVisualStyleBackColor = true;
			// 
			// panel13
			// 
			this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.panel13.AutoScroll = true;
			this.panel13.Controls.Add(this.panel11);
			this.panel13.Controls.Add(this.btReadingsKeyUnlock);
			this.panel13.Controls.Add(this.chAdvancedView);
			this.panel13.Controls.Add(this.panel17);
			this.panel13.Controls.Add(this.chUpdateCheck);
			this.panel13.Controls.Add(this.chAutozapisOdczytow);
			this.panel13.Controls.Add(this.chOznaczZerowe);
			this.panel13.Controls.Add(this.grKontoPocztoweSerwera);
			this.panel13.Controls.Add(this.grKluczAES);
			this.panel13.Controls.Add(this.grWielkoscBufora);
			this.panel13.Controls.Add(this.grPredefiniowaneImporty);
			this.panel13.Controls.Add(this.grDlugoscNrWodomierza);
			this.panel13.Controls.Add(this.grLogi);
			this.panel13.Location = new System.Drawing.Point(0, 3);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(980, 439);
			this.panel13.TabIndex = 60;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel11.Controls.Add(this.rbChorwacki);
			this.panel11.Controls.Add(this.rbWegierski);
			this.panel11.Controls.Add(this.rbFinski);
			this.panel11.Controls.Add(this.rbRuski);
			this.panel11.Controls.Add(this.rbCzeski);
			this.panel11.Controls.Add(this.rbHiszpanski);
			this.panel11.Controls.Add(this.rbFrancuski);
			this.panel11.Controls.Add(this.rbWloski);
			this.panel11.Controls.Add(this.rbAngielski);
			this.panel11.Controls.Add(this.rbPolski);
			this.panel11.Controls.Add(this.labJezyk);
			this.panel11.Location = new System.Drawing.Point(3, 3);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(927, 65);
			this.panel11.TabIndex = 18;
			// 
			// rbChorwacki
			// 
			this.rbChorwacki.AutoSize = true;
			this.rbChorwacki.Location = new System.Drawing.Point(505, 8);
			this.rbChorwacki.Name = "rbChorwacki";
			this.rbChorwacki.Size = new System.Drawing.Size(79, 20);
			this.rbChorwacki.TabIndex = 13;
			this.rbChorwacki.TabStop = true;
			this.rbChorwacki.Text = "Hrvatski";
			this.rbChorwacki.UseVisualStyleBackColor = true;
			// 
			// rbWegierski
			// 
			this.rbWegierski.AutoSize = true;
			this.rbWegierski.Location = new System.Drawing.Point(385, 34);
			this.rbWegierski.Name = "rbWegierski";
			this.rbWegierski.Size = new System.Drawing.Size(74, 20);
			this.rbWegierski.TabIndex = 12;
			this.rbWegierski.TabStop = true;
			this.rbWegierski.Text = "Magyar";
			this.rbWegierski.UseVisualStyleBackColor = true;
			// 
			// rbFinski
			// 
			this.rbFinski.AutoSize = true;
			this.rbFinski.Location = new System.Drawing.Point(639, 34);
			this.rbFinski.Name = "rbFinski";
			this.rbFinski.Size = new System.Drawing.Size(108, 20);
			this.rbFinski.TabIndex = 11;
			this.rbFinski.TabStop = true;
			this.rbFinski.Text = "Suomalainen";
			this.rbFinski.UseVisualStyleBackColor = true;
			// 
			// rbRuski
			// 
			this.rbRuski.AutoSize = true;
			this.rbRuski.Location = new System.Drawing.Point(639, 8);
			this.rbRuski.Name = "rbRuski";
			this.rbRuski.Size = new System.Drawing.Size(82, 20);
			this.rbRuski.TabIndex = 10;
			this.rbRuski.TabStop = true;
			this.rbRuski.Text = "русский";
			this.rbRuski.UseVisualStyleBackColor = true;
			// 
			// rbCzeski
			// 
			this.rbCzeski.AutoSize = true;
			this.rbCzeski.Location = new System.Drawing.Point(505, 34);
			this.rbCzeski.Name = "rbCzeski";
			this.rbCzeski.Size = new System.Drawing.Size(65, 20);
			this.rbCzeski.TabIndex = 9;
			this.rbCzeski.TabStop = true;
			this.rbCzeski.Text = "České";
			this.rbCzeski.UseVisualStyleBackColor = true;
			// 
			// rbHiszpanski
			// 
			this.rbHiszpanski.AutoSize = true;
			this.rbHiszpanski.Location = new System.Drawing.Point(257, 34);
			this.rbHiszpanski.Name = "rbHiszpanski";
			this.rbHiszpanski.Size = new System.Drawing.Size(76, 20);
			this.rbHiszpanski.TabIndex = 8;
			this.rbHiszpanski.TabStop = true;
			this.rbHiszpanski.Text = "Español";
			this.rbHiszpanski.UseVisualStyleBackColor = true;
			// 
			// rbFrancuski
			// 
			this.rbFrancuski.AutoSize = true;
			this.rbFrancuski.Location = new System.Drawing.Point(385, 8);
			this.rbFrancuski.Name = "rbFrancuski";
			this.rbFrancuski.Size = new System.Drawing.Size(81, 20);
			this.rbFrancuski.TabIndex = 7;
			this.rbFrancuski.TabStop = true;
			this.rbFrancuski.Text = "Français";
			this.rbFrancuski.UseVisualStyleBackColor = true;
			// 
			// rbWloski
			// 
			this.rbWloski.AutoSize = true;
			this.rbWloski.Location = new System.Drawing.Point(258, 8);
			this.rbWloski.Name = "rbWloski";
			this.rbWloski.Size = new System.Drawing.Size(75, 20);
			this.rbWloski.TabIndex = 6;
			this.rbWloski.Text = "Italiano";
			this.rbWloski.UseVisualStyleBackColor = true;
			// 
			// rbAngielski
			// 
			this.rbAngielski.AutoSize = true;
			this.rbAngielski.Checked = true;
			this.rbAngielski.Location = new System.Drawing.Point(133, 8);
			this.rbAngielski.Name = "rbAngielski";
			this.rbAngielski.Size = new System.Drawing.Size(71, 20);
			this.rbAngielski.TabIndex = 5;
			this.rbAngielski.TabStop = true;
			this.rbAngielski.Text = "English";
			this.rbAngielski.UseVisualStyleBackColor = true;
			// 
			// rbPolski
			// 
			this.rbPolski.AutoSize = true;
			this.rbPolski.Location = new System.Drawing.Point(133, 34);
			this.rbPolski.Name = "rbPolski";
			this.rbPolski.Size = new System.Drawing.Size(62, 20);
			this.rbPolski.TabIndex = 4;
			this.rbPolski.Text = "Polski";
			this.rbPolski.UseVisualStyleBackColor = true;
			// 
			// labJezyk
			// 
			this.labJezyk.AutoSize = true;
			this.labJezyk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labJezyk.Location = new System.Drawing.Point(3, 2);
			this.labJezyk.Name = "labJezyk";
			this.labJezyk.Size = new System.Drawing.Size(46, 14);
			this.labJezyk.TabIndex = 3;
			this.labJezyk.Text = "Język:";
			// 
			// btReadingsKeyUnlock
			// 
			this.btReadingsKeyUnlock.ImageIndex = 0;
			this.btReadingsKeyUnlock.ImageList = this.imageList1;
			this.btReadingsKeyUnlock.Location = new System.Drawing.Point(892, 282);
			this.btReadingsKeyUnlock.Name = "btReadingsKeyUnlock";
			this.btReadingsKeyUnlock.Size = new System.Drawing.Size(32, 28);
			this.btReadingsKeyUnlock.TabIndex = 56;
			this.btReadingsKeyUnlock.UseVisualStyleBackColor = true;
			this.btReadingsKeyUnlock.Click += new System.EventHandler(this.btReadingsKeyUnlock_Click);
			// 
			// chAdvancedView
			// 
			this.chAdvancedView.AutoSize = true;
			this.chAdvancedView.Location = new System.Drawing.Point(8, 458);
			this.chAdvancedView.Name = "chAdvancedView";
			this.chAdvancedView.Size = new System.Drawing.Size(171, 20);
			this.chAdvancedView.TabIndex = 59;
			this.chAdvancedView.Text = "Widok zaawansowany";
			this.chAdvancedView.UseVisualStyleBackColor = true;
			this.chAdvancedView.CheckedChanged += new System.EventHandler(this.chAdvancedView_CheckedChanged);
			// 
			// panel17
			// 
			this.panel17.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel17.Controls.Add(this.chZapisUcinaj);
			this.panel17.Controls.Add(this.chWyswietlanieUcinaj);
			this.panel17.Controls.Add(this.labDokladnoscWskazan);
			this.panel17.Controls.Add(this.nudZapisHistoryczne);
			this.panel17.Controls.Add(this.nudWyswietlanieHistoryczne);
			this.panel17.Controls.Add(this.nudZapisBiezace);
			this.panel17.Controls.Add(this.labHistoryczne);
			this.panel17.Controls.Add(this.labZapisOdczytow);
			this.panel17.Controls.Add(this.labBiezace);
			this.panel17.Controls.Add(this.labWyswietlanie);
			this.panel17.Controls.Add(this.nudWyswietlanieBiezace);
			this.panel17.Location = new System.Drawing.Point(3, 71);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(927, 87);
			this.panel17.TabIndex = 21;
			// 
			// chZapisUcinaj
			// 
			this.chZapisUcinaj.AutoSize = true;
			this.chZapisUcinaj.Location = new System.Drawing.Point(667, 55);
			this.chZapisUcinaj.Name = "chZapisUcinaj";
			this.chZapisUcinaj.Size = new System.Drawing.Size(133, 20);
			this.chZapisUcinaj.TabIndex = 18;
			this.chZapisUcinaj.Text = "zaokrąglaj w dół";
			this.chZapisUcinaj.UseVisualStyleBackColor = true;
			// 
			// chWyswietlanieUcinaj
			// 
			this.chWyswietlanieUcinaj.AutoSize = true;
			this.chWyswietlanieUcinaj.Location = new System.Drawing.Point(667, 26);
			this.chWyswietlanieUcinaj.Name = "chWyswietlanieUcinaj";
			this.chWyswietlanieUcinaj.Size = new System.Drawing.Size(133, 20);
			this.chWyswietlanieUcinaj.TabIndex = 17;
			this.chWyswietlanieUcinaj.Text = "zaokrąglaj w dół";
			this.chWyswietlanieUcinaj.UseVisualStyleBackColor = true;
			// 
			// labDokladnoscWskazan
			// 
			this.labDokladnoscWskazan.AutoSize = true;
			this.labDokladnoscWskazan.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labDokladnoscWskazan.Location = new System.Drawing.Point(2, 2);
			this.labDokladnoscWskazan.Name = "labDokladnoscWskazan";
			this.labDokladnoscWskazan.Size = new System.Drawing.Size(307, 14);
			this.labDokladnoscWskazan.TabIndex = 3;
			this.labDokladnoscWskazan.Text = "Dokładność wskazań (ilość miejsc po przecinku)";
			// 
			// nudZapisHistoryczne
			// 
			this.nudZapisHistoryczne.Location = new System.Drawing.Point(595, 54);
			this.nudZapisHistoryczne.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nudZapisHistoryczne.Name = "nudZapisHistoryczne";
			this.nudZapisHistoryczne.ReadOnly = true;
			this.nudZapisHistoryczne.Size = new System.Drawing.Size(48, 23);
			this.nudZapisHistoryczne.TabIndex = 16;
			this.nudZapisHistoryczne.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// nudWyswietlanieHistoryczne
			// 
			this.nudWyswietlanieHistoryczne.Location = new System.Drawing.Point(595, 25);
			this.nudWyswietlanieHistoryczne.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nudWyswietlanieHistoryczne.Name = "nudWyswietlanieHistoryczne";
			this.nudWyswietlanieHistoryczne.ReadOnly = true;
			this.nudWyswietlanieHistoryczne.Size = new System.Drawing.Size(48, 23);
			this.nudWyswietlanieHistoryczne.TabIndex = 15;
			this.nudWyswietlanieHistoryczne.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// nudZapisBiezace
			// 
			this.nudZapisBiezace.Location = new System.Drawing.Point(498, 54);
			this.nudZapisBiezace.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZapisBiezace.Name = "nudZapisBiezace";
			this.nudZapisBiezace.ReadOnly = true;
			this.nudZapisBiezace.Size = new System.Drawing.Size(48, 23);
			this.nudZapisBiezace.TabIndex = 14;
			this.nudZapisBiezace.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// labHistoryczne
			// 
			this.labHistoryczne.AutoSize = true;
			this.labHistoryczne.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labHistoryczne.Location = new System.Drawing.Point(578, 8);
			this.labHistoryczne.Name = "labHistoryczne";
			this.labHistoryczne.Size = new System.Drawing.Size(80, 14);
			this.labHistoryczne.TabIndex = 13;
			this.labHistoryczne.Text = "Historyczne";
			// 
			// labZapisOdczytow
			// 
			this.labZapisOdczytow.AutoSize = true;
			this.labZapisOdczytow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labZapisOdczytow.Location = new System.Drawing.Point(340, 57);
			this.labZapisOdczytow.Name = "labZapisOdczytow";
			this.labZapisOdczytow.Size = new System.Drawing.Size(105, 14);
			this.labZapisOdczytow.TabIndex = 12;
			this.labZapisOdczytow.Text = "Zapis odczytów";
			// 
			// labBiezace
			// 
			this.labBiezace.AutoSize = true;
			this.labBiezace.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labBiezace.Location = new System.Drawing.Point(495, 8);
			this.labBiezace.Name = "labBiezace";
			this.labBiezace.Size = new System.Drawing.Size(55, 14);
			this.labBiezace.TabIndex = 11;
			this.labBiezace.Text = "Bieżące";
			// 
			// labWyswietlanie
			// 
			this.labWyswietlanie.AutoSize = true;
			this.labWyswietlanie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labWyswietlanie.Location = new System.Drawing.Point(340, 28);
			this.labWyswietlanie.Name = "labWyswietlanie";
			this.labWyswietlanie.Size = new System.Drawing.Size(91, 14);
			this.labWyswietlanie.TabIndex = 10;
			this.labWyswietlanie.Text = "Wyświetlanie";
			// 
			// nudWyswietlanieBiezace
			// 
			this.nudWyswietlanieBiezace.Location = new System.Drawing.Point(498, 25);
			this.nudWyswietlanieBiezace.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudWyswietlanieBiezace.Name = "nudWyswietlanieBiezace";
			this.nudWyswietlanieBiezace.ReadOnly = true;
			this.nudWyswietlanieBiezace.Size = new System.Drawing.Size(48, 23);
			this.nudWyswietlanieBiezace.TabIndex = 9;
			this.nudWyswietlanieBiezace.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// chUpdateCheck
			// 
			this.chUpdateCheck.AutoSize = true;
			this.chUpdateCheck.Checked = true;
			this.chUpdateCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chUpdateCheck.Location = new System.Drawing.Point(8, 484);
			this.chUpdateCheck.Name = "chUpdateCheck";
			this.chUpdateCheck.Size = new System.Drawing.Size(339, 20);
			this.chUpdateCheck.TabIndex = 55;
			this.chUpdateCheck.Text = "sprawdzaj dostępność aktualizacji przy wyjściu";
			this.chUpdateCheck.UseVisualStyleBackColor = true;
			this.chUpdateCheck.Visible = false;
			// 
			// chAutozapisOdczytow
			// 
			this.chAutozapisOdczytow.AutoSize = true;
			this.chAutozapisOdczytow.Enabled = false;
			this.chAutozapisOdczytow.Location = new System.Drawing.Point(7, 510);
			this.chAutozapisOdczytow.Name = "chAutozapisOdczytow";
			this.chAutozapisOdczytow.Size = new System.Drawing.Size(213, 20);
			this.chAutozapisOdczytow.TabIndex = 47;
			this.chAutozapisOdczytow.Text = "Autozapis odczytów do CSV";
			this.chAutozapisOdczytow.UseVisualStyleBackColor = true;
			// 
			// chOznaczZerowe
			// 
			this.chOznaczZerowe.AutoSize = true;
			this.chOznaczZerowe.Checked = true;
			this.chOznaczZerowe.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chOznaczZerowe.Location = new System.Drawing.Point(8, 432);
			this.chOznaczZerowe.Name = "chOznaczZerowe";
			this.chOznaczZerowe.Size = new System.Drawing.Size(187, 20);
			this.chOznaczZerowe.TabIndex = 43;
			this.chOznaczZerowe.Text = "Oznaczaj brak przyrostu";
			this.chOznaczZerowe.UseVisualStyleBackColor = true;
			// 
			// grKontoPocztoweSerwera
			// 
			this.grKontoPocztoweSerwera.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grKontoPocztoweSerwera.Controls.Add(this.labReadingsRangeDays);
			this.grKontoPocztoweSerwera.Controls.Add(this.nudZasiegOdczytowOnline);
			this.grKontoPocztoweSerwera.Controls.Add(this.labZasiegOdczytow);
			this.grKontoPocztoweSerwera.Controls.Add(this.cbImapDomain);
			this.grKontoPocztoweSerwera.Controls.Add(this.chHydrolinkOnline1BuforNaDobe);
			this.grKontoPocztoweSerwera.Controls.Add(this.tbMailPassword);
			this.grKontoPocztoweSerwera.Controls.Add(this.label22);
			this.grKontoPocztoweSerwera.Controls.Add(this.tbMailUserName);
			this.grKontoPocztoweSerwera.Controls.Add(this.labNazwaKonta);
			this.grKontoPocztoweSerwera.Location = new System.Drawing.Point(3, 212);
			this.grKontoPocztoweSerwera.Name = "grKontoPocztoweSerwera";
			this.grKontoPocztoweSerwera.Size = new System.Drawing.Size(927, 52);
			this.grKontoPocztoweSerwera.TabIndex = 58;
			this.grKontoPocztoweSerwera.TabStop = false;
			this.grKontoPocztoweSerwera.Text = "Ustawienia skrzynki koncentratorów";
			// 
			// labReadingsRangeDays
			// 
			this.labReadingsRangeDays.AutoSize = true;
			this.labReadingsRangeDays.Location = new System.Drawing.Point(190, 24);
			this.labReadingsRangeDays.Name = "labReadingsRangeDays";
			this.labReadingsRangeDays.Size = new System.Drawing.Size(27, 16);
			this.labReadingsRangeDays.TabIndex = 67;
			this.labReadingsRangeDays.Text = "dni";
			// 
			// nudZasiegOdczytowOnline
			// 
			this.nudZasiegOdczytowOnline.Location = new System.Drawing.Point(136, 22);
			this.nudZasiegOdczytowOnline.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nudZasiegOdczytowOnline.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudZasiegOdczytowOnline.Name = "nudZasiegOdczytowOnline";
			this.nudZasiegOdczytowOnline.ReadOnly = true;
			this.nudZasiegOdczytowOnline.Size = new System.Drawing.Size(48, 23);
			this.nudZasiegOdczytowOnline.TabIndex = 66;
			this.nudZasiegOdczytowOnline.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nudZasiegOdczytowOnline.ValueChanged += new System.EventHandler(this.nudZasiegOdczytowOnline_ValueChanged);
			// 
			// labZasiegOdczytow
			// 
			this.labZasiegOdczytow.AutoSize = true;
			this.labZasiegOdczytow.Location = new System.Drawing.Point(6, 24);
			this.labZasiegOdczytow.Name = "labZasiegOdczytow";
			this.labZasiegOdczytow.Size = new System.Drawing.Size(120, 16);
			this.labZasiegOdczytow.TabIndex = 65;
			this.labZasiegOdczytow.Text = "Zasięg odczytów";
			// 
			// cbImapDomain
			// 
			this.cbImapDomain.FormattingEnabled = true;
			this.cbImapDomain.Items.AddRange(new object[] {
            "@mailbox.example",
            "@readings.example"});
			this.cbImapDomain.Location = new System.Drawing.Point(405, 21);
			this.cbImapDomain.Name = "cbImapDomain";
			this.cbImapDomain.Size = new System.Drawing.Size(121, 24);
			this.cbImapDomain.TabIndex = 64;
			this.cbImapDomain.Text = "@mailbox.example";
			this.cbImapDomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
			// 
			// chHydrolinkOnline1BuforNaDobe
			// 
			this.chHydrolinkOnline1BuforNaDobe.AutoSize = true;
			this.chHydrolinkOnline1BuforNaDobe.Location = new System.Drawing.Point(768, 23);
			this.chHydrolinkOnline1BuforNaDobe.Name = "chHydrolinkOnline1BuforNaDobe";
			this.chHydrolinkOnline1BuforNaDobe.Size = new System.Drawing.Size(122, 20);
			this.chHydrolinkOnline1BuforNaDobe.TabIndex = 63;
			this.chHydrolinkOnline1BuforNaDobe.Text = "1 bufor / dobę";
			this.chHydrolinkOnline1BuforNaDobe.UseVisualStyleBackColor = true;
			// 
			// tbMailPassword
			// 
			this.tbMailPassword.Location = new System.Drawing.Point(587, 21);
			this.tbMailPassword.Name = "tbMailPassword";
			this.tbMailPassword.PasswordChar = '*';
			this.tbMailPassword.Size = new System.Drawing.Size(153, 23);
			this.tbMailPassword.TabIndex = 62;
			this.tbMailPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(546, 24);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(42, 16);
			this.label22.TabIndex = 61;
			this.label22.Text = "hasło";
			// 
			// tbMailUserName
			// 
			this.tbMailUserName.Location = new System.Drawing.Point(292, 21);
			this.tbMailUserName.Name = "tbMailUserName";
			this.tbMailUserName.Size = new System.Drawing.Size(109, 23);
			this.tbMailUserName.TabIndex = 58;
			this.tbMailUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labNazwaKonta
			// 
			this.labNazwaKonta.AutoSize = true;
			this.labNazwaKonta.Location = new System.Drawing.Point(247, 24);
			this.labNazwaKonta.Name = "labNazwaKonta";
			this.labNazwaKonta.Size = new System.Drawing.Size(45, 16);
			this.labNazwaKonta.TabIndex = 59;
			this.labNazwaKonta.Text = "konto";
			// 
			// grKluczAES
			// 
			this.grKluczAES.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grKluczAES.Controls.Add(this.labKluczeIndywidualne);
			this.grKluczAES.Controls.Add(this.labGlobalKey);
			this.grKluczAES.Controls.Add(this.panelNfcKey);
			this.grKluczAES.Controls.Add(this.btDoczytajKluczeZPliku);
			this.grKluczAES.Controls.Add(this.btWybierzPlikKluczyAES);
			this.grKluczAES.Controls.Add(this.tbPlikKluczyAES);
			this.grKluczAES.Controls.Add(this.tbKeyAES);
			this.grKluczAES.Enabled = false;
			this.grKluczAES.Location = new System.Drawing.Point(3, 269);
			this.grKluczAES.Name = "grKluczAES";
			this.grKluczAES.Size = new System.Drawing.Size(927, 101);
			this.grKluczAES.TabIndex = 54;
			this.grKluczAES.TabStop = false;
			this.grKluczAES.Text = "Klucze deszyfrujące dla modułów OMS";
			// 
			// labKluczeIndywidualne
			// 
			this.labKluczeIndywidualne.AutoSize = true;
			this.labKluczeIndywidualne.Location = new System.Drawing.Point(434, 49);
			this.labKluczeIndywidualne.Name = "labKluczeIndywidualne";
			this.labKluczeIndywidualne.Size = new System.Drawing.Size(139, 16);
			this.labKluczeIndywidualne.TabIndex = 63;
			this.labKluczeIndywidualne.Text = "Klucze indywidualne";
			// 
			// labGlobalKey
			// 
			this.labGlobalKey.AutoSize = true;
			this.labGlobalKey.Location = new System.Drawing.Point(434, 19);
			this.labGlobalKey.Name = "labGlobalKey";
			this.labGlobalKey.Size = new System.Drawing.Size(101, 16);
			this.labGlobalKey.TabIndex = 62;
			this.labGlobalKey.Text = "Klucz globalny";
			// 
			// panelNfcKey
			// 
			this.panelNfcKey.Controls.Add(this.labKluczNfc);
			this.panelNfcKey.Controls.Add(this.tbNfcKey);
			this.panelNfcKey.Location = new System.Drawing.Point(9, 65);
			this.panelNfcKey.Name = "panelNfcKey";
			this.panelNfcKey.Size = new System.Drawing.Size(180, 31);
			this.panelNfcKey.TabIndex = 61;
			this.panelNfcKey.Visible = false;
			// 
			// labKluczNfc
			// 
			this.labKluczNfc.AutoSize = true;
			this.labKluczNfc.Location = new System.Drawing.Point(3, 4);
			this.labKluczNfc.Name = "labKluczNfc";
			this.labKluczNfc.Size = new System.Drawing.Size(73, 16);
			this.labKluczNfc.TabIndex = 60;
			this.labKluczNfc.Text = "Klucz NFC";
			// 
			// tbNfcKey
			// 
			this.tbNfcKey.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbNfcKey.Location = new System.Drawing.Point(91, 2);
			this.tbNfcKey.MaxLength = 8;
			this.tbNfcKey.Name = "tbNfcKey";
			this.tbNfcKey.Size = new System.Drawing.Size(87, 22);
			this.tbNfcKey.TabIndex = 54;
			this.tbNfcKey.Text = "12344321";
			this.tbNfcKey.TextChanged += new System.EventHandler(this.tbNfcKey_TextChanged);
			// 
			// btDoczytajKluczeZPliku
			// 
			this.btDoczytajKluczeZPliku.Location = new System.Drawing.Point(210, 66);
			this.btDoczytajKluczeZPliku.Name = "btDoczytajKluczeZPliku";
			this.btDoczytajKluczeZPliku.Size = new System.Drawing.Size(215, 27);
			this.btDoczytajKluczeZPliku.TabIndex = 53;
			this.btDoczytajKluczeZPliku.Text = "Dodaj klucze z pliku";
			this.btDoczytajKluczeZPliku.UseVisualStyleBackColor = true;
			this.btDoczytajKluczeZPliku.Click += new System.EventHandler(this.btDoczytajKluczeZPliku_Click);
			// 
			// btWybierzPlikKluczyAES
			// 
			this.btWybierzPlikKluczyAES.Location = new System.Drawing.Point(885, 67);
			this.btWybierzPlikKluczyAES.Name = "btWybierzPlikKluczyAES";
			this.btWybierzPlikKluczyAES.Size = new System.Drawing.Size(31, 24);
			this.btWybierzPlikKluczyAES.TabIndex = 50;
			this.btWybierzPlikKluczyAES.Text = "...";
			this.btWybierzPlikKluczyAES.UseVisualStyleBackColor = true;
			this.btWybierzPlikKluczyAES.Click += new System.EventHandler(this.btWybierzPlikKluczyAES_Click);
			// 
			// tbPlikKluczyAES
			// 
			this.tbPlikKluczyAES.Location = new System.Drawing.Point(434, 68);
			this.tbPlikKluczyAES.Name = "tbPlikKluczyAES";
			this.tbPlikKluczyAES.ReadOnly = true;
			this.tbPlikKluczyAES.Size = new System.Drawing.Size(445, 23);
			this.tbPlikKluczyAES.TabIndex = 49;
			// 
			// tbKeyAES
			// 
			this.tbKeyAES.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKeyAES.Location = new System.Drawing.Point(590, 15);
			this.tbKeyAES.MaxLength = 32;
			this.tbKeyAES.Name = "tbKeyAES";
			this.tbKeyAES.Size = new System.Drawing.Size(289, 22);
			this.tbKeyAES.TabIndex = 46;
			this.tbKeyAES.Text = "00000000000000000000000000000000";
			this.tbKeyAES.TextChanged += new System.EventHandler(this.tbKeyAES_TextChanged);
			this.tbKeyAES.Leave += new System.EventHandler(this.tbKeyAES_Leave);
			// 
			// grWielkoscBufora
			// 
			this.grWielkoscBufora.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grWielkoscBufora.Controls.Add(this.chNadpisujPo4Godzinach);
			this.grWielkoscBufora.Controls.Add(this.nudWielkoscBufora);
			this.grWielkoscBufora.Location = new System.Drawing.Point(3, 376);
			this.grWielkoscBufora.Name = "grWielkoscBufora";
			this.grWielkoscBufora.Size = new System.Drawing.Size(928, 47);
			this.grWielkoscBufora.TabIndex = 40;
			this.grWielkoscBufora.TabStop = false;
			this.grWielkoscBufora.Text = "Wielkość bufora";
			// 
			// chNadpisujPo4Godzinach
			// 
			this.chNadpisujPo4Godzinach.AutoSize = true;
			this.chNadpisujPo4Godzinach.Location = new System.Drawing.Point(726, 16);
			this.chNadpisujPo4Godzinach.Name = "chNadpisujPo4Godzinach";
			this.chNadpisujPo4Godzinach.Size = new System.Drawing.Size(187, 20);
			this.chNadpisujPo4Godzinach.TabIndex = 10;
			this.chNadpisujPo4Godzinach.Text = "Nadpisuj po 4 godzinach";
			this.chNadpisujPo4Godzinach.UseVisualStyleBackColor = true;
			this.chNadpisujPo4Godzinach.CheckedChanged += new System.EventHandler(this.chNadpisujPo4Godzinach_CheckedChanged);
			// 
			// nudWielkoscBufora
			// 
			this.nudWielkoscBufora.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudWielkoscBufora.Location = new System.Drawing.Point(587, 15);
			this.nudWielkoscBufora.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
			this.nudWielkoscBufora.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.nudWielkoscBufora.Name = "nudWielkoscBufora";
			this.nudWielkoscBufora.ReadOnly = true;
			this.nudWielkoscBufora.Size = new System.Drawing.Size(120, 23);
			this.nudWielkoscBufora.TabIndex = 8;
			this.nudWielkoscBufora.Value = new decimal(new int[] {
            4000,
            0,
            0,
            0});
			this.nudWielkoscBufora.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// grPredefiniowaneImporty
			// 
			this.grPredefiniowaneImporty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grPredefiniowaneImporty.Controls.Add(this.cbPredefiniowanyZestawDanych);
			this.grPredefiniowaneImporty.Location = new System.Drawing.Point(3, 592);
			this.grPredefiniowaneImporty.Name = "grPredefiniowaneImporty";
			this.grPredefiniowaneImporty.Size = new System.Drawing.Size(928, 42);
			this.grPredefiniowaneImporty.TabIndex = 46;
			this.grPredefiniowaneImporty.TabStop = false;
			this.grPredefiniowaneImporty.Text = "Predefiniowany zestaw danych";
			// 
			// cbPredefiniowanyZestawDanych
			// 
			this.cbPredefiniowanyZestawDanych.FormattingEnabled = true;
			this.cbPredefiniowanyZestawDanych.Items.AddRange(new object[] {
            "Domyślny",
            "ABB-D-001",
            "ABB-D-002"});
			this.cbPredefiniowanyZestawDanych.Location = new System.Drawing.Point(700, 13);
			this.cbPredefiniowanyZestawDanych.Name = "cbPredefiniowanyZestawDanych";
			this.cbPredefiniowanyZestawDanych.Size = new System.Drawing.Size(216, 24);
			this.cbPredefiniowanyZestawDanych.TabIndex = 0;
			this.cbPredefiniowanyZestawDanych.Text = "Domyślny";
			this.cbPredefiniowanyZestawDanych.SelectedIndexChanged += new System.EventHandler(this.cbPredefiniowanyZestawDanych_SelectedIndexChanged);
			this.cbPredefiniowanyZestawDanych.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPredefiniowanyZestawDanych_KeyPress);
			// 
			// grDlugoscNrWodomierza
			// 
			this.grDlugoscNrWodomierza.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grDlugoscNrWodomierza.Controls.Add(this.chBlokadaNiezgodnychNumerow);
			this.grDlugoscNrWodomierza.Controls.Add(this.rbDlugoscNrWodom9);
			this.grDlugoscNrWodomierza.Controls.Add(this.rbDlugoscNrWodom8);
			this.grDlugoscNrWodomierza.Location = new System.Drawing.Point(3, 163);
			this.grDlugoscNrWodomierza.Name = "grDlugoscNrWodomierza";
			this.grDlugoscNrWodomierza.Size = new System.Drawing.Size(927, 44);
			this.grDlugoscNrWodomierza.TabIndex = 45;
			this.grDlugoscNrWodomierza.TabStop = false;
			this.grDlugoscNrWodomierza.Text = "Długość numeru wodomierza";
			// 
			// chBlokadaNiezgodnychNumerow
			// 
			this.chBlokadaNiezgodnychNumerow.AutoSize = true;
			this.chBlokadaNiezgodnychNumerow.Location = new System.Drawing.Point(505, 20);
			this.chBlokadaNiezgodnychNumerow.Name = "chBlokadaNiezgodnychNumerow";
			this.chBlokadaNiezgodnychNumerow.Size = new System.Drawing.Size(136, 20);
			this.chBlokadaNiezgodnychNumerow.TabIndex = 2;
			this.chBlokadaNiezgodnychNumerow.Text = "blokuj niezgodne";
			this.chBlokadaNiezgodnychNumerow.UseVisualStyleBackColor = true;
			this.chBlokadaNiezgodnychNumerow.CheckedChanged += new System.EventHandler(this.chBlokadaNiezgodnychNumerow_CheckedChanged);
			// 
			// rbDlugoscNrWodom9
			// 
			this.rbDlugoscNrWodom9.AutoSize = true;
			this.rbDlugoscNrWodom9.Location = new System.Drawing.Point(386, 19);
			this.rbDlugoscNrWodom9.Name = "rbDlugoscNrWodom9";
			this.rbDlugoscNrWodom9.Size = new System.Drawing.Size(34, 20);
			this.rbDlugoscNrWodom9.TabIndex = 1;
			this.rbDlugoscNrWodom9.Text = "9";
			this.rbDlugoscNrWodom9.UseVisualStyleBackColor = true;
			this.rbDlugoscNrWodom9.CheckedChanged += new System.EventHandler(this.rbDlugoscNrWodom8_CheckedChanged);
			// 
			// rbDlugoscNrWodom8
			// 
			this.rbDlugoscNrWodom8.AutoSize = true;
			this.rbDlugoscNrWodom8.Checked = true;
			this.rbDlugoscNrWodom8.Location = new System.Drawing.Point(346, 19);
			this.rbDlugoscNrWodom8.Name = "rbDlugoscNrWodom8";
			this.rbDlugoscNrWodom8.Size = new System.Drawing.Size(34, 20);
			this.rbDlugoscNrWodom8.TabIndex = 0;
			this.rbDlugoscNrWodom8.TabStop = true;
			this.rbDlugoscNrWodom8.Text = "8";
			this.rbDlugoscNrWodom8.UseVisualStyleBackColor = true;
			this.rbDlugoscNrWodom8.CheckedChanged += new System.EventHandler(this.rbDlugoscNrWodom8_CheckedChanged);
			// 
			// grLogi
			// 
			this.grLogi.BackColor = System.Drawing.Color.WhiteSmoke;
			this.grLogi.Controls.Add(this.btZapiszLog);
			this.grLogi.Controls.Add(this.chLogowanieBufora);
			this.grLogi.Controls.Add(this.labFolderZapisu);
			this.grLogi.Controls.Add(this.btWybierzFolderLogow);
			this.grLogi.Controls.Add(this.tbFolderLogow);
			this.grLogi.Location = new System.Drawing.Point(3, 538);
			this.grLogi.Name = "grLogi";
			this.grLogi.Size = new System.Drawing.Size(927, 48);
			this.grLogi.TabIndex = 41;
			this.grLogi.TabStop = false;
			this.grLogi.Text = "Logi bufora odczytu";
			// 
			// btZapiszLog
			// 
			this.btZapiszLog.Location = new System.Drawing.Point(796, 17);
			this.btZapiszLog.Name = "btZapiszLog";
			this.btZapiszLog.Size = new System.Drawing.Size(119, 23);
			this.btZapiszLog.TabIndex = 4;
			this.btZapiszLog.Text = "Zapisz teraz";
			this.btZapiszLog.UseVisualStyleBackColor = true;
			this.btZapiszLog.Click += new System.EventHandler(this.btZapiszLog_Click);
			// 
			// chLogowanieBufora
			// 
			this.chLogowanieBufora.AutoSize = true;
			this.chLogowanieBufora.Location = new System.Drawing.Point(8, 22);
			this.chLogowanieBufora.Name = "chLogowanieBufora";
			this.chLogowanieBufora.Size = new System.Drawing.Size(88, 20);
			this.chLogowanieBufora.TabIndex = 3;
			this.chLogowanieBufora.Text = "włączone";
			this.chLogowanieBufora.UseVisualStyleBackColor = true;
			// 
			// labFolderZapisu
			// 
			this.labFolderZapisu.AutoSize = true;
			this.labFolderZapisu.Location = new System.Drawing.Point(220, 20);
			this.labFolderZapisu.Name = "labFolderZapisu";
			this.labFolderZapisu.Size = new System.Drawing.Size(143, 16);
			this.labFolderZapisu.TabIndex = 2;
			this.labFolderZapisu.Text = "Folder zapisu logów:";
			// 
			// btWybierzFolderLogow
			// 
			this.btWybierzFolderLogow.Location = new System.Drawing.Point(754, 17);
			this.btWybierzFolderLogow.Name = "btWybierzFolderLogow";
			this.btWybierzFolderLogow.Size = new System.Drawing.Size(31, 23);
			this.btWybierzFolderLogow.TabIndex = 1;
			this.btWybierzFolderLogow.Text = "...";
			this.btWybierzFolderLogow.UseVisualStyleBackColor = true;
			this.btWybierzFolderLogow.Click += new System.EventHandler(this.btWybierzFolderLogow_Click);
			// 
			// tbFolderLogow
			// 
			this.tbFolderLogow.Location = new System.Drawing.Point(369, 17);
			this.tbFolderLogow.Name = "tbFolderLogow";
			this.tbFolderLogow.ReadOnly = true;
			this.tbFolderLogow.Size = new System.Drawing.Size(382, 23);
			this.tbFolderLogow.TabIndex = 0;
			// 
			// tabKonfiguracjaKolumny
			// 
			this.tabKonfiguracjaKolumny.Controls.Add(this.btResetColumns);
			this.tabKonfiguracjaKolumny.Controls.Add(this.panelUsuwanieKolumny);
			this.tabKonfiguracjaKolumny.Controls.Add(this.lbCSVcolumns);
			this.tabKonfiguracjaKolumny.Controls.Add(this.labWyswietlaneIZapisywane);
			this.tabKonfiguracjaKolumny.Controls.Add(this.btWDol);
			this.tabKonfiguracjaKolumny.Controls.Add(this.pnKodowanie);
			this.tabKonfiguracjaKolumny.Controls.Add(this.labExportWszystkie);
			this.tabKonfiguracjaKolumny.Controls.Add(this.lbExportAll);
			this.tabKonfiguracjaKolumny.Controls.Add(this.btDoGory);
			this.tabKonfiguracjaKolumny.Controls.Add(this.lbVisibleColumns);
			this.tabKonfiguracjaKolumny.Controls.Add(this.labExportWybrane);
			this.tabKonfiguracjaKolumny.Location = new System.Drawing.Point(4, 25);
			this.tabKonfiguracjaKolumny.Name = "tabKonfiguracjaKolumny";
			this.tabKonfiguracjaKolumny.Padding = new System.Windows.Forms.Padding(3);
			this.tabKonfiguracjaKolumny.Size = new System.Drawing.Size(983, 446);
			this.tabKonfiguracjaKolumny.TabIndex = 1;
			this.tabKonfiguracjaKolumny.Text = "CFG2";
			this.tabKonfiguracjaKolumny.UseVisualStyleBackColor = true;
			// 
			// btResetColumns
			// 
			this.btResetColumns.Location = new System.Drawing.Point(6, 375);
			this.btResetColumns.Name = "btResetColumns";
			this.btResetColumns.Size = new System.Drawing.Size(307, 35);
			this.btResetColumns.TabIndex = 41;
			this.btResetColumns.Text = "Przywróć domyślne";
			this.btResetColumns.UseVisualStyleBackColor = true;
			this.btResetColumns.Click += new System.EventHandler(this.btResetColumns_Click);
			// 
			// panelUsuwanieKolumny
			// 
			this.panelUsuwanieKolumny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.panelUsuwanieKolumny.Controls.Add(this.labColumnsErasing);
			this.panelUsuwanieKolumny.Location = new System.Drawing.Point(329, 353);
			this.panelUsuwanieKolumny.Name = "panelUsuwanieKolumny";
			this.panelUsuwanieKolumny.Size = new System.Drawing.Size(615, 57);
			this.panelUsuwanieKolumny.TabIndex = 40;
			// 
			// labColumnsErasing
			// 
			this.labColumnsErasing.AutoSize = true;
			this.labColumnsErasing.Location = new System.Drawing.Point(208, 24);
			this.labColumnsErasing.Name = "labColumnsErasing";
			this.labColumnsErasing.Size = new System.Drawing.Size(196, 16);
			this.labColumnsErasing.TabIndex = 0;
			this.labColumnsErasing.Text = "Przeciągnij tutaj aby usunąć";
			// 
			// lbCSVcolumns
			// 
			this.lbCSVcolumns.AllowDrop = true;
			this.lbCSVcolumns.FormattingEnabled = true;
			this.lbCSVcolumns.ItemHeight = 16;
			this.lbCSVcolumns.Location = new System.Drawing.Point(643, 23);
			this.lbCSVcolumns.Name = "lbCSVcolumns";
			this.lbCSVcolumns.Size = new System.Drawing.Size(302, 324);
			this.lbCSVcolumns.TabIndex = 38;
			// 
			// labWyswietlaneIZapisywane
			// 
			this.labWyswietlaneIZapisywane.AutoSize = true;
			this.labWyswietlaneIZapisywane.Location = new System.Drawing.Point(640, 3);
			this.labWyswietlaneIZapisywane.Name = "labWyswietlaneIZapisywane";
			this.labWyswietlaneIZapisywane.Size = new System.Drawing.Size(278, 16);
			this.labWyswietlaneIZapisywane.TabIndex = 39;
			this.labWyswietlaneIZapisywane.Text = "Zapisywane w CSV zgodnie z kolejnością";
			// 
			// btWDol
			// 
			this.btWDol.Image = ((System.Drawing.Image)(resources.GetObject("btWDol.Image")));
			this.btWDol.Location = new System.Drawing.Point(947, 305);
			this.btWDol.Name = "btWDol";
			this.btWDol.Size = new System.Drawing.Size(33, 42);
			this.btWDol.TabIndex = 37;
			this.btWDol.UseVisualStyleBackColor = true;
			this.btWDol.Click += new System.EventHandler(this.btWDol_Click);
			// 
			// pnKodowanie
			// 
			this.pnKodowanie.BackColor = System.Drawing.Color.White;
			this.pnKodowanie.Controls.Add(this.labSeparator);
			this.pnKodowanie.Controls.Add(this.tbSeparator);
			this.pnKodowanie.Controls.Add(this.labKodowanie);
			this.pnKodowanie.Controls.Add(this.rbUnicode);
			this.pnKodowanie.Controls.Add(this.rbDOS);
			this.pnKodowanie.Controls.Add(this.rbWin);
			this.pnKodowanie.Location = new System.Drawing.Point(5, 418);
			this.pnKodowanie.Name = "pnKodowanie";
			this.pnKodowanie.Size = new System.Drawing.Size(669, 25);
			this.pnKodowanie.TabIndex = 17;
			// 
			// labSeparator
			// 
			this.labSeparator.AutoSize = true;
			this.labSeparator.Location = new System.Drawing.Point(532, 4);
			this.labSeparator.Name = "labSeparator";
			this.labSeparator.Size = new System.Drawing.Size(73, 16);
			this.labSeparator.TabIndex = 35;
			this.labSeparator.Text = "Separator";
			// 
			// tbSeparator
			// 
			this.tbSeparator.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbSeparator.Location = new System.Drawing.Point(638, 1);
			this.tbSeparator.MaxLength = 1;
			this.tbSeparator.Name = "tbSeparator";
			this.tbSeparator.Size = new System.Drawing.Size(23, 23);
			this.tbSeparator.TabIndex = 34;
			this.tbSeparator.Text = ";";
			this.tbSeparator.Leave += new System.EventHandler(this.tbSeparator_Leave);
			// 
			// labKodowanie
			// 
			this.labKodowanie.AutoSize = true;
			this.labKodowanie.BackColor = System.Drawing.Color.White;
			this.labKodowanie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labKodowanie.Location = new System.Drawing.Point(2, 4);
			this.labKodowanie.Name = "labKodowanie";
			this.labKodowanie.Size = new System.Drawing.Size(175, 14);
			this.labKodowanie.TabIndex = 3;
			this.labKodowanie.Text = "Kodowanie odczytów CSV:";
			// 
			// rbUnicode
			// 
			this.rbUnicode.AutoSize = true;
			this.rbUnicode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbUnicode.Location = new System.Drawing.Point(421, 4);
			this.rbUnicode.Name = "rbUnicode";
			this.rbUnicode.Size = new System.Drawing.Size(70, 17);
			this.rbUnicode.TabIndex = 2;
			this.rbUnicode.Text = "Unicode";
			this.rbUnicode.UseVisualStyleBackColor = true;
			// 
			// rbDOS
			// 
			this.rbDOS.AutoSize = true;
			this.rbDOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbDOS.Location = new System.Drawing.Point(301, 3);
			this.rbDOS.Name = "rbDOS";
			this.rbDOS.Size = new System.Drawing.Size(82, 17);
			this.rbDOS.TabIndex = 1;
			this.rbDOS.Text = "DOS(852)";
			this.rbDOS.UseVisualStyleBackColor = true;
			// 
			// rbWin
			// 
			this.rbWin.AutoSize = true;
			this.rbWin.Checked = true;
			this.rbWin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbWin.Location = new System.Drawing.Point(195, 4);
			this.rbWin.Name = "rbWin";
			this.rbWin.Size = new System.Drawing.Size(79, 17);
			this.rbWin.TabIndex = 0;
			this.rbWin.TabStop = true;
			this.rbWin.Text = "Win-1250";
			this.rbWin.UseVisualStyleBackColor = true;
			// 
			// labExportWszystkie
			// 
			this.labExportWszystkie.AutoSize = true;
			this.labExportWszystkie.Location = new System.Drawing.Point(3, 3);
			this.labExportWszystkie.Name = "labExportWszystkie";
			this.labExportWszystkie.Size = new System.Drawing.Size(140, 16);
			this.labExportWszystkie.TabIndex = 32;
			this.labExportWszystkie.Text = "Wszystkie dostępne";
			// 
			// lbExportAll
			// 
			this.lbExportAll.AllowDrop = true;
			this.lbExportAll.FormattingEnabled = true;
			this.lbExportAll.ItemHeight = 16;
			this.lbExportAll.Location = new System.Drawing.Point(6, 23);
			this.lbExportAll.Name = "lbExportAll";
			this.lbExportAll.Size = new System.Drawing.Size(306, 324);
			this.lbExportAll.Sorted = true;
			this.lbExportAll.TabIndex = 28;
			// 
			// btDoGory
			// 
			this.btDoGory.Image = ((System.Drawing.Image)(resources.GetObject("btDoGory.Image")));
		}
	}
}
