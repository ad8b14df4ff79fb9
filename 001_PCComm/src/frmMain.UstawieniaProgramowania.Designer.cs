namespace PCComm
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // labUnitsOfMeasure
            // 
            this.labUnitsOfMeasure.AutoSize = true;
            this.labUnitsOfMeasure.Location = new System.Drawing.Point(9, 39);
            this.labUnitsOfMeasure.Name = "labUnitsOfMeasure";
            this.labUnitsOfMeasure.Size = new System.Drawing.Size(118, 14);
            this.labUnitsOfMeasure.TabIndex = 10;
            this.labUnitsOfMeasure.Text = "units of measure:";
            // 
            // labMultiplier
            // 
            this.labMultiplier.AutoSize = true;
            this.labMultiplier.Location = new System.Drawing.Point(9, 57);
            this.labMultiplier.Name = "labMultiplier";
            this.labMultiplier.Size = new System.Drawing.Size(69, 14);
            this.labMultiplier.TabIndex = 9;
            this.labMultiplier.Text = "multiplier:";
            // 
            // rbTXEOMS_1000l
            // 
            this.rbTXEOMS_1000l.AutoSize = true;
            this.rbTXEOMS_1000l.Location = new System.Drawing.Point(265, 55);
            this.rbTXEOMS_1000l.Name = "rbTXEOMS_1000l";
            this.rbTXEOMS_1000l.Size = new System.Drawing.Size(57, 18);
            this.rbTXEOMS_1000l.TabIndex = 8;
            this.rbTXEOMS_1000l.Text = "1000";
            this.rbTXEOMS_1000l.UseVisualStyleBackColor = true;
            this.rbTXEOMS_1000l.CheckedChanged += new System.EventHandler(this.rbTXEOMS_Joul_CheckedChanged);
            // 
            // rbTXEOMS_100l
            // 
            this.rbTXEOMS_100l.AutoSize = true;
            this.rbTXEOMS_100l.Location = new System.Drawing.Point(205, 55);
            this.rbTXEOMS_100l.Name = "rbTXEOMS_100l";
            this.rbTXEOMS_100l.Size = new System.Drawing.Size(49, 18);
            this.rbTXEOMS_100l.TabIndex = 7;
            this.rbTXEOMS_100l.Text = "100";
            this.rbTXEOMS_100l.UseVisualStyleBackColor = true;
            this.rbTXEOMS_100l.CheckedChanged += new System.EventHandler(this.rbTXEOMS_Joul_CheckedChanged);
            // 
            // rbTXEOMS_10l
            // 
            this.rbTXEOMS_10l.AutoSize = true;
            this.rbTXEOMS_10l.Location = new System.Drawing.Point(152, 55);
            this.rbTXEOMS_10l.Name = "rbTXEOMS_10l";
            this.rbTXEOMS_10l.Size = new System.Drawing.Size(41, 18);
            this.rbTXEOMS_10l.TabIndex = 6;
            this.rbTXEOMS_10l.Text = "10";
            this.rbTXEOMS_10l.UseVisualStyleBackColor = true;
            this.rbTXEOMS_10l.CheckedChanged += new System.EventHandler(this.rbTXEOMS_Joul_CheckedChanged);
            // 
            // rbTXEOMS_Litry
            // 
            this.rbTXEOMS_Litry.AutoSize = true;
            this.rbTXEOMS_Litry.Checked = true;
            this.rbTXEOMS_Litry.Location = new System.Drawing.Point(114, 55);
            this.rbTXEOMS_Litry.Name = "rbTXEOMS_Litry";
            this.rbTXEOMS_Litry.Size = new System.Drawing.Size(33, 18);
            this.rbTXEOMS_Litry.TabIndex = 5;
            this.rbTXEOMS_Litry.TabStop = true;
            this.rbTXEOMS_Litry.Text = "1";
            this.rbTXEOMS_Litry.UseVisualStyleBackColor = true;
            this.rbTXEOMS_Litry.CheckedChanged += new System.EventHandler(this.rbTXEOMS_Joul_CheckedChanged);
            // 
            // grMiesiace
            // 
            this.grMiesiace.Controls.Add(this.chGrudzien);
            this.grMiesiace.Controls.Add(this.chListopad);
            this.grMiesiace.Controls.Add(this.chPazdziernik);
            this.grMiesiace.Controls.Add(this.chWrzesien);
            this.grMiesiace.Controls.Add(this.chSierpien);
            this.grMiesiace.Controls.Add(this.chLipiec);
            this.grMiesiace.Controls.Add(this.chCzerwiec);
            this.grMiesiace.Controls.Add(this.chMaj);
            this.grMiesiace.Controls.Add(this.chKwiecien);
            this.grMiesiace.Controls.Add(this.chMarzec);
            this.grMiesiace.Controls.Add(this.chLuty);
            this.grMiesiace.Controls.Add(this.chStyczen);
            this.grMiesiace.Controls.Add(this.chWybraneMiesiace);
            this.grMiesiace.Location = new System.Drawing.Point(3, 365);
            this.grMiesiace.Name = "grMiesiace";
            this.grMiesiace.Size = new System.Drawing.Size(336, 128);
            this.grMiesiace.TabIndex = 4;
            this.grMiesiace.TabStop = false;
            this.grMiesiace.Text = "Miesiące";
            // 
            // chGrudzien
            // 
            this.chGrudzien.AutoSize = true;
            this.chGrudzien.Checked = true;
            this.chGrudzien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chGrudzien.Location = new System.Drawing.Point(232, 108);
            this.chGrudzien.Name = "chGrudzien";
            this.chGrudzien.Size = new System.Drawing.Size(82, 18);
            this.chGrudzien.TabIndex = 12;
            this.chGrudzien.TabStop = false;
            this.chGrudzien.Text = "Grudzień";
            this.chGrudzien.UseVisualStyleBackColor = true;
            this.chGrudzien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chListopad
            // 
            this.chListopad.AutoSize = true;
            this.chListopad.Checked = true;
            this.chListopad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chListopad.Location = new System.Drawing.Point(126, 108);
            this.chListopad.Name = "chListopad";
            this.chListopad.Size = new System.Drawing.Size(80, 18);
            this.chListopad.TabIndex = 11;
            this.chListopad.TabStop = false;
            this.chListopad.Text = "Listopad";
            this.chListopad.UseVisualStyleBackColor = true;
            this.chListopad.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chPazdziernik
            // 
            this.chPazdziernik.AutoSize = true;
            this.chPazdziernik.Checked = true;
            this.chPazdziernik.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPazdziernik.Location = new System.Drawing.Point(12, 108);
            this.chPazdziernik.Name = "chPazdziernik";
            this.chPazdziernik.Size = new System.Drawing.Size(98, 18);
            this.chPazdziernik.TabIndex = 10;
            this.chPazdziernik.TabStop = false;
            this.chPazdziernik.Text = "Październik";
            this.chPazdziernik.UseVisualStyleBackColor = true;
            this.chPazdziernik.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWrzesien
            // 
            this.chWrzesien.AutoSize = true;
            this.chWrzesien.Checked = true;
            this.chWrzesien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWrzesien.Location = new System.Drawing.Point(232, 86);
            this.chWrzesien.Name = "chWrzesien";
            this.chWrzesien.Size = new System.Drawing.Size(85, 18);
            this.chWrzesien.TabIndex = 9;
            this.chWrzesien.TabStop = false;
            this.chWrzesien.Text = "Wrzesień";
            this.chWrzesien.UseVisualStyleBackColor = true;
            this.chWrzesien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chSierpien
            // 
            this.chSierpien.AutoSize = true;
            this.chSierpien.Checked = true;
            this.chSierpien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSierpien.Location = new System.Drawing.Point(126, 86);
            this.chSierpien.Name = "chSierpien";
            this.chSierpien.Size = new System.Drawing.Size(77, 18);
            this.chSierpien.TabIndex = 8;
            this.chSierpien.TabStop = false;
            this.chSierpien.Text = "Sierpień";
            this.chSierpien.UseVisualStyleBackColor = true;
            this.chSierpien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chLipiec
            // 
            this.chLipiec.AutoSize = true;
            this.chLipiec.Checked = true;
            this.chLipiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLipiec.Location = new System.Drawing.Point(12, 86);
            this.chLipiec.Name = "chLipiec";
            this.chLipiec.Size = new System.Drawing.Size(61, 18);
            this.chLipiec.TabIndex = 7;
            this.chLipiec.TabStop = false;
            this.chLipiec.Text = "Lipiec";
            this.chLipiec.UseVisualStyleBackColor = true;
            this.chLipiec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chCzerwiec
            // 
            this.chCzerwiec.AutoSize = true;
            this.chCzerwiec.Checked = true;
            this.chCzerwiec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCzerwiec.Location = new System.Drawing.Point(232, 64);
            this.chCzerwiec.Name = "chCzerwiec";
            this.chCzerwiec.Size = new System.Drawing.Size(83, 18);
            this.chCzerwiec.TabIndex = 6;
            this.chCzerwiec.TabStop = false;
            this.chCzerwiec.Text = "Czerwiec";
            this.chCzerwiec.UseVisualStyleBackColor = true;
            this.chCzerwiec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chMaj
            // 
            this.chMaj.AutoSize = true;
            this.chMaj.Checked = true;
            this.chMaj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMaj.Location = new System.Drawing.Point(126, 64);
            this.chMaj.Name = "chMaj";
            this.chMaj.Size = new System.Drawing.Size(48, 18);
            this.chMaj.TabIndex = 5;
            this.chMaj.TabStop = false;
            this.chMaj.Text = "Maj";
            this.chMaj.UseVisualStyleBackColor = true;
            this.chMaj.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chKwiecien
            // 
            this.chKwiecien.AutoSize = true;
            this.chKwiecien.Checked = true;
            this.chKwiecien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKwiecien.Location = new System.Drawing.Point(12, 64);
            this.chKwiecien.Name = "chKwiecien";
            this.chKwiecien.Size = new System.Drawing.Size(81, 18);
            this.chKwiecien.TabIndex = 4;
            this.chKwiecien.TabStop = false;
            this.chKwiecien.Text = "Kwiecień";
            this.chKwiecien.UseVisualStyleBackColor = true;
            this.chKwiecien.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chMarzec
            // 
            this.chMarzec.AutoSize = true;
            this.chMarzec.Checked = true;
            this.chMarzec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chMarzec.Location = new System.Drawing.Point(232, 42);
            this.chMarzec.Name = "chMarzec";
            this.chMarzec.Size = new System.Drawing.Size(70, 18);
            this.chMarzec.TabIndex = 3;
            this.chMarzec.TabStop = false;
            this.chMarzec.Text = "Marzec";
            this.chMarzec.UseVisualStyleBackColor = true;
            this.chMarzec.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chLuty
            // 
            this.chLuty.AutoSize = true;
            this.chLuty.Checked = true;
            this.chLuty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chLuty.Location = new System.Drawing.Point(126, 42);
            this.chLuty.Name = "chLuty";
            this.chLuty.Size = new System.Drawing.Size(53, 18);
            this.chLuty.TabIndex = 2;
            this.chLuty.TabStop = false;
            this.chLuty.Text = "Luty";
            this.chLuty.UseVisualStyleBackColor = true;
            this.chLuty.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chStyczen
            // 
            this.chStyczen.AutoSize = true;
            this.chStyczen.Checked = true;
            this.chStyczen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStyczen.Location = new System.Drawing.Point(12, 42);
            this.chStyczen.Name = "chStyczen";
            this.chStyczen.Size = new System.Drawing.Size(75, 18);
            this.chStyczen.TabIndex = 1;
            this.chStyczen.TabStop = false;
            this.chStyczen.Text = "Styczeń";
            this.chStyczen.UseVisualStyleBackColor = true;
            this.chStyczen.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWybraneMiesiace
            // 
            this.chWybraneMiesiace.AutoSize = true;
            this.chWybraneMiesiace.Location = new System.Drawing.Point(8, 18);
            this.chWybraneMiesiace.Name = "chWybraneMiesiace";
            this.chWybraneMiesiace.Size = new System.Drawing.Size(286, 18);
            this.chWybraneMiesiace.TabIndex = 0;
            this.chWybraneMiesiace.TabStop = false;
            this.chWybraneMiesiace.Text = "Wysyłaj odczyty w wybranych miesiącach";
            this.chWybraneMiesiace.UseVisualStyleBackColor = true;
            this.chWybraneMiesiace.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chNieWysylajWeekend
            // 
            this.chNieWysylajWeekend.AutoSize = true;
            this.chNieWysylajWeekend.Checked = true;
            this.chNieWysylajWeekend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chNieWysylajWeekend.Location = new System.Drawing.Point(11, 314);
            this.chNieWysylajWeekend.Name = "chNieWysylajWeekend";
            this.chNieWysylajWeekend.Size = new System.Drawing.Size(290, 18);
            this.chNieWysylajWeekend.TabIndex = 5;
            this.chNieWysylajWeekend.TabStop = false;
            this.chNieWysylajWeekend.Text = "Nie wysyłaj odczytów w soboty i niedziele";
            this.chNieWysylajWeekend.UseVisualStyleBackColor = true;
            this.chNieWysylajWeekend.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // grDniTransmisji
            // 
            this.grDniTransmisji.Controls.Add(this.panel27);
            this.grDniTransmisji.Controls.Add(this.panel22);
            this.grDniTransmisji.Controls.Add(this.panel20);
            this.grDniTransmisji.Controls.Add(this.panel26);
            this.grDniTransmisji.Controls.Add(this.panel23);
            this.grDniTransmisji.Controls.Add(this.panel25);
            this.grDniTransmisji.Controls.Add(this.panel24);
            this.grDniTransmisji.Location = new System.Drawing.Point(3, 299);
            this.grDniTransmisji.Name = "grDniTransmisji";
            this.grDniTransmisji.Size = new System.Drawing.Size(326, 66);
            this.grDniTransmisji.TabIndex = 46;
            this.grDniTransmisji.TabStop = false;
            this.grDniTransmisji.Text = "Dni transmisji";
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.labNiedziela);
            this.panel27.Controls.Add(this.chNiedziela);
            this.panel27.Location = new System.Drawing.Point(267, 19);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(34, 43);
            this.panel27.TabIndex = 49;
            // 
            // labNiedziela
            // 
            this.labNiedziela.AutoSize = true;
            this.labNiedziela.Location = new System.Drawing.Point(0, 1);
            this.labNiedziela.Name = "labNiedziela";
            this.labNiedziela.Size = new System.Drawing.Size(27, 14);
            this.labNiedziela.TabIndex = 1;
            this.labNiedziela.Text = "Nie";
            // 
            // chNiedziela
            // 
            this.chNiedziela.AutoSize = true;
            this.chNiedziela.Location = new System.Drawing.Point(9, 22);
            this.chNiedziela.Name = "chNiedziela";
            this.chNiedziela.Size = new System.Drawing.Size(15, 14);
            this.chNiedziela.TabIndex = 0;
            this.chNiedziela.TabStop = false;
            this.chNiedziela.UseVisualStyleBackColor = true;
            this.chNiedziela.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.labWtorek);
            this.panel22.Controls.Add(this.chWtorek);
            this.panel22.Location = new System.Drawing.Point(66, 19);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(34, 43);
            this.panel22.TabIndex = 46;
            // 
            // labWtorek
            // 
            this.labWtorek.AutoSize = true;
            this.labWtorek.Location = new System.Drawing.Point(0, 1);
            this.labWtorek.Name = "labWtorek";
            this.labWtorek.Size = new System.Drawing.Size(33, 14);
            this.labWtorek.TabIndex = 1;
            this.labWtorek.Text = "Wto";
            // 
            // chWtorek
            // 
            this.chWtorek.AutoSize = true;
            this.chWtorek.Checked = true;
            this.chWtorek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWtorek.Location = new System.Drawing.Point(9, 22);
            this.chWtorek.Name = "chWtorek";
            this.chWtorek.Size = new System.Drawing.Size(15, 14);
            this.chWtorek.TabIndex = 0;
            this.chWtorek.TabStop = false;
            this.chWtorek.UseVisualStyleBackColor = true;
            this.chWtorek.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.labPoniedzialek);
            this.panel20.Controls.Add(this.chPoniedzialek);
            this.panel20.Location = new System.Drawing.Point(27, 19);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(34, 43);
            this.panel20.TabIndex = 44;
            // 
            // labPoniedzialek
            // 
            this.labPoniedzialek.AutoSize = true;
            this.labPoniedzialek.Location = new System.Drawing.Point(0, 1);
            this.labPoniedzialek.Name = "labPoniedzialek";
            this.labPoniedzialek.Size = new System.Drawing.Size(31, 14);
            this.labPoniedzialek.TabIndex = 1;
            this.labPoniedzialek.Text = "Pon";
            // 
            // chPoniedzialek
            // 
            this.chPoniedzialek.AutoSize = true;
            this.chPoniedzialek.Checked = true;
            this.chPoniedzialek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPoniedzialek.Location = new System.Drawing.Point(9, 22);
            this.chPoniedzialek.Name = "chPoniedzialek";
            this.chPoniedzialek.Size = new System.Drawing.Size(15, 14);
            this.chPoniedzialek.TabIndex = 0;
            this.chPoniedzialek.TabStop = false;
            this.chPoniedzialek.UseVisualStyleBackColor = true;
            this.chPoniedzialek.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.LabSobota);
            this.panel26.Controls.Add(this.chSobota);
            this.panel26.Location = new System.Drawing.Point(227, 19);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(34, 43);
            this.panel26.TabIndex = 48;
            // 
            // LabSobota
            // 
            this.LabSobota.AutoSize = true;
            this.LabSobota.Location = new System.Drawing.Point(0, 1);
            this.LabSobota.Name = "LabSobota";
            this.LabSobota.Size = new System.Drawing.Size(31, 14);
            this.LabSobota.TabIndex = 1;
            this.LabSobota.Text = "Sob";
            // 
            // chSobota
            // 
            this.chSobota.AutoSize = true;
            this.chSobota.Location = new System.Drawing.Point(9, 22);
            this.chSobota.Name = "chSobota";
            this.chSobota.Size = new System.Drawing.Size(15, 14);
            this.chSobota.TabIndex = 0;
            this.chSobota.TabStop = false;
            this.chSobota.UseVisualStyleBackColor = true;
            this.chSobota.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.labSroda);
            this.panel23.Controls.Add(this.chSroda);
            this.panel23.Location = new System.Drawing.Point(106, 19);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(35, 43);
            this.panel23.TabIndex = 45;
            // 
            // labSroda
            // 
            this.labSroda.AutoSize = true;
            this.labSroda.Location = new System.Drawing.Point(-1, 1);
            this.labSroda.Name = "labSroda";
            this.labSroda.Size = new System.Drawing.Size(28, 14);
            this.labSroda.TabIndex = 1;
            this.labSroda.Text = "Śro";
            // 
            // chSroda
            // 
            this.chSroda.AutoSize = true;
            this.chSroda.Checked = true;
            this.chSroda.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSroda.Location = new System.Drawing.Point(9, 22);
            this.chSroda.Name = "chSroda";
            this.chSroda.Size = new System.Drawing.Size(15, 14);
            this.chSroda.TabIndex = 0;
            this.chSroda.TabStop = false;
            this.chSroda.UseVisualStyleBackColor = true;
            this.chSroda.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.labPiatek);
            this.panel25.Controls.Add(this.chPiatek);
            this.panel25.Location = new System.Drawing.Point(187, 19);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(34, 43);
            this.panel25.TabIndex = 45;
            // 
            // labPiatek
            // 
            this.labPiatek.AutoSize = true;
            this.labPiatek.Location = new System.Drawing.Point(0, 1);
            this.labPiatek.Name = "labPiatek";
            this.labPiatek.Size = new System.Drawing.Size(26, 14);
            this.labPiatek.TabIndex = 1;
            this.labPiatek.Text = "Pią";
            // 
            // chPiatek
            // 
            this.chPiatek.AutoSize = true;
            this.chPiatek.Checked = true;
            this.chPiatek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPiatek.Location = new System.Drawing.Point(9, 22);
            this.chPiatek.Name = "chPiatek";
            this.chPiatek.Size = new System.Drawing.Size(15, 14);
            this.chPiatek.TabIndex = 0;
            this.chPiatek.TabStop = false;
            this.chPiatek.UseVisualStyleBackColor = true;
            this.chPiatek.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.labCzwartek);
            this.panel24.Controls.Add(this.chCzwartek);
            this.panel24.Location = new System.Drawing.Point(147, 19);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(34, 43);
            this.panel24.TabIndex = 47;
            // 
            // labCzwartek
            // 
            this.labCzwartek.AutoSize = true;
            this.labCzwartek.Location = new System.Drawing.Point(0, 1);
            this.labCzwartek.Name = "labCzwartek";
            this.labCzwartek.Size = new System.Drawing.Size(34, 14);
            this.labCzwartek.TabIndex = 1;
            this.labCzwartek.Text = "Czw";
            // 
            // chCzwartek
            // 
            this.chCzwartek.AutoSize = true;
            this.chCzwartek.Checked = true;
            this.chCzwartek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCzwartek.Location = new System.Drawing.Point(9, 22);
            this.chCzwartek.Name = "chCzwartek";
            this.chCzwartek.Size = new System.Drawing.Size(15, 14);
            this.chCzwartek.TabIndex = 0;
            this.chCzwartek.TabStop = false;
            this.chCzwartek.UseVisualStyleBackColor = true;
            this.chCzwartek.CheckedChanged += new System.EventHandler(this.TransmissionDay_CheckedChanged);
            // 
            // grKasowanieDanych
            // 
            this.grKasowanieDanych.Controls.Add(this.chKasujHistorie);
            this.grKasowanieDanych.Controls.Add(this.chKasujAlarmWsteczny);
            this.grKasowanieDanych.Controls.Add(this.chKasujAlarmOptMagPlomb);
            this.grKasowanieDanych.Location = new System.Drawing.Point(3, 80);
            this.grKasowanieDanych.Name = "grKasowanieDanych";
            this.grKasowanieDanych.Size = new System.Drawing.Size(326, 84);
            this.grKasowanieDanych.TabIndex = 7;
            this.grKasowanieDanych.TabStop = false;
            this.grKasowanieDanych.Text = "Kasowanie danych";
            // 
            // chKasujHistorie
            // 
            this.chKasujHistorie.AutoSize = true;
            this.chKasujHistorie.Location = new System.Drawing.Point(9, 66);
            this.chKasujHistorie.Name = "chKasujHistorie";
            this.chKasujHistorie.Size = new System.Drawing.Size(172, 18);
            this.chKasujHistorie.TabIndex = 2;
            this.chKasujHistorie.TabStop = false;
            this.chKasujHistorie.Text = "Kasuj historię wskazań";
            this.chKasujHistorie.UseVisualStyleBackColor = true;
            this.chKasujHistorie.VisibleChanged += new System.EventHandler(this.chKasujHistorie_VisibleChanged);
            // 
            // chKasujAlarmWsteczny
            // 
            this.chKasujAlarmWsteczny.AutoSize = true;
            this.chKasujAlarmWsteczny.Checked = true;
            this.chKasujAlarmWsteczny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKasujAlarmWsteczny.Location = new System.Drawing.Point(9, 48);
            this.chKasujAlarmWsteczny.Name = "chKasujAlarmWsteczny";
            this.chKasujAlarmWsteczny.Size = new System.Drawing.Size(255, 18);
            this.chKasujAlarmWsteczny.TabIndex = 1;
            this.chKasujAlarmWsteczny.TabStop = false;
            this.chKasujAlarmWsteczny.Text = "Kasuj odczyt przepływu wstecznego";
            this.chKasujAlarmWsteczny.UseVisualStyleBackColor = true;
            // 
            // chKasujAlarmOptMagPlomb
            // 
            this.chKasujAlarmOptMagPlomb.AutoSize = true;
            this.chKasujAlarmOptMagPlomb.Checked = true;
            this.chKasujAlarmOptMagPlomb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chKasujAlarmOptMagPlomb.Location = new System.Drawing.Point(9, 17);
            this.chKasujAlarmOptMagPlomb.Name = "chKasujAlarmOptMagPlomb";
            this.chKasujAlarmOptMagPlomb.Size = new System.Drawing.Size(214, 32);
            this.chKasujAlarmOptMagPlomb.TabIndex = 0;
            this.chKasujAlarmOptMagPlomb.TabStop = false;
            this.chKasujAlarmOptMagPlomb.Text = "Kasuj alarm plomby, magnesu\r\ni optyki";
            this.chKasujAlarmOptMagPlomb.UseVisualStyleBackColor = true;
            // 
            // grDaneDodatkowe
            // 
            this.grDaneDodatkowe.Controls.Add(this.chWewnetrznaData);
            this.grDaneDodatkowe.Controls.Add(this.chHistoriaWskazan);
            this.grDaneDodatkowe.Controls.Add(this.chStanBaterii);
            this.grDaneDodatkowe.Controls.Add(this.chWartoscWstecznego);
            this.grDaneDodatkowe.Location = new System.Drawing.Point(354, 384);
            this.grDaneDodatkowe.Name = "grDaneDodatkowe";
            this.grDaneDodatkowe.Size = new System.Drawing.Size(290, 109);
            this.grDaneDodatkowe.TabIndex = 5;
            this.grDaneDodatkowe.TabStop = false;
            this.grDaneDodatkowe.Text = "Wysyłanie dodatkowych danych";
            // 
            // chWewnetrznaData
            // 
            this.chWewnetrznaData.AutoSize = true;
            this.chWewnetrznaData.Location = new System.Drawing.Point(6, 39);
            this.chWewnetrznaData.Name = "chWewnetrznaData";
            this.chWewnetrznaData.Size = new System.Drawing.Size(229, 18);
            this.chWewnetrznaData.TabIndex = 9;
            this.chWewnetrznaData.TabStop = false;
            this.chWewnetrznaData.Text = "Węwnętrzna data i czas modułu";
            this.chWewnetrznaData.UseVisualStyleBackColor = true;
            this.chWewnetrznaData.CheckedChanged += new System.EventHandler(this.chWewnetrznaData_CheckedChanged);
            // 
            // chHistoriaWskazan
            // 
            this.chHistoriaWskazan.AutoSize = true;
            this.chHistoriaWskazan.Checked = true;
            this.chHistoriaWskazan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chHistoriaWskazan.Location = new System.Drawing.Point(6, 21);
            this.chHistoriaWskazan.Name = "chHistoriaWskazan";
            this.chHistoriaWskazan.Size = new System.Drawing.Size(136, 18);
            this.chHistoriaWskazan.TabIndex = 7;
            this.chHistoriaWskazan.TabStop = false;
            this.chHistoriaWskazan.Text = "Historia Wskazań";
            this.chHistoriaWskazan.UseVisualStyleBackColor = true;
            this.chHistoriaWskazan.CheckedChanged += new System.EventHandler(this.chHistoriaWskazan_CheckedChanged);
            // 
            // chStanBaterii
            // 
            this.chStanBaterii.AutoSize = true;
            this.chStanBaterii.Checked = true;
            this.chStanBaterii.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chStanBaterii.Location = new System.Drawing.Point(6, 88);
            this.chStanBaterii.Name = "chStanBaterii";
            this.chStanBaterii.Size = new System.Drawing.Size(98, 18);
            this.chStanBaterii.TabIndex = 3;
            this.chStanBaterii.TabStop = false;
            this.chStanBaterii.Text = "stan baterii";
            this.chStanBaterii.UseVisualStyleBackColor = true;
            this.chStanBaterii.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // chWartoscWstecznego
            // 
            this.chWartoscWstecznego.AutoSize = true;
            this.chWartoscWstecznego.Checked = true;
            this.chWartoscWstecznego.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWartoscWstecznego.Location = new System.Drawing.Point(6, 71);
            this.chWartoscWstecznego.Name = "chWartoscWstecznego";
            this.chWartoscWstecznego.Size = new System.Drawing.Size(225, 18);
            this.chWartoscWstecznego.TabIndex = 2;
            this.chWartoscWstecznego.TabStop = false;
            this.chWartoscWstecznego.Text = "wartość przepływu wstecznego";
            this.chWartoscWstecznego.UseVisualStyleBackColor = true;
            this.chWartoscWstecznego.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // grJednostkaPomiaru
            // 
            this.grJednostkaPomiaru.Controls.Add(this.rb1000litrow);
            this.grJednostkaPomiaru.Controls.Add(this.rb100litrow);
            this.grJednostkaPomiaru.Controls.Add(this.rb10litrow);
            this.grJednostkaPomiaru.Controls.Add(this.rb1litr);
            this.grJednostkaPomiaru.Location = new System.Drawing.Point(3, 188);
            this.grJednostkaPomiaru.Name = "grJednostkaPomiaru";
            this.grJednostkaPomiaru.Size = new System.Drawing.Size(326, 38);
            this.grJednostkaPomiaru.TabIndex = 0;
            this.grJednostkaPomiaru.TabStop = false;
            this.grJednostkaPomiaru.Text = "Jednostka pomiaru";
            // 
            // rb1000litrow
            // 
            this.rb1000litrow.AutoSize = true;
            this.rb1000litrow.Location = new System.Drawing.Point(229, 17);
            this.rb1000litrow.Name = "rb1000litrow";
            this.rb1000litrow.Size = new System.Drawing.Size(87, 18);
            this.rb1000litrow.TabIndex = 3;
            this.rb1000litrow.Text = "1000l/imp";
            this.rb1000litrow.UseVisualStyleBackColor = true;
            this.rb1000litrow.Visible = false;
            this.rb1000litrow.CheckedChanged += new System.EventHandler(this.rb1litr_CheckedChanged);
            this.rb1000litrow.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // rb100litrow
            // 
            this.rb100litrow.AutoSize = true;
            this.rb100litrow.Location = new System.Drawing.Point(144, 17);
            this.rb100litrow.Name = "rb100litrow";
            this.rb100litrow.Size = new System.Drawing.Size(79, 18);
            this.rb100litrow.TabIndex = 2;
            this.rb100litrow.Text = "100l/imp";
            this.rb100litrow.UseVisualStyleBackColor = true;
            this.rb100litrow.Visible = false;
            this.rb100litrow.CheckedChanged += new System.EventHandler(this.rb1litr_CheckedChanged);
            this.rb100litrow.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // rb10litrow
            // 
            this.rb10litrow.AutoSize = true;
            this.rb10litrow.Location = new System.Drawing.Point(70, 17);
            this.rb10litrow.Name = "rb10litrow";
            this.rb10litrow.Size = new System.Drawing.Size(71, 18);
            this.rb10litrow.TabIndex = 1;
            this.rb10litrow.Text = "10l/imp";
            this.rb10litrow.UseVisualStyleBackColor = true;
            this.rb10litrow.Visible = false;
            this.rb10litrow.CheckedChanged += new System.EventHandler(this.rb1litr_CheckedChanged);
            this.rb10litrow.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // rb1litr
            // 
            this.rb1litr.AutoSize = true;
            this.rb1litr.Checked = true;
            this.rb1litr.Location = new System.Drawing.Point(5, 17);
            this.rb1litr.Name = "rb1litr";
            this.rb1litr.Size = new System.Drawing.Size(63, 18);
            this.rb1litr.TabIndex = 0;
            this.rb1litr.TabStop = true;
            this.rb1litr.Text = "1l/imp";
            this.rb1litr.UseVisualStyleBackColor = true;
            this.rb1litr.CheckedChanged += new System.EventHandler(this.rb1litr_CheckedChanged);
            this.rb1litr.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // grOkreslonyZakresGodzin
            // 
            this.grOkreslonyZakresGodzin.Controls.Add(this.labZakresDo);
            this.grOkreslonyZakresGodzin.Controls.Add(this.labZakresOd);
            this.grOkreslonyZakresGodzin.Controls.Add(this.cbZakresDo);
            this.grOkreslonyZakresGodzin.Controls.Add(this.cbZakresOd);
            this.grOkreslonyZakresGodzin.Controls.Add(this.chZakresGodzin);
            this.grOkreslonyZakresGodzin.Location = new System.Drawing.Point(3, 241);
            this.grOkreslonyZakresGodzin.Name = "grOkreslonyZakresGodzin";
            this.grOkreslonyZakresGodzin.Size = new System.Drawing.Size(326, 59);
            this.grOkreslonyZakresGodzin.TabIndex = 2;
            this.grOkreslonyZakresGodzin.TabStop = false;
            this.grOkreslonyZakresGodzin.Text = "Określony zakres godzin";
            // 
            // labZakresDo
            // 
            this.labZakresDo.AutoSize = true;
            this.labZakresDo.Location = new System.Drawing.Point(182, 37);
            this.labZakresDo.Name = "labZakresDo";
            this.labZakresDo.Size = new System.Drawing.Size(23, 14);
            this.labZakresDo.TabIndex = 4;
            this.labZakresDo.Text = "do";
            // 
            // labZakresOd
            // 
            this.labZakresOd.AutoSize = true;
            this.labZakresOd.Location = new System.Drawing.Point(27, 37);
            this.labZakresOd.Name = "labZakresOd";
            this.labZakresOd.Size = new System.Drawing.Size(23, 14);
            this.labZakresOd.TabIndex = 3;
            this.labZakresOd.Text = "od";
            // 
            // cbZakresDo
            // 
            this.cbZakresDo.FormattingEnabled = true;
            this.cbZakresDo.Items.AddRange(new object[] { "2", "4", "6", "8", "10", "12", "14", "16", "18", "20", "22", "24" });
            this.cbZakresDo.Location = new System.Drawing.Point(228, 34);
            this.cbZakresDo.Name = "cbZakresDo";
            this.cbZakresDo.Size = new System.Drawing.Size(81, 22);
            this.cbZakresDo.TabIndex = 2;
            this.cbZakresDo.TabStop = false;
            this.cbZakresDo.Text = "18";
            this.cbZakresDo.TextChanged += new System.EventHandler(this.cbZakresDo_TextChanged);
            this.cbZakresDo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZakresOd_KeyPress);
            this.cbZakresDo.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);
            // 
            // cbZakresOd
            // 
            this.cbZakresOd.FormattingEnabled = true;
            this.cbZakresOd.Items.AddRange(new object[] { "0", "2", "4", "6", "8", "10", "12", "14", "16", "18", "20", "22" });
            this.cbZakresOd.Location = new System.Drawing.Point(73, 34);
            this.cbZakresOd.Name = "cbZakresOd";
            this.cbZakresOd.Size = new System.Drawing.Size(81, 22);
            this.cbZakresOd.TabIndex = 1;
            this.cbZakresOd.TabStop = false;
            this.cbZakresOd.Text = "8";
            this.cbZakresOd.TextChanged += new System.EventHandler(this.cbZakresOd_TextChanged);
            this.cbZakresOd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbZakresOd_KeyPress);
            this.cbZakresOd.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);
            // 
            // chZakresGodzin
            // 
            this.chZakresGodzin.AutoSize = true;
            this.chZakresGodzin.Checked = true;
            this.chZakresGodzin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZakresGodzin.Location = new System.Drawing.Point(9, 15);
            this.chZakresGodzin.Name = "chZakresGodzin";
            this.chZakresGodzin.Size = new System.Drawing.Size(276, 18);
            this.chZakresGodzin.TabIndex = 0;
            this.chZakresGodzin.TabStop = false;
            this.chZakresGodzin.Text = "Transmisje wyłącznie w zakresie godzin";
            this.chZakresGodzin.UseVisualStyleBackColor = true;
            this.chZakresGodzin.CheckedChanged += new System.EventHandler(this.chWybraneMiesiace_CheckedChanged);
            // 
            // grPrzeplywMaksymalny
            // 
            this.grPrzeplywMaksymalny.Controls.Add(this.panQmax2);
            this.grPrzeplywMaksymalny.Controls.Add(this.rbQmax10);
            this.grPrzeplywMaksymalny.Controls.Add(this.rbQmax5);
            this.grPrzeplywMaksymalny.Controls.Add(this.rbQmax3);
            this.grPrzeplywMaksymalny.Location = new System.Drawing.Point(354, 337);
            this.grPrzeplywMaksymalny.Name = "grPrzeplywMaksymalny";
            this.grPrzeplywMaksymalny.Size = new System.Drawing.Size(290, 46);
            this.grPrzeplywMaksymalny.TabIndex = 9;
            this.grPrzeplywMaksymalny.TabStop = false;
            this.grPrzeplywMaksymalny.Text = "Przepływ maksymalny (Qmax)";
            // 
            // panQmax2
            // 
            this.panQmax2.Controls.Add(this.cbQmaxFw2);
            this.panQmax2.Controls.Add(this.label4);
            this.panQmax2.Controls.Add(this.label5);
            this.panQmax2.Location = new System.Drawing.Point(18, 19);
            this.panQmax2.Name = "panQmax2";
            this.panQmax2.Size = new System.Drawing.Size(190, 23);
            this.panQmax2.TabIndex = 4;
            // 
            // cbQmaxFw2
            // 
            this.cbQmaxFw2.FormatString = "N2";
            this.cbQmaxFw2.FormattingEnabled = true;
            this.cbQmaxFw2.Items.AddRange(new object[] { "1,6", "2,5", "4", "6,3", "10", "16", "25", "40", "63", "100", "160", "250", "400" });
            this.cbQmaxFw2.Location = new System.Drawing.Point(51, 1);
            this.cbQmaxFw2.Name = "cbQmaxFw2";
            this.cbQmaxFw2.Size = new System.Drawing.Size(83, 22);
            this.cbQmaxFw2.TabIndex = 3;
            this.cbQmaxFw2.TabStop = false;
            this.cbQmaxFw2.Text = "4";
            this.cbQmaxFw2.SelectedIndexChanged += new System.EventHandler(this.cbQmaxFw2_SelectedIndexChanged);
            this.cbQmaxFw2.Click += new System.EventHandler(this.cbQmaxFw2_Click);
            this.cbQmaxFw2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbQmaxFw2_KeyPress);
            this.cbQmaxFw2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Q3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "m³/h";
            // 
            // rbQmax10
            // 
            this.rbQmax10.AutoSize = true;
            this.rbQmax10.Location = new System.Drawing.Point(197, 22);
            this.rbQmax10.Name = "rbQmax10";
            this.rbQmax10.Size = new System.Drawing.Size(72, 18);
            this.rbQmax10.TabIndex = 2;
            this.rbQmax10.Text = "10m³/h";
            this.rbQmax10.UseVisualStyleBackColor = true;
            this.rbQmax10.Visible = false;
            // 
            // rbQmax5
            // 
            this.rbQmax5.AutoSize = true;
            this.rbQmax5.Location = new System.Drawing.Point(112, 22);
            this.rbQmax5.Name = "rbQmax5";
            this.rbQmax5.Size = new System.Drawing.Size(64, 18);
            this.rbQmax5.TabIndex = 1;
            this.rbQmax5.Text = "5m³/h";
            this.rbQmax5.UseVisualStyleBackColor = true;
            this.rbQmax5.Visible = false;
            // 
            // rbQmax3
            // 
            this.rbQmax3.AutoSize = true;
            this.rbQmax3.Checked = true;
            this.rbQmax3.Location = new System.Drawing.Point(29, 22);
            this.rbQmax3.Name = "rbQmax3";
            this.rbQmax3.Size = new System.Drawing.Size(64, 18);
            this.rbQmax3.TabIndex = 0;
            this.rbQmax3.TabStop = true;
            this.rbQmax3.Text = "3m³/h";
            this.rbQmax3.UseVisualStyleBackColor = true;
            this.rbQmax3.Visible = false;
            // 
            // grTypNakladek
            // 
            this.grTypNakladek.Controls.Add(this.chRFMTX4);
            this.grTypNakladek.Controls.Add(this.chRFMTX3);
            this.grTypNakladek.Controls.Add(this.chRFMTXE_OMS);
            this.grTypNakladek.Controls.Add(this.chRFMTXE1_1);
            this.grTypNakladek.Controls.Add(this.chRFMTX2_1);
            this.grTypNakladek.Controls.Add(this.chRFMTX1_1);
            this.grTypNakladek.Controls.Add(this.chRFMTX1);
            this.grTypNakladek.Controls.Add(this.chRFMTX2);
            this.grTypNakladek.Controls.Add(this.chRFMTXE);
            this.grTypNakladek.Location = new System.Drawing.Point(2, 18);
            this.grTypNakladek.Name = "grTypNakladek";
            this.grTypNakladek.Size = new System.Drawing.Size(645, 32);
            this.grTypNakladek.TabIndex = 0;
            this.grTypNakladek.TabStop = false;
            // 
            // chRFMTX4
            // 
            this.chRFMTX4.AutoSize = true;
            this.chRFMTX4.Location = new System.Drawing.Point(592, 9);
            this.chRFMTX4.Name = "chRFMTX4";
            this.chRFMTX4.Size = new System.Drawing.Size(48, 18);
            this.chRFMTX4.TabIndex = 48;
            this.chRFMTX4.Text = "TX4";
            this.chRFMTX4.UseVisualStyleBackColor = true;
            this.chRFMTX4.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            // 
            // chRFMTX3
            // 
            this.chRFMTX3.AutoSize = true;
            this.chRFMTX3.Location = new System.Drawing.Point(534, 9);
            this.chRFMTX3.Name = "chRFMTX3";
            this.chRFMTX3.Size = new System.Drawing.Size(48, 18);
            this.chRFMTX3.TabIndex = 17;
            this.chRFMTX3.Text = "TX3";
            this.chRFMTX3.UseVisualStyleBackColor = true;
            this.chRFMTX3.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            // 
            // chRFMTXE_OMS
            // 
            this.chRFMTXE_OMS.AutoSize = true;
            this.chRFMTXE_OMS.Location = new System.Drawing.Point(419, 9);
            this.chRFMTXE_OMS.Name = "chRFMTXE_OMS";
            this.chRFMTXE_OMS.Size = new System.Drawing.Size(100, 18);
            this.chRFMTXE_OMS.TabIndex = 16;
            this.chRFMTXE_OMS.Text = "TXE1.1 OMS";
            this.chRFMTXE_OMS.UseVisualStyleBackColor = true;
            this.chRFMTXE_OMS.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            // 
            // chRFMTXE1_1
            // 
            this.chRFMTXE1_1.AutoSize = true;
            this.chRFMTXE1_1.Location = new System.Drawing.Point(337, 9);
            this.chRFMTXE1_1.Name = "chRFMTXE1_1";
            this.chRFMTXE1_1.Size = new System.Drawing.Size(68, 18);
            this.chRFMTXE1_1.TabIndex = 15;
            this.chRFMTXE1_1.Text = "TXE1.1";
            this.chRFMTXE1_1.UseVisualStyleBackColor = true;
            this.chRFMTXE1_1.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            // 
            // chRFMTX2_1
            // 
            this.chRFMTX2_1.AutoSize = true;
            this.chRFMTX2_1.Location = new System.Drawing.Point(265, 9);
            this.chRFMTX2_1.Name = "chRFMTX2_1";
            this.chRFMTX2_1.Size = new System.Drawing.Size(60, 18);
            this.chRFMTX2_1.TabIndex = 14;
            this.chRFMTX2_1.Text = "TX2.1";
            this.chRFMTX2_1.UseVisualStyleBackColor = true;
            this.chRFMTX2_1.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            this.chRFMTX2_1.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // chRFMTX1_1
            // 
            this.chRFMTX1_1.AutoSize = true;
            this.chRFMTX1_1.Location = new System.Drawing.Point(191, 9);
            this.chRFMTX1_1.Name = "chRFMTX1_1";
            this.chRFMTX1_1.Size = new System.Drawing.Size(60, 18);
            this.chRFMTX1_1.TabIndex = 13;
            this.chRFMTX1_1.Text = "TX1.1";
            this.chRFMTX1_1.UseVisualStyleBackColor = true;
            this.chRFMTX1_1.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            this.chRFMTX1_1.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // chRFMTX1
            // 
            this.chRFMTX1.AutoSize = true;
            this.chRFMTX1.Checked = true;
            this.chRFMTX1.Location = new System.Drawing.Point(9, 9);
            this.chRFMTX1.Name = "chRFMTX1";
            this.chRFMTX1.Size = new System.Drawing.Size(48, 18);
            this.chRFMTX1.TabIndex = 0;
            this.chRFMTX1.TabStop = true;
            this.chRFMTX1.Text = "TX1";
            this.chRFMTX1.UseVisualStyleBackColor = true;
            this.chRFMTX1.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            this.chRFMTX1.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // chRFMTX2
            // 
            this.chRFMTX2.AutoSize = true;
            this.chRFMTX2.Location = new System.Drawing.Point(70, 9);
            this.chRFMTX2.Name = "chRFMTX2";
            this.chRFMTX2.Size = new System.Drawing.Size(48, 18);
            this.chRFMTX2.TabIndex = 11;
            this.chRFMTX2.Text = "TX2";
            this.chRFMTX2.UseVisualStyleBackColor = true;
            this.chRFMTX2.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            this.chRFMTX2.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // chRFMTXE
            // 
            this.chRFMTXE.AutoSize = true;
            this.chRFMTXE.Location = new System.Drawing.Point(129, 9);
            this.chRFMTXE.Name = "chRFMTXE";
            this.chRFMTXE.Size = new System.Drawing.Size(48, 18);
            this.chRFMTXE.TabIndex = 10;
            this.chRFMTXE.Text = "TXE";
            this.chRFMTXE.UseVisualStyleBackColor = true;
            this.chRFMTXE.CheckedChanged += new System.EventHandler(this.SelectedDevice_Changed);
            this.chRFMTXE.Enter += new System.EventHandler(this.chRFMTX1_Enter);
            // 
            // panAlarmPrzeplywuWstecznego
            // 
            this.panAlarmPrzeplywuWstecznego.Controls.Add(this.labAlarmPrzeplywuWstecznegoPo);
            this.panAlarmPrzeplywuWstecznego.Controls.Add(this.cbAlarmPrzeplywuWstecznego);
            this.panAlarmPrzeplywuWstecznego.Location = new System.Drawing.Point(332, 268);
            this.panAlarmPrzeplywuWstecznego.Name = "panAlarmPrzeplywuWstecznego";
            this.panAlarmPrzeplywuWstecznego.Size = new System.Drawing.Size(315, 24);
            this.panAlarmPrzeplywuWstecznego.TabIndex = 42;
            this.panAlarmPrzeplywuWstecznego.Visible = false;
            // 
            // labAlarmPrzeplywuWstecznegoPo
            // 
            this.labAlarmPrzeplywuWstecznegoPo.AutoSize = true;
            this.labAlarmPrzeplywuWstecznegoPo.Location = new System.Drawing.Point(3, 2);
            this.labAlarmPrzeplywuWstecznegoPo.Name = "labAlarmPrzeplywuWstecznegoPo";
            this.labAlarmPrzeplywuWstecznegoPo.Size = new System.Drawing.Size(216, 14);
            this.labAlarmPrzeplywuWstecznegoPo.TabIndex = 40;
            this.labAlarmPrzeplywuWstecznegoPo.Text = "Alarm przepływu wstecznego po:";
            // 
            // cbAlarmPrzeplywuWstecznego
            // 
            this.cbAlarmPrzeplywuWstecznego.FormattingEnabled = true;
            this.cbAlarmPrzeplywuWstecznego.Items.AddRange(new object[] { "20l", "50l", "200l" });
            this.cbAlarmPrzeplywuWstecznego.Location = new System.Drawing.Point(250, -1);
            this.cbAlarmPrzeplywuWstecznego.Name = "cbAlarmPrzeplywuWstecznego";
            this.cbAlarmPrzeplywuWstecznego.Size = new System.Drawing.Size(64, 22);
            this.cbAlarmPrzeplywuWstecznego.TabIndex = 39;
            this.cbAlarmPrzeplywuWstecznego.TabStop = false;
            this.cbAlarmPrzeplywuWstecznego.Text = "200l";
            this.cbAlarmPrzeplywuWstecznego.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbAlarmPrzeplywuWstecznego_KeyPress);
            this.cbAlarmPrzeplywuWstecznego.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);
            // 
            // labDzienZapisuHistorii
            // 
            this.labDzienZapisuHistorii.AutoSize = true;
            this.labDzienZapisuHistorii.Location = new System.Drawing.Point(427, 297);
            this.labDzienZapisuHistorii.Name = "labDzienZapisuHistorii";
            this.labDzienZapisuHistorii.Size = new System.Drawing.Size(138, 14);
            this.labDzienZapisuHistorii.TabIndex = 1;
            this.labDzienZapisuHistorii.Text = "Dzień zapisu historii:";
            // 
            // panAlarmWycieku
            // 
            this.panAlarmWycieku.Controls.Add(this.labAlarmWyciekuPo);
            this.panAlarmWycieku.Controls.Add(this.cbAlarmWycieku);
            this.panAlarmWycieku.Location = new System.Drawing.Point(332, 241);
            this.panAlarmWycieku.Name = "panAlarmWycieku";
            this.panAlarmWycieku.Size = new System.Drawing.Size(315, 24);
            this.panAlarmWycieku.TabIndex = 41;
            this.panAlarmWycieku.Visible = false;
            // 
            // labAlarmWyciekuPo
            // 
            this.labAlarmWyciekuPo.AutoSize = true;
            this.labAlarmWyciekuPo.Location = new System.Drawing.Point(3, 2);
            this.labAlarmWyciekuPo.Name = "labAlarmWyciekuPo";
            this.labAlarmWyciekuPo.Size = new System.Drawing.Size(121, 14);
            this.labAlarmWyciekuPo.TabIndex = 40;
            this.labAlarmWyciekuPo.Text = "Alarm wycieku po:";
            // 
            // cbAlarmWycieku
            // 
            this.cbAlarmWycieku.FormattingEnabled = true;
            this.cbAlarmWycieku.Items.AddRange(new object[] { "12h", "24h", "48h", "72h" });
            this.cbAlarmWycieku.Location = new System.Drawing.Point(250, -1);
            this.cbAlarmWycieku.Name = "cbAlarmWycieku";
            this.cbAlarmWycieku.Size = new System.Drawing.Size(64, 22);
            this.cbAlarmWycieku.TabIndex = 39;
            this.cbAlarmWycieku.TabStop = false;
            this.cbAlarmWycieku.Text = "12h";
            this.cbAlarmWycieku.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbAlarmWycieku_KeyPress);
            this.cbAlarmWycieku.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);
            // 
            // numericDzienZapisuHistorii
            // 
            this.numericDzienZapisuHistorii.Location = new System.Drawing.Point(584, 295);
            this.numericDzienZapisuHistorii.Maximum = new decimal(new int[] {28, 0, 0, 0});
            this.numericDzienZapisuHistorii.Name = "numericDzienZapisuHistorii";
            this.numericDzienZapisuHistorii.Size = new System.Drawing.Size(63, 22);
            this.numericDzienZapisuHistorii.TabIndex = 7;
            this.numericDzienZapisuHistorii.TabStop = false;
            this.numericDzienZapisuHistorii.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);

            // 
            // grUaktualnienie
            // 
            this.grUaktualnienie.Controls.Add(this.btUsunWartoscOdczytuPoProgramowaniu);
            this.grUaktualnienie.Controls.Add(this.labLitry);
            this.grUaktualnienie.Controls.Add(this.labSekund);
            this.grUaktualnienie.Controls.Add(this.nudWskazanie);
            this.grUaktualnienie.Controls.Add(this.nudInterwal);
            this.grUaktualnienie.Controls.Add(this.chAktualizacjaInterwalu);
            this.grUaktualnienie.Controls.Add(this.chAktualizacjaWskazania);
            this.grUaktualnienie.Controls.Add(this.mtbDataGodzina);
            this.grUaktualnienie.Controls.Add(this.chAktualizacjaDataCzas);
            this.grUaktualnienie.Location = new System.Drawing.Point(332, 80);
            this.grUaktualnienie.Name = "grUaktualnienie";
            this.grUaktualnienie.Size = new System.Drawing.Size(315, 158);
            this.grUaktualnienie.TabIndex = 3;
            this.grUaktualnienie.TabStop = false;
            this.grUaktualnienie.Text = "Aktualizacja danych";
            // 
            // btUsunWartoscOdczytuPoProgramowaniu
            // 
            this.btUsunWartoscOdczytuPoProgramowaniu.BackColor = System.Drawing.Color.PowderBlue;
            this.btUsunWartoscOdczytuPoProgramowaniu.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUsunWartoscOdczytuPoProgramowaniu.Location = new System.Drawing.Point(26, 82);
            this.btUsunWartoscOdczytuPoProgramowaniu.Margin = new System.Windows.Forms.Padding(0);
            this.btUsunWartoscOdczytuPoProgramowaniu.Name = "btUsunWartoscOdczytuPoProgramowaniu";
            this.btUsunWartoscOdczytuPoProgramowaniu.Size = new System.Drawing.Size(23, 25);
            this.btUsunWartoscOdczytuPoProgramowaniu.TabIndex = 29;
            this.btUsunWartoscOdczytuPoProgramowaniu.TabStop = false;
            this.btUsunWartoscOdczytuPoProgramowaniu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btUsunWartoscOdczytuPoProgramowaniu.UseVisualStyleBackColor = false;
            this.btUsunWartoscOdczytuPoProgramowaniu.Click += new System.EventHandler(this.btUsunWartoscOdczytuPoProgramowaniu_Click);
            // 
            // labLitry
            // 
            this.labLitry.AutoSize = true;
            this.labLitry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labLitry.ForeColor = System.Drawing.Color.DarkRed;
            this.labLitry.Location = new System.Drawing.Point(252, 86);
            this.labLitry.Name = "labLitry";
            this.labLitry.Size = new System.Drawing.Size(49, 16);
            this.labLitry.TabIndex = 9;
            this.labLitry.Text = "litrów";
            // 
            // labSekund
            // 
            this.labSekund.AutoSize = true;
            this.labSekund.Location = new System.Drawing.Point(244, 132);
            this.labSekund.Name = "labSekund";
            this.labSekund.Size = new System.Drawing.Size(53, 14);
            this.labSekund.TabIndex = 8;
            this.labSekund.Text = "sekund";
            // 
            // nudWskazanie
            // 
            this.nudWskazanie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudWskazanie.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nudWskazanie.Location = new System.Drawing.Point(98, 84);
            this.nudWskazanie.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudWskazanie.Name = "nudWskazanie";
            this.nudWskazanie.Size = new System.Drawing.Size(148, 23);
            this.nudWskazanie.TabIndex = 2;
            this.nudWskazanie.ValueChanged += new System.EventHandler(this.nudWskazanie_ValueChanged);
            this.nudWskazanie.Enter += new System.EventHandler(this.nudWskazanie_Enter);
            this.nudWskazanie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudWskazanie_KeyDown);
            // 
            // nudInterwal
            // 
            this.nudInterwal.Location = new System.Drawing.Point(155, 130);
            this.nudInterwal.Maximum = new decimal(new int[] {1000,0,0,0});
            this.nudInterwal.Minimum = new decimal(new int[] {30,0,0,0});
            this.nudInterwal.Name = "nudInterwal";
            this.nudInterwal.Size = new System.Drawing.Size(83, 22);
            this.nudInterwal.TabIndex = 6;
            this.nudInterwal.TabStop = false;
            this.nudInterwal.Value = new decimal(new int[] {45,0,0,0});
            this.nudInterwal.ValueChanged += new System.EventHandler(this.nudInterwal_ValueChanged);
            this.nudInterwal.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cb_MouseWheel);
            // 
            // chAktualizacjaInterwalu
            // 
            this.chAktualizacjaInterwalu.AutoSize = true;
            this.chAktualizacjaInterwalu.Checked = true;
            this.chAktualizacjaInterwalu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaInterwalu.Location = new System.Drawing.Point(8, 108);
            this.chAktualizacjaInterwalu.Name = "chAktualizacjaInterwalu";
            this.chAktualizacjaInterwalu.Size = new System.Drawing.Size(164, 18);
            this.chAktualizacjaInterwalu.TabIndex = 4;
            this.chAktualizacjaInterwalu.TabStop = false;
            this.chAktualizacjaInterwalu.Text = "Aktualizacja interwału";
            this.chAktualizacjaInterwalu.UseVisualStyleBackColor = true;
            // 
            // chAktualizacjaWskazania
            // 
            this.chAktualizacjaWskazania.AutoSize = true;
            this.chAktualizacjaWskazania.Checked = true;
            this.chAktualizacjaWskazania.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaWskazania.Location = new System.Drawing.Point(8, 63);
            this.chAktualizacjaWskazania.Name = "chAktualizacjaWskazania";
            this.chAktualizacjaWskazania.Size = new System.Drawing.Size(172, 18);
            this.chAktualizacjaWskazania.TabIndex = 2;
            this.chAktualizacjaWskazania.TabStop = false;
            this.chAktualizacjaWskazania.Text = "Aktualizacja wskazania";
            this.chAktualizacjaWskazania.UseVisualStyleBackColor = true;
            // 
            // mtbDataGodzina
            // 
            this.mtbDataGodzina.Location = new System.Drawing.Point(98, 37);
            this.mtbDataGodzina.Name = "mtbDataGodzina";
            this.mtbDataGodzina.ReadOnly = true;
            this.mtbDataGodzina.Size = new System.Drawing.Size(180, 22);
            this.mtbDataGodzina.TabIndex = 1;
            this.mtbDataGodzina.TabStop = false;
            this.mtbDataGodzina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chAktualizacjaDataCzas
            // 
            this.chAktualizacjaDataCzas.AutoSize = true;
            this.chAktualizacjaDataCzas.Checked = true;
            this.chAktualizacjaDataCzas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktualizacjaDataCzas.Location = new System.Drawing.Point(8, 21);
            this.chAktualizacjaDataCzas.Name = "chAktualizacjaDataCzas";
            this.chAktualizacjaDataCzas.Size = new System.Drawing.Size(180, 18);
            this.chAktualizacjaDataCzas.TabIndex = 0;
            this.chAktualizacjaDataCzas.TabStop = false;
            this.chAktualizacjaDataCzas.Text = "Aktualizacja daty i czasu";
            this.chAktualizacjaDataCzas.UseVisualStyleBackColor = true;
            // 
            // tabConfigHydrodigit
            // 
            this.tabConfigHydrodigit.Controls.Add(this.hydrodigitControl1);
            this.tabConfigHydrodigit.Location = new System.Drawing.Point(4, 23);
            this.tabConfigHydrodigit.Name = "tabConfigHydrodigit";
            this.tabConfigHydrodigit.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfigHydrodigit.Size = new System.Drawing.Size(650, 492);
            this.tabConfigHydrodigit.TabIndex = 1;
            this.tabConfigHydrodigit.Text = "Hydrodigit WMbus (IR)";
            this.tabConfigHydrodigit.UseVisualStyleBackColor = true;
            // 
            // hydrodigitControl1
            // 
            this.hydrodigitControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hydrodigitControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.hydrodigitControl1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hydrodigitControl1.Location = new System.Drawing.Point(8, 6);
            this.hydrodigitControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hydrodigitControl1.Name = "hydrodigitControl1";
            this.hydrodigitControl1.Size = new System.Drawing.Size(636, 467);
            this.hydrodigitControl1.TabIndex = 0;
            // 
            // tabHydrodigitCombo
            // 
            this.tabHydrodigitCombo.Controls.Add(this.hydrodigitComboControl2);
            this.tabHydrodigitCombo.Location = new System.Drawing.Point(4, 23);
            this.tabHydrodigitCombo.Name = "tabHydrodigitCombo";
            this.tabHydrodigitCombo.Padding = new System.Windows.Forms.Padding(3);
            this.tabHydrodigitCombo.Size = new System.Drawing.Size(650, 492);
            this.tabHydrodigitCombo.TabIndex = 3;
            this.tabHydrodigitCombo.Text = "Hydrodigit Combo (IR)";
            this.tabHydrodigitCombo.UseVisualStyleBackColor = true;
            // 
            // hydrodigitComboControl2
            // 
            this.hydrodigitComboControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hydrodigitComboControl2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.hydrodigitComboControl2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hydrodigitComboControl2.Location = new System.Drawing.Point(7, 6);
            this.hydrodigitComboControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hydrodigitComboControl2.Name = "hydrodigitComboControl2";
            this.hydrodigitComboControl2.Size = new System.Drawing.Size(636, 467);
            this.hydrodigitComboControl2.TabIndex = 0;
            this.hydrodigitComboControl2.DodajDoListy += new System.EventHandler(this.hydrodigitComboControl2_DodajDoListy);
            // 
            // tabControlIwmTx5
            // 
            this.tabControlIwmTx5.Controls.Add(this.iwmTx51control);
            this.tabControlIwmTx5.Location = new System.Drawing.Point(4, 23);
            this.tabControlIwmTx5.Name = "tabControlIwmTx5";
            this.tabControlIwmTx5.Size = new System.Drawing.Size(650, 492);
            this.tabControlIwmTx5.TabIndex = 2;
            this.tabControlIwmTx5.Text = "IwmTx5 (NFC)";
            this.tabControlIwmTx5.UseVisualStyleBackColor = true;
            // 
            // iwmTx51control
            // 
            this.iwmTx51control.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.iwmTx51control.Location = new System.Drawing.Point(0, 0);
            this.iwmTx51control.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.iwmTx51control.Name = "iwmTx51control";
            this.iwmTx51control.Size = new System.Drawing.Size(643, 480);
            this.iwmTx51control.TabIndex = 0;
            // 
            // tbIDMiejsca
            // 
            this.tbIDMiejsca.Location = new System.Drawing.Point(848, 120);
            this.tbIDMiejsca.Name = "tbIDMiejsca";
            this.tbIDMiejsca.Size = new System.Drawing.Size(101, 23);
            this.tbIDMiejsca.TabIndex = 38;
            this.tbIDMiejsca.TabStop = false;
            this.tbIDMiejsca.Text = "IDMiejsca";
            this.tbIDMiejsca.Visible = false;
            // 
            // labZaprogramowanoModul
            // 
            this.labZaprogramowanoModul.AutoSize = true;
            this.labZaprogramowanoModul.BackColor = System.Drawing.Color.Red;
            this.labZaprogramowanoModul.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZaprogramowanoModul.ForeColor = System.Drawing.Color.White;
            this.labZaprogramowanoModul.Location = new System.Drawing.Point(655, 102);
            this.labZaprogramowanoModul.Name = "labZaprogramowanoModul";
            this.labZaprogramowanoModul.Size = new System.Drawing.Size(188, 18);
            this.labZaprogramowanoModul.TabIndex = 12;
            this.labZaprogramowanoModul.Text = "Wysłano konfigurację.";
            this.labZaprogramowanoModul.Visible = false;
            // 
            // grListaUstawien
            // 
            this.grListaUstawien.Controls.Add(this.btWczytajKonfiguracjeZPliku);
            this.grListaUstawien.Controls.Add(this.btZapiszKonfiguracjeDoPliku);
            this.grListaUstawien.Controls.Add(this.btSetAsDefaults);
            this.grListaUstawien.Controls.Add(this.btUsunWybranaKonfiguracje);
            this.grListaUstawien.Controls.Add(this.labNazwaNowychUstawien);
            this.grListaUstawien.Controls.Add(this.tbNazwaKonfiguracji);
            this.grListaUstawien.Controls.Add(this.cbListaKonfiguracji);
            this.grListaUstawien.Controls.Add(this.btPrzywrocDomyslneProgramowanie);
            this.grListaUstawien.Controls.Add(this.btZachowajUstawieniaProgramowania);
            this.grListaUstawien.Location = new System.Drawing.Point(675, 396);
            this.grListaUstawien.Name = "grListaUstawien";
            this.grListaUstawien.Size = new System.Drawing.Size(312, 118);
            this.grListaUstawien.TabIndex = 18;
            this.grListaUstawien.TabStop = false;
            this.grListaUstawien.Text = "Lista ustawień";
            // 
            // btWczytajKonfiguracjeZPliku
            // 
            this.btWczytajKonfiguracjeZPliku.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btWczytajKonfiguracjeZPliku.BackgroundImage")));
            this.btWczytajKonfiguracjeZPliku.Location = new System.Drawing.Point(243, 44);
        }
    }
}
