/*
 * A small panel that edits the label name and the label layout type, then closes its host form
 * with DialogResult.OK. The chosen type is held in SelectedQrType, which only the shared
 * CheckedChanged handler of the three radio buttons assigns. Callers read NazwaNaEtkiecie and
 * SelectedQrType after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace PCComm.Controls
{
    public class QrParametersControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNazwaEtykiety;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.RadioButton rb20moduly;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rb20par;
        private System.Windows.Forms.RadioButton rb40par;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both the text box and NazwaNaEtkiecie start from nazwaEtykiety. Checking a radio button
        /// that was not already checked raises CheckedChanged and so sets SelectedQrType. Any other
        /// enum value checks the same button as Pairs20.
        /// </summary>
        public QrParametersControl(string nazwaEtykiety, QrType lastSelectedQrType)
        {
            InitializeComponent();
            this.tbNazwaEtykiety.Text = NazwaNaEtkiecie = nazwaEtykiety;
            switch (lastSelectedQrType)
            {
                case QrType.Pairs20:
                    this.rb20par.Checked = true;
                    break;
                case QrType.Pairs40:
                    this.rb40par.Checked = true;
                    break;
                case QrType.OnlyModules20:
                    this.rb20moduly.Checked = true;
                    break;
                default:
                    this.rb20par.Checked = true;
                    break;
            }
        }

        public string NazwaNaEtkiecie { get; internal set; }
        public QrType SelectedQrType { get; internal set; }

        /// <summary>
        /// Stores the trimmed text box value. When the control is not hosted in a form, nothing
        /// else happens.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            NazwaNaEtkiecie = tbNazwaEtykiety.Text.Trim();
            Form parentForm = FindForm();
            if (parentForm != null)
            {
                parentForm.DialogResult = DialogResult.OK;
                parentForm.Close();
            }
        }

        /// <summary>
        /// Runs for the button being cleared as well as the one being checked. It reads the current
        /// states, so either call leaves the same result. Anything other than the two pair buttons
        /// maps to OnlyModules20.
        /// </summary>
        private void moduly_CheckedChanged(object sender, EventArgs e)
        {
            if (rb20par.Checked)
                SelectedQrType = QrType.Pairs20;
            else if (rb40par.Checked)
                SelectedQrType = QrType.Pairs40;
            else
                SelectedQrType = QrType.OnlyModules20;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rb20par is set to checked before its handler is attached, so that starting state does
        /// not raise CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbNazwaEtykiety = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.rb20moduly = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rb20par = new System.Windows.Forms.RadioButton();
            this.rb40par = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa na etykiecie";
            // 
            // tbNazwaEtykiety
            // 
            this.tbNazwaEtykiety.Location = new System.Drawing.Point(152, 8);
            this.tbNazwaEtykiety.Name = "tbNazwaEtykiety";
            this.tbNazwaEtykiety.Size = new System.Drawing.Size(308, 21);
            this.tbNazwaEtykiety.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(350, 118);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 23);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "OK";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // rb20moduly
            // 
            this.rb20moduly.AutoSize = true;
            this.rb20moduly.Location = new System.Drawing.Point(152, 47);
            this.rb20moduly.Name = "rb20moduly";
            this.rb20moduly.Size = new System.Drawing.Size(94, 17);
            this.rb20moduly.TabIndex = 3;
            this.rb20moduly.Text = "20 modułów";
            this.rb20moduly.UseVisualStyleBackColor = true;
            this.rb20moduly.CheckedChanged += new System.EventHandler(this.moduly_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Rodzaj etykiety";
            // 
            // rb20par
            // 
            this.rb20par.AutoSize = true;
            this.rb20par.Checked = true;
            this.rb20par.Location = new System.Drawing.Point(152, 70);
            this.rb20par.Name = "rb20par";
            this.rb20par.Size = new System.Drawing.Size(180, 17);
            this.rb20par.TabIndex = 5;
            this.rb20par.TabStop = true;
            this.rb20par.Text = "20 modułów + wodomierzy";
            this.rb20par.UseVisualStyleBackColor = true;
            this.rb20par.CheckedChanged += new System.EventHandler(this.moduly_CheckedChanged);
            // 
            // rb40par
            // 
            this.rb40par.AutoSize = true;
            this.rb40par.Location = new System.Drawing.Point(152, 93);
            this.rb40par.Name = "rb40par";
            this.rb40par.Size = new System.Drawing.Size(180, 17);
            this.rb40par.TabIndex = 6;
            this.rb40par.Text = "40 modułów + wodomierzy";
            this.rb40par.UseVisualStyleBackColor = true;
            this.rb40par.CheckedChanged += new System.EventHandler(this.moduly_CheckedChanged);
            // 
            // QrParametersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.rb40par);
            this.Controls.Add(this.rb20par);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rb20moduly);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.tbNazwaEtykiety);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "QrParametersControl";
            this.Size = new System.Drawing.Size(469, 148);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
