using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm {
    public partial class frmMain : Form {
        private void InitializeComponentPart3() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle readingsHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle readingsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle outsideListHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle outsideListCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle listCellStyle = new DataGridViewCellStyle();

            this.btReadingsMonitorStop.Text = "STOP";
            this.btReadingsMonitorStop.UseVisualStyleBackColor = true;
            this.btReadingsMonitorStop.Click += new EventHandler(this.btReadingsMonitorStop_Click);

            this.nudZrzutOdczytowValue.Location = new Point(318, 56);
            this.nudZrzutOdczytowValue.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.nudZrzutOdczytowValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudZrzutOdczytowValue.Name = "nudZrzutOdczytowValue";
            this.nudZrzutOdczytowValue.Size = new Size(112, 22);
            this.nudZrzutOdczytowValue.TabIndex = 7;
            this.nudZrzutOdczytowValue.TabStop = false;
            this.nudZrzutOdczytowValue.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudZrzutOdczytowValue.ValueChanged += new EventHandler(this.nudZrzutOdczytowValue_ValueChanged);

            this.label14.AutoSize = true;
            this.label14.Location = new Point(243, 58);
            this.label14.Name = "label14";
            this.label14.Size = new Size(69, 16);
            this.label14.TabIndex = 6;
            this.label14.Text = "Interval [s]";

            this.tbRejestracjaOdczytuCzas.Location = new Point(84, 55);
            this.tbRejestracjaOdczytuCzas.Name = "tbRejestracjaOdczytuCzas";
            this.tbRejestracjaOdczytuCzas.ReadOnly = true;
            this.tbRejestracjaOdczytuCzas.Size = new Size(112, 22);
            this.tbRejestracjaOdczytuCzas.TabIndex = 5;
            this.tbRejestracjaOdczytuCzas.TabStop = false;

            this.label12.AutoSize = true;
            this.label12.Location = new Point(3, 57);
            this.label12.Name = "label12";
            this.label12.Size = new Size(75, 16);
            this.label12.TabIndex = 4;
            this.label12.Text = "Last record";

            this.btReadingsMonitorFileSelect.Location = new Point(363, 5);
            this.btReadingsMonitorFileSelect.Name = "btReadingsMonitorFileSelect";
            this.btReadingsMonitorFileSelect.Size = new Size(67, 46);
            this.btReadingsMonitorFileSelect.TabIndex = 3;
            this.btReadingsMonitorFileSelect.TabStop = false;
            this.btReadingsMonitorFileSelect.Text = "select file";
            this.btReadingsMonitorFileSelect.UseVisualStyleBackColor = true;
            this.btReadingsMonitorFileSelect.Click += new EventHandler(this.btReadingsMonitorFileSelect_Click);

            this.tbReadingsMonitorFile.Location = new Point(32, 27);
            this.tbReadingsMonitorFile.Name = "tbReadingsMonitorFile";
            this.tbReadingsMonitorFile.ReadOnly = true;
            this.tbReadingsMonitorFile.Size = new Size(325, 22);
            this.tbReadingsMonitorFile.TabIndex = 2;
            this.tbReadingsMonitorFile.TabStop = false;
            this.tbReadingsMonitorFile.TextChanged += new EventHandler(this.tbReadingsMonitorFile_TextChanged);

            this.label11.AutoSize = true;
            this.label11.Location = new Point(3, 30);
            this.label11.Name = "label11";
            this.label11.Size = new Size(30, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "File";

            this.label8.AutoSize = true;
            this.label8.Location = new Point(3, 4);
            this.label8.Name = "label8";
            this.label8.Size = new Size(114, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Readings monitor";

            this.btUnlockReadings.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btUnlockReadings.ImageIndex = 0;
            this.btUnlockReadings.ImageList = this.imageList1;
            this.btUnlockReadings.Location = new Point(519, 356);
            this.btUnlockReadings.Name = "btUnlockReadings";
            this.btUnlockReadings.Size = new Size(32, 26);
            this.btUnlockReadings.TabIndex = 44;
            this.btUnlockReadings.TabStop = false;
            this.btUnlockReadings.UseVisualStyleBackColor = true;
            this.btUnlockReadings.Click += new EventHandler(this.btUnlockReadings_Click_1);

            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "locked.png");
            this.imageList1.Images.SetKeyName(1, "unlocked.png");

            this.panelWydruk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panelWydruk.BackColor = Color.LightGray;
            this.panelWydruk.Controls.Add(this.btRozwin);
            this.panelWydruk.Location = new Point(753, 348);
            this.panelWydruk.Name = "panelWydruk";
            this.panelWydruk.Size = new Size(60, 34);
            this.panelWydruk.TabIndex = 28;
            this.panelWydruk.Visible = false;

            this.btRozwin.Location = new Point(3, 3);
            this.btRozwin.Name = "btRozwin";
            this.btRozwin.Size = new Size(15, 26);
            this.btRozwin.TabIndex = 1;
            this.btRozwin.TabStop = false;
            this.btRozwin.Text = "<";
            this.btRozwin.UseVisualStyleBackColor = true;
            this.btRozwin.Click += new EventHandler(this.btRozwin_Click);

            this.gvOdczyty.AllowUserToAddRows = false;
            this.gvOdczyty.AllowUserToDeleteRows = false;
            this.gvOdczyty.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gvOdczyty.BackgroundColor = Color.White;
            this.gvOdczyty.BorderStyle = BorderStyle.None;
            readingsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            readingsHeaderStyle.BackColor = SystemColors.Control;
            readingsHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            readingsHeaderStyle.ForeColor = SystemColors.WindowText;
            readingsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            readingsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            readingsHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.gvOdczyty.ColumnHeadersDefaultCellStyle = readingsHeaderStyle;
            this.gvOdczyty.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvOdczyty.Columns.AddRange(new DataGridViewColumn[] {
                this.IDodczyty,
                this.Wodomierz,
                this.odczytyRadio,
                this.odczytyTyp,
                this.odczytyUlica,
                this.odczytyNr,
                this.odczytyNazwisko,
                this.odczytyImie,
                this.odczytyMiasto,
                this.Reczny,
                this.Uwagi,
                this.odczytyLitry,
                this.Litry_round,
                this.dataczas,
                this.alarmy,
                this.alarmQmax,
                this.alarmWsteczny,
                this.alarmMagnes,
                this.alarmOptyka,
                this.alarmPlomba,
                this.alarmBateria,
                this.napiecieBaterii,
                this.fraud,
                this.colAlarmyInne,
                this.wartośćWsteczna,
                this.miesiąceWsteczne,
                this.dataczasModul,
                this.zuzStyczen,
                this.styczen_round,
                this.zuzLuty,
                this.luty_round,
                this.zuzMarzec,
                this.marzec_round,
                this.zuzKwiecien,
                this.kwiecien_round,
                this.zuzMaj,
                this.maj_round,
                this.zuzCzerwiec,
                this.czerwiec_round,
                this.zuzLipiec,
                this.lipiec_round,
                this.zuzSierpien,
                this.sierpien_round,
                this.zuzWrzesien,
                this.wrzesien_round,
                this.zuzPazdziernik,
                this.pazdziernik_round,
                this.zuzListopad,
                this.listopad_round,
                this.zuzGrudzien,
                this.grudzien_round,
                this.colOdczytyRevision});
            this.gvOdczyty.ContextMenuStrip = this.menustripReadingsWindow;
            readingsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            readingsCellStyle.BackColor = Color.White;
            readingsCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            readingsCellStyle.ForeColor = Color.Black;
            readingsCellStyle.SelectionBackColor = Color.LightGray;
            readingsCellStyle.SelectionForeColor = Color.Black;
            readingsCellStyle.WrapMode = DataGridViewTriState.False;
            this.gvOdczyty.DefaultCellStyle = readingsCellStyle;
            this.gvOdczyty.Location = new Point(3, 3);
            this.gvOdczyty.Name = "gvOdczyty";
            this.gvOdczyty.RowHeadersWidth = 10;
            this.gvOdczyty.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvOdczyty.Size = new Size(872, 401);
            this.gvOdczyty.TabIndex = 1;
            this.gvOdczyty.TabStop = false;
            this.gvOdczyty.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.gvOdczyty_CellBeginEdit);
            this.gvOdczyty.CellClick += new DataGridViewCellEventHandler(this.gvOdczyty_CellClick);
            this.gvOdczyty.CellContentClick += new DataGridViewCellEventHandler(this.gvOdczyty_CellContentClick);
            this.gvOdczyty.CellDoubleClick += new DataGridViewCellEventHandler(this.gvOdczyty_CellDoubleClick);
            this.gvOdczyty.CellEndEdit += new DataGridViewCellEventHandler(this.gvOdczyty_CellEndEdit);
            this.gvOdczyty.CellPainting += new DataGridViewCellPaintingEventHandler(this.gvOdczyty_CellPainting);
            this.gvOdczyty.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.gvOdczyty_ColumnHeaderMouseClick);
            this.gvOdczyty.RowEnter += new DataGridViewCellEventHandler(this.gvOdczyty_RowEnter);
            this.gvOdczyty.Enter += new EventHandler(this.gvOdczyty_Enter);

            this.IDodczyty.FillWeight = 50F;
            this.IDodczyty.HeaderText = "ID";
            this.IDodczyty.Name = "IDodczyty";
            this.IDodczyty.Width = 50;

            this.Wodomierz.HeaderText = "Nr Wodom.";
            this.Wodomierz.Name = "Wodomierz";

            this.odczytyRadio.HeaderText = "Radio NR";
            this.odczytyRadio.MaxInputLength = 8;
            this.odczytyRadio.Name = "odczytyRadio";

            this.odczytyTyp.HeaderText = "CW/ZW/Inne";
            this.odczytyTyp.MaxInputLength = 20;
            this.odczytyTyp.Name = "odczytyTyp";

            this.odczytyUlica.HeaderText = "Ulica i nr bud.";
            this.odczytyUlica.MaxInputLength = 30;
            this.odczytyUlica.Name = "odczytyUlica";

            this.odczytyNr.FillWeight = 40F;
            this.odczytyNr.HeaderText = "Nr";
            this.odczytyNr.MaxInputLength = 6;
            this.odczytyNr.Name = "odczytyNr";
            this.odczytyNr.Width = 40;

            this.odczytyNazwisko.HeaderText = "Nazwisko";
            this.odczytyNazwisko.MaxInputLength = 30;
            this.odczytyNazwisko.Name = "odczytyNazwisko";

            this.odczytyImie.HeaderText = "Imię";
            this.odczytyImie.MaxInputLength = 25;
            this.odczytyImie.Name = "odczytyImie";

            this.odczytyMiasto.HeaderText = "Miasto";
            this.odczytyMiasto.MaxInputLength = 30;
            this.odczytyMiasto.Name = "odczytyMiasto";

            this.Reczny.HeaderText = "Ręczny";
            this.Reczny.Name = "Reczny";

            this.Uwagi.HeaderText = "Uwagi";
            this.Uwagi.Name = "Uwagi";

            this.odczytyLitry.HeaderText = "Litry";
            this.odczytyLitry.MaxInputLength = 8;
            this.odczytyLitry.Name = "odczytyLitry";
            this.odczytyLitry.Width = 70;

            this.Litry_round.HeaderText = "Litry_round";
            this.Litry_round.Name = "Litry_round";

            this.dataczas.FillWeight = 120F;
            this.dataczas.HeaderText = "Czas odczytu";
            this.dataczas.Name = "dataczas";
            this.dataczas.Width = 120;

            this.alarmy.FillWeight = 50F;
            this.alarmy.HeaderText = "Alarmy";
            this.alarmy.MaxInputLength = 1;
            this.alarmy.Name = "alarmy";
            this.alarmy.Width = 50;

            this.alarmQmax.FillWeight = 50F;
            this.alarmQmax.HeaderText = "Qmax";
            this.alarmQmax.MaxInputLength = 3;
            this.alarmQmax.Name = "alarmQmax";
            this.alarmQmax.Width = 50;

            this.alarmWsteczny.FillWeight = 50F;
            this.alarmWsteczny.HeaderText = "wsteczny";
            this.alarmWsteczny.MaxInputLength = 1;
            this.alarmWsteczny.Name = "alarmWsteczny";
            this.alarmWsteczny.Width = 50;

            this.alarmMagnes.FillWeight = 50F;
            this.alarmMagnes.HeaderText = "magnes";
            this.alarmMagnes.MaxInputLength = 1;
            this.alarmMagnes.Name = "alarmMagnes";
            this.alarmMagnes.Width = 50;

            this.alarmOptyka.FillWeight = 50F;
            this.alarmOptyka.HeaderText = "optyka";
            this.alarmOptyka.MaxInputLength = 1;
            this.alarmOptyka.Name = "alarmOptyka";
            this.alarmOptyka.Width = 50;

            this.alarmPlomba.FillWeight = 50F;
            this.alarmPlomba.HeaderText = "plomba";
            this.alarmPlomba.MaxInputLength = 1;
            this.alarmPlomba.Name = "alarmPlomba";
            this.alarmPlomba.Width = 50;

            this.alarmBateria.FillWeight = 50F;
            this.alarmBateria.HeaderText = "bateria";
            this.alarmBateria.MaxInputLength = 1;
            this.alarmBateria.Name = "alarmBateria";
            this.alarmBateria.Width = 50;

            this.napiecieBaterii.HeaderText = "napięcie";
            this.napiecieBaterii.Name = "napiecieBaterii";

            this.fraud.FillWeight = 130F;
            this.fraud.HeaderText = "fraud";
            this.fraud.Name = "fraud";
            this.fraud.Width = 130;

            this.colAlarmyInne.HeaderText = "inne alarmy";
            this.colAlarmyInne.Name = "colAlarmyInne";

            this.wartośćWsteczna.HeaderText = "litry wsteczne";
            this.wartośćWsteczna.Name = "wartośćWsteczna";

            this.miesiąceWsteczne.FillWeight = 130F;
            this.miesiąceWsteczne.HeaderText = "miesiące wsteczne";
            this.miesiąceWsteczne.Name = "miesiąceWsteczne";
            this.miesiąceWsteczne.Width = 130;

            this.dataczasModul.FillWeight = 130F;
            this.dataczasModul.HeaderText = "czas w module";
            this.dataczasModul.Name = "dataczasModul";
            this.dataczasModul.Width = 130;

            this.zuzStyczen.HeaderText = "styczeń";
            this.zuzStyczen.Name = "zuzStyczen";
            this.styczen_round.HeaderText = "styczen_round";
            this.styczen_round.Name = "styczen_round";

            this.zuzLuty.HeaderText = "luty";
            this.zuzLuty.Name = "zuzLuty";
            this.luty_round.HeaderText = "luty_round";
            this.luty_round.Name = "luty_round";

            this.zuzMarzec.HeaderText = "marzec";
            this.zuzMarzec.Name = "zuzMarzec";
            this.marzec_round.HeaderText = "marzec_round";
            this.marzec_round.Name = "marzec_round";

            this.zuzKwiecien.HeaderText = "kwiecień";
            this.zuzKwiecien.Name = "zuzKwiecien";
            this.kwiecien_round.HeaderText = "kwiecien_round";
            this.kwiecien_round.Name = "kwiecien_round";

            this.zuzMaj.HeaderText = "maj";
            this.zuzMaj.Name = "zuzMaj";
            this.maj_round.HeaderText = "maj_round";
            this.maj_round.Name = "maj_round";

            this.zuzCzerwiec.HeaderText = "czerwiec";
            this.zuzCzerwiec.Name = "zuzCzerwiec";
            this.czerwiec_round.HeaderText = "czerwiec_round";
            this.czerwiec_round.Name = "czerwiec_round";

            this.zuzLipiec.HeaderText = "lipiec";
            this.zuzLipiec.Name = "zuzLipiec";
            this.lipiec_round.HeaderText = "lipiec_round";
            this.lipiec_round.Name = "lipiec_round";

            this.zuzSierpien.HeaderText = "sierpień";
            this.zuzSierpien.Name = "zuzSierpien";
            this.sierpien_round.HeaderText = "sierpien_round";
            this.sierpien_round.Name = "sierpien_round";

            this.zuzWrzesien.HeaderText = "wrzesień";
            this.zuzWrzesien.Name = "zuzWrzesien";
            this.wrzesien_round.HeaderText = "wrzesien_round";
            this.wrzesien_round.Name = "wrzesien_round";

            this.zuzPazdziernik.HeaderText = "październik";
            this.zuzPazdziernik.Name = "zuzPazdziernik";
            this.pazdziernik_round.HeaderText = "pazdziernik_round";
            this.pazdziernik_round.Name = "pazdziernik_round";

            this.zuzListopad.HeaderText = "listopad";
            this.zuzListopad.Name = "zuzListopad";
            this.listopad_round.HeaderText = "listopad_round";
            this.listopad_round.Name = "listopad_round";

            this.zuzGrudzien.HeaderText = "grudzień";
            this.zuzGrudzien.Name = "zuzGrudzien";
            this.grudzien_round.HeaderText = "grudzien_round";
            this.grudzien_round.Name = "grudzien_round";

            this.colOdczytyRevision.HeaderText = "HW";
            this.colOdczytyRevision.Name = "colOdczytyRevision";
            this.colOdczytyRevision.ReadOnly = true;

            this.menustripReadingsWindow.Items.AddRange(new ToolStripItem[] {
                this.editToolStripMenuItem});
            this.menustripReadingsWindow.Name = "menustripReadingsWindow";
            this.menustripReadingsWindow.Size = new Size(95, 26);

            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(94, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new EventHandler(this.editToolStripMenuItem_Click);

            this.btAutoWidth.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btAutoWidth.Location = new Point(812, 436);
            this.btAutoWidth.Name = "btAutoWidth";
            this.btAutoWidth.Size = new Size(30, 21);
            this.btAutoWidth.TabIndex = 33;
            this.btAutoWidth.TabStop = false;
            this.btAutoWidth.Text = "A";
            this.btAutoWidth.UseVisualStyleBackColor = true;
            this.btAutoWidth.Click += new EventHandler(this.btAutoWidth_Click);

            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Image = (Image)resources.GetObject("btPrzywrocKonfiguracjeSzerokosciKolumn.Image");
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Location = new Point(846, 407);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Name = "btPrzywrocKonfiguracjeSzerokosciKolumn";
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Size = new Size(30, 23);
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.TabIndex = 31;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.TabStop = false;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            this.btPrzywrocKonfiguracjeSzerokosciKolumn.Click += new EventHandler(this.btPrzywrocKonfiguracjeSzerokosciKolumn_Click);

            this.btZapiszKonfiguracjeSzerokosciKolumn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btZapiszKonfiguracjeSzerokosciKolumn.Image = (Image)resources.GetObject("btZapiszKonfiguracjeSzerokosciKolumn.Image");
            this.btZapiszKonfiguracjeSzerokosciKolumn.Location = new Point(812, 407);
            this.btZapiszKonfiguracjeSzerokosciKolumn.Name = "btZapiszKonfiguracjeSzerokosciKolumn";
            this.btZapiszKonfiguracjeSzerokosciKolumn.Size = new Size(30, 23);
            this.btZapiszKonfiguracjeSzerokosciKolumn.TabIndex = 30;
            this.btZapiszKonfiguracjeSzerokosciKolumn.TabStop = false;
            this.btZapiszKonfiguracjeSzerokosciKolumn.UseVisualStyleBackColor = true;
            this.btZapiszKonfiguracjeSzerokosciKolumn.Click += new EventHandler(this.btZapiszKonfiguracjeSzerokosciKolumn_Click);

            this.btWczytaj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btWczytaj.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btWczytaj.Location = new Point(882, 2);
            this.btWczytaj.Name = "btWczytaj";
            this.btWczytaj.Size = new Size(111, 23);
            this.btWczytaj.TabIndex = 2;
            this.btWczytaj.TabStop = false;
            this.btWczytaj.Text = "Wczytaj z listy";
            this.btWczytaj.UseVisualStyleBackColor = true;
            this.btWczytaj.Click += new EventHandler(this.btWczytaj_Click);

            this.gvSpozaListy.AllowUserToAddRows = false;
            this.gvSpozaListy.AllowUserToDeleteRows = false;
            this.gvSpozaListy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gvSpozaListy.BackgroundColor = Color.FromArgb(255, 192, 192);
            this.gvSpozaListy.BorderStyle = BorderStyle.None;
            outsideListHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            outsideListHeaderStyle.BackColor = SystemColors.Control;
            outsideListHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            outsideListHeaderStyle.ForeColor = SystemColors.WindowText;
            outsideListHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            outsideListHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            outsideListHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.gvSpozaListy.ColumnHeadersDefaultCellStyle = outsideListHeaderStyle;
            this.gvSpozaListy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvSpozaListy.Columns.AddRange(new DataGridViewColumn[] {
                this._nrRadia,
                this._litry,
                this._dataczas,
                this.raw});
            outsideListCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            outsideListCellStyle.BackColor = Color.FromArgb(255, 192, 192);
            outsideListCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            outsideListCellStyle.ForeColor = SystemColors.ControlText;
            outsideListCellStyle.SelectionBackColor = SystemColors.Highlight;
            outsideListCellStyle.SelectionForeColor = SystemColors.HighlightText;
            outsideListCellStyle.WrapMode = DataGridViewTriState.False;
            this.gvSpozaListy.DefaultCellStyle = outsideListCellStyle;
            this.gvSpozaListy.Location = new Point(200, 408);
            this.gvSpozaListy.MultiSelect = false;
            this.gvSpozaListy.Name = "gvSpozaListy";
            this.gvSpozaListy.ReadOnly = true;
            this.gvSpozaListy.RowHeadersWidth = 10;
            this.gvSpozaListy.Size = new Size(606, 104);
            this.gvSpozaListy.TabIndex = 7;
            this.gvSpozaListy.TabStop = false;
            this.gvSpozaListy.DoubleClick += new EventHandler(this.gvSpozaListy_DoubleClick);

            this._nrRadia.HeaderText = "Radio NR";
            this._nrRadia.MaxInputLength = 8;
            this._nrRadia.Name = "_nrRadia";
            this._nrRadia.ReadOnly = true;

            this._litry.HeaderText = "Litry";
            this._litry.MaxInputLength = 8;
            this._litry.Name = "_litry";
            this._litry.ReadOnly = true;
            this._litry.SortMode = DataGridViewColumnSortMode.NotSortable;
            this._litry.Width = 70;

            this._dataczas.FillWeight = 120F;
            this._dataczas.HeaderText = "Czas odczytu";
            this._dataczas.Name = "_dataczas";
            this._dataczas.ReadOnly = true;
            this._dataczas.Width = 120;

            this.raw.FillWeight = 350F;
            this.raw.HeaderText = "RAW";
            this.raw.MaxInputLength = 32;
            this.raw.Name = "raw";
            this.raw.ReadOnly = true;
            this.raw.Width = 350;

            this.btCzyscSpozaListy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btCzyscSpozaListy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btCzyscSpozaListy.Location = new Point(86, 469);
            this.btCzyscSpozaListy.Name = "btCzyscSpozaListy";
            this.btCzyscSpozaListy.Size = new Size(111, 44);
            this.btCzyscSpozaListy.TabIndex = 8;
            this.btCzyscSpozaListy.TabStop = false;
            this.btCzyscSpozaListy.Text = "Czyść";
            this.btCzyscSpozaListy.UseVisualStyleBackColor = true;
            this.btCzyscSpozaListy.Click += new EventHandler(this.btCzyscSpozaListy_Click);

            this.btPrzerzucWszystkie.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btPrzerzucWszystkie.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btPrzerzucWszystkie.Location = new Point(4, 427);
            this.btPrzerzucWszystkie.Name = "btPrzerzucWszystkie";
            this.btPrzerzucWszystkie.Size = new Size(79, 39);
            this.btPrzerzucWszystkie.TabIndex = 24;
            this.btPrzerzucWszystkie.TabStop = false;
            this.btPrzerzucWszystkie.Text = "Wszystkie\r\ndo listy";
            this.btPrzerzucWszystkie.UseVisualStyleBackColor = true;
            this.btPrzerzucWszystkie.Click += new EventHandler(this.btPrzerzucWszystkie_Click);

            this.btZapiszSpozaListy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btZapiszSpozaListy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszSpozaListy.Location = new Point(86, 427);
            this.btZapiszSpozaListy.Name = "btZapiszSpozaListy";
            this.btZapiszSpozaListy.Size = new Size(111, 39);
            this.btZapiszSpozaListy.TabIndex = 10;
            this.btZapiszSpozaListy.TabStop = false;
            this.btZapiszSpozaListy.Text = "Zapisz do CSV";
            this.btZapiszSpozaListy.UseVisualStyleBackColor = true;
            this.btZapiszSpozaListy.Click += new EventHandler(this.btZapiszSpozaListy_Click);

            this.rbOdczyt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbOdczyt.AutoSize = true;
            this.rbOdczyt.ForeColor = Color.Lime;
            this.rbOdczyt.Location = new Point(978, 33);
            this.rbOdczyt.Name = "rbOdczyt";
            this.rbOdczyt.Size = new Size(14, 13);
            this.rbOdczyt.TabIndex = 120;
            this.rbOdczyt.UseVisualStyleBackColor = true;

            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox5.Location = new Point(876, 77);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(126, 61);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;

            this.tbLicznikOdczytow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbLicznikOdczytow.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbLicznikOdczytow.Location = new Point(883, 27);
            this.tbLicznikOdczytow.Name = "tbLicznikOdczytow";
            this.tbLicznikOdczytow.ReadOnly = true;
            this.tbLicznikOdczytow.Size = new Size(92, 23);
            this.tbLicznikOdczytow.TabIndex = 20;
            this.tbLicznikOdczytow.TabStop = false;
            this.tbLicznikOdczytow.TextAlign = HorizontalAlignment.Center;

            this.btNieskojarzonyDoListy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btNieskojarzonyDoListy.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btNieskojarzonyDoListy.Location = new Point(4, 469);
            this.btNieskojarzonyDoListy.Name = "btNieskojarzonyDoListy";
            this.btNieskojarzonyDoListy.Size = new Size(79, 44);
            this.btNieskojarzonyDoListy.TabIndex = 15;
            this.btNieskojarzonyDoListy.TabStop = false;
            this.btNieskojarzonyDoListy.Text = "do listy";
            this.btNieskojarzonyDoListy.UseVisualStyleBackColor = true;
            this.btNieskojarzonyDoListy.Click += new EventHandler(this.btNieskojarzonyDoListy_Click);

            this.tabListy.Controls.Add(this.panel2);
            this.tabListy.Controls.Add(this.panelEdycja);
            this.tabListy.Controls.Add(this.panel1);
            this.tabListy.Controls.Add(this.gvLista);
            this.tabListy.Location = new Point(4, 22);
            this.tabListy.Name = "tabListy";
            this.tabListy.Size = new Size(997, 517);
            this.tabListy.TabIndex = 2;
            this.tabListy.Text = "Zarządzanie Listami";
            this.tabListy.UseVisualStyleBackColor = true;

            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.Controls.Add(this.btSaveOMSKeys);
            this.panel2.Location = new Point(815, 267);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(177, 50);
            this.panel2.TabIndex = 3;

            this.btSaveOMSKeys.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btSaveOMSKeys.Location = new Point(3, 11);
            this.btSaveOMSKeys.Name = "btSaveOMSKeys";
            this.btSaveOMSKeys.Size = new Size(170, 27);
            this.btSaveOMSKeys.TabIndex = 0;
            this.btSaveOMSKeys.Text = "Zapisz klucze OMS";
            this.btSaveOMSKeys.UseVisualStyleBackColor = true;
            this.btSaveOMSKeys.Click += new EventHandler(this.btSaveOMSKeys_Click);

            this.panelEdycja.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelEdycja.BackColor = Color.WhiteSmoke;
            this.panelEdycja.Controls.Add(this.btPrint);
            this.panelEdycja.Controls.Add(this.btSzukajNaLiscie);
            this.panelEdycja.Controls.Add(this.btOdzyskSkasowanych);
            this.panelEdycja.Controls.Add(this.btUsunWodomierz);
            this.panelEdycja.Controls.Add(this.btEdytuj);
            this.panelEdycja.Controls.Add(this.btDodajWodomierz);
            this.panelEdycja.Location = new Point(815, 327);
            this.panelEdycja.Name = "panelEdycja";
            this.panelEdycja.Size = new Size(177, 188);
            this.panelEdycja.TabIndex = 2;

            this.btPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btPrint.Image = (Image)resources.GetObject("btPrint.Image");
            this.btPrint.Location = new Point(57, 123);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new Size(66, 34);
            this.btPrint.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btPrint, "print list");
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new EventHandler(this.btPrint_Click);

            this.btSzukajNaLiscie.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btSzukajNaLiscie.Location = new Point(12, 96);
            this.btSzukajNaLiscie.Name = "btSzukajNaLiscie";
            this.btSzukajNaLiscie.Size = new Size(151, 23);
            this.btSzukajNaLiscie.TabIndex = 4;
            this.btSzukajNaLiscie.Text = "Szukaj";
            this.btSzukajNaLiscie.UseVisualStyleBackColor = true;
            this.btSzukajNaLiscie.Click += new EventHandler(this.btSzukajNaLiscie_Click);

            this.btOdzyskSkasowanych.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btOdzyskSkasowanych.Location = new Point(12, 157);
            this.btOdzyskSkasowanych.Name = "btOdzyskSkasowanych";
            this.btOdzyskSkasowanych.Size = new Size(151, 25);
            this.btOdzyskSkasowanych.TabIndex = 3;
            this.btOdzyskSkasowanych.Text = "Przywróć Usunięte";
            this.btOdzyskSkasowanych.UseVisualStyleBackColor = true;
            this.btOdzyskSkasowanych.Click += new EventHandler(this.btOdzyskSkasowanych_Click);

            this.btUsunWodomierz.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btUsunWodomierz.Location = new Point(12, 59);
            this.btUsunWodomierz.Name = "btUsunWodomierz";
            this.btUsunWodomierz.Size = new Size(151, 23);
            this.btUsunWodomierz.TabIndex = 2;
            this.btUsunWodomierz.Text = "Usuń wodomierz";
            this.btUsunWodomierz.UseVisualStyleBackColor = true;
            this.btUsunWodomierz.Click += new EventHandler(this.btUsunWodomierz_Click);

            this.btEdytuj.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btEdytuj.Location = new Point(12, 34);
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new Size(151, 23);
            this.btEdytuj.TabIndex = 1;
            this.btEdytuj.Text = "Edytuj wodomierz";
            this.btEdytuj.UseVisualStyleBackColor = true;
            this.btEdytuj.Click += new EventHandler(this.btEdytuj_Click);

            this.btDodajWodomierz.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btDodajWodomierz.Location = new Point(12, 9);
            this.btDodajWodomierz.Name = "btDodajWodomierz";
            this.btDodajWodomierz.Size = new Size(151, 23);
            this.btDodajWodomierz.TabIndex = 0;
            this.btDodajWodomierz.Text = "Dodaj wodomierz";
            this.btDodajWodomierz.UseVisualStyleBackColor = true;
            this.btDodajWodomierz.Click += new EventHandler(this.btDodajWodomierz_Click);

            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btPrzypiszOdczytyZPliku);
            this.panel1.Controls.Add(this.btOtworzDoDodania);
            this.panel1.Controls.Add(this.btNowaLista);
            this.panel1.Controls.Add(this.labZapisano);
            this.panel1.Controls.Add(this.tbPlik);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Controls.Add(this.btOtworzListe);
            this.panel1.Controls.Add(this.btZapiszListe);
            this.panel1.Location = new Point(815, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(177, 253);
            this.panel1.TabIndex = 1;

            this.btPrzypiszOdczytyZPliku.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btPrzypiszOdczytyZPliku.Location = new Point(3, 93);
            this.btPrzypiszOdczytyZPliku.Name = "btPrzypiszOdczytyZPliku";
            this.btPrzypiszOdczytyZPliku.Size = new Size(170, 28);
            this.btPrzypiszOdczytyZPliku.TabIndex = 10;
            this.btPrzypiszOdczytyZPliku.Text = "Odczyty z pliku";
            this.btPrzypiszOdczytyZPliku.UseVisualStyleBackColor = true;
            this.btPrzypiszOdczytyZPliku.Click += new EventHandler(this.btPrzypiszOdczytyZPliku_Click);

            this.btOtworzDoDodania.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btOtworzDoDodania.Location = new Point(3, 58);
            this.btOtworzDoDodania.Name = "btOtworzDoDodania";
            this.btOtworzDoDodania.Size = new Size(170, 28);
            this.btOtworzDoDodania.TabIndex = 9;
            this.btOtworzDoDodania.Text = "Dodaj listę do obecnej";
            this.btOtworzDoDodania.UseVisualStyleBackColor = true;
            this.btOtworzDoDodania.Click += new EventHandler(this.btOtworzDoDodania_Click);

            this.btNowaLista.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btNowaLista.Location = new Point(3, 223);
            this.btNowaLista.Name = "btNowaLista";
            this.btNowaLista.Size = new Size(170, 27);
            this.btNowaLista.TabIndex = 8;
            this.btNowaLista.Text = "Nowa Lista";
            this.btNowaLista.UseVisualStyleBackColor = true;
            this.btNowaLista.Click += new EventHandler(this.btNowaLista_Click_1);

            this.labZapisano.AutoSize = true;
            this.labZapisano.Font = new Font("Verdana", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labZapisano.Location = new Point(14, 199);
            this.labZapisano.Name = "labZapisano";
            this.labZapisano.Size = new Size(143, 17);
            this.labZapisano.TabIndex = 7;
            this.labZapisano.Text = "ZAPISANO LISTĘ";
            this.labZapisano.Visible = false;

            this.tbPlik.BackColor = Color.FromArgb(224, 224, 224);
            this.tbPlik.BorderStyle = BorderStyle.None;
            this.tbPlik.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbPlik.Location = new Point(4, 5);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.ReadOnly = true;
            this.tbPlik.Size = new Size(168, 15);
            this.tbPlik.TabIndex = 6;

            this.btZapisz.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btZapisz.Location = new Point(3, 128);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new Size(170, 31);
            this.btZapisz.TabIndex = 4;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new EventHandler(this.btZapisz_Click);

            this.btOtworzListe.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btOtworzListe.Location = new Point(3, 29);
            this.btOtworzListe.Name = "btOtworzListe";
            this.btOtworzListe.Size = new Size(170, 28);
            this.btOtworzListe.TabIndex = 3;
            this.btOtworzListe.Text = "Otwórz Listę";
            this.btOtworzListe.UseVisualStyleBackColor = true;
            this.btOtworzListe.Click += new EventHandler(this.btOtworzListe_Click);

            this.btZapiszListe.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btZapiszListe.Location = new Point(3, 161);
            this.btZapiszListe.Name = "btZapiszListe";
            this.btZapiszListe.Size = new Size(170, 31);
            this.btZapiszListe.TabIndex = 1;
            this.btZapiszListe.Text = "Zapisz jako Nową";
            this.btZapiszListe.UseVisualStyleBackColor = true;
            this.btZapiszListe.Click += new EventHandler(this.btZapiszListe_Click);

            this.gvLista.AllowUserToAddRows = false;
            this.gvLista.AllowUserToDeleteRows = false;
            this.gvLista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gvLista.BackgroundColor = Color.FromArgb(220, 255, 220);
            this.gvLista.BorderStyle = BorderStyle.None;
            this.gvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvLista.Columns.AddRange(new DataGridViewColumn[] {
                this.ID,
                this.wodomierzNr,
                this.radio,
                this.rodzaj,
                this.ulica,
                this.nr,
                this.nazwisko,
                this.imie,
                this.miasto});
            this.gvLista.ContextMenuStrip = this.MenuStrip;
            listCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            listCellStyle.BackColor = Color.FromArgb(192, 255, 192);
            listCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            listCellStyle.ForeColor = SystemColors.ControlText;
            listCellStyle.SelectionBackColor = SystemColors.Highlight;
            listCellStyle.SelectionForeColor = SystemColors.HighlightText;
            listCellStyle.WrapMode = DataGridViewTriState.False;
            this.gvLista.DefaultCellStyle = listCellStyle;
            this.gvLista.Location = new Point(3, 3);
            this.gvLista.Name = "gvLista";
            this.gvLista.ReadOnly = true;
            this.gvLista.RowHeadersWidth = 10;
            this.gvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvLista.Size = new Size(807, 510);
            this.gvLista.TabIndex = 0;
            this.gvLista.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.gvLista.CellDoubleClick += new DataGridViewCellEventHandler(this.gvLista_CellDoubleClick);
            this.gvLista.CellValueChanged += new DataGridViewCellEventHandler(this.gvLista_CellValueChanged);
            this.gvLista.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.gvLista_ColumnHeaderMouseClick);
            this.gvLista.KeyDown += new KeyEventHandler(this.gvLista_KeyDown);
            this.gvLista.MouseDown += new MouseEventHandler(this.gvLista_MouseDown);

            this.ID.FillWeight = 80F;
            this.ID.HeaderText = "ID";
            this.ID.MaxInputLength = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 80;

            this.wodomierzNr.FillWeight = 80F;
            this.wodomierzNr.HeaderText = "Nr Wodom.";
            this.wodomierzNr.MaxInputLength = 15;
            this.wodomierzNr.Name = "wodomierzNr";
            this.wodomierzNr.ReadOnly = true;
            this.wodomierzNr.Width = 80;

            this.radio.FillWeight = 80F;
            this.radio.HeaderText = "Radio NR";
            this.radio.MaxInputLength = 8;
            this.radio.Name = "radio";
            this.radio.ReadOnly = true;
            this.radio.Width = 80;

            this.rodzaj.FillWeight = 80F;
            this.rodzaj.HeaderText = "CW/ZW/Inne";
            this.rodzaj.MaxInputLength = 20;
            this.rodzaj.Name = "rodzaj";
            this.rodzaj.ReadOnly = true;
            this.rodzaj.Width = 80;

            this.ulica.FillWeight = 150F;
            this.ulica.HeaderText = "Ulica i nr bud.";
            this.ulica.MaxInputLength = 30;
            this.ulica.Name = "ulica";
            this.ulica.ReadOnly = true;
            this.ulica.Width = 150;

            this.nr.FillWeight = 60F;
            this.nr.HeaderText = "Nr Mieszkania";
            this.nr.MaxInputLength = 6;
            this.nr.Name = "nr";
            this.nr.ReadOnly = true;
            this.nr.Width = 60;

            this.nazwisko.FillWeight = 130F;
            this.nazwisko.HeaderText = "Uwagi 1";
            this.nazwisko.MaxInputLength = 30;
            this.nazwisko.Name = "nazwisko";
            this.nazwisko.ReadOnly = true;
            this.nazwisko.Width = 130;

            this.imie.FillWeight = 120F;
            this.imie.HeaderText = "Uwagi 2";
            this.imie.MaxInputLength = 25;
            this.imie.Name = "imie";
            this.imie.ReadOnly = true;
            this.imie.Width = 120;

            this.miasto.HeaderText = "Miasto";
            this.miasto.MaxInputLength = 30;
            this.miasto.Name = "miasto";
            this.miasto.ReadOnly = true;

            this.MenuStrip.Items.AddRange(new ToolStripItem[] {
                this.dodajWodomierzToolStripMenuItem,
                this.edytujWodomierzToolStripMenuItem,
                this.usuńWodomierzToolStripMenuItem});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new Size(170, 70);

            this.dodajWodomierzToolStripMenuItem.Name = "dodajWodomierzToolStripMenuItem";
            this.dodajWodomierzToolStripMenuItem.Size = new Size(169, 22);
            this.dodajWodomierzToolStripMenuItem.Text = "Dodaj wodomierz";
            this.dodajWodomierzToolStripMenuItem.Click += new EventHandler(this.dodajWodomierzToolStripMenuItem_Click);

            this.edytujWodomierzToolStripMenuItem.Name = "edytujWodomierzToolStripMenuItem";
            this.edytujWodomierzToolStripMenuItem.Size = new Size(169, 22);
            this.edytujWodomierzToolStripMenuItem.Text = "Edytuj wodomierz";
            this.edytujWodomierzToolStripMenuItem.Click += new EventHandler(this.edytujWodomierzToolStripMenuItem_Click);

            this.usuńWodomierzToolStripMenuItem.Name = "usuńWodomierzToolStripMenuItem";
            this.usuńWodomierzToolStripMenuItem.Size = new Size(169, 22);
            this.usuńWodomierzToolStripMenuItem.Text = "Usuń wodomierz";
            this.usuńWodomierzToolStripMenuItem.Click += new EventHandler(this.usuńWodomierzToolStripMenuItem_Click);

            this.tabProgramowanie.BackColor = Color.FromArgb(224, 224, 224);
            this.tabProgramowanie.Controls.Add(this.labZablokowanoModul2);
            this.tabProgramowanie.Controls.Add(this.btFiltrowanieInstalator);
            this.tabProgramowanie.Controls.Add(this.tabControlProgramowanie);
            this.tabProgramowanie.Controls.Add(this.tbIDMiejsca);
            this.tabProgramowanie.Controls.Add(this.labZaprogramowanoModul);
            this.tabProgramowanie.Controls.Add(this.grListaUstawien);
            this.tabProgramowanie.Controls.Add(this.grPrognozaBaterii);
            this.tabProgramowanie.Controls.Add(this.chFactoryMode);
            this.tabProgramowanie.Controls.Add(this.rtbStatusProgramowania);
            this.tabProgramowanie.Controls.Add(this.grNumerSeryjny);
            this.tabProgramowanie.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tabProgramowanie.Location = new Point(4, 22);
            this.tabProgramowanie.Name = "tabProgramowanie";
            this.tabProgramowanie.Size = new Size(997, 517);
            this.tabProgramowanie.TabIndex = 3;
            this.tabProgramowanie.Text = "Programowanie";
            this.tabProgramowanie.Enter += new EventHandler(this.tabProgramowanie_Enter);

            this.labZablokowanoModul2.AutoSize = true;
            this.labZablokowanoModul2.Location = new Point(475, 4);
            this.labZablokowanoModul2.Name = "labZablokowanoModul2";
            this.labZablokowanoModul2.Size = new Size(15, 16);
            this.labZablokowanoModul2.TabIndex = 109;
            this.labZablokowanoModul2.Text = "-";
            this.labZablokowanoModul2.Visible = false;

            this.btFiltrowanieInstalator.Location = new Point(588, 1);
            this.btFiltrowanieInstalator.Name = "btFiltrowanieInstalator";
            this.btFiltrowanieInstalator.Size = new Size(62, 23);
            this.btFiltrowanieInstalator.TabIndex = 49;
            this.btFiltrowanieInstalator.Text = "Filtr";
            this.btFiltrowanieInstalator.UseVisualStyleBackColor = true;
            this.btFiltrowanieInstalator.Visible = false;
            this.btFiltrowanieInstalator.Click += new EventHandler(this.btFiltrowanieInstalator_Click);

            this.tabControlProgramowanie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tabControlProgramowanie.Controls.Add(this.tabConfigHydrolink);
            this.tabControlProgramowanie.Controls.Add(this.tabConfigHydrodigit);
            this.tabControlProgramowanie.Controls.Add(this.tabHydrodigitCombo);
            this.tabControlProgramowanie.Controls.Add(this.tabControlIwmTx5);
            this.tabControlProgramowanie.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tabControlProgramowanie.Location = new Point(-4, 1);
            this.tabControlProgramowanie.Name = "tabControlProgramowanie";
            this.tabControlProgramowanie.SelectedIndex = 0;
            this.tabControlProgramowanie.Size = new Size(658, 519);
            this.tabControlProgramowanie.TabIndex = 48;
            this.tabControlProgramowanie.SelectedIndexChanged += new EventHandler(this.tabControlProgramowanie_SelectedIndexChanged);

            this.tabConfigHydrolink.Controls.Add(this.slimConfigurationTypeSelector1);
            this.tabConfigHydrolink.Controls.Add(this.panSzyfrowanie);
            this.tabConfigHydrolink.Controls.Add(this.tbProgramowanie);
            this.tabConfigHydrolink.Controls.Add(this.btProgramowanie);
            this.tabConfigHydrolink.Controls.Add(this.gr_TXE_OMS_Medium);
            this.tabConfigHydrolink.Controls.Add(this.grMiesiace);
            this.tabConfigHydrolink.Controls.Add(this.chNieWysylajWeekend);
            this.tabConfigHydrolink.Controls.Add(this.grDniTransmisji);
            this.tabConfigHydrolink.Controls.Add(this.grKasowanieDanych);
            this.tabConfigHydrolink.Controls.Add(this.grDaneDodatkowe);
            this.tabConfigHydrolink.Controls.Add(this.grJednostkaPomiaru);
            this.tabConfigHydrolink.Controls.Add(this.grOkreslonyZakresGodzin);
            this.tabConfigHydrolink.Controls.Add(this.grPrzeplywMaksymalny);
            this.tabConfigHydrolink.Controls.Add(this.grTypNakladek);
            this.tabConfigHydrolink.Controls.Add(this.panAlarmPrzeplywuWstecznego);
            this.tabConfigHydrolink.Controls.Add(this.labDzienZapisuHistorii);
            this.tabConfigHydrolink.Controls.Add(this.panAlarmWycieku);
            this.tabConfigHydrolink.Controls.Add(this.numericDzienZapisuHistorii);
            this.tabConfigHydrolink.Controls.Add(this.grUaktualnienie);
            this.tabConfigHydrolink.Location = new Point(4, 23);
            this.tabConfigHydrolink.Name = "tabConfigHydrolink";
            this.tabConfigHydrolink.Padding = new Padding(3);
            this.tabConfigHydrolink.Size = new Size(650, 492);
            this.tabConfigHydrolink.TabIndex = 0;
            this.tabConfigHydrolink.Text = "Hydrolink";
            this.tabConfigHydrolink.UseVisualStyleBackColor = true;

            this.slimConfigurationTypeSelector1.AutoSize = true;
            this.slimConfigurationTypeSelector1.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.slimConfigurationTypeSelector1.Location = new Point(141, 49);
            this.slimConfigurationTypeSelector1.Margin = new Padding(4);
            this.slimConfigurationTypeSelector1.Name = "slimConfigurationTypeSelector1";
            this.slimConfigurationTypeSelector1.Size = new Size(506, 27);
            this.slimConfigurationTypeSelector1.TabIndex = 111;
            this.slimConfigurationTypeSelector1.Visible = false;

            this.panSzyfrowanie.Controls.Add(this.chSzyfrowanie);
            this.panSzyfrowanie.Controls.Add(this.btLockerConfigurationKeyType);
            this.panSzyfrowanie.Controls.Add(this.cbKonfiguracjaKeyType);
            this.panSzyfrowanie.Location = new Point(334, 315);
            this.panSzyfrowanie.Name = "panSzyfrowanie";
            this.panSzyfrowanie.Size = new Size(313, 21);
            this.panSzyfrowanie.TabIndex = 110;
            this.panSzyfrowanie.VisibleChanged += new EventHandler(this.panSzyfrowanie_VisibleChanged);

            this.chSzyfrowanie.AutoSize = true;
            this.chSzyfrowanie.Checked = true;
            this.chSzyfrowanie.CheckState = CheckState.Checked;
            this.chSzyfrowanie.Location = new Point(0, 1);
            this.chSzyfrowanie.Name = "chSzyfrowanie";
            this.chSzyfrowanie.Size = new Size(190, 18);
            this.chSzyfrowanie.TabIndex = 6;
            this.chSzyfrowanie.TabStop = false;
            this.chSzyfrowanie.Text = "Szyfruj wskazanie zużycia";
            this.chSzyfrowanie.UseVisualStyleBackColor = true;

            this.btLockerConfigurationKeyType.ImageIndex = 0;
            this.btLockerConfigurationKeyType.ImageList = this.imageList1;
            this.btLockerConfigurationKeyType.Location = new Point(291, -4);
            this.btLockerConfigurationKeyType.Name = "btLockerConfigurationKeyType";
            this.btLockerConfigurationKeyType.Size = new Size(24, 24);
            this.btLockerConfigurationKeyType.TabIndex = 57;
            this.btLockerConfigurationKeyType.UseVisualStyleBackColor = true;
            this.btLockerConfigurationKeyType.Click += new EventHandler(this.btLockerConfigurationKeyType_Click);

            this.cbKonfiguracjaKeyType.Enabled = false;
            this.cbKonfiguracjaKeyType.FormattingEnabled = true;
            this.cbKonfiguracjaKeyType.Items.AddRange(new object[] {
                "Global. klucz",
                "Indyw. klucz"});
            this.cbKonfiguracjaKeyType.Location = new Point(193, 0);
            this.cbKonfiguracjaKeyType.Name = "cbKonfiguracjaKeyType";
            this.cbKonfiguracjaKeyType.Size = new Size(97, 22);
            this.cbKonfiguracjaKeyType.TabIndex = 48;
            this.cbKonfiguracjaKeyType.Text = "Global. klucz";
            this.cbKonfiguracjaKeyType.SelectedIndexChanged += new EventHandler(this.cbKonfiguracjaKeyType_SelectedIndexChanged);
            this.cbKonfiguracjaKeyType.Click += new EventHandler(this.cbKonfiguracjaKeyType_Click);
            this.cbKonfiguracjaKeyType.KeyPress += new KeyPressEventHandler(this.cbKonfiguracjaKeyType_KeyPress);

            this.tbProgramowanie.BorderStyle = BorderStyle.FixedSingle;
            this.tbProgramowanie.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.tbProgramowanie.ForeColor = Color.Red;
            this.tbProgramowanie.Location = new Point(199, 1);
            this.tbProgramowanie.Name = "tbProgramowanie";
            this.tbProgramowanie.Size = new Size(448, 23);
            this.tbProgramowanie.TabIndex = 1;
            this.tbProgramowanie.TabStop = false;
            this.tbProgramowanie.Text = "blokada programowania";
            this.tbProgramowanie.TextAlign = HorizontalAlignment.Right;

            this.btProgramowanie.Location = new Point(1, 0);
            this.btProgramowanie.Name = "btProgramowanie";
            this.btProgramowanie.Size = new Size(195, 25);
            this.btProgramowanie.TabIndex = 0;
            this.btProgramowanie.TabStop = false;
            this.btProgramowanie.Text = "WŁĄCZ PROGRAMOWANIE";
            this.btProgramowanie.UseVisualStyleBackColor = true;
            this.btProgramowanie.Click += new EventHandler(this.btProgramowanie_Click);

            this.gr_TXE_OMS_Medium.Controls.Add(this.panel28);
            this.gr_TXE_OMS_Medium.Controls.Add(this.cbUnitsOfMeasure);
            this.gr_TXE_OMS_Medium.Controls.Add(this.labUnitsOfMeasure);
            this.gr_TXE_OMS_Medium.Controls.Add(this.labMultiplier);
            this.gr_TXE_OMS_Medium.Controls.Add(this.rbTXEOMS_1000l);
            this.gr_TXE_OMS_Medium.Controls.Add(this.rbTXEOMS_100l);
            this.gr_TXE_OMS_Medium.Controls.Add(this.rbTXEOMS_10l);
            this.gr_TXE_OMS_Medium.Controls.Add(this.rbTXEOMS_Litry);
            this.gr_TXE_OMS_Medium.Location = new Point(3, 165);
            this.gr_TXE_OMS_Medium.Name = "gr_TXE_OMS_Medium";
            this.gr_TXE_OMS_Medium.Size = new Size(326, 76);
            this.gr_TXE_OMS_Medium.TabIndex = 47;
            this.gr_TXE_OMS_Medium.TabStop = false;
            this.gr_TXE_OMS_Medium.Text = "Medium";
            this.gr_TXE_OMS_Medium.Visible = false;

            this.panel28.Controls.Add(this.rb_TXE_OMS_medium_Water2);
            this.panel28.Controls.Add(this.rb_TXE_OMS_medium_Gas2);
            this.panel28.Controls.Add(this.rb_TXE_OMS_medium_Heat2);
            this.panel28.Controls.Add(this.rb_TXE_OMS_medium_electric2);
            this.panel28.Location = new Point(12, 13);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(311, 21);
            this.panel28.TabIndex = 12;

            this.rb_TXE_OMS_medium_Water2.AutoSize = true;
            this.rb_TXE_OMS_medium_Water2.Checked = true;
            this.rb_TXE_OMS_medium_Water2.Location = new Point(152, 0);
            this.rb_TXE_OMS_medium_Water2.Name = "rb_TXE_OMS_medium_Water2";
            this.rb_TXE_OMS_medium_Water2.Size = new Size(62, 18);
            this.rb_TXE_OMS_medium_Water2.TabIndex = 2;
            this.rb_TXE_OMS_medium_Water2.TabStop = true;
            this.rb_TXE_OMS_medium_Water2.Text = "water";
            this.rb_TXE_OMS_medium_Water2.UseVisualStyleBackColor = true;
            this.rb_TXE_OMS_medium_Water2.CheckedChanged += new EventHandler(this.rb_TXE_OMS_medium_Heat2_CheckedChanged);

            this.rb_TXE_OMS_medium_Gas2.AutoSize = true;
            this.rb_TXE_OMS_medium_Gas2.Location = new Point(238, 0);
            this.rb_TXE_OMS_medium_Gas2.Name = "rb_TXE_OMS_medium_Gas2";
            this.rb_TXE_OMS_medium_Gas2.Size = new Size(48, 18);
            this.rb_TXE_OMS_medium_Gas2.TabIndex = 3;
            this.rb_TXE_OMS_medium_Gas2.Text = "gas";
            this.rb_TXE_OMS_medium_Gas2.UseVisualStyleBackColor = true;
            this.rb_TXE_OMS_medium_Gas2.CheckedChanged += new EventHandler(this.rb_TXE_OMS_medium_Heat2_CheckedChanged);

            this.rb_TXE_OMS_medium_Heat2.AutoSize = true;
            this.rb_TXE_OMS_medium_Heat2.Location = new Point(6, 0);
            this.rb_TXE_OMS_medium_Heat2.Name = "rb_TXE_OMS_medium_Heat2";
            this.rb_TXE_OMS_medium_Heat2.Size = new Size(54, 18);
            this.rb_TXE_OMS_medium_Heat2.TabIndex = 0;
            this.rb_TXE_OMS_medium_Heat2.Text = "heat";
            this.rb_TXE_OMS_medium_Heat2.UseVisualStyleBackColor = true;
            this.rb_TXE_OMS_medium_Heat2.CheckedChanged += new EventHandler(this.rb_TXE_OMS_medium_Heat2_CheckedChanged);

            this.rb_TXE_OMS_medium_electric2.AutoSize = true;
            this.rb_TXE_OMS_medium_electric2.Location = new Point(84, 0);
            this.rb_TXE_OMS_medium_electric2.Name = "rb_TXE_OMS_medium_electric2";
            this.rb_TXE_OMS_medium_electric2.Size = new Size(54, 18);
            this.rb_TXE_OMS_medium_electric2.TabIndex = 1;
            this.rb_TXE_OMS_medium_electric2.Text = "elec.";
            this.rb_TXE_OMS_medium_electric2.UseVisualStyleBackColor = true;
            this.rb_TXE_OMS_medium_electric2.CheckedChanged += new EventHandler(this.rb_TXE_OMS_medium_Heat2_CheckedChanged);

            this.cbUnitsOfMeasure.FormattingEnabled = true;
            this.cbUnitsOfMeasure.Location = new Point(189, 32);
            this.cbUnitsOfMeasure.Name = "cbUnitsOfMeasure";
            this.cbUnitsOfMeasure.Size = new Size(137, 22);
            this.cbUnitsOfMeasure.TabIndex = 11;
            this.cbUnitsOfMeasure.SelectedIndexChanged += new EventHandler(this.rbTXEOMS_Joul_CheckedChanged);
            this.cbUnitsOfMeasure.Click += new EventHandler(this.cbUnitsOfMeasure_Click);
            this.cbUnitsOfMeasure.KeyPress += new KeyPressEventHandler(this.cbUnitsOfMeasure_KeyPress);
            this.cbUnitsOfMeasure.MouseWheel += new MouseEventHandler(this.cb_MouseWheel);
        }
    }
}
