using System;
using System.Windows.Forms;

namespace PCComm
{
	public partial class frmMain
	{
		/// <summary>
		/// Recreated part: the rest of tab CFG2 and the tabs Import, Analizy and O programie.
		/// The controls are created and SuspendLayout/BeginInit are called in InitializeComponent;
		/// ResumeLayout/EndInit run in InitializeComponentPart7, which also continues with label6.
		/// </summary>
		private void InitializeComponentPart6()
		{
			this.btDoGory.Location = new System.Drawing.Point(947, 23);
			this.btDoGory.Name = "btDoGory";
			this.btDoGory.Size = new System.Drawing.Size(33, 42);
			this.btDoGory.TabIndex = 36;
			this.btDoGory.UseVisualStyleBackColor = true;
			this.btDoGory.Click += new System.EventHandler(this.btDoGory_Click);
			// drag and drop of the CSV columns (lbExportAll/lbCSVcolumns/panelUsuwanieKolumny are set up in Part 5)
			this.lbExportAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbKolumny_MouseDown);
			this.lbExportAll.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelUsuwanieKolumny_DragEnter);
			this.lbExportAll.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelUsuwanieKolumny_DragDrop);
			this.lbCSVcolumns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbKolumny_MouseDown);
			this.lbCSVcolumns.DragEnter += new System.Windows.Forms.DragEventHandler(this.lbCSVcolumns_DragEnter);
			this.lbCSVcolumns.DragDrop += new System.Windows.Forms.DragEventHandler(this.lbCSVcolumns_DragDrop);
			this.panelUsuwanieKolumny.AllowDrop = true;
			this.panelUsuwanieKolumny.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelUsuwanieKolumny_DragEnter);
			this.panelUsuwanieKolumny.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelUsuwanieKolumny_DragDrop);
			// 
			// lbVisibleColumns
			// 
			this.lbVisibleColumns.AllowDrop = true;
			this.lbVisibleColumns.FormattingEnabled = true;
			this.lbVisibleColumns.ItemHeight = 16;
			this.lbVisibleColumns.Location = new System.Drawing.Point(329, 23);
			this.lbVisibleColumns.Name = "lbVisibleColumns";
			this.lbVisibleColumns.Size = new System.Drawing.Size(302, 324);
			this.lbVisibleColumns.TabIndex = 30;
			this.lbVisibleColumns.Visible = false;
			// 
			// labExportWybrane
			// 
			this.labExportWybrane.AutoSize = true;
			this.labExportWybrane.Location = new System.Drawing.Point(326, 3);
			this.labExportWybrane.Name = "labExportWybrane";
			this.labExportWybrane.Size = new System.Drawing.Size(218, 16);
			this.labExportWybrane.TabIndex = 33;
			this.labExportWybrane.Text = "Wyświetlane w tabeli odczytów";
			this.labExportWybrane.Visible = false;
			// 
			// tabImport
			// 
			this.tabImport.Controls.Add(this.btWczytajKolumnyDoImportu);
			this.tabImport.Controls.Add(this.btZapiszKolumnyDoImportu);
			this.tabImport.Controls.Add(this.grImportParametry);
			this.tabImport.Controls.Add(this.grImportPodglad);
			this.tabImport.Controls.Add(this.grImportKolumny);
			this.tabImport.Controls.Add(this.grImportPlik);
			this.tabImport.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tabImport.Location = new System.Drawing.Point(4, 22);
			this.tabImport.Name = "tabImport";
			this.tabImport.Padding = new System.Windows.Forms.Padding(3);
			this.tabImport.Size = new System.Drawing.Size(997, 517);
			this.tabImport.TabIndex = 6;
			this.tabImport.Text = "Import";
			this.tabImport.UseVisualStyleBackColor = true;
			// 
			// btWczytajKolumnyDoImportu
			// 
			this.btWczytajKolumnyDoImportu.Location = new System.Drawing.Point(342, 233);
			this.btWczytajKolumnyDoImportu.Name = "btWczytajKolumnyDoImportu";
			this.btWczytajKolumnyDoImportu.Size = new System.Drawing.Size(300, 28);
			this.btWczytajKolumnyDoImportu.TabIndex = 4;
			this.btWczytajKolumnyDoImportu.Text = "Wczytaj zapamiętany układ kolumn";
			this.btWczytajKolumnyDoImportu.UseVisualStyleBackColor = true;
			this.btWczytajKolumnyDoImportu.Click += new System.EventHandler(this.btWczytajKolumnyDoImportu_Click);
			// 
			// btZapiszKolumnyDoImportu
			// 
			this.btZapiszKolumnyDoImportu.Location = new System.Drawing.Point(648, 233);
			this.btZapiszKolumnyDoImportu.Name = "btZapiszKolumnyDoImportu";
			this.btZapiszKolumnyDoImportu.Size = new System.Drawing.Size(300, 28);
			this.btZapiszKolumnyDoImportu.TabIndex = 5;
			this.btZapiszKolumnyDoImportu.Text = "Zapamiętaj układ kolumn";
			this.btZapiszKolumnyDoImportu.UseVisualStyleBackColor = true;
			this.btZapiszKolumnyDoImportu.Click += new System.EventHandler(this.btZapiszKolumnyDoImportu_Click);
			// 
			// grImportParametry
			// 
			this.grImportParametry.Controls.Add(this.panEncodingOTHERLANG);
			this.grImportParametry.Controls.Add(this.panKodowanieImport);
			this.grImportParametry.Controls.Add(this.tbImportSeparator);
			this.grImportParametry.Controls.Add(this.labImportSeparator);
			this.grImportParametry.Location = new System.Drawing.Point(6, 72);
			this.grImportParametry.Name = "grImportParametry";
			this.grImportParametry.Size = new System.Drawing.Size(330, 155);
			this.grImportParametry.TabIndex = 1;
			this.grImportParametry.TabStop = false;
			this.grImportParametry.Text = "Parametry pliku";
			// 
			// panEncodingOTHERLANG
			// 
			this.panEncodingOTHERLANG.Controls.Add(this.rbUnicode2);
			this.panEncodingOTHERLANG.Controls.Add(this.rbUTF8);
			this.panEncodingOTHERLANG.Location = new System.Drawing.Point(6, 112);
			this.panEncodingOTHERLANG.Name = "panEncodingOTHERLANG";
			this.panEncodingOTHERLANG.Size = new System.Drawing.Size(318, 30);
			this.panEncodingOTHERLANG.TabIndex = 3;
			// 
			// rbUnicode2
			// 
			this.rbUnicode2.AutoSize = true;
			this.rbUnicode2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbUnicode2.Location = new System.Drawing.Point(3, 5);
			this.rbUnicode2.Name = "rbUnicode2";
			this.rbUnicode2.Size = new System.Drawing.Size(70, 17);
			this.rbUnicode2.TabIndex = 0;
			this.rbUnicode2.Text = "Unicode";
			this.rbUnicode2.UseVisualStyleBackColor = true;
			// 
			// rbUTF8
			// 
			this.rbUTF8.AutoSize = true;
			this.rbUTF8.Checked = true;
			this.rbUTF8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbUTF8.Location = new System.Drawing.Point(110, 5);
			this.rbUTF8.Name = "rbUTF8";
			this.rbUTF8.Size = new System.Drawing.Size(56, 17);
			this.rbUTF8.TabIndex = 1;
			this.rbUTF8.TabStop = true;
			this.rbUTF8.Text = "UTF-8";
			this.rbUTF8.UseVisualStyleBackColor = true;
			// 
			// panKodowanieImport
			// 
			this.panKodowanieImport.Controls.Add(this.label7);
			this.panKodowanieImport.Controls.Add(this.rbKodowanieImportUnicode);
			this.panKodowanieImport.Controls.Add(this.rbKodowanieImportDOS);
			this.panKodowanieImport.Controls.Add(this.rbKodowanieImportWin);
			this.panKodowanieImport.Location = new System.Drawing.Point(6, 58);
			this.panKodowanieImport.Name = "panKodowanieImport";
			this.panKodowanieImport.Size = new System.Drawing.Size(318, 50);
			this.panKodowanieImport.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 4);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(84, 16);
			this.label7.TabIndex = 3;
			this.label7.Text = "Kodowanie:";
			this.label7.DoubleClick += new System.EventHandler(this.label7_DoubleClick);
			// 
			// rbKodowanieImportUnicode
			// 
			this.rbKodowanieImportUnicode.AutoSize = true;
			this.rbKodowanieImportUnicode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbKodowanieImportUnicode.Location = new System.Drawing.Point(215, 26);
			this.rbKodowanieImportUnicode.Name = "rbKodowanieImportUnicode";
			this.rbKodowanieImportUnicode.Size = new System.Drawing.Size(70, 17);
			this.rbKodowanieImportUnicode.TabIndex = 2;
			this.rbKodowanieImportUnicode.Text = "Unicode";
			this.rbKodowanieImportUnicode.UseVisualStyleBackColor = true;
			// 
			// rbKodowanieImportDOS
			// 
			this.rbKodowanieImportDOS.AutoSize = true;
			this.rbKodowanieImportDOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbKodowanieImportDOS.Location = new System.Drawing.Point(110, 26);
			this.rbKodowanieImportDOS.Name = "rbKodowanieImportDOS";
			this.rbKodowanieImportDOS.Size = new System.Drawing.Size(82, 17);
			this.rbKodowanieImportDOS.TabIndex = 1;
			this.rbKodowanieImportDOS.Text = "DOS(852)";
			this.rbKodowanieImportDOS.UseVisualStyleBackColor = true;
			// 
			// rbKodowanieImportWin
			// 
			this.rbKodowanieImportWin.AutoSize = true;
			this.rbKodowanieImportWin.Checked = true;
			this.rbKodowanieImportWin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbKodowanieImportWin.Location = new System.Drawing.Point(3, 26);
			this.rbKodowanieImportWin.Name = "rbKodowanieImportWin";
			this.rbKodowanieImportWin.Size = new System.Drawing.Size(79, 17);
			this.rbKodowanieImportWin.TabIndex = 0;
			this.rbKodowanieImportWin.TabStop = true;
			this.rbKodowanieImportWin.Text = "Win-1250";
			this.rbKodowanieImportWin.UseVisualStyleBackColor = true;
			// 
			// tbImportSeparator
			// 
			this.tbImportSeparator.Location = new System.Drawing.Point(100, 23);
			this.tbImportSeparator.MaxLength = 1;
			this.tbImportSeparator.Name = "tbImportSeparator";
			this.tbImportSeparator.Size = new System.Drawing.Size(23, 23);
			this.tbImportSeparator.TabIndex = 1;
			this.tbImportSeparator.Text = ";";
			// 
			// labImportSeparator
			// 
			this.labImportSeparator.AutoSize = true;
			this.labImportSeparator.Location = new System.Drawing.Point(9, 26);
			this.labImportSeparator.Name = "labImportSeparator";
			this.labImportSeparator.Size = new System.Drawing.Size(73, 16);
			this.labImportSeparator.TabIndex = 0;
			this.labImportSeparator.Text = "Separator";
			// 
			// grImportPodglad
			// 
			this.grImportPodglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.grImportPodglad.Controls.Add(this.gvPodglad);
			this.grImportPodglad.Location = new System.Drawing.Point(6, 267);
			this.grImportPodglad.Name = "grImportPodglad";
			this.grImportPodglad.Size = new System.Drawing.Size(985, 244);
			this.grImportPodglad.TabIndex = 3;
			this.grImportPodglad.TabStop = false;
			this.grImportPodglad.Text = "Podgląd";
			// 
			// gvPodglad
			// 
			this.gvPodglad.AllowUserToAddRows = false;
			this.gvPodglad.AllowUserToDeleteRows = false;
			this.gvPodglad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gvPodglad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImportID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
			this.gvPodglad.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvPodglad.Location = new System.Drawing.Point(3, 19);
			this.gvPodglad.Name = "gvPodglad";
			this.gvPodglad.ReadOnly = true;
			this.gvPodglad.RowHeadersWidth = 10;
			this.gvPodglad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gvPodglad.Size = new System.Drawing.Size(979, 222);
			this.gvPodglad.TabIndex = 0;
			// 
			// colImportID
			// 
			this.colImportID.HeaderText = "ID";
			this.colImportID.Name = "colImportID";
			this.colImportID.ReadOnly = true;
			this.colImportID.Width = 80;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Nr Wodom.";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 80;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Radio NR";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 80;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.HeaderText = "CW/ZW/Inne";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 80;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.HeaderText = "Ulica i nr bud.";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 150;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.HeaderText = "Nr Mieszkania";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Width = 60;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.HeaderText = "Uwagi 1";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			this.dataGridViewTextBoxColumn6.Width = 130;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.HeaderText = "Uwagi 2";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			this.dataGridViewTextBoxColumn7.Width = 120;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.HeaderText = "Miasto";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.ReadOnly = true;
			// 
			// grImportKolumny
			// 
			this.grImportKolumny.Controls.Add(this.label9);
			this.grImportKolumny.Controls.Add(this.cbKolumnaID);
			this.grImportKolumny.Controls.Add(this.cbKolumnaMiasto);
			this.grImportKolumny.Controls.Add(this.cbKolumnaImie);
			this.grImportKolumny.Controls.Add(this.cbKolumnaNazwisko);
			this.grImportKolumny.Controls.Add(this.cbKolumnaNr);
			this.grImportKolumny.Controls.Add(this.cbKolumnaUlica);
			this.grImportKolumny.Controls.Add(this.cbKolumnaTyp);
			this.grImportKolumny.Controls.Add(this.cbKolumnaRadioNr);
			this.grImportKolumny.Controls.Add(this.cbKolumnaNrWodomierza);
			this.grImportKolumny.Controls.Add(this.labKolumnaMiasto);
			this.grImportKolumny.Controls.Add(this.labKolumnaImie);
			this.grImportKolumny.Controls.Add(this.labKolumnaNazwisko);
			this.grImportKolumny.Controls.Add(this.labKolumnaNr);
			this.grImportKolumny.Controls.Add(this.labKolumnaUlica);
			this.grImportKolumny.Controls.Add(this.labKolumnaTyp);
			this.grImportKolumny.Controls.Add(this.labKolumnaRadioNr);
			this.grImportKolumny.Controls.Add(this.labKolumnaNrWodomierza);
			this.grImportKolumny.Location = new System.Drawing.Point(342, 72);
			this.grImportKolumny.Name = "grImportKolumny";
			this.grImportKolumny.Size = new System.Drawing.Size(649, 155);
			this.grImportKolumny.TabIndex = 2;
			this.grImportKolumny.TabStop = false;
			this.grImportKolumny.Text = "Kolumny pliku";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(22, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "ID";
			// 
			// cbKolumnaID
			// 
			this.cbKolumnaID.FormattingEnabled = true;
			this.cbKolumnaID.Location = new System.Drawing.Point(8, 37);
			this.cbKolumnaID.Name = "cbKolumnaID";
			this.cbKolumnaID.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaID.TabIndex = 1;
			this.cbKolumnaID.Text = "-";
			// 
			// cbKolumnaMiasto
			// 
			this.cbKolumnaMiasto.FormattingEnabled = true;
			this.cbKolumnaMiasto.Location = new System.Drawing.Point(436, 121);
			this.cbKolumnaMiasto.Name = "cbKolumnaMiasto";
			this.cbKolumnaMiasto.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaMiasto.TabIndex = 17;
			this.cbKolumnaMiasto.Text = "-";
			// 
			// cbKolumnaImie
			// 
			this.cbKolumnaImie.FormattingEnabled = true;
			this.cbKolumnaImie.Location = new System.Drawing.Point(222, 121);
			this.cbKolumnaImie.Name = "cbKolumnaImie";
			this.cbKolumnaImie.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaImie.TabIndex = 15;
			this.cbKolumnaImie.Text = "-";
			// 
			// cbKolumnaNazwisko
			// 
			this.cbKolumnaNazwisko.FormattingEnabled = true;
			this.cbKolumnaNazwisko.Location = new System.Drawing.Point(8, 121);
			this.cbKolumnaNazwisko.Name = "cbKolumnaNazwisko";
			this.cbKolumnaNazwisko.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaNazwisko.TabIndex = 13;
			this.cbKolumnaNazwisko.Text = "-";
			// 
			// cbKolumnaNr
			// 
			this.cbKolumnaNr.FormattingEnabled = true;
			this.cbKolumnaNr.Location = new System.Drawing.Point(436, 79);
			this.cbKolumnaNr.Name = "cbKolumnaNr";
			this.cbKolumnaNr.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaNr.TabIndex = 11;
			this.cbKolumnaNr.Text = "-";
			// 
			// cbKolumnaUlica
			// 
			this.cbKolumnaUlica.FormattingEnabled = true;
			this.cbKolumnaUlica.Location = new System.Drawing.Point(222, 79);
			this.cbKolumnaUlica.Name = "cbKolumnaUlica";
			this.cbKolumnaUlica.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaUlica.TabIndex = 9;
			this.cbKolumnaUlica.Text = "-";
			// 
			// cbKolumnaTyp
			// 
			this.cbKolumnaTyp.FormattingEnabled = true;
			this.cbKolumnaTyp.Location = new System.Drawing.Point(8, 79);
			this.cbKolumnaTyp.Name = "cbKolumnaTyp";
			this.cbKolumnaTyp.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaTyp.TabIndex = 7;
			this.cbKolumnaTyp.Text = "-";
			this.cbKolumnaTyp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaTyp_KeyPress);
			// 
			// cbKolumnaRadioNr
			// 
			this.cbKolumnaRadioNr.FormattingEnabled = true;
			this.cbKolumnaRadioNr.Location = new System.Drawing.Point(436, 37);
			this.cbKolumnaRadioNr.Name = "cbKolumnaRadioNr";
			this.cbKolumnaRadioNr.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaRadioNr.TabIndex = 5;
			this.cbKolumnaRadioNr.Text = "-";
			this.cbKolumnaRadioNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaRadioNr_KeyPress);
			// 
			// cbKolumnaNrWodomierza
			// 
			this.cbKolumnaNrWodomierza.FormattingEnabled = true;
			this.cbKolumnaNrWodomierza.Location = new System.Drawing.Point(222, 37);
			this.cbKolumnaNrWodomierza.Name = "cbKolumnaNrWodomierza";
			this.cbKolumnaNrWodomierza.Size = new System.Drawing.Size(200, 24);
			this.cbKolumnaNrWodomierza.TabIndex = 3;
			this.cbKolumnaNrWodomierza.Text = "-";
			this.cbKolumnaNrWodomierza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbKolumnaNrWodomierza_KeyPress);
			// 
			// labKolumnaMiasto
			// 
			this.labKolumnaMiasto.AutoSize = true;
			this.labKolumnaMiasto.Location = new System.Drawing.Point(436, 104);
			this.labKolumnaMiasto.Name = "labKolumnaMiasto";
			this.labKolumnaMiasto.Size = new System.Drawing.Size(51, 16);
			this.labKolumnaMiasto.TabIndex = 16;
			this.labKolumnaMiasto.Text = "Miasto";
			// 
			// labKolumnaImie
			// 
			this.labKolumnaImie.AutoSize = true;
			this.labKolumnaImie.Location = new System.Drawing.Point(222, 104);
			this.labKolumnaImie.Name = "labKolumnaImie";
			this.labKolumnaImie.Size = new System.Drawing.Size(35, 16);
			this.labKolumnaImie.TabIndex = 14;
			this.labKolumnaImie.Text = "Imię";
			// 
			// labKolumnaNazwisko
			// 
			this.labKolumnaNazwisko.AutoSize = true;
			this.labKolumnaNazwisko.Location = new System.Drawing.Point(8, 104);
			this.labKolumnaNazwisko.Name = "labKolumnaNazwisko";
			this.labKolumnaNazwisko.Size = new System.Drawing.Size(70, 16);
			this.labKolumnaNazwisko.TabIndex = 12;
			this.labKolumnaNazwisko.Text = "Nazwisko";
			// 
			// labKolumnaNr
			// 
			this.labKolumnaNr.AutoSize = true;
			this.labKolumnaNr.Location = new System.Drawing.Point(436, 62);
			this.labKolumnaNr.Name = "labKolumnaNr";
			this.labKolumnaNr.Size = new System.Drawing.Size(66, 16);
			this.labKolumnaNr.TabIndex = 10;
			this.labKolumnaNr.Text = "Nr lokalu";
			// 
			// labKolumnaUlica
			// 
			this.labKolumnaUlica.AutoSize = true;
			this.labKolumnaUlica.Location = new System.Drawing.Point(222, 62);
			this.labKolumnaUlica.Name = "labKolumnaUlica";
			this.labKolumnaUlica.Size = new System.Drawing.Size(113, 16);
			this.labKolumnaUlica.TabIndex = 8;
			this.labKolumnaUlica.Text = "Ulica i nr domu";
			// 
			// labKolumnaTyp
			// 
			this.labKolumnaTyp.AutoSize = true;
			this.labKolumnaTyp.Location = new System.Drawing.Point(8, 62);
			this.labKolumnaTyp.Name = "labKolumnaTyp";
			this.labKolumnaTyp.Size = new System.Drawing.Size(89, 16);
			this.labKolumnaTyp.TabIndex = 6;
			this.labKolumnaTyp.Text = "CW/ZW/Inne";
			// 
			// labKolumnaRadioNr
			// 
			this.labKolumnaRadioNr.AutoSize = true;
			this.labKolumnaRadioNr.Location = new System.Drawing.Point(436, 20);
			this.labKolumnaRadioNr.Name = "labKolumnaRadioNr";
			this.labKolumnaRadioNr.Size = new System.Drawing.Size(65, 16);
			this.labKolumnaRadioNr.TabIndex = 4;
			this.labKolumnaRadioNr.Text = "Nr Radia";
			// 
			// labKolumnaNrWodomierza
			// 
			this.labKolumnaNrWodomierza.AutoSize = true;
			this.labKolumnaNrWodomierza.Location = new System.Drawing.Point(222, 20);
			this.labKolumnaNrWodomierza.Name = "labKolumnaNrWodomierza";
			this.labKolumnaNrWodomierza.Size = new System.Drawing.Size(104, 16);
			this.labKolumnaNrWodomierza.TabIndex = 2;
			this.labKolumnaNrWodomierza.Text = "Nr Wodomierza";
			// 
			// grImportPlik
			// 
			this.grImportPlik.Controls.Add(this.btPrzerzucDoListy);
			this.grImportPlik.Controls.Add(this.btImportPodglad);
			this.grImportPlik.Controls.Add(this.btOtworzPlikDoImportu);
			this.grImportPlik.Controls.Add(this.tbPlikDoImportu);
			this.grImportPlik.Location = new System.Drawing.Point(6, 6);
			this.grImportPlik.Name = "grImportPlik";
			this.grImportPlik.Size = new System.Drawing.Size(985, 60);
			this.grImportPlik.TabIndex = 0;
			this.grImportPlik.TabStop = false;
			this.grImportPlik.Text = "Plik do importu (CSV)";
			// 
			// btPrzerzucDoListy
			// 
			this.btPrzerzucDoListy.Location = new System.Drawing.Point(804, 22);
			this.btPrzerzucDoListy.Name = "btPrzerzucDoListy";
			this.btPrzerzucDoListy.Size = new System.Drawing.Size(175, 28);
			this.btPrzerzucDoListy.TabIndex = 3;
			this.btPrzerzucDoListy.Text = "Przenieś do listy";
			this.btPrzerzucDoListy.UseVisualStyleBackColor = true;
			this.btPrzerzucDoListy.Click += new System.EventHandler(this.btPrzerzucDoListy_Click);
			// 
			// btImportPodglad
			// 
			this.btImportPodglad.Location = new System.Drawing.Point(648, 22);
			this.btImportPodglad.Name = "btImportPodglad";
			this.btImportPodglad.Size = new System.Drawing.Size(150, 28);
			this.btImportPodglad.TabIndex = 2;
			this.btImportPodglad.Text = "Podgląd";
			this.btImportPodglad.UseVisualStyleBackColor = true;
			this.btImportPodglad.Click += new System.EventHandler(this.btImportPodglad_Click);
			// 
			// btOtworzPlikDoImportu
			// 
			this.btOtworzPlikDoImportu.Location = new System.Drawing.Point(6, 22);
			this.btOtworzPlikDoImportu.Name = "btOtworzPlikDoImportu";
			this.btOtworzPlikDoImportu.Size = new System.Drawing.Size(150, 28);
			this.btOtworzPlikDoImportu.TabIndex = 0;
			this.btOtworzPlikDoImportu.Text = "Otwórz plik";
			this.btOtworzPlikDoImportu.UseVisualStyleBackColor = true;
			this.btOtworzPlikDoImportu.Click += new System.EventHandler(this.btOtworzPlikDoImportu_Click);
			// 
			// tbPlikDoImportu
			// 
			this.tbPlikDoImportu.Location = new System.Drawing.Point(162, 25);
			this.tbPlikDoImportu.Name = "tbPlikDoImportu";
			this.tbPlikDoImportu.Size = new System.Drawing.Size(480, 23);
			this.tbPlikDoImportu.TabIndex = 1;
			// 
			// tabAnalizy
			// 
			this.tabAnalizy.Controls.Add(this.splitContainer1);
			this.tabAnalizy.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tabAnalizy.Location = new System.Drawing.Point(4, 22);
			this.tabAnalizy.Name = "tabAnalizy";
			this.tabAnalizy.Padding = new System.Windows.Forms.Padding(3);
			this.tabAnalizy.Size = new System.Drawing.Size(997, 517);
			this.tabAnalizy.TabIndex = 7;
			this.tabAnalizy.Text = "Analizy";
			this.tabAnalizy.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(3, 3);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label19);
			this.splitContainer1.Panel1.Controls.Add(this.btWykreskolowy);
			this.splitContainer1.Panel1.Controls.Add(this.btWykresyWskazania12miesiecy);
			this.splitContainer1.Panel1.Controls.Add(this.btWykresyPrzyrosty);
			this.splitContainer1.Panel1.Controls.Add(this.label20);
			this.splitContainer1.Panel1.Controls.Add(this.btFiltrowaneKolowe);
			this.splitContainer1.Panel1.Controls.Add(this.btFIltrowaneMinMax);
			this.splitContainer1.Panel1.Controls.Add(this.btWykresyZawezanie);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gvAnaliza);
			this.splitContainer1.Size = new System.Drawing.Size(991, 511);
			this.splitContainer1.SplitterDistance = 230;
			this.splitContainer1.TabIndex = 0;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 10);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(65, 16);
			this.label19.TabIndex = 0;
			this.label19.Text = "Wykresy";
			// 
			// btWykreskolowy
			// 
			this.btWykreskolowy.Location = new System.Drawing.Point(10, 94);
			this.btWykreskolowy.Name = "btWykreskolowy";
			this.btWykreskolowy.Size = new System.Drawing.Size(210, 28);
			this.btWykreskolowy.TabIndex = 3;
			this.btWykreskolowy.Text = "Wykres kołowy";
			this.btWykreskolowy.UseVisualStyleBackColor = true;
			// 
			// btWykresyWskazania12miesiecy
			// 
			this.btWykresyWskazania12miesiecy.Location = new System.Drawing.Point(10, 30);
			this.btWykresyWskazania12miesiecy.Name = "btWykresyWskazania12miesiecy";
			this.btWykresyWskazania12miesiecy.Size = new System.Drawing.Size(210, 28);
			this.btWykresyWskazania12miesiecy.TabIndex = 1;
			this.btWykresyWskazania12miesiecy.Text = "Wskazania 12 miesięcy";
			this.btWykresyWskazania12miesiecy.UseVisualStyleBackColor = true;
			// 
			// btWykresyPrzyrosty
			// 
			this.btWykresyPrzyrosty.Location = new System.Drawing.Point(10, 62);
			this.btWykresyPrzyrosty.Name = "btWykresyPrzyrosty";
			this.btWykresyPrzyrosty.Size = new System.Drawing.Size(210, 28);
			this.btWykresyPrzyrosty.TabIndex = 2;
			this.btWykresyPrzyrosty.Text = "Przyrosty miesięczne";
			this.btWykresyPrzyrosty.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(10, 140);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(82, 16);
			this.label20.TabIndex = 4;
			this.label20.Text = "Filtrowane";
			// 
			// btFiltrowaneKolowe
			// 
			this.btFiltrowaneKolowe.Location = new System.Drawing.Point(10, 160);
			this.btFiltrowaneKolowe.Name = "btFiltrowaneKolowe";
			this.btFiltrowaneKolowe.Size = new System.Drawing.Size(210, 28);
			this.btFiltrowaneKolowe.TabIndex = 5;
			this.btFiltrowaneKolowe.Text = "Wykres kołowy";
			this.btFiltrowaneKolowe.UseVisualStyleBackColor = true;
			// 
			// btFIltrowaneMinMax
			// 
			this.btFIltrowaneMinMax.Location = new System.Drawing.Point(10, 192);
			this.btFIltrowaneMinMax.Name = "btFIltrowaneMinMax";
			this.btFIltrowaneMinMax.Size = new System.Drawing.Size(210, 28);
			this.btFIltrowaneMinMax.TabIndex = 6;
			this.btFIltrowaneMinMax.Text = "Miesięczne min/max";
			this.btFIltrowaneMinMax.UseVisualStyleBackColor = true;
			// 
			// btWykresyZawezanie
			// 
			this.btWykresyZawezanie.Location = new System.Drawing.Point(10, 224);
			this.btWykresyZawezanie.Name = "btWykresyZawezanie";
			this.btWykresyZawezanie.Size = new System.Drawing.Size(210, 28);
			this.btWykresyZawezanie.TabIndex = 7;
			this.btWykresyZawezanie.Text = "Zawężanie";
			this.btWykresyZawezanie.UseVisualStyleBackColor = true;
			// 
			// gvAnaliza
			// 
			this.gvAnaliza.AllowUserToAddRows = false;
			this.gvAnaliza.AllowUserToDeleteRows = false;
			this.gvAnaliza.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gvAnaliza.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gvAnaliza.Location = new System.Drawing.Point(0, 0);
			this.gvAnaliza.Name = "gvAnaliza";
			this.gvAnaliza.ReadOnly = true;
			this.gvAnaliza.Size = new System.Drawing.Size(757, 511);
			this.gvAnaliza.TabIndex = 0;
			// 
			// tabOProgramie
			// 
			this.tabOProgramie.BackColor = System.Drawing.Color.White;
			this.tabOProgramie.Controls.Add(this.labMode);
			this.tabOProgramie.Controls.Add(this.tbActivationInfo);
			this.tabOProgramie.Controls.Add(this.panZakryj);
			this.tabOProgramie.Controls.Add(this.panelMoc);
			this.tabOProgramie.Controls.Add(this.chBmetersMode);
			this.tabOProgramie.Controls.Add(this.button5);
			this.tabOProgramie.Controls.Add(this.chIgnorujQmax);
			this.tabOProgramie.Controls.Add(this.chIgnorujWsteczny);
			this.tabOProgramie.Controls.Add(this.chZapiszUsuniete);
			this.tabOProgramie.Controls.Add(this.chNiePytaj);
			this.tabOProgramie.Controls.Add(this.chIgnorujPlombe);
			this.tabOProgramie.Controls.Add(this.tbOdblokowanieDev);
			this.tabOProgramie.Controls.Add(this.tbErrorPrzepisania);
			this.tabOProgramie.Controls.Add(this.chBlokada);
			this.tabOProgramie.Controls.Add(this.tbLicznik);
			this.tabOProgramie.Controls.Add(this.vtZapiszBufor);
			this.tabOProgramie.Controls.Add(this.chWrzucajWszystkie);
			this.tabOProgramie.Controls.Add(this.btCzyscListeOdczytow);
			this.tabOProgramie.Controls.Add(this.groupBox3);
			this.tabOProgramie.Controls.Add(this.chWszystkieDoListy);
			this.tabOProgramie.Location = new System.Drawing.Point(4, 22);
			this.tabOProgramie.Name = "tabOProgramie";
			this.tabOProgramie.Padding = new System.Windows.Forms.Padding(3);
			this.tabOProgramie.Size = new System.Drawing.Size(997, 517);
			this.tabOProgramie.TabIndex = 8;
			this.tabOProgramie.Text = "O programie";
			// 
			// labMode
			// 
			this.labMode.AutoSize = true;
			this.labMode.ForeColor = System.Drawing.Color.Red;
			this.labMode.Location = new System.Drawing.Point(520, 175);
			this.labMode.Name = "labMode";
			this.labMode.Size = new System.Drawing.Size(79, 13);
			this.labMode.TabIndex = 0;
			this.labMode.Text = "rights extended";
			this.labMode.Visible = false;
			// 
			// tbActivationInfo
			// 
			this.tbActivationInfo.BackColor = System.Drawing.Color.White;
			this.tbActivationInfo.Location = new System.Drawing.Point(520, 60);
			this.tbActivationInfo.Multiline = true;
			this.tbActivationInfo.Name = "tbActivationInfo";
			this.tbActivationInfo.ReadOnly = true;
			this.tbActivationInfo.Size = new System.Drawing.Size(450, 100);
			this.tbActivationInfo.TabIndex = 1;
			this.tbActivationInfo.TabStop = false;
			// 
			// panZakryj
			// 
			this.panZakryj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.panZakryj.BackColor = System.Drawing.Color.White;
			this.panZakryj.Controls.Add(this.labInstrukcja);
			this.panZakryj.Controls.Add(this.label10);
			this.panZakryj.Controls.Add(this.labWersjaProgramu);
			this.panZakryj.Controls.Add(this.labOProgramie);
			this.panZakryj.Location = new System.Drawing.Point(0, 0);
			this.panZakryj.Name = "panZakryj";
			this.panZakryj.Size = new System.Drawing.Size(997, 480);
			this.panZakryj.TabIndex = 2;
			// 
			// labInstrukcja
			// 
			this.labInstrukcja.AutoSize = true;
			this.labInstrukcja.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labInstrukcja.Location = new System.Drawing.Point(22, 95);
			this.labInstrukcja.Name = "labInstrukcja";
			this.labInstrukcja.Size = new System.Drawing.Size(330, 16);
			this.labInstrukcja.TabIndex = 3;
			this.labInstrukcja.Text = "Instrukcja obsługi dostępna jest u dostawcy programu.";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label10.Location = new System.Drawing.Point(517, 40);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(165, 16);
			this.label10.TabIndex = 2;
			this.label10.Text = "Informacje o aktywacji:";
			// 
			// labWersjaProgramu
			// 
			this.labWersjaProgramu.AutoSize = true;
			this.labWersjaProgramu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labWersjaProgramu.Location = new System.Drawing.Point(22, 60);
			this.labWersjaProgramu.Name = "labWersjaProgramu";
			this.labWersjaProgramu.Size = new System.Drawing.Size(85, 16);
			this.labWersjaProgramu.TabIndex = 1;
			this.labWersjaProgramu.Text = "Wersja 3.0";
			// 
			// labOProgramie
			// 
			this.labOProgramie.AutoSize = true;
			this.labOProgramie.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labOProgramie.Location = new System.Drawing.Point(20, 25);
			this.labOProgramie.Name = "labOProgramie";
			this.labOProgramie.Size = new System.Drawing.Size(219, 23);
			this.labOProgramie.TabIndex = 0;
			this.labOProgramie.Text = "Fabrikam Hydrolink";
			// 
			// panelMoc
			// 
			this.panelMoc.Controls.Add(this.cbTransmisionPower);
			this.panelMoc.Controls.Add(this.label13);
			this.panelMoc.Location = new System.Drawing.Point(340, 268);
			this.panelMoc.Name = "panelMoc";
			this.panelMoc.Size = new System.Drawing.Size(200, 50);
			this.panelMoc.TabIndex = 3;
			this.panelMoc.Visible = false;
			// 
			// cbTransmisionPower
			// 
			this.cbTransmisionPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTransmisionPower.FormattingEnabled = true;
			this.cbTransmisionPower.Location = new System.Drawing.Point(3, 22);
			this.cbTransmisionPower.Name = "cbTransmisionPower";
			this.cbTransmisionPower.Size = new System.Drawing.Size(190, 21);
			this.cbTransmisionPower.TabIndex = 1;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 5);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(79, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "Moc nadawania";
			// 
			// chBmetersMode
			// 
			this.chBmetersMode.AutoSize = true;
			this.chBmetersMode.Location = new System.Drawing.Point(43, 130);
			this.chBmetersMode.Name = "chBmetersMode";
			this.chBmetersMode.Size = new System.Drawing.Size(90, 17);
			this.chBmetersMode.TabIndex = 4;
			this.chBmetersMode.Text = "Tryb BMeters";
			this.chBmetersMode.UseVisualStyleBackColor = true;
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(340, 184);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(160, 23);
			this.button5.TabIndex = 5;
			this.button5.Text = "button5";
			this.button5.UseVisualStyleBackColor = true;
			// 
			// chIgnorujQmax
			// 
			this.chIgnorujQmax.AutoSize = true;
			this.chIgnorujQmax.Location = new System.Drawing.Point(43, 176);
			this.chIgnorujQmax.Name = "chIgnorujQmax";
			this.chIgnorujQmax.Size = new System.Drawing.Size(117, 17);
			this.chIgnorujQmax.TabIndex = 6;
			this.chIgnorujQmax.Text = "Ignoruj alarm Qmax";
			this.chIgnorujQmax.UseVisualStyleBackColor = true;
			// 
			// chIgnorujWsteczny
			// 
			this.chIgnorujWsteczny.AutoSize = true;
			this.chIgnorujWsteczny.Location = new System.Drawing.Point(43, 199);
			this.chIgnorujWsteczny.Name = "chIgnorujWsteczny";
			this.chIgnorujWsteczny.Size = new System.Drawing.Size(197, 17);
			this.chIgnorujWsteczny.TabIndex = 7;
			this.chIgnorujWsteczny.Text = "Ignoruj alarm przepływu wstecznego";
			this.chIgnorujWsteczny.UseVisualStyleBackColor = true;
			// 
			// chZapiszUsuniete
			// 
			this.chZapiszUsuniete.AutoSize = true;
			this.chZapiszUsuniete.Location = new System.Drawing.Point(43, 245);
			this.chZapiszUsuniete.Name = "chZapiszUsuniete";
			this.chZapiszUsuniete.Size = new System.Drawing.Size(146, 17);
			this.chZapiszUsuniete.TabIndex = 8;
			this.chZapiszUsuniete.Text = "Zapisuj usunięte rekordy";
			this.chZapiszUsuniete.UseVisualStyleBackColor = true;
			// 
			// chNiePytaj
			// 
			this.chNiePytaj.AutoSize = true;
			this.chNiePytaj.Location = new System.Drawing.Point(43, 222);
			this.chNiePytaj.Name = "chNiePytaj";
			this.chNiePytaj.Size = new System.Drawing.Size(199, 17);
			this.chNiePytaj.TabIndex = 9;
			this.chNiePytaj.Text = "Nie pytaj o potwierdzenie usunięcia";
			this.chNiePytaj.UseVisualStyleBackColor = true;
			// 
			// chIgnorujPlombe
			// 
			this.chIgnorujPlombe.AutoSize = true;
			this.chIgnorujPlombe.Location = new System.Drawing.Point(43, 153);
			this.chIgnorujPlombe.Name = "chIgnorujPlombe";
			this.chIgnorujPlombe.Size = new System.Drawing.Size(123, 17);
			this.chIgnorujPlombe.TabIndex = 10;
			this.chIgnorujPlombe.Text = "Ignoruj alarm plomby";
			this.chIgnorujPlombe.UseVisualStyleBackColor = true;
			// 
			// tbOdblokowanieDev
			// 
			this.tbOdblokowanieDev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbOdblokowanieDev.Location = new System.Drawing.Point(10, 489);
			this.tbOdblokowanieDev.Name = "tbOdblokowanieDev";
			this.tbOdblokowanieDev.Size = new System.Drawing.Size(100, 20);
			this.tbOdblokowanieDev.TabIndex = 11;
			this.tbOdblokowanieDev.TextChanged += new System.EventHandler(this.tbOdblokowanieDev_TextChanged);
			// 
			// tbErrorPrzepisania
			// 
			this.tbErrorPrzepisania.Location = new System.Drawing.Point(340, 239);
			this.tbErrorPrzepisania.Name = "tbErrorPrzepisania";
			this.tbErrorPrzepisania.Size = new System.Drawing.Size(160, 20);
			this.tbErrorPrzepisania.TabIndex = 12;
			// 
			// chBlokada
			// 
			this.chBlokada.AutoSize = true;
			this.chBlokada.Location = new System.Drawing.Point(43, 268);
			this.chBlokada.Name = "chBlokada";
			this.chBlokada.Size = new System.Drawing.Size(64, 17);
			this.chBlokada.TabIndex = 13;
			this.chBlokada.Text = "Blokada";
			this.chBlokada.UseVisualStyleBackColor = true;
			// 
			// tbLicznik
			// 
			this.tbLicznik.Location = new System.Drawing.Point(340, 213);
			this.tbLicznik.Name = "tbLicznik";
			this.tbLicznik.Size = new System.Drawing.Size(160, 20);
			this.tbLicznik.TabIndex = 14;
			// 
			// vtZapiszBufor
			// 
			this.vtZapiszBufor.Location = new System.Drawing.Point(340, 126);
			this.vtZapiszBufor.Name = "vtZapiszBufor";
			this.vtZapiszBufor.Size = new System.Drawing.Size(160, 23);
			this.vtZapiszBufor.TabIndex = 15;
			this.vtZapiszBufor.Text = "Zapisz bufor (RAW)";
			this.vtZapiszBufor.UseVisualStyleBackColor = true;
			this.vtZapiszBufor.Click += new System.EventHandler(this.vtZapiszBufor_Click);
			// 
			// chWrzucajWszystkie
			// 
			this.chWrzucajWszystkie.AutoSize = true;
			this.chWrzucajWszystkie.Location = new System.Drawing.Point(43, 291);
			this.chWrzucajWszystkie.Name = "chWrzucajWszystkie";
			this.chWrzucajWszystkie.Size = new System.Drawing.Size(150, 17);
			this.chWrzucajWszystkie.TabIndex = 16;
			this.chWrzucajWszystkie.Text = "Wrzucaj wszystkie odczyty";
			this.chWrzucajWszystkie.UseVisualStyleBackColor = true;
			// 
			// btCzyscListeOdczytow
			// 
			this.btCzyscListeOdczytow.Location = new System.Drawing.Point(340, 155);
			this.btCzyscListeOdczytow.Name = "btCzyscListeOdczytow";
			this.btCzyscListeOdczytow.Size = new System.Drawing.Size(160, 23);
			this.btCzyscListeOdczytow.TabIndex = 17;
			this.btCzyscListeOdczytow.Text = "Czyść listę odczytów";
			this.btCzyscListeOdczytow.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.button1);
			this.groupBox3.Controls.Add(this.textBox1);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Location = new System.Drawing.Point(340, 324);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 70);
			this.groupBox3.TabIndex = 18;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "groupBox3";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(132, 34);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(60, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(6, 36);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(120, 20);
			this.textBox1.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 18);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 13);
			this.label6.TabIndex = 0;
		}
	}
}
