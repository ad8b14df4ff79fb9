namespace PCComm
{
    partial class formWybierzJezyk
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formWybierzJezyk));
            this.btPolski = new System.Windows.Forms.Button();
            this.btAngielski = new System.Windows.Forms.Button();
            this.btWloski = new System.Windows.Forms.Button();
            this.btFrancuski = new System.Windows.Forms.Button();
            this.btHiszpanski = new System.Windows.Forms.Button();
            this.btCzeski = new System.Windows.Forms.Button();
            this.btRuski = new System.Windows.Forms.Button();
            this.btFinski = new System.Windows.Forms.Button();
            this.btWegierski = new System.Windows.Forms.Button();
            this.btChorwacki = new System.Windows.Forms.Button();
            this.picChor = new System.Windows.Forms.PictureBox();
            this.picHUN = new System.Windows.Forms.PictureBox();
            this.picFin = new System.Windows.Forms.PictureBox();
            this.picRus = new System.Windows.Forms.PictureBox();
            this.picCZE = new System.Windows.Forms.PictureBox();
            this.picEsp = new System.Windows.Forms.PictureBox();
            this.picFra = new System.Windows.Forms.PictureBox();
            this.picIT = new System.Windows.Forms.PictureBox();
            this.picEN = new System.Windows.Forms.PictureBox();
            this.picPL = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picChor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHUN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCZE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPL)).BeginInit();
            this.SuspendLayout();
            // 
            // btPolski
            // 
            this.btPolski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPolski.Location = new System.Drawing.Point(622, 123);
            this.btPolski.Name = "btPolski";
            this.btPolski.Size = new System.Drawing.Size(151, 23);
            this.btPolski.TabIndex = 3;
            this.btPolski.Text = "Wybierz POLSKI";
            this.btPolski.UseVisualStyleBackColor = true;
            this.btPolski.Click += new System.EventHandler(this.btPolski_Click);
            // 
            // btAngielski
            // 
            this.btAngielski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAngielski.Location = new System.Drawing.Point(222, 123);
            this.btAngielski.Name = "btAngielski";
            this.btAngielski.Size = new System.Drawing.Size(151, 23);
            this.btAngielski.TabIndex = 4;
            this.btAngielski.Text = "Select ENGLISH";
            this.btAngielski.UseVisualStyleBackColor = true;
            this.btAngielski.Click += new System.EventHandler(this.btAngielski_Click);
            // 
            // btWloski
            // 
            this.btWloski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btWloski.Location = new System.Drawing.Point(18, 123);
            this.btWloski.Name = "btWloski";
            this.btWloski.Size = new System.Drawing.Size(165, 23);
            this.btWloski.TabIndex = 5;
            this.btWloski.Text = "Selezionare ITALIANO";
            this.btWloski.UseVisualStyleBackColor = true;
            this.btWloski.Click += new System.EventHandler(this.btWloski_Click);
            // 
            // btFrancuski
            // 
            this.btFrancuski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFrancuski.Location = new System.Drawing.Point(613, 280);
            this.btFrancuski.Name = "btFrancuski";
            this.btFrancuski.Size = new System.Drawing.Size(173, 23);
            this.btFrancuski.TabIndex = 6;
            this.btFrancuski.Text = "Sélectionnez FRANÇAIS";
            this.btFrancuski.UseVisualStyleBackColor = true;
            this.btFrancuski.Click += new System.EventHandler(this.btFrancuski_Click);
            // 
            // btHiszpanski
            // 
            this.btHiszpanski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHiszpanski.Location = new System.Drawing.Point(413, 123);
            this.btHiszpanski.Name = "btHiszpanski";
            this.btHiszpanski.Size = new System.Drawing.Size(173, 23);
            this.btHiszpanski.TabIndex = 8;
            this.btHiszpanski.Text = "Seleccione ESPAÑOL";
            this.btHiszpanski.UseVisualStyleBackColor = true;
            this.btHiszpanski.Click += new System.EventHandler(this.btHiszpanski_Click);
            // 
            // btCzeski
            // 
            this.btCzeski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCzeski.Location = new System.Drawing.Point(216, 280);
            this.btCzeski.Name = "btCzeski";
            this.btCzeski.Size = new System.Drawing.Size(173, 23);
            this.btCzeski.TabIndex = 10;
            this.btCzeski.Text = "Vyberte ČESKÉ";
            this.btCzeski.UseVisualStyleBackColor = true;
            this.btCzeski.Click += new System.EventHandler(this.btCzeski_Click);
            // 
            // btRuski
            // 
            this.btRuski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRuski.Location = new System.Drawing.Point(225, 436);
            this.btRuski.Name = "btRuski";
            this.btRuski.Size = new System.Drawing.Size(153, 42);
            this.btRuski.TabIndex = 12;
            this.btRuski.Text = "Выберите язык Русский";
            this.btRuski.UseVisualStyleBackColor = true;
            this.btRuski.Click += new System.EventHandler(this.btRuski_Click);
            // 
            // btFinski
            // 
            this.btFinski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFinski.Location = new System.Drawing.Point(422, 280);
            this.btFinski.Name = "btFinski";
            this.btFinski.Size = new System.Drawing.Size(153, 25);
            this.btFinski.TabIndex = 14;
            this.btFinski.Text = "Valitse SUOMI";
            this.btFinski.UseVisualStyleBackColor = true;
            this.btFinski.Click += new System.EventHandler(this.btFinski_Click);
            // 
            // btWegierski
            // 
            this.btWegierski.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btWegierski.Location = new System.Drawing.Point(25, 280);
            this.btWegierski.Name = "btWegierski";
            this.btWegierski.Size = new System.Drawing.Size(153, 25);
            this.btWegierski.TabIndex = 17;
            this.btWegierski.Text = "Válassza MAGYAR";
            this.btWegierski.UseVisualStyleBackColor = true;
            this.btWegierski.Click += new System.EventHandler(this.btWegierski_Click);
            // 
            // btChorwacki
            // 
            this.btChorwacki.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btChorwacki.Location = new System.Drawing.Point(422, 436);
            this.btChorwacki.Name = "btChorwacki";
            this.btChorwacki.Size = new System.Drawing.Size(153, 42);
            this.btChorwacki.TabIndex = 18;
            this.btChorwacki.Text = "Odaberite hrvatski";
            this.btChorwacki.UseVisualStyleBackColor = true;
            this.btChorwacki.Click += new System.EventHandler(this.btChorwacki_Click);
            // 
            // picChor
            // 
            this.picChor.Image = global::PCComm.Properties.Resources.Croatia;
            this.picChor.Location = new System.Drawing.Point(422, 336);
            this.picChor.Name = "picChor";
            this.picChor.Size = new System.Drawing.Size(153, 94);
            this.picChor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picChor.TabIndex = 19;
            this.picChor.TabStop = false;
            this.picChor.Click += new System.EventHandler(this.btChorwacki_Click);
            // 
            // picHUN
            // 
            this.picHUN.Image = ((System.Drawing.Image)(resources.GetObject("picHUN.Image")));
            this.picHUN.Location = new System.Drawing.Point(25, 180);
            this.picHUN.Name = "picHUN";
            this.picHUN.Size = new System.Drawing.Size(153, 94);
            this.picHUN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHUN.TabIndex = 16;
            this.picHUN.TabStop = false;
            this.picHUN.Click += new System.EventHandler(this.btWegierski_Click);
            // 
            // picFin
            // 
            this.picFin.Image = global::PCComm.Properties.Resources.finlandia_flaga;
            this.picFin.Location = new System.Drawing.Point(422, 180);
            this.picFin.Name = "picFin";
            this.picFin.Size = new System.Drawing.Size(153, 94);
            this.picFin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFin.TabIndex = 15;
            this.picFin.TabStop = false;
            this.picFin.Click += new System.EventHandler(this.btFinski_Click);
            // 
            // picRus
            // 
            this.picRus.Image = global::PCComm.Properties.Resources.russiaflag;
            this.picRus.Location = new System.Drawing.Point(225, 336);
            this.picRus.Name = "picRus";
            this.picRus.Size = new System.Drawing.Size(153, 94);
            this.picRus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRus.TabIndex = 13;
            this.picRus.TabStop = false;
            this.picRus.Click += new System.EventHandler(this.btRuski_Click);
            // 
            // picCZE
            // 
            this.picCZE.Image = ((System.Drawing.Image)(resources.GetObject("picCZE.Image")));
            this.picCZE.Location = new System.Drawing.Point(225, 180);
            this.picCZE.Name = "picCZE";
            this.picCZE.Size = new System.Drawing.Size(153, 94);
            this.picCZE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCZE.TabIndex = 11;
            this.picCZE.TabStop = false;
            this.picCZE.Click += new System.EventHandler(this.btCzeski_Click);
            // 
            // picEsp
            // 
            this.picEsp.Image = ((System.Drawing.Image)(resources.GetObject("picEsp.Image")));
            this.picEsp.Location = new System.Drawing.Point(422, 23);
            this.picEsp.Name = "picEsp";
            this.picEsp.Size = new System.Drawing.Size(153, 94);
            this.picEsp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEsp.TabIndex = 9;
            this.picEsp.TabStop = false;
            this.picEsp.Click += new System.EventHandler(this.btHiszpanski_Click);
            // 
            // picFra
            // 
            this.picFra.Image = ((System.Drawing.Image)(resources.GetObject("picFra.Image")));
            this.picFra.Location = new System.Drawing.Point(622, 180);
            this.picFra.Name = "picFra";
            this.picFra.Size = new System.Drawing.Size(153, 94);
            this.picFra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFra.TabIndex = 7;
            this.picFra.TabStop = false;
            this.picFra.Click += new System.EventHandler(this.btFrancuski_Click);
            // 
            // picIT
            // 
            this.picIT.Image = ((System.Drawing.Image)(resources.GetObject("picIT.Image")));
            this.picIT.Location = new System.Drawing.Point(25, 23);
            this.picIT.Name = "picIT";
            this.picIT.Size = new System.Drawing.Size(153, 94);
            this.picIT.TabIndex = 2;
            this.picIT.TabStop = false;
            this.picIT.Click += new System.EventHandler(this.btWloski_Click);
            // 
            // picEN
            // 
            this.picEN.Image = ((System.Drawing.Image)(resources.GetObject("picEN.Image")));
            this.picEN.Location = new System.Drawing.Point(222, 23);
            this.picEN.Name = "picEN";
            this.picEN.Size = new System.Drawing.Size(152, 94);
            this.picEN.TabIndex = 1;
            this.picEN.TabStop = false;
            this.picEN.Click += new System.EventHandler(this.btAngielski_Click);
            // 
            // picPL
            // 
            this.picPL.Image = ((System.Drawing.Image)(resources.GetObject("picPL.Image")));
            this.picPL.Location = new System.Drawing.Point(622, 23);
            this.picPL.Name = "picPL";
            this.picPL.Size = new System.Drawing.Size(151, 94);
            this.picPL.TabIndex = 0;
            this.picPL.TabStop = false;
            this.picPL.Click += new System.EventHandler(this.btPolski_Click);
            // 
            // formWybierzJezyk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(797, 489);
            this.Controls.Add(this.picChor);
            this.Controls.Add(this.btChorwacki);
            this.Controls.Add(this.btWegierski);
            this.Controls.Add(this.picHUN);
            this.Controls.Add(this.picFin);
            this.Controls.Add(this.btFinski);
            this.Controls.Add(this.picRus);
            this.Controls.Add(this.btRuski);
            this.Controls.Add(this.picCZE);
            this.Controls.Add(this.btCzeski);
            this.Controls.Add(this.picEsp);
            this.Controls.Add(this.btHiszpanski);
            this.Controls.Add(this.picFra);
            this.Controls.Add(this.btFrancuski);
            this.Controls.Add(this.btWloski);
            this.Controls.Add(this.btAngielski);
            this.Controls.Add(this.btPolski);
            this.Controls.Add(this.picIT);
            this.Controls.Add(this.picEN);
            this.Controls.Add(this.picPL);
            this.Name = "formWybierzJezyk";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LINGUA / LANGUAGE / JĘZYK";
            ((System.ComponentModel.ISupportInitialize)(this.picChor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHUN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCZE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPL)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picPL;
        private System.Windows.Forms.PictureBox picEN;
        private System.Windows.Forms.PictureBox picIT;
        private System.Windows.Forms.Button btPolski;
        private System.Windows.Forms.Button btAngielski;
        private System.Windows.Forms.Button btWloski;
        private System.Windows.Forms.Button btFrancuski;
        private System.Windows.Forms.PictureBox picFra;
        private System.Windows.Forms.PictureBox picEsp;
        private System.Windows.Forms.Button btHiszpanski;
        private System.Windows.Forms.PictureBox picCZE;
        private System.Windows.Forms.Button btCzeski;
        private System.Windows.Forms.PictureBox picRus;
        private System.Windows.Forms.Button btRuski;
        private System.Windows.Forms.PictureBox picFin;
        private System.Windows.Forms.Button btFinski;
        private System.Windows.Forms.PictureBox picHUN;
        private System.Windows.Forms.Button btWegierski;
        private System.Windows.Forms.PictureBox picChor;
        private System.Windows.Forms.Button btChorwacki;
    }
}
