namespace Common.Controls
{
    partial class SlimConfigurationTypeSelector
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbWodociagi = new System.Windows.Forms.RadioButton();
            this.rb24per7 = new System.Windows.Forms.RadioButton();
            this.rbUniversal = new System.Windows.Forms.RadioButton();
            this.rbWalkBy = new System.Windows.Forms.RadioButton();
            this.labTransmissionMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rbWodociagi
            // 
            this.rbWodociagi.AutoSize = true;
            this.rbWodociagi.Location = new System.Drawing.Point(404, 2);
            this.rbWodociagi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbWodociagi.Name = "rbWodociagi";
            this.rbWodociagi.Size = new System.Drawing.Size(91, 20);
            this.rbWodociagi.TabIndex = 10;
            this.rbWodociagi.Text = "Wodociągi";
            this.rbWodociagi.UseVisualStyleBackColor = true;
            this.rbWodociagi.Visible = false;
            this.rbWodociagi.CheckedChanged += new System.EventHandler(this.rbWodociagi_CheckedChanged);
            // 
            // rb24per7
            // 
            this.rb24per7.AutoSize = true;
            this.rb24per7.Location = new System.Drawing.Point(240, 2);
            this.rb24per7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rb24per7.Name = "rb24per7";
            this.rb24per7.Size = new System.Drawing.Size(55, 20);
            this.rb24per7.TabIndex = 9;
            this.rb24per7.Text = "24/7";
            this.rb24per7.UseVisualStyleBackColor = true;
            this.rb24per7.CheckedChanged += new System.EventHandler(this.rb24per7_CheckedChanged);
            // 
            // rbUniversal
            // 
            this.rbUniversal.AutoSize = true;
            this.rbUniversal.Location = new System.Drawing.Point(124, 2);
            this.rbUniversal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbUniversal.Name = "rbUniversal";
            this.rbUniversal.Size = new System.Drawing.Size(103, 20);
            this.rbUniversal.TabIndex = 8;
            this.rbUniversal.Text = "Uniwersalny";
            this.rbUniversal.UseVisualStyleBackColor = true;
            this.rbUniversal.Visible = false;
            this.rbUniversal.CheckedChanged += new System.EventHandler(this.rbUniversal_CheckedChanged);
            // 
            // rbWalkBy
            // 
            this.rbWalkBy.AutoSize = true;
            this.rbWalkBy.Checked = true;
            this.rbWalkBy.Location = new System.Drawing.Point(312, 2);
            this.rbWalkBy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbWalkBy.Name = "rbWalkBy";
            this.rbWalkBy.Size = new System.Drawing.Size(77, 20);
            this.rbWalkBy.TabIndex = 7;
            this.rbWalkBy.TabStop = true;
            this.rbWalkBy.Text = "Walk-By";
            this.rbWalkBy.UseVisualStyleBackColor = true;
            this.rbWalkBy.CheckedChanged += new System.EventHandler(this.rbWalkBy_CheckedChanged);
            // 
            // labTransmissionMode
            // 
            this.labTransmissionMode.AutoSize = true;
            this.labTransmissionMode.Location = new System.Drawing.Point(1, 3);
            this.labTransmissionMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labTransmissionMode.Name = "labTransmissionMode";
            this.labTransmissionMode.Size = new System.Drawing.Size(111, 16);
            this.labTransmissionMode.TabIndex = 6;
            this.labTransmissionMode.Text = "Tryb nadawania";
            // 
            // SlimConfigurationTypeSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbWodociagi);
            this.Controls.Add(this.rb24per7);
            this.Controls.Add(this.rbUniversal);
            this.Controls.Add(this.rbWalkBy);
            this.Controls.Add(this.labTransmissionMode);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SlimConfigurationTypeSelector";
            this.Size = new System.Drawing.Size(501, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbWodociagi;
        private System.Windows.Forms.RadioButton rb24per7;
        private System.Windows.Forms.RadioButton rbUniversal;
        private System.Windows.Forms.RadioButton rbWalkBy;
        private System.Windows.Forms.Label labTransmissionMode;
    }
}
