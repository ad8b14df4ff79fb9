/*
 * Wraps two radio buttons in a group box and exposes them as one RadioTypeEnum value; RFM-RX2 is
 * checked at start.
 */
using System.Drawing;
using System.Windows.Forms;
using Common.Models;

namespace PCComm
{
    /// <summary>
    /// Choice of the radio receiver on the Start tab (RFM-RX2 or RFM-RX3); its serial settings are in
    /// Common.Models.RadioParameters.
    /// </summary>
    public class RadioTypeControl : UserControl
    {
        private GroupBox grTypOdbiornika;
        private RadioButton rbRfmRx2;
        private RadioButton rbRfmRx3;

        public RadioTypeControl()
        {
            InitializeComponent();
        }

        /// <summary>The receiver chosen.</summary>
        public RadioTypeEnum RadioType
        {
            // Anything but RFM-RX3 checked reads as RFM-RX2. Setting another enum value unchecks
            // both buttons, and the getter then returns rfmRx2.
            get { return rbRfmRx3.Checked ? RadioTypeEnum.rfmRx3 : RadioTypeEnum.rfmRx2; }
            set
            {
                rbRfmRx2.Checked = value == RadioTypeEnum.rfmRx2;
                rbRfmRx3.Checked = value == RadioTypeEnum.rfmRx3;
            }
        }

        private void InitializeComponent()
        {
            this.grTypOdbiornika = new GroupBox();
            this.rbRfmRx2 = new RadioButton();
            this.rbRfmRx3 = new RadioButton();
            this.grTypOdbiornika.SuspendLayout();
            this.SuspendLayout();
            //
            // grTypOdbiornika
            //
            this.grTypOdbiornika.Controls.Add(this.rbRfmRx2);
            this.grTypOdbiornika.Controls.Add(this.rbRfmRx3);
            this.grTypOdbiornika.Dock = DockStyle.Fill;
            this.grTypOdbiornika.Name = "grTypOdbiornika";
            this.grTypOdbiornika.TabIndex = 0;
            this.grTypOdbiornika.TabStop = false;
            this.grTypOdbiornika.Text = "Typ odbiornika";
            //
            // rbRfmRx2
            //
            this.rbRfmRx2.AutoSize = true;
            this.rbRfmRx2.Checked = true;
            this.rbRfmRx2.Location = new Point(10, 22);
            this.rbRfmRx2.Name = "rbRfmRx2";
            this.rbRfmRx2.TabIndex = 0;
            this.rbRfmRx2.TabStop = true;
            this.rbRfmRx2.Text = "RFM-RX2";
            //
            // rbRfmRx3
            //
            this.rbRfmRx3.AutoSize = true;
            this.rbRfmRx3.Location = new Point(10, 48);
            this.rbRfmRx3.Name = "rbRfmRx3";
            this.rbRfmRx3.TabIndex = 1;
            this.rbRfmRx3.Text = "RFM-RX3";
            //
            // RadioTypeControl
            //
            this.Controls.Add(this.grTypOdbiornika);
            this.Name = "RadioTypeControl";
            this.Size = new Size(193, 84);
            this.grTypOdbiornika.ResumeLayout(false);
            this.grTypOdbiornika.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
