using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;
using MySql.Data.MySqlClient;
using System.IO.Ports;
using System.Data.OleDb;
using Common;
using System.Timers;
using Microsoft.VisualBasic;
using ProtocolsDatabase;

namespace PCComm
{
    public partial class frmMain : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the reading-tab controls; images load from frmMain's resources, and cbSpisUlic
        /// runs one handler for typing and selection.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.panel15.Controls.Add(this.btImportujListeDoOdczytow);
            this.panel15.Controls.Add(this.btWczytajListeDoOdczytow);
            this.panel15.Controls.Add(this.panel14);
            this.panel15.Controls.Add(this.gbRadioAktywnosc);
            this.panel15.Controls.Add(this.panel12);
            this.panel15.Controls.Add(this.btOpenPort);
            this.panel15.Controls.Add(this.btClosePort);
            this.panel15.Location = new System.Drawing.Point(2, 2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(992, 315);
            this.panel15.TabIndex = 19;
            // 
            // radioTypeControl1
            // 
            this.radioTypeControl1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.radioTypeControl1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.radioTypeControl1.Location = new System.Drawing.Point(4, 211);
            this.radioTypeControl1.Name = "radioTypeControl1";
            this.radioTypeControl1.Size = new System.Drawing.Size(193, 84);
            this.radioTypeControl1.TabIndex = 27;
            // 
            // labPort
            // 
            this.labPort.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.labPort.AutoSize = true;
            this.labPort.Font = new System.Drawing.Font("Verdana", 9F);
            this.labPort.Location = new System.Drawing.Point(7, 183);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(33, 14);
            this.labPort.TabIndex = 26;
            this.labPort.Text = "Port";
            // 
            // btPortRefresh
            // 
            this.btPortRefresh.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btPortRefresh.Image = ((Image)(resources.GetObject("btPortRefresh.Image")));
            this.btPortRefresh.Location = new System.Drawing.Point(159, 178);
            this.btPortRefresh.Name = "btPortRefresh";
            this.btPortRefresh.Size = new System.Drawing.Size(37, 26);
            this.btPortRefresh.TabIndex = 24;
            this.btPortRefresh.UseVisualStyleBackColor = true;
            this.btPortRefresh.Click += new System.EventHandler(this.btPortRefresh_Click);
            // 
            // cboPort
            // 
            this.cboPort.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.cboPort.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(56, 179);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(76, 24);
            this.cboPort.TabIndex = 10;
            // 
            // picAntena
            // 
            this.picAntena.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.picAntena.Image = ((Image)(resources.GetObject("picAntena.Image")));
            this.picAntena.Location = new System.Drawing.Point(639, 145);
            this.picAntena.Name = "picAntena";
            this.picAntena.Size = new System.Drawing.Size(77, 48);
            this.picAntena.SizeMode = PictureBoxSizeMode.Zoom;
            this.picAntena.TabIndex = 14;
            this.picAntena.TabStop = false;
            this.picAntena.Visible = false;
            // 
            // btWczytajPredefiniowane
            // 
            this.btWczytajPredefiniowane.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btWczytajPredefiniowane.Font = new System.Drawing.Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btWczytajPredefiniowane.Location = new System.Drawing.Point(345, 265);
            this.btWczytajPredefiniowane.Name = "btWczytajPredefiniowane";
            this.btWczytajPredefiniowane.Size = new System.Drawing.Size(266, 26);
            this.btWczytajPredefiniowane.TabIndex = 23;
            this.btWczytajPredefiniowane.Text = "Wczytaj predefiniowane";
            this.btWczytajPredefiniowane.UseVisualStyleBackColor = true;
            this.btWczytajPredefiniowane.Visible = false;
            this.btWczytajPredefiniowane.Click += new System.EventHandler(this.btWczytajPredefiniowane_Click);
            // 
            // btImportujListeDoOdczytow
            // 
            this.btImportujListeDoOdczytow.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btImportujListeDoOdczytow.Font = new System.Drawing.Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btImportujListeDoOdczytow.Location = new System.Drawing.Point(345, 174);
            this.btImportujListeDoOdczytow.Name = "btImportujListeDoOdczytow";
            this.btImportujListeDoOdczytow.Size = new System.Drawing.Size(267, 26);
            this.btImportujListeDoOdczytow.TabIndex = 22;
            this.btImportujListeDoOdczytow.Text = "Importuj listę do odczytów";
            this.btImportujListeDoOdczytow.UseVisualStyleBackColor = true;
            this.btImportujListeDoOdczytow.Click += new System.EventHandler(this.btImportujListeDoOdczytow_Click);
            // 
            // btWczytajListeDoOdczytow
            // 
            this.btWczytajListeDoOdczytow.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btWczytajListeDoOdczytow.Font = new System.Drawing.Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btWczytajListeDoOdczytow.Location = new System.Drawing.Point(345, 204);
            this.btWczytajListeDoOdczytow.Name = "btWczytajListeDoOdczytow";
            this.btWczytajListeDoOdczytow.Size = new System.Drawing.Size(266, 26);
            this.btWczytajListeDoOdczytow.TabIndex = 21;
            this.btWczytajListeDoOdczytow.Text = "Wczytaj listę do odczytów";
            this.btWczytajListeDoOdczytow.UseVisualStyleBackColor = true;
            this.btWczytajListeDoOdczytow.Click += new System.EventHandler(this.button4_Click_4);
            // 
            // panel14
            // 
            this.panel14.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Controls.Add(this.pictureBox2);
            this.panel14.Controls.Add(this.pictureBox1);
            this.panel14.Location = new System.Drawing.Point(639, 5);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(346, 134);
            this.panel14.TabIndex = 19;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(4, 69);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(340, 59);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(26, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(294, 68);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // gbRadioAktywnosc
            // 
            this.gbRadioAktywnosc.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.gbRadioAktywnosc.Controls.Add(this.rtbDisplay);
            this.gbRadioAktywnosc.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.gbRadioAktywnosc.Location = new System.Drawing.Point(2, 3);
            this.gbRadioAktywnosc.Name = "gbRadioAktywnosc";
            this.gbRadioAktywnosc.Size = new System.Drawing.Size(616, 170);
            this.gbRadioAktywnosc.TabIndex = 9;
            this.gbRadioAktywnosc.TabStop = false;
            this.gbRadioAktywnosc.Text = "Aktywność Radia";
            // 
            // rtbDisplay
            // 
            this.rtbDisplay.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.rtbDisplay.BorderStyle = BorderStyle.None;
            this.rtbDisplay.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rtbDisplay.Location = new System.Drawing.Point(3, 15);
            this.rtbDisplay.Name = "rtbDisplay";
            this.rtbDisplay.ReadOnly = true;
            this.rtbDisplay.Size = new System.Drawing.Size(606, 150);
            this.rtbDisplay.TabIndex = 3;
            this.rtbDisplay.Text = "";
            // 
            // panel12
            // 
            this.panel12.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panel12.Controls.Add(this.btBufferSave);
            this.panel12.Controls.Add(this.btCzyscBufor);
            this.panel12.Controls.Add(this.btBufferLoad);
            this.panel12.Controls.Add(this.labLicznikOdczytow);
            this.panel12.Location = new System.Drawing.Point(643, 231);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(346, 63);
            this.panel12.TabIndex = 18;
            // 
            // btBufferSave
            // 
            this.btBufferSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btBufferSave.Image = ((Image)(resources.GetObject("btBufferSave.Image")));
            this.btBufferSave.Location = new System.Drawing.Point(299, 0);
            this.btBufferSave.Name = "btBufferSave";
            this.btBufferSave.Size = new System.Drawing.Size(39, 33);
            this.btBufferSave.TabIndex = 33;
            this.btBufferSave.UseVisualStyleBackColor = true;
            this.btBufferSave.Click += new System.EventHandler(this.btBufferSave_Click);
            // 
            // btCzyscBufor
            // 
            this.btCzyscBufor.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btCzyscBufor.Location = new System.Drawing.Point(3, 34);
            this.btCzyscBufor.Name = "btCzyscBufor";
            this.btCzyscBufor.Size = new System.Drawing.Size(336, 25);
            this.btCzyscBufor.TabIndex = 21;
            this.btCzyscBufor.Text = "Usuń Odczyty";
            this.btCzyscBufor.UseVisualStyleBackColor = true;
            this.btCzyscBufor.Click += new System.EventHandler(this.btCzyscBufor_Click);
            // 
            // btBufferLoad
            // 
            this.btBufferLoad.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btBufferLoad.Image = ((Image)(resources.GetObject("btBufferLoad.Image")));
            this.btBufferLoad.Location = new System.Drawing.Point(254, 0);
            this.btBufferLoad.Name = "btBufferLoad";
            this.btBufferLoad.Size = new System.Drawing.Size(39, 33);
            this.btBufferLoad.TabIndex = 32;
            this.btBufferLoad.UseVisualStyleBackColor = true;
            this.btBufferLoad.Click += new System.EventHandler(this.btBufferLoad_Click);
            // 
            // labLicznikOdczytow
            // 
            this.labLicznikOdczytow.AutoSize = true;
            this.labLicznikOdczytow.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labLicznikOdczytow.Location = new System.Drawing.Point(1, 3);
            this.labLicznikOdczytow.Name = "labLicznikOdczytow";
            this.labLicznikOdczytow.Size = new System.Drawing.Size(173, 16);
            this.labLicznikOdczytow.TabIndex = 18;
            this.labLicznikOdczytow.Text = "Odczytów w buforze: 0";
            // 
            // btOpenPort
            // 
            this.btOpenPort.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btOpenPort.Font = new System.Drawing.Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btOpenPort.Location = new System.Drawing.Point(204, 211);
            this.btOpenPort.Name = "btOpenPort";
            this.btOpenPort.Size = new System.Drawing.Size(131, 39);
            this.btOpenPort.TabIndex = 13;
            this.btOpenPort.Text = "Włącz radio";
            this.btOpenPort.UseVisualStyleBackColor = true;
            this.btOpenPort.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // btClosePort
            // 
            this.btClosePort.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btClosePort.Font = new System.Drawing.Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btClosePort.Location = new System.Drawing.Point(204, 256);
            this.btClosePort.Name = "btClosePort";
            this.btClosePort.Size = new System.Drawing.Size(131, 39);
            this.btClosePort.TabIndex = 10;
            this.btClosePort.Text = "Wyłącz radio";
            this.btClosePort.UseVisualStyleBackColor = true;
            this.btClosePort.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(99, 400);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "chng";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(18, 400);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "clr";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabOdczyt
            // 
            this.tabOdczyt.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tabOdczyt.Controls.Add(this.panelOdczyt);
            this.tabOdczyt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tabOdczyt.Location = new System.Drawing.Point(4, 22);
            this.tabOdczyt.Name = "tabOdczyt";
            this.tabOdczyt.Padding = new Padding(3);
            this.tabOdczyt.Size = new System.Drawing.Size(997, 517);
            this.tabOdczyt.TabIndex = 1;
            this.tabOdczyt.Text = "Odczyt";
            // 
            // panelOdczyt
            // 
            this.panelOdczyt.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.panelOdczyt.Controls.Add(this.btQR);
            this.panelOdczyt.Controls.Add(this.btDevAddDeviceToProtocol);
            this.panelOdczyt.Controls.Add(this.btDevSim);
            this.panelOdczyt.Controls.Add(this.panInjector);
            this.panelOdczyt.Controls.Add(this.btLoad);
            this.panelOdczyt.Controls.Add(this.chRejestrujSpozaListy);
            this.panelOdczyt.Controls.Add(this.chPauzaPrzypisan);
            this.panelOdczyt.Controls.Add(this.panelOdczytyOnline);
            this.panelOdczyt.Controls.Add(this.btPrzelaczSpozaListy);
            this.panelOdczyt.Controls.Add(this.panelOdczytyPrawy);
            this.panelOdczyt.Controls.Add(this.panelProgresPrzypisania);
            this.panelOdczyt.Controls.Add(this.panDodatkoweProgramowanie);
            this.panelOdczyt.Controls.Add(this.panRejestratorOdczytow);
            this.panelOdczyt.Controls.Add(this.btUnlockReadings);
            this.panelOdczyt.Controls.Add(this.panelWydruk);
            this.panelOdczyt.Controls.Add(this.gvOdczyty);
            this.panelOdczyt.Controls.Add(this.btAutoWidth);
            this.panelOdczyt.Controls.Add(this.btPrzywrocKonfiguracjeSzerokosciKolumn);
            this.panelOdczyt.Controls.Add(this.btZapiszKonfiguracjeSzerokosciKolumn);
            this.panelOdczyt.Controls.Add(this.btWczytaj);
            this.panelOdczyt.Controls.Add(this.gvSpozaListy);
            this.panelOdczyt.Controls.Add(this.btCzyscSpozaListy);
            this.panelOdczyt.Controls.Add(this.btPrzerzucWszystkie);
            this.panelOdczyt.Controls.Add(this.btZapiszSpozaListy);
            this.panelOdczyt.Controls.Add(this.rbOdczyt);
            this.panelOdczyt.Controls.Add(this.groupBox5);
            this.panelOdczyt.Controls.Add(this.tbLicznikOdczytow);
            this.panelOdczyt.Controls.Add(this.btNieskojarzonyDoListy);
            this.panelOdczyt.Location = new System.Drawing.Point(0, 0);
            this.panelOdczyt.Name = "panelOdczyt";
            this.panelOdczyt.Size = new System.Drawing.Size(997, 515);
            this.panelOdczyt.TabIndex = 28;
            this.panelOdczyt.Enter += new System.EventHandler(this.panelOdczyt_Enter);
            this.panelOdczyt.Leave += new System.EventHandler(this.panelOdczyt_Leave);
            // 
            // btQR
            // 
            this.btQR.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btQR.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btQR.Location = new System.Drawing.Point(876, 276);
            this.btQR.Name = "btQR";
            this.btQR.Size = new System.Drawing.Size(117, 24);
            this.btQR.TabIndex = 79;
            this.btQR.TabStop = false;
            this.btQR.Text = "QR";
            this.btQR.UseVisualStyleBackColor = true;
            this.btQR.Visible = false;
            this.btQR.Click += new System.EventHandler(this.btQR_Click);
            // 
            // btDevAddDeviceToProtocol
            // 
            this.btDevAddDeviceToProtocol.Location = new System.Drawing.Point(143, 42);
            this.btDevAddDeviceToProtocol.Name = "btDevAddDeviceToProtocol";
            this.btDevAddDeviceToProtocol.Size = new System.Drawing.Size(198, 23);
            this.btDevAddDeviceToProtocol.TabIndex = 125;
            this.btDevAddDeviceToProtocol.Text = "dev:add fake device to protocol";
            this.btDevAddDeviceToProtocol.UseVisualStyleBackColor = true;
            this.btDevAddDeviceToProtocol.Visible = false;
            // 
            // btDevSim
            // 
            this.btDevSim.Location = new System.Drawing.Point(306, 223);
            this.btDevSim.Name = "btDevSim";
            this.btDevSim.Size = new System.Drawing.Size(109, 55);
            this.btDevSim.TabIndex = 49;
            this.btDevSim.Text = "symuluj programowanie";
            this.btDevSim.UseVisualStyleBackColor = true;
            this.btDevSim.Visible = false;
            this.btDevSim.Click += new System.EventHandler(this.btDevSim_Click);
            // 
            // panInjector
            // 
            this.panInjector.Controls.Add(this.btInjectReading);
            this.panInjector.Controls.Add(this.tbReadingToInject);
            this.panInjector.Location = new System.Drawing.Point(278, 328);
            this.panInjector.Name = "panInjector";
            this.panInjector.Size = new System.Drawing.Size(150, 34);
            this.panInjector.TabIndex = 29;
            this.panInjector.Visible = false;
            // 
            // btInjectReading
            // 
            this.btInjectReading.Location = new System.Drawing.Point(5, 6);
            this.btInjectReading.Name = "btInjectReading";
            this.btInjectReading.Size = new System.Drawing.Size(33, 22);
            this.btInjectReading.TabIndex = 1;
            this.btInjectReading.Text = "+";
            this.btInjectReading.UseVisualStyleBackColor = true;
            this.btInjectReading.Click += new System.EventHandler(this.btInjectReading_Click);
            // 
            // tbReadingToInject
            // 
            this.tbReadingToInject.Location = new System.Drawing.Point(42, 7);
            this.tbReadingToInject.Name = "tbReadingToInject";
            this.tbReadingToInject.Size = new System.Drawing.Size(100, 20);
            this.tbReadingToInject.TabIndex = 0;
            this.tbReadingToInject.Text = "4e44b4098155182413077a59004005307baa56e32c6d4edb6bd8b132a78ada6018dc4a72a53319" +
    "b3e152baac6d671bc1b973895fdce0b591bcc6cab5c28eac15c0e892df9e69d50c17b6c2dd19d7b6" +
    "";
            // 
            // btLoad
            // 
            this.btLoad.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btLoad.Location = new System.Drawing.Point(667, 359);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(41, 19);
            this.btLoad.TabIndex = 25;
            this.btLoad.TabStop = false;
            this.btLoad.Text = "load";
            this.btLoad.UseVisualStyleBackColor = true;
            this.btLoad.Visible = false;
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            // 
            // chRejestrujSpozaListy
            // 
            this.chRejestrujSpozaListy.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.chRejestrujSpozaListy.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.chRejestrujSpozaListy.Location = new System.Drawing.Point(5, 409);
            this.chRejestrujSpozaListy.Name = "chRejestrujSpozaListy";
            this.chRejestrujSpozaListy.Size = new System.Drawing.Size(154, 18);
            this.chRejestrujSpozaListy.TabIndex = 13;
            this.chRejestrujSpozaListy.TabStop = false;
            this.chRejestrujSpozaListy.Text = "Rejestruj spoza listy";
            this.chRejestrujSpozaListy.TextAlign = ContentAlignment.TopLeft;
            this.chRejestrujSpozaListy.UseVisualStyleBackColor = true;
            this.chRejestrujSpozaListy.CheckedChanged += new System.EventHandler(this.chRejestrujSpozaListy_CheckedChanged);
            // 
            // chPauzaPrzypisan
            // 
            this.chPauzaPrzypisan.Location = new System.Drawing.Point(557, 345);
            this.chPauzaPrzypisan.Name = "chPauzaPrzypisan";
            this.chPauzaPrzypisan.Size = new System.Drawing.Size(104, 17);
            this.chPauzaPrzypisan.TabIndex = 18;
            this.chPauzaPrzypisan.TabStop = false;
            this.chPauzaPrzypisan.Text = "Pauza Przypisań";
            this.chPauzaPrzypisan.UseVisualStyleBackColor = true;
            this.chPauzaPrzypisan.Visible = false;
            // 
            // panelOdczytyOnline
            // 
            this.panelOdczytyOnline.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panelOdczytyOnline.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panelOdczytyOnline.Controls.Add(this.btPrzerwij);
            this.panelOdczytyOnline.Controls.Add(this.btPobierzMaile);
            this.panelOdczytyOnline.Controls.Add(this.panel29);
            this.panelOdczytyOnline.Controls.Add(this.tbHaslo);
            this.panelOdczytyOnline.Controls.Add(this.panel21);
            this.panelOdczytyOnline.Controls.Add(this.labHaslo);
            this.panelOdczytyOnline.Controls.Add(this.labLogin);
            this.panelOdczytyOnline.Controls.Add(this.tbLogin);
            this.panelOdczytyOnline.Controls.Add(this.monthCalendar1);
            this.panelOdczytyOnline.Location = new System.Drawing.Point(5, 135);
            this.panelOdczytyOnline.Name = "panelOdczytyOnline";
            this.panelOdczytyOnline.Size = new System.Drawing.Size(267, 226);
            this.panelOdczytyOnline.TabIndex = 124;
            this.panelOdczytyOnline.Visible = false;
            // 
            // btPrzerwij
            // 
            this.btPrzerwij.Enabled = false;
            this.btPrzerwij.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btPrzerwij.Location = new System.Drawing.Point(192, 200);
            this.btPrzerwij.Name = "btPrzerwij";
            this.btPrzerwij.Size = new System.Drawing.Size(71, 26);
            this.btPrzerwij.TabIndex = 131;
            this.btPrzerwij.Text = "przerwij";
            this.btPrzerwij.UseVisualStyleBackColor = true;
            this.btPrzerwij.Click += new System.EventHandler(this.btPrzerwij_Click);
            // 
            // btPobierzMaile
            // 
            this.btPobierzMaile.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btPobierzMaile.Location = new System.Drawing.Point(-1, 200);
            this.btPobierzMaile.Name = "btPobierzMaile";
            this.btPobierzMaile.Size = new System.Drawing.Size(162, 26);
            this.btPobierzMaile.TabIndex = 129;
            this.btPobierzMaile.Text = "pobierz z serwera";
            this.btPobierzMaile.UseVisualStyleBackColor = true;
            this.btPobierzMaile.Click += new System.EventHandler(this.btPobierzMaile_Click);
            // 
            // panel29
            // 
            this.panel29.Location = new System.Drawing.Point(-1, 199);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(269, 10);
            this.panel29.TabIndex = 133;
            // 
            // tbHaslo
            // 
            this.tbHaslo.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbHaslo.Location = new System.Drawing.Point(105, 28);
            this.tbHaslo.Name = "tbHaslo";
            this.tbHaslo.PasswordChar = '*';
            this.tbHaslo.Size = new System.Drawing.Size(162, 23);
            this.tbHaslo.TabIndex = 127;
            // 
            // panel21
            // 
            this.panel21.Location = new System.Drawing.Point(-1, 46);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(269, 10);
            this.panel21.TabIndex = 132;
            // 
            // labHaslo
            // 
            this.labHaslo.AutoSize = true;
            this.labHaslo.Location = new System.Drawing.Point(3, 33);
            this.labHaslo.Name = "labHaslo";
            this.labHaslo.Size = new System.Drawing.Size(36, 13);
            this.labHaslo.TabIndex = 128;
            this.labHaslo.Text = "Hasło";
            // 
            // labLogin
            // 
            this.labLogin.AutoSize = true;
            this.labLogin.Location = new System.Drawing.Point(3, 6);
            this.labLogin.Name = "labLogin";
            this.labLogin.Size = new System.Drawing.Size(33, 13);
            this.labLogin.TabIndex = 126;
            this.labLogin.Text = "Login";
            // 
            // tbLogin
            // 
            this.tbLogin.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbLogin.Location = new System.Drawing.Point(105, 0);
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(162, 23);
            this.tbLogin.TabIndex = 125;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(-1, 47);
            this.monthCalendar1.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.MinDate = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.ShowTodayCircle = false;
            this.monthCalendar1.TabIndex = 124;
            // 
            // btPrzelaczSpozaListy
            // 
            this.btPrzelaczSpozaListy.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btPrzelaczSpozaListy.Location = new System.Drawing.Point(829, 362);
            this.btPrzelaczSpozaListy.Name = "btPrzelaczSpozaListy";
            this.btPrzelaczSpozaListy.Size = new System.Drawing.Size(25, 24);
            this.btPrzelaczSpozaListy.TabIndex = 42;
            this.btPrzelaczSpozaListy.TabStop = false;
            this.btPrzelaczSpozaListy.Text = @"\/";
            this.btPrzelaczSpozaListy.UseVisualStyleBackColor = true;
            this.btPrzelaczSpozaListy.Click += new System.EventHandler(this.btPrzelaczSpozaListy_Click);
            // 
            // panelOdczytyPrawy
            // 
            this.panelOdczytyPrawy.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panelOdczytyPrawy.Controls.Add(this.panel4);
            this.panelOdczytyPrawy.Controls.Add(this.rbAlarmy);
            this.panelOdczytyPrawy.Controls.Add(this.chUkrywajOdczytane);
            this.panelOdczytyPrawy.Controls.Add(this.rbNieodczytane);
            this.panelOdczytyPrawy.Controls.Add(this.chZaznaczone);
            this.panelOdczytyPrawy.Controls.Add(this.chUtrzymuj);
            this.panelOdczytyPrawy.Controls.Add(this.btTylkoAlarmy);
            this.panelOdczytyPrawy.Controls.Add(this.btSzukaj);
            this.panelOdczytyPrawy.Controls.Add(this.btZapiszWlasnyFormatOdczytow);
            this.panelOdczytyPrawy.Controls.Add(this.panelFiltr);
            this.panelOdczytyPrawy.Location = new System.Drawing.Point(876, 53);
            this.panelOdczytyPrawy.Name = "panelOdczytyPrawy";
            this.panelOdczytyPrawy.Size = new System.Drawing.Size(121, 460);
            this.panelOdczytyPrawy.TabIndex = 29;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labWyciek);
            this.panel4.Controls.Add(this.panel19);
            this.panel4.Controls.Add(this.labAlOptyka);
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.labAlBateria);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.labAlPlomba);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.labAlQmax);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.labAlWsteczny);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.labAlMagnes);
            this.panel4.Controls.Add(this.labAlOdczytOK);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(7, 297);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(110, 163);
            this.panel4.TabIndex = 12;
            // 
            // labWyciek
            // 
            this.labWyciek.AutoSize = true;
            this.labWyciek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labWyciek.Location = new System.Drawing.Point(27, 138);
            this.labWyciek.Name = "labWyciek";
            this.labWyciek.Size = new System.Drawing.Size(40, 13);
            this.labWyciek.TabIndex = 15;
            this.labWyciek.Text = "wyciek";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.Cyan;
            this.panel19.Location = new System.Drawing.Point(5, 137);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(20, 19);
            this.panel19.TabIndex = 14;
            // 
            // labAlOptyka
            // 
            this.labAlOptyka.AutoSize = true;
            this.labAlOptyka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlOptyka.Location = new System.Drawing.Point(28, 100);
            this.labAlOptyka.Name = "labAlOptyka";
            this.labAlOptyka.Size = new System.Drawing.Size(39, 13);
            this.labAlOptyka.TabIndex = 13;
            this.labAlOptyka.Text = "optyka";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(5, 99);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(20, 19);
            this.panel10.TabIndex = 12;
            // 
            // labAlBateria
            // 
            this.labAlBateria.AutoSize = true;
            this.labAlBateria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlBateria.Location = new System.Drawing.Point(28, 81);
            this.labAlBateria.Name = "labAlBateria";
            this.labAlBateria.Size = new System.Drawing.Size(39, 13);
            this.labAlBateria.TabIndex = 11;
            this.labAlBateria.Text = "bateria";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Olive;
            this.panel3.Location = new System.Drawing.Point(5, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(20, 19);
            this.panel3.TabIndex = 10;
            // 
            // labAlPlomba
            // 
            this.labAlPlomba.AutoSize = true;
            this.labAlPlomba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlPlomba.Location = new System.Drawing.Point(28, 62);
            this.labAlPlomba.Name = "labAlPlomba";
            this.labAlPlomba.Size = new System.Drawing.Size(41, 13);
            this.labAlPlomba.TabIndex = 9;
            this.labAlPlomba.Text = "plomba";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Yellow;
            this.panel9.Location = new System.Drawing.Point(5, 61);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(20, 19);
            this.panel9.TabIndex = 8;
            // 
            // labAlQmax
            // 
            this.labAlQmax.AutoSize = true;
            this.labAlQmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlQmax.Location = new System.Drawing.Point(28, 44);
            this.labAlQmax.Name = "labAlQmax";
            this.labAlQmax.Size = new System.Drawing.Size(43, 13);
            this.labAlQmax.TabIndex = 7;
            this.labAlQmax.Text = "> Qmax";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Blue;
            this.panel8.Location = new System.Drawing.Point(5, 42);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(20, 19);
            this.panel8.TabIndex = 6;
            // 
            // labAlWsteczny
            // 
            this.labAlWsteczny.AutoSize = true;
            this.labAlWsteczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlWsteczny.Location = new System.Drawing.Point(27, 119);
            this.labAlWsteczny.Name = "labAlWsteczny";
            this.labAlWsteczny.Size = new System.Drawing.Size(51, 13);
            this.labAlWsteczny.TabIndex = 5;
            this.labAlWsteczny.Text = "wsteczny";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Fuchsia;
            this.panel7.Location = new System.Drawing.Point(5, 118);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(20, 19);
            this.panel7.TabIndex = 4;
            // 
            // labAlMagnes
            // 
            this.labAlMagnes.AutoSize = true;
            this.labAlMagnes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlMagnes.Location = new System.Drawing.Point(27, 23);
            this.labAlMagnes.Name = "labAlMagnes";
            this.labAlMagnes.Size = new System.Drawing.Size(44, 13);
            this.labAlMagnes.TabIndex = 3;
            this.labAlMagnes.Text = "magnes";
            // 
            // labAlOdczytOK
            // 
            this.labAlOdczytOK.AutoSize = true;
            this.labAlOdczytOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labAlOdczytOK.Location = new System.Drawing.Point(27, 4);
            this.labAlOdczytOK.Name = "labAlOdczytOK";
            this.labAlOdczytOK.Size = new System.Drawing.Size(56, 13);
            this.labAlOdczytOK.TabIndex = 2;
            this.labAlOdczytOK.Text = "odczyt OK";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Crimson;
            this.panel6.Location = new System.Drawing.Point(5, 23);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(20, 19);
            this.panel6.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Green;
            this.panel5.Location = new System.Drawing.Point(5, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 19);
            this.panel5.TabIndex = 0;
            // 
            // rbAlarmy
            // 
            this.rbAlarmy.AutoSize = true;
            this.rbAlarmy.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rbAlarmy.Location = new System.Drawing.Point(9, 72);
            this.rbAlarmy.Name = "rbAlarmy";
            this.rbAlarmy.Size = new System.Drawing.Size(67, 18);
            this.rbAlarmy.TabIndex = 0;
            this.rbAlarmy.Text = "alarmy";
            this.rbAlarmy.UseVisualStyleBackColor = true;
            this.rbAlarmy.CheckedChanged += new System.EventHandler(this.chUtrzymuj_CheckedChanged);
            // 
            // chUkrywajOdczytane
            // 
            this.chUkrywajOdczytane.AutoSize = true;
            this.chUkrywajOdczytane.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.chUkrywajOdczytane.Location = new System.Drawing.Point(0, 5);
            this.chUkrywajOdczytane.Name = "chUkrywajOdczytane";
            this.chUkrywajOdczytane.Size = new System.Drawing.Size(91, 32);
            this.chUkrywajOdczytane.TabIndex = 29;
            this.chUkrywajOdczytane.TabStop = false;
            this.chUkrywajOdczytane.Text = "ukrywaj\r\nodczytane";
            this.chUkrywajOdczytane.UseVisualStyleBackColor = true;
            this.chUkrywajOdczytane.CheckedChanged += new System.EventHandler(this.chUkrywajOdczytane_CheckedChanged);
            // 
            // rbNieodczytane
            // 
            this.rbNieodczytane.AutoSize = true;
            this.rbNieodczytane.Checked = true;
            this.rbNieodczytane.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rbNieodczytane.Location = new System.Drawing.Point(9, 55);
            this.rbNieodczytane.Name = "rbNieodczytane";
            this.rbNieodczytane.Size = new System.Drawing.Size(109, 18);
            this.rbNieodczytane.TabIndex = 78;
            this.rbNieodczytane.TabStop = true;
            this.rbNieodczytane.Text = "nieodczytane";
            this.rbNieodczytane.UseVisualStyleBackColor = true;
            this.rbNieodczytane.CheckedChanged += new System.EventHandler(this.chUtrzymuj_CheckedChanged);
            // 
            // chZaznaczone
            // 
            this.chZaznaczone.Location = new System.Drawing.Point(2, 159);
            this.chZaznaczone.Name = "chZaznaczone";
            this.chZaznaczone.Size = new System.Drawing.Size(112, 23);
            this.chZaznaczone.TabIndex = 17;
            this.chZaznaczone.TabStop = false;
            this.chZaznaczone.Text = "Tylko zaznaczone";
            this.chZaznaczone.UseVisualStyleBackColor = true;
            // 
            // chUtrzymuj
            // 
            this.chUtrzymuj.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.chUtrzymuj.Location = new System.Drawing.Point(0, 36);
            this.chUtrzymuj.Name = "chUtrzymuj";
            this.chUtrzymuj.Size = new System.Drawing.Size(126, 20);
            this.chUtrzymuj.TabIndex = 5;
            this.chUtrzymuj.TabStop = false;
            this.chUtrzymuj.Text = "utrzymuj u góry";
            this.chUtrzymuj.UseVisualStyleBackColor = true;
            this.chUtrzymuj.CheckedChanged += new System.EventHandler(this.chUtrzymuj_CheckedChanged);
            // 
            // btTylkoAlarmy
            // 
            this.btTylkoAlarmy.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btTylkoAlarmy.Location = new System.Drawing.Point(1, 181);
            this.btTylkoAlarmy.Name = "btTylkoAlarmy";
            this.btTylkoAlarmy.Size = new System.Drawing.Size(117, 40);
            this.btTylkoAlarmy.TabIndex = 21;
            this.btTylkoAlarmy.TabStop = false;
            this.btTylkoAlarmy.Text = "Pokaż tylko\r\nalarmy";
            this.btTylkoAlarmy.UseVisualStyleBackColor = true;
            this.btTylkoAlarmy.Click += new System.EventHandler(this.btTylkoAlarmy_Click);
            // 
            // btSzukaj
            // 
            this.btSzukaj.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btSzukaj.Location = new System.Drawing.Point(1, 135);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(117, 24);
            this.btSzukaj.TabIndex = 26;
            this.btSzukaj.TabStop = false;
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.bt_Click);
            // 
            // btZapiszWlasnyFormatOdczytow
            // 
            this.btZapiszWlasnyFormatOdczytow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.btZapiszWlasnyFormatOdczytow.Location = new System.Drawing.Point(1, 92);
            this.btZapiszWlasnyFormatOdczytow.Name = "btZapiszWlasnyFormatOdczytow";
            this.btZapiszWlasnyFormatOdczytow.Size = new System.Drawing.Size(117, 41);
            this.btZapiszWlasnyFormatOdczytow.TabIndex = 6;
            this.btZapiszWlasnyFormatOdczytow.TabStop = false;
            this.btZapiszWlasnyFormatOdczytow.Text = "Zapisz odczyty";
            this.btZapiszWlasnyFormatOdczytow.UseVisualStyleBackColor = true;
            this.btZapiszWlasnyFormatOdczytow.Click += new System.EventHandler(this.btZapiszWlasnyFormatOdczytow_Click);
            // 
            // panelFiltr
            // 
            this.panelFiltr.Controls.Add(this.cbSpisUlic);
            this.panelFiltr.Controls.Add(this.chFiltrujUlice);
            this.panelFiltr.Location = new System.Drawing.Point(1, 250);
            this.panelFiltr.Name = "panelFiltr";
            this.panelFiltr.Size = new System.Drawing.Size(116, 44);
            this.panelFiltr.TabIndex = 43;
            // 
            // cbSpisUlic
            // 
            this.cbSpisUlic.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.cbSpisUlic.FormattingEnabled = true;
            this.cbSpisUlic.Location = new System.Drawing.Point(1, 23);
            this.cbSpisUlic.Name = "cbSpisUlic";
            this.cbSpisUlic.Size = new System.Drawing.Size(115, 21);
            this.cbSpisUlic.TabIndex = 1;
            this.cbSpisUlic.TabStop = false;
            this.cbSpisUlic.DropDown += new System.EventHandler(this.cbSpisUlic_DropDown);
            this.cbSpisUlic.SelectedIndexChanged += new System.EventHandler(this.cbSpisUlic_SelectedIndexChanged);
            this.cbSpisUlic.DropDownClosed += new System.EventHandler(this.cbSpisUlic_DropDownClosed);
            this.cbSpisUlic.TextChanged += new System.EventHandler(this.cbSpisUlic_SelectedIndexChanged);
            this.cbSpisUlic.Click += new System.EventHandler(this.cbSpisUlic_Click);
            this.cbSpisUlic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSpisUlic_KeyPress);
            // 
            // chFiltrujUlice
            // 
            this.chFiltrujUlice.AutoSize = true;
            this.chFiltrujUlice.Location = new System.Drawing.Point(1, 5);
            this.chFiltrujUlice.Name = "chFiltrujUlice";
            this.chFiltrujUlice.Size = new System.Drawing.Size(50, 17);
            this.chFiltrujUlice.TabIndex = 0;
            this.chFiltrujUlice.TabStop = false;
            this.chFiltrujUlice.Text = "Filtruj";
            this.chFiltrujUlice.UseVisualStyleBackColor = true;
            this.chFiltrujUlice.CheckedChanged += new System.EventHandler(this.chFiltrujUlice_CheckedChanged);
            // 
            // panelProgresPrzypisania
            // 
            this.panelProgresPrzypisania.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panelProgresPrzypisania.BorderStyle = BorderStyle.FixedSingle;
            this.panelProgresPrzypisania.Controls.Add(this.progressBarPrzypisania);
            this.panelProgresPrzypisania.Location = new System.Drawing.Point(89, 151);
            this.panelProgresPrzypisania.Name = "panelProgresPrzypisania";
            this.panelProgresPrzypisania.Size = new System.Drawing.Size(428, 48);
            this.panelProgresPrzypisania.TabIndex = 121;
            this.panelProgresPrzypisania.Visible = false;
            // 
            // progressBarPrzypisania
            // 
            this.progressBarPrzypisania.Location = new System.Drawing.Point(13, 9);
            this.progressBarPrzypisania.Name = "progressBarPrzypisania";
            this.progressBarPrzypisania.Size = new System.Drawing.Size(400, 27);
            this.progressBarPrzypisania.TabIndex = 0;
            // 
            // panDodatkoweProgramowanie
            // 
            this.panDodatkoweProgramowanie.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.panDodatkoweProgramowanie.Controls.Add(this.btToWindow);
            this.panDodatkoweProgramowanie.Controls.Add(this.label17);
            this.panDodatkoweProgramowanie.Controls.Add(this.cboPort2Type);
            this.panDodatkoweProgramowanie.Controls.Add(this.panel16);
            this.panDodatkoweProgramowanie.Controls.Add(this.tbUstawieniaKonfiguracji);
            this.panDodatkoweProgramowanie.Controls.Add(this.btCW2);
            this.panDodatkoweProgramowanie.Controls.Add(this.btZW2);
            this.panDodatkoweProgramowanie.Controls.Add(this.labZablokowanoModul);
            this.panDodatkoweProgramowanie.Controls.Add(this.labStanFiltra);
            this.panDodatkoweProgramowanie.Controls.Add(this.btFIltrowanie);
            this.panDodatkoweProgramowanie.Controls.Add(this.btRefresh2Port);
            this.panDodatkoweProgramowanie.Controls.Add(this.btAdditionalRadioPort);
            this.panDodatkoweProgramowanie.Controls.Add(this.cboPort2);
            this.panDodatkoweProgramowanie.Controls.Add(this.mtbNumerSeryjnyOKNO_ODCZYTY);
            this.panDodatkoweProgramowanie.Controls.Add(this.labNrRadio);
            this.panDodatkoweProgramowanie.Controls.Add(this.rtbKopia);
            this.panDodatkoweProgramowanie.Controls.Add(this.label16);
            this.panDodatkoweProgramowanie.Controls.Add(this.nudLitryOKNO_ODCZYTY);
            this.panDodatkoweProgramowanie.Controls.Add(this.mtbNrWodomierzaOKNO_ODCZYTY);
            this.panDodatkoweProgramowanie.Controls.Add(this.label15);
            this.panDodatkoweProgramowanie.Location = new System.Drawing.Point(525, 3);
            this.panDodatkoweProgramowanie.Name = "panDodatkoweProgramowanie";
            this.panDodatkoweProgramowanie.Size = new System.Drawing.Size(350, 310);
            this.panDodatkoweProgramowanie.TabIndex = 11;
            this.panDodatkoweProgramowanie.Visible = false;
            // 
            // btToWindow
            // 
            this.btToWindow.Location = new System.Drawing.Point(2, 285);
            this.btToWindow.Name = "btToWindow";
            this.btToWindow.Size = new System.Drawing.Size(120, 23);
            this.btToWindow.TabIndex = 118;
            this.btToWindow.Text = "Do okna";
            this.btToWindow.UseVisualStyleBackColor = true;
            this.btToWindow.Click += new System.EventHandler(this.btToWindow_Click);
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9F);
            this.label17.Location = new System.Drawing.Point(130, 287);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 14);
            this.label17.TabIndex = 117;
            this.label17.Text = "Typ";
            // 
            // cboPort2Type
            // 
            this.cboPort2Type.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.cboPort2Type.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cboPort2Type.FormattingEnabled = true;
            this.cboPort2Type.Items.AddRange(new object[] {
            "RFM-RX2",
            "RFM-RX3"});
            this.cboPort2Type.Location = new System.Drawing.Point(168, 283);
            this.cboPort2Type.Name = "cboPort2Type";
            this.cboPort2Type.Size = new System.Drawing.Size(125, 24);
            this.cboPort2Type.TabIndex = 116;
            this.cboPort2Type.Text = "RFM-RX2";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.cbQ3readingWindow);
            this.panel16.Controls.Add(this.label2);
            this.panel16.Controls.Add(this.label3);
            this.panel16.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.panel16.Location = new System.Drawing.Point(6, 84);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(190, 23);
            this.panel16.TabIndex = 115;
            // 
            // cbQ3readingWindow
            // 
            this.cbQ3readingWindow.FormatString = "N2";
            this.cbQ3readingWindow.FormattingEnabled = true;
            this.cbQ3readingWindow.Items.AddRange(new object[] {
            "1,6",
            "2,5",
            "4",
            "6,3",
            "10",
            "16",
            "25",
            "40",
            "63",
            "100",
            "160",
            "250",
            "400"});
            this.cbQ3readingWindow.Location = new System.Drawing.Point(51, 1);
            this.cbQ3readingWindow.Name = "cbQ3readingWindow";
            this.cbQ3readingWindow.Size = new System.Drawing.Size(83, 22);
            this.cbQ3readingWindow.TabIndex = 3;
            this.cbQ3readingWindow.TabStop = false;
            this.cbQ3readingWindow.Text = "4";
            this.cbQ3readingWindow.SelectedIndexChanged += new System.EventHandler(this.cbQ3readingWindow_SelectedIndexChanged);
            this.cbQ3readingWindow.Click += new System.EventHandler(this.cbQ3readingWindow_Click);
            this.cbQ3readingWindow.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cbQ3ReadingWindow_MouseWheel);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Q3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "m³/h";
            // 
            // tbUstawieniaKonfiguracji
            // 
            this.tbUstawieniaKonfiguracji.BorderStyle = BorderStyle.None;
            this.tbUstawieniaKonfiguracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbUstawieniaKonfiguracji.Location = new System.Drawing.Point(8, 112);
            this.tbUstawieniaKonfiguracji.Name = "tbUstawieniaKonfiguracji";
            this.tbUstawieniaKonfiguracji.Size = new System.Drawing.Size(334, 14);
            this.tbUstawieniaKonfiguracji.TabIndex = 114;
            // 
            // btCW2
            // 
            this.btCW2.BackColor = System.Drawing.Color.MistyRose;
            this.btCW2.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btCW2.Location = new System.Drawing.Point(296, 80);
            this.btCW2.Margin = new Padding(0);
            this.btCW2.Name = "btCW2";
            this.btCW2.Size = new System.Drawing.Size(48, 27);
            this.btCW2.TabIndex = 110;
            this.btCW2.TabStop = false;
            this.btCW2.Text = "cw";
            this.btCW2.TextAlign = ContentAlignment.TopCenter;
            this.btCW2.UseVisualStyleBackColor = false;
            this.btCW2.Click += new System.EventHandler(this.btCW_Click);
            // 
            // btZW2
            // 
            this.btZW2.BackColor = System.Drawing.Color.PowderBlue;
            this.btZW2.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btZW2.Location = new System.Drawing.Point(241, 80);
            this.btZW2.Margin = new Padding(0);
            this.btZW2.Name = "btZW2";
            this.btZW2.Size = new System.Drawing.Size(47, 27);
            this.btZW2.TabIndex = 109;
            this.btZW2.TabStop = false;
            this.btZW2.Text = "zw";
            this.btZW2.TextAlign = ContentAlignment.TopCenter;
            this.btZW2.UseVisualStyleBackColor = false;
            this.btZW2.Click += new System.EventHandler(this.btZW_Click);
            // 
            // labZablokowanoModul
            // 
            this.labZablokowanoModul.AutoSize = true;
            this.labZablokowanoModul.Location = new System.Drawing.Point(6, 262);
            this.labZablokowanoModul.Name = "labZablokowanoModul";
            this.labZablokowanoModul.Size = new System.Drawing.Size(10, 13);
            this.labZablokowanoModul.TabIndex = 108;
            this.labZablokowanoModul.Text = "-";
            // 
            // labStanFiltra
            // 
            this.labStanFiltra.AutoSize = true;
            this.labStanFiltra.Location = new System.Drawing.Point(255, 39);
            this.labStanFiltra.Name = "labStanFiltra";
            this.labStanFiltra.Size = new System.Drawing.Size(77, 13);
            this.labStanFiltra.TabIndex = 107;
            this.labStanFiltra.Text = "Filtr wyłączony";
            // 
            // btFIltrowanie
            // 
            this.btFIltrowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.btFIltrowanie.Location = new System.Drawing.Point(265, 5);
            this.btFIltrowanie.Name = "btFIltrowanie";
            this.btFIltrowanie.Size = new System.Drawing.Size(70, 30);
            this.btFIltrowanie.TabIndex = 106;
            this.btFIltrowanie.Text = "FILTR";
            this.btFIltrowanie.UseVisualStyleBackColor = true;
            this.btFIltrowanie.Click += new System.EventHandler(this.btFIltrowanie_Click);
            // 
            // btRefresh2Port
            // 
            this.btRefresh2Port.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btRefresh2Port.Image = ((Image)(resources.GetObject("btRefresh2Port.Image")));
            this.btRefresh2Port.Location = new System.Drawing.Point(128, 255);
            this.btRefresh2Port.Name = "btRefresh2Port";
            this.btRefresh2Port.Size = new System.Drawing.Size(37, 26);
            this.btRefresh2Port.TabIndex = 105;
            this.btRefresh2Port.UseVisualStyleBackColor = true;
            this.btRefresh2Port.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // btAdditionalRadioPort
            // 
            this.btAdditionalRadioPort.Location = new System.Drawing.Point(296, 255);
            this.btAdditionalRadioPort.Name = "btAdditionalRadioPort";
            this.btAdditionalRadioPort.Size = new System.Drawing.Size(51, 26);
            this.btAdditionalRadioPort.TabIndex = 104;
            this.btAdditionalRadioPort.Text = "OFF";
            this.btAdditionalRadioPort.UseVisualStyleBackColor = true;
            this.btAdditionalRadioPort.Click += new System.EventHandler(this.btAdditionalRadioPort_Click);
            // 
            // cboPort2
            // 
            this.cboPort2.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cboPort2.FormattingEnabled = true;
            this.cboPort2.Location = new System.Drawing.Point(168, 256);
            this.cboPort2.Name = "cboPort2";
            this.cboPort2.Size = new System.Drawing.Size(125, 24);
            this.cboPort2.TabIndex = 10;
            this.cboPort2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPort2_KeyPress);
            // 
            // mtbNumerSeryjnyOKNO_ODCZYTY
            // 
            this.mtbNumerSeryjnyOKNO_ODCZYTY.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mtbNumerSeryjnyOKNO_ODCZYTY.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.mtbNumerSeryjnyOKNO_ODCZYTY.Location = new System.Drawing.Point(129, 54);
            this.mtbNumerSeryjnyOKNO_ODCZYTY.Mask = "00-000000";
            this.mtbNumerSeryjnyOKNO_ODCZYTY.Name = "mtbNumerSeryjnyOKNO_ODCZYTY";
            this.mtbNumerSeryjnyOKNO_ODCZYTY.ReadOnly = true;
            this.mtbNumerSeryjnyOKNO_ODCZYTY.Size = new System.Drawing.Size(125, 23);
            this.mtbNumerSeryjnyOKNO_ODCZYTY.TabIndex = 103;
            this.mtbNumerSeryjnyOKNO_ODCZYTY.TabStop = false;
            this.mtbNumerSeryjnyOKNO_ODCZYTY.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // labNrRadio
            // 
            this.labNrRadio.AutoSize = true;
            this.labNrRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labNrRadio.Location = new System.Drawing.Point(3, 56);
            this.labNrRadio.Name = "labNrRadio";
            this.labNrRadio.Size = new System.Drawing.Size(71, 20);
            this.labNrRadio.TabIndex = 102;
            this.labNrRadio.Text = "Radio Nr";
            // 
            // rtbKopia
            // 
            this.rtbKopia.BorderStyle = BorderStyle.None;
            this.rtbKopia.Font = new System.Drawing.Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rtbKopia.Location = new System.Drawing.Point(3, 134);
            this.rtbKopia.Name = "rtbKopia";
            this.rtbKopia.Size = new System.Drawing.Size(344, 118);
            this.rtbKopia.TabIndex = 19;
            this.rtbKopia.TabStop = false;
            this.rtbKopia.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(4, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 20);
            this.label16.TabIndex = 18;
            this.label16.Text = "Stan";
            // 
            // nudLitryOKNO_ODCZYTY
            // 
            this.nudLitryOKNO_ODCZYTY.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.nudLitryOKNO_ODCZYTY.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.nudLitryOKNO_ODCZYTY.Location = new System.Drawing.Point(129, 1);
            this.nudLitryOKNO_ODCZYTY.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudLitryOKNO_ODCZYTY.Name = "nudLitryOKNO_ODCZYTY";
            this.nudLitryOKNO_ODCZYTY.Size = new System.Drawing.Size(125, 23);
            this.nudLitryOKNO_ODCZYTY.TabIndex = 100;
            this.nudLitryOKNO_ODCZYTY.ValueChanged += new System.EventHandler(this.nudLitryOKNO_ODCZYTY_ValueChanged);
            this.nudLitryOKNO_ODCZYTY.Enter += new System.EventHandler(this.nudLitryOKNO_ODCZYTY_Enter);
            this.nudLitryOKNO_ODCZYTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudLitryOKNO_ODCZYTY_KeyDown);
            // 
            // mtbNrWodomierzaOKNO_ODCZYTY
            // 
            this.mtbNrWodomierzaOKNO_ODCZYTY.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.mtbNrWodomierzaOKNO_ODCZYTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.mtbNrWodomierzaOKNO_ODCZYTY.Location = new System.Drawing.Point(129, 26);
            this.mtbNrWodomierzaOKNO_ODCZYTY.Name = "mtbNrWodomierzaOKNO_ODCZYTY";
            this.mtbNrWodomierzaOKNO_ODCZYTY.Size = new System.Drawing.Size(125, 26);
            this.mtbNrWodomierzaOKNO_ODCZYTY.TabIndex = 101;
            this.mtbNrWodomierzaOKNO_ODCZYTY.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbNrWodomierzaOKNO_ODCZYTY.TextChanged += new System.EventHandler(this.mtbNrWodomierzaOKNO_ODCZYTY_TextChanged);
            this.mtbNrWodomierzaOKNO_ODCZYTY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbNrWodomierzaOKNO_ODCZYTY_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(4, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 20);
            this.label15.TabIndex = 17;
            this.label15.Text = "Nr Wodomierza";
            // 
            // panRejestratorOdczytow
            // 
            this.panRejestratorOdczytow.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.panRejestratorOdczytow.Controls.Add(this.labZrzutOdczytowAktywny);
            this.panRejestratorOdczytow.Controls.Add(this.btReadingsMonitorStop);
            this.panRejestratorOdczytow.Controls.Add(this.nudZrzutOdczytowValue);
            this.panRejestratorOdczytow.Controls.Add(this.label14);
            this.panRejestratorOdczytow.Controls.Add(this.tbRejestracjaOdczytuCzas);
            this.panRejestratorOdczytow.Controls.Add(this.label12);
            this.panRejestratorOdczytow.Controls.Add(this.btReadingsMonitorFileSelect);
            this.panRejestratorOdczytow.Controls.Add(this.tbReadingsMonitorFile);
            this.panRejestratorOdczytow.Controls.Add(this.label11);
            this.panRejestratorOdczytow.Controls.Add(this.label8);
            this.panRejestratorOdczytow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.panRejestratorOdczytow.Location = new System.Drawing.Point(421, 222);
            this.panRejestratorOdczytow.Name = "panRejestratorOdczytow";
            this.panRejestratorOdczytow.Size = new System.Drawing.Size(439, 120);
            this.panRejestratorOdczytow.TabIndex = 45;
            this.panRejestratorOdczytow.Visible = false;
            // 
            // labZrzutOdczytowAktywny
            // 
            this.labZrzutOdczytowAktywny.AutoSize = true;
            this.labZrzutOdczytowAktywny.ForeColor = System.Drawing.Color.Green;
            this.labZrzutOdczytowAktywny.Location = new System.Drawing.Point(3, 94);
            this.labZrzutOdczytowAktywny.Name = "labZrzutOdczytowAktywny";
            this.labZrzutOdczytowAktywny.Size = new System.Drawing.Size(44, 16);
            this.labZrzutOdczytowAktywny.TabIndex = 9;
            this.labZrzutOdczytowAktywny.Text = "active";
            this.labZrzutOdczytowAktywny.Visible = false;
            // 
            // btReadingsMonitorStop
            // 
            this.btReadingsMonitorStop.Location = new System.Drawing.Point(328, 84);
            this.btReadingsMonitorStop.Name = "btReadingsMonitorStop";
            this.btReadingsMonitorStop.Size = new System.Drawing.Size(102, 26);
            this.btReadingsMonitorStop.TabIndex = 8;
            this.btReadingsMonitorStop.TabStop = false;
        }
        #endregion
    }
}
