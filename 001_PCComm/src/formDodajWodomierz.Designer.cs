namespace PCComm
{
    partial class formDodajWodomierz
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btAkcja = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labWprowadzonyNumerWodomierzaJuzJestObecny = new System.Windows.Forms.Label();
            this.labWprowadzonyNumerRadiaJuzJestObecny = new System.Windows.Forms.Label();
            this.labID = new System.Windows.Forms.Label();
            this.mtbID = new System.Windows.Forms.MaskedTextBox();
            this.labNrWodomierza = new System.Windows.Forms.Label();
            this.mtbNrWodomierza = new System.Windows.Forms.MaskedTextBox();
            this.btEdRadio = new System.Windows.Forms.Button();
            this.chNieWychodz = new System.Windows.Forms.CheckBox();
            this.btNastepny = new System.Windows.Forms.Button();
            this.btPoprzedni = new System.Windows.Forms.Button();
            this.btDodajDoTegoSamego = new System.Windows.Forms.Button();
            this.btCzyscCalosc = new System.Windows.Forms.Button();
            this.chAuto = new System.Windows.Forms.CheckBox();
            this.btZW = new System.Windows.Forms.Button();
            this.btCW = new System.Windows.Forms.Button();
            this.labInfo = new System.Windows.Forms.Label();
            this.mtbInfo = new System.Windows.Forms.MaskedTextBox();
            this.btZwiekszNrLokalu = new System.Windows.Forms.Button();
            this.labNazwisko = new System.Windows.Forms.Label();
            this.mtbNazwisko = new System.Windows.Forms.MaskedTextBox();
            this.labImie = new System.Windows.Forms.Label();
            this.mtbImie = new System.Windows.Forms.MaskedTextBox();
            this.btPobierzUliNrD = new System.Windows.Forms.Button();
            this.labMieszkanie = new System.Windows.Forms.Label();
            this.mtbLokal = new System.Windows.Forms.MaskedTextBox();
            this.labUlica = new System.Windows.Forms.Label();
            this.mtbUlica = new System.Windows.Forms.MaskedTextBox();
            this.labMiasto = new System.Windows.Forms.Label();
            this.mtbMiasto = new System.Windows.Forms.MaskedTextBox();
            this.labNrRadia = new System.Windows.Forms.Label();
            this.mtbNrRadia = new System.Windows.Forms.MaskedTextBox();
            this.chZachowajDaneBudynku = new System.Windows.Forms.CheckBox();
            this.chZapisujPoKazdejZmianie = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAkcja
            // 
            this.btAkcja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btAkcja.Location = new System.Drawing.Point(521, 267);
            this.btAkcja.Name = "btAkcja";
            this.btAkcja.Size = new System.Drawing.Size(186, 37);
            this.btAkcja.TabIndex = 10;
            this.btAkcja.Text = "Akcja";
            this.btAkcja.UseVisualStyleBackColor = true;
            this.btAkcja.Click += new System.EventHandler(this.btAkcja_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labWprowadzonyNumerWodomierzaJuzJestObecny);
            this.panel1.Controls.Add(this.labWprowadzonyNumerRadiaJuzJestObecny);
            this.panel1.Controls.Add(this.labID);
            this.panel1.Controls.Add(this.mtbID);
            this.panel1.Controls.Add(this.labNrWodomierza);
            this.panel1.Controls.Add(this.mtbNrWodomierza);
            this.panel1.Controls.Add(this.btEdRadio);
            this.panel1.Controls.Add(this.chNieWychodz);
            this.panel1.Controls.Add(this.btNastepny);
            this.panel1.Controls.Add(this.btPoprzedni);
            this.panel1.Controls.Add(this.btAkcja);
            this.panel1.Controls.Add(this.btDodajDoTegoSamego);
            this.panel1.Controls.Add(this.btCzyscCalosc);
            this.panel1.Controls.Add(this.chAuto);
            this.panel1.Controls.Add(this.btZW);
            this.panel1.Controls.Add(this.btCW);
            this.panel1.Controls.Add(this.labInfo);
            this.panel1.Controls.Add(this.mtbInfo);
            this.panel1.Controls.Add(this.btZwiekszNrLokalu);
            this.panel1.Controls.Add(this.labNazwisko);
            this.panel1.Controls.Add(this.mtbNazwisko);
            this.panel1.Controls.Add(this.labImie);
            this.panel1.Controls.Add(this.mtbImie);
            this.panel1.Controls.Add(this.btPobierzUliNrD);
            this.panel1.Controls.Add(this.labMieszkanie);
            this.panel1.Controls.Add(this.mtbLokal);
            this.panel1.Controls.Add(this.labUlica);
            this.panel1.Controls.Add(this.mtbUlica);
            this.panel1.Controls.Add(this.labMiasto);
            this.panel1.Controls.Add(this.mtbMiasto);
            this.panel1.Controls.Add(this.labNrRadia);
            this.panel1.Controls.Add(this.mtbNrRadia);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(719, 314);
            this.panel1.TabIndex = 1;
            // 
            // labWprowadzonyNumerWodomierzaJuzJestObecny
            // 
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.AutoSize = true;
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.ForeColor = System.Drawing.Color.Red;
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Location = new System.Drawing.Point(347, 112);
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Name = "labWprowadzonyNumerWodomierzaJuzJestObecny";
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Size = new System.Drawing.Size(365, 16);
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.TabIndex = 30;
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Text = "Wprowadzony nr wodomierza jest już obecny na liście";
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labWprowadzonyNumerWodomierzaJuzJestObecny.Visible = false;
            // 
            // labWprowadzonyNumerRadiaJuzJestObecny
            // 
            this.labWprowadzonyNumerRadiaJuzJestObecny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labWprowadzonyNumerRadiaJuzJestObecny.AutoSize = true;
            this.labWprowadzonyNumerRadiaJuzJestObecny.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labWprowadzonyNumerRadiaJuzJestObecny.ForeColor = System.Drawing.Color.Red;
            this.labWprowadzonyNumerRadiaJuzJestObecny.Location = new System.Drawing.Point(395, 3);
            this.labWprowadzonyNumerRadiaJuzJestObecny.Name = "labWprowadzonyNumerRadiaJuzJestObecny";
            this.labWprowadzonyNumerRadiaJuzJestObecny.Size = new System.Drawing.Size(320, 16);
            this.labWprowadzonyNumerRadiaJuzJestObecny.TabIndex = 29;
            this.labWprowadzonyNumerRadiaJuzJestObecny.Text = "Wprowadzony nr radia jest już obecny na liście";
            this.labWprowadzonyNumerRadiaJuzJestObecny.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labWprowadzonyNumerRadiaJuzJestObecny.Visible = false;
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labID.Location = new System.Drawing.Point(10, 26);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(22, 18);
            this.labID.TabIndex = 28;
            this.labID.Text = "ID";
            this.labID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbID
            // 
            this.mtbID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbID.Location = new System.Drawing.Point(138, 22);
            this.mtbID.Name = "mtbID";
            this.mtbID.Size = new System.Drawing.Size(201, 26);
            this.mtbID.TabIndex = 1;
            this.mtbID.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbID_KeyPress);
            this.mtbID.Leave += new System.EventHandler(this.mtbID_Leave);
            // 
            // labNrWodomierza
            // 
            this.labNrWodomierza.AutoSize = true;
            this.labNrWodomierza.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNrWodomierza.Location = new System.Drawing.Point(412, 58);
            this.labNrWodomierza.Name = "labNrWodomierza";
            this.labNrWodomierza.Size = new System.Drawing.Size(114, 18);
            this.labNrWodomierza.TabIndex = 26;
            this.labNrWodomierza.Text = "Nr Wodomierza";
            this.labNrWodomierza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbNrWodomierza
            // 
            this.mtbNrWodomierza.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNrWodomierza.Location = new System.Drawing.Point(532, 54);
            this.mtbNrWodomierza.Name = "mtbNrWodomierza";
            this.mtbNrWodomierza.Size = new System.Drawing.Size(175, 26);
            this.mtbNrWodomierza.TabIndex = 7;
            this.mtbNrWodomierza.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbNrWodomierza.TextChanged += new System.EventHandler(this.mtbNrWodomierza_TextChanged);
            this.mtbNrWodomierza.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbNrWodomierza_KeyPress);
            this.mtbNrWodomierza.Leave += new System.EventHandler(this.mtbNrWodomierza_Leave);
            // 
            // btEdRadio
            // 
            this.btEdRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btEdRadio.Location = new System.Drawing.Point(611, 22);
            this.btEdRadio.Name = "btEdRadio";
            this.btEdRadio.Size = new System.Drawing.Size(96, 28);
            this.btEdRadio.TabIndex = 24;
            this.btEdRadio.TabStop = false;
            this.btEdRadio.Text = "odblokuj";
            this.btEdRadio.UseVisualStyleBackColor = true;
            this.btEdRadio.Click += new System.EventHandler(this.btEdRadio_Click);
            // 
            // chNieWychodz
            // 
            this.chNieWychodz.AutoSize = true;
            this.chNieWychodz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chNieWychodz.Location = new System.Drawing.Point(275, 284);
            this.chNieWychodz.Name = "chNieWychodz";
            this.chNieWychodz.Size = new System.Drawing.Size(240, 20);
            this.chNieWychodz.TabIndex = 23;
            this.chNieWychodz.TabStop = false;
            this.chNieWychodz.Text = "Nie zamykaj formularza przy zapisie";
            this.chNieWychodz.UseVisualStyleBackColor = true;
            this.chNieWychodz.Visible = false;
            // 
            // btNastepny
            // 
            this.btNastepny.Location = new System.Drawing.Point(88, 284);
            this.btNastepny.Name = "btNastepny";
            this.btNastepny.Size = new System.Drawing.Size(75, 23);
            this.btNastepny.TabIndex = 22;
            this.btNastepny.TabStop = false;
            this.btNastepny.Text = "Nastepny";
            this.btNastepny.UseVisualStyleBackColor = true;
            this.btNastepny.Visible = false;
            this.btNastepny.Click += new System.EventHandler(this.btNastepny_Click);
            // 
            // btPoprzedni
            // 
            this.btPoprzedni.Location = new System.Drawing.Point(7, 284);
            this.btPoprzedni.Name = "btPoprzedni";
            this.btPoprzedni.Size = new System.Drawing.Size(75, 23);
            this.btPoprzedni.TabIndex = 21;
            this.btPoprzedni.TabStop = false;
            this.btPoprzedni.Text = "Poprzedni";
            this.btPoprzedni.UseVisualStyleBackColor = true;
            this.btPoprzedni.Visible = false;
            this.btPoprzedni.Click += new System.EventHandler(this.btPoprzedni_Click);
            // 
            // btDodajDoTegoSamego
            // 
            this.btDodajDoTegoSamego.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btDodajDoTegoSamego.Location = new System.Drawing.Point(7, 195);
            this.btDodajDoTegoSamego.Name = "btDodajDoTegoSamego";
            this.btDodajDoTegoSamego.Size = new System.Drawing.Size(186, 45);
            this.btDodajDoTegoSamego.TabIndex = 20;
            this.btDodajDoTegoSamego.TabStop = false;
            this.btDodajDoTegoSamego.Text = "Dodaj do tego samego lokalu następny moduł";
            this.btDodajDoTegoSamego.UseVisualStyleBackColor = true;
            this.btDodajDoTegoSamego.Visible = false;
            this.btDodajDoTegoSamego.Click += new System.EventHandler(this.btDodajDoTegoSamego_Click);
            // 
            // btCzyscCalosc
            // 
            this.btCzyscCalosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btCzyscCalosc.Location = new System.Drawing.Point(7, 249);
            this.btCzyscCalosc.Name = "btCzyscCalosc";
            this.btCzyscCalosc.Size = new System.Drawing.Size(136, 32);
            this.btCzyscCalosc.TabIndex = 19;
            this.btCzyscCalosc.TabStop = false;
            this.btCzyscCalosc.Text = "Wyczyść Formularz";
            this.btCzyscCalosc.UseVisualStyleBackColor = true;
            this.btCzyscCalosc.Visible = false;
            this.btCzyscCalosc.Click += new System.EventHandler(this.button1_Click);
            // 
            // chAuto
            // 
            this.chAuto.AutoSize = true;
            this.chAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chAuto.Location = new System.Drawing.Point(497, 92);
            this.chAuto.Name = "chAuto";
            this.chAuto.Size = new System.Drawing.Size(183, 20);
            this.chAuto.TabIndex = 18;
            this.chAuto.TabStop = false;
            this.chAuto.Text = "automatycznie powiększaj";
            this.chAuto.UseVisualStyleBackColor = true;
            this.chAuto.Visible = false;
            // 
            // btZW
            // 
            this.btZW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZW.Location = new System.Drawing.Point(643, 214);
            this.btZW.Name = "btZW";
            this.btZW.Size = new System.Drawing.Size(64, 34);
            this.btZW.TabIndex = 17;
            this.btZW.TabStop = false;
            this.btZW.Text = "ZW";
            this.btZW.UseVisualStyleBackColor = true;
            this.btZW.Click += new System.EventHandler(this.btZW_Click);
            // 
            // btCW
            // 
            this.btCW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btCW.Location = new System.Drawing.Point(492, 214);
            this.btCW.Name = "btCW";
            this.btCW.Size = new System.Drawing.Size(66, 34);
            this.btCW.TabIndex = 16;
            this.btCW.TabStop = false;
            this.btCW.Text = "CW";
            this.btCW.UseVisualStyleBackColor = true;
            this.btCW.Click += new System.EventHandler(this.btCW_Click);
            // 
            // labInfo
            // 
            this.labInfo.AutoSize = true;
            this.labInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labInfo.Location = new System.Drawing.Point(489, 165);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(93, 18);
            this.labInfo.TabIndex = 15;
            this.labInfo.Text = "CW/ZW/Inne";
            // 
            // mtbInfo
            // 
            this.mtbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbInfo.Location = new System.Drawing.Point(492, 186);
            this.mtbInfo.Mask = "AAAAAAAAAAAAAAAAAAAA";
            this.mtbInfo.Name = "mtbInfo";
            this.mtbInfo.Size = new System.Drawing.Size(215, 26);
            this.mtbInfo.TabIndex = 9;
            this.mtbInfo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbInfo.Leave += new System.EventHandler(this.mtbInfo_Leave);
            // 
            // btZwiekszNrLokalu
            // 
            this.btZwiekszNrLokalu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btZwiekszNrLokalu.Location = new System.Drawing.Point(629, 129);
            this.btZwiekszNrLokalu.Name = "btZwiekszNrLokalu";
            this.btZwiekszNrLokalu.Size = new System.Drawing.Size(27, 26);
            this.btZwiekszNrLokalu.TabIndex = 13;
            this.btZwiekszNrLokalu.TabStop = false;
            this.btZwiekszNrLokalu.Text = "+";
            this.btZwiekszNrLokalu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btZwiekszNrLokalu.UseVisualStyleBackColor = true;
            this.btZwiekszNrLokalu.Click += new System.EventHandler(this.btZwiekszNrLokalu_Click);
            // 
            // labNazwisko
            // 
            this.labNazwisko.AutoSize = true;
            this.labNazwisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazwisko.Location = new System.Drawing.Point(10, 63);
            this.labNazwisko.Name = "labNazwisko";
            this.labNazwisko.Size = new System.Drawing.Size(74, 18);
            this.labNazwisko.TabIndex = 12;
            this.labNazwisko.Text = "Nazwisko";
            this.labNazwisko.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbNazwisko
            // 
            this.mtbNazwisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNazwisko.Location = new System.Drawing.Point(138, 59);
            this.mtbNazwisko.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbNazwisko.Name = "mtbNazwisko";
            this.mtbNazwisko.Size = new System.Drawing.Size(260, 26);
            this.mtbNazwisko.TabIndex = 3;
            this.mtbNazwisko.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbNazwisko.Leave += new System.EventHandler(this.mtbNazwisko_Leave);
            // 
            // labImie
            // 
            this.labImie.AutoSize = true;
            this.labImie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labImie.Location = new System.Drawing.Point(10, 98);
            this.labImie.Name = "labImie";
            this.labImie.Size = new System.Drawing.Size(35, 18);
            this.labImie.TabIndex = 10;
            this.labImie.Text = "Imię";
            this.labImie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbImie
            // 
            this.mtbImie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbImie.Location = new System.Drawing.Point(138, 94);
            this.mtbImie.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbImie.Name = "mtbImie";
            this.mtbImie.Size = new System.Drawing.Size(260, 26);
            this.mtbImie.TabIndex = 2;
            this.mtbImie.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbImie.Leave += new System.EventHandler(this.mtbImie_Leave);
            // 
            // btPobierzUliNrD
            // 
            this.btPobierzUliNrD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btPobierzUliNrD.Location = new System.Drawing.Point(207, 195);
            this.btPobierzUliNrD.Name = "btPobierzUliNrD";
            this.btPobierzUliNrD.Size = new System.Drawing.Size(247, 44);
            this.btPobierzUliNrD.TabIndex = 8;
            this.btPobierzUliNrD.TabStop = false;
            this.btPobierzUliNrD.Text = "Pobierz ulicę i numer domu z aktualnie zaznaczonego na liście";
            this.btPobierzUliNrD.UseVisualStyleBackColor = true;
            this.btPobierzUliNrD.Visible = false;
            this.btPobierzUliNrD.Click += new System.EventHandler(this.btPobierzUliNrD_Click);
            // 
            // labMieszkanie
            // 
            this.labMieszkanie.AutoSize = true;
            this.labMieszkanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMieszkanie.Location = new System.Drawing.Point(490, 133);
            this.labMieszkanie.Name = "labMieszkanie";
            this.labMieszkanie.Size = new System.Drawing.Size(39, 18);
            this.labMieszkanie.TabIndex = 7;
            this.labMieszkanie.Text = "lokal";
            this.labMieszkanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbLokal
            // 
            this.mtbLokal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbLokal.Location = new System.Drawing.Point(553, 129);
            this.mtbLokal.Mask = "AAAAAA";
            this.mtbLokal.Name = "mtbLokal";
            this.mtbLokal.Size = new System.Drawing.Size(70, 26);
            this.mtbLokal.TabIndex = 8;
            this.mtbLokal.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbLokal.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.mtbLokal_MaskInputRejected);
            this.mtbLokal.Enter += new System.EventHandler(this.mtbLokal_Enter);
            this.mtbLokal.Leave += new System.EventHandler(this.mtbLokal_Leave);
            // 
            // labUlica
            // 
            this.labUlica.AutoSize = true;
            this.labUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labUlica.Location = new System.Drawing.Point(10, 133);
            this.labUlica.Name = "labUlica";
            this.labUlica.Size = new System.Drawing.Size(107, 18);
            this.labUlica.TabIndex = 5;
            this.labUlica.Text = "Ulica i nr domu";
            this.labUlica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbUlica
            // 
            this.mtbUlica.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbUlica.Location = new System.Drawing.Point(138, 129);
            this.mtbUlica.Name = "mtbUlica";
            this.mtbUlica.Size = new System.Drawing.Size(315, 26);
            this.mtbUlica.TabIndex = 4;
            this.mtbUlica.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbUlica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtbUlica_KeyPress);
            this.mtbUlica.Leave += new System.EventHandler(this.mtbUlica_Leave);
            // 
            // labMiasto
            // 
            this.labMiasto.AutoSize = true;
            this.labMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMiasto.Location = new System.Drawing.Point(10, 165);
            this.labMiasto.Name = "labMiasto";
            this.labMiasto.Size = new System.Drawing.Size(53, 18);
            this.labMiasto.TabIndex = 3;
            this.labMiasto.Text = "Miasto";
            this.labMiasto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbMiasto
            // 
            this.mtbMiasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbMiasto.Location = new System.Drawing.Point(138, 161);
            this.mtbMiasto.Mask = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.mtbMiasto.Name = "mtbMiasto";
            this.mtbMiasto.Size = new System.Drawing.Size(315, 26);
            this.mtbMiasto.TabIndex = 5;
            this.mtbMiasto.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbMiasto.Leave += new System.EventHandler(this.mtbMiasto_Leave);
            // 
            // labNrRadia
            // 
            this.labNrRadia.AutoSize = true;
            this.labNrRadia.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNrRadia.Location = new System.Drawing.Point(409, 26);
            this.labNrRadia.Name = "labNrRadia";
            this.labNrRadia.Size = new System.Drawing.Size(66, 18);
            this.labNrRadia.TabIndex = 1;
            this.labNrRadia.Text = "Nr Radia";
            this.labNrRadia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtbNrRadia
            // 
            this.mtbNrRadia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mtbNrRadia.Location = new System.Drawing.Point(497, 22);
            this.mtbNrRadia.Mask = "00-000000";
            this.mtbNrRadia.Name = "mtbNrRadia";
            this.mtbNrRadia.ReadOnly = true;
            this.mtbNrRadia.Size = new System.Drawing.Size(103, 26);
            this.mtbNrRadia.TabIndex = 6;
            this.mtbNrRadia.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbNrRadia.TextChanged += new System.EventHandler(this.mtbNrRadia_TextChanged);
            this.mtbNrRadia.Enter += new System.EventHandler(this.mtbNrRadia_Enter);
            this.mtbNrRadia.Leave += new System.EventHandler(this.mtbNrRadia_Leave);
            // 
            // chZachowajDaneBudynku
            // 
            this.chZachowajDaneBudynku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chZachowajDaneBudynku.AutoSize = true;
            this.chZachowajDaneBudynku.Checked = true;
            this.chZachowajDaneBudynku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chZachowajDaneBudynku.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZachowajDaneBudynku.Location = new System.Drawing.Point(242, 321);
            this.chZachowajDaneBudynku.Name = "chZachowajDaneBudynku";
            this.chZachowajDaneBudynku.Size = new System.Drawing.Size(485, 18);
            this.chZachowajDaneBudynku.TabIndex = 9;
            this.chZachowajDaneBudynku.TabStop = false;
            this.chZachowajDaneBudynku.Text = "Po dodaniu rekordu zachowaj dane budynku dla następnego dodawania";
            this.chZachowajDaneBudynku.UseVisualStyleBackColor = true;
            this.chZachowajDaneBudynku.Visible = false;
            // 
            // chZapisujPoKazdejZmianie
            // 
            this.chZapisujPoKazdejZmianie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chZapisujPoKazdejZmianie.AutoSize = true;
            this.chZapisujPoKazdejZmianie.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chZapisujPoKazdejZmianie.Location = new System.Drawing.Point(447, 341);
            this.chZapisujPoKazdejZmianie.Name = "chZapisujPoKazdejZmianie";
            this.chZapisujPoKazdejZmianie.Size = new System.Drawing.Size(280, 18);
            this.chZapisujPoKazdejZmianie.TabIndex = 10;
            this.chZapisujPoKazdejZmianie.TabStop = false;
            this.chZapisujPoKazdejZmianie.Text = "Zapisuj nowe dane na bieżąco na dysku";
            this.chZapisujPoKazdejZmianie.UseVisualStyleBackColor = true;
            this.chZapisujPoKazdejZmianie.Visible = false;
            // 
            // formDodajWodomierz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(731, 364);
            this.Controls.Add(this.chZapisujPoKazdejZmianie);
            this.Controls.Add(this.chZachowajDaneBudynku);
            this.Controls.Add(this.panel1);
            this.Name = "formDodajWodomierz";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nowy Wodomierz";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDodajWodomierz_FormClosing);
            this.Load += new System.EventHandler(this.formDodajWodomierz_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btAkcja;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MaskedTextBox mtbNrRadia;
        private System.Windows.Forms.Label labNrRadia;
        private System.Windows.Forms.Label labMiasto;
        private System.Windows.Forms.MaskedTextBox mtbMiasto;
        private System.Windows.Forms.Label labUlica;
        private System.Windows.Forms.MaskedTextBox mtbUlica;
        private System.Windows.Forms.Label labMieszkanie;
        private System.Windows.Forms.MaskedTextBox mtbLokal;
        private System.Windows.Forms.Button btPobierzUliNrD;
        private System.Windows.Forms.CheckBox chZachowajDaneBudynku;
        private System.Windows.Forms.Label labNazwisko;
        private System.Windows.Forms.MaskedTextBox mtbNazwisko;
        private System.Windows.Forms.Label labImie;
        private System.Windows.Forms.MaskedTextBox mtbImie;
        private System.Windows.Forms.Button btZwiekszNrLokalu;
        private System.Windows.Forms.Label labInfo;
        private System.Windows.Forms.MaskedTextBox mtbInfo;
        private System.Windows.Forms.Button btZW;
        private System.Windows.Forms.Button btCW;
        private System.Windows.Forms.CheckBox chAuto;
        private System.Windows.Forms.Button btCzyscCalosc;
        private System.Windows.Forms.Button btDodajDoTegoSamego;
        private System.Windows.Forms.Button btNastepny;
        private System.Windows.Forms.Button btPoprzedni;
        private System.Windows.Forms.CheckBox chNieWychodz;
        private System.Windows.Forms.Button btEdRadio;
        private System.Windows.Forms.CheckBox chZapisujPoKazdejZmianie;
        private System.Windows.Forms.MaskedTextBox mtbNrWodomierza;
        private System.Windows.Forms.Label labNrWodomierza;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.MaskedTextBox mtbID;
        private System.Windows.Forms.Label labWprowadzonyNumerRadiaJuzJestObecny;
        private System.Windows.Forms.Label labWprowadzonyNumerWodomierzaJuzJestObecny;
    }
}
