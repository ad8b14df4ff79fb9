/*
 * Lines are appended, each in its own colour, to a read-only rich text box. A user close becomes
 * Hide, so the same instance and its text last until Clear is called. The Lock and Unlock calls
 * must bracket a download.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Report window of the download of readings from the server (frmMain.importReadingsReportControl).
    /// It is kept and shown again for the next download, so closing it only hides it; while a download
    /// runs (LockCloseButton) it cannot be closed.
    /// </summary>
    public class ReportForm : Form
    {
        private RichTextBox rtbRaport;
        private Button btZamknij;
        /// <summary>
        /// Read by the FormClosing handler, because disabling the button alone would not stop a
        /// close from the title bar.
        /// </summary>
        private bool zablokowanyZamknij = false;

        public ReportForm(frmMain frm)
        {
            InitializeComponent();
            Text = frm.ed("langPobieranieOdczytow");
            btZamknij.Text = frm.ed("langZamknij");
        }

        private void InitializeComponent()
        {
            this.rtbRaport = new RichTextBox();
            this.btZamknij = new Button();
            this.SuspendLayout();
            //
            // rtbRaport
            //
            this.rtbRaport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbRaport.BackColor = Color.White;
            this.rtbRaport.Location = new Point(12, 12);
            this.rtbRaport.Name = "rtbRaport";
            this.rtbRaport.ReadOnly = true;
            this.rtbRaport.Size = new Size(560, 380);
            this.rtbRaport.TabIndex = 0;
            this.rtbRaport.Text = "";
            //
            // btZamknij
            //
            this.btZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btZamknij.Location = new Point(472, 402);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new Size(100, 28);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            //
            // ReportForm
            //
            this.ClientSize = new Size(584, 442);
            this.Controls.Add(this.rtbRaport);
            this.Controls.Add(this.btZamknij);
            this.Name = "ReportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pobieranie odczytów";
            this.FormClosing += new FormClosingEventHandler(this.ReportForm_FormClosing);
            this.ResumeLayout(false);
        }

        public void AddMessage(string wiadomosc)
        {
            AddColorMessage(wiadomosc, rtbRaport.ForeColor);
        }

        public void AddColorMessage(string wiadomosc, Color kolor)
        {
            // An empty selection at the end makes the colour apply only to the appended text. The
            // colour is reset afterwards so that later appends use the default.
            rtbRaport.SelectionStart = rtbRaport.TextLength;
            rtbRaport.SelectionLength = 0;
            rtbRaport.SelectionColor = kolor;
            rtbRaport.AppendText(wiadomosc + "\n");
            rtbRaport.SelectionColor = rtbRaport.ForeColor;
            rtbRaport.ScrollToCaret();
        }

        public void Clear()
        {
            rtbRaport.Clear();
        }

        public void LockCloseButton()
        {
            zablokowanyZamknij = true;
            btZamknij.Enabled = false;
        }

        public void UnlockCloseButton()
        {
            zablokowanyZamknij = false;
            btZamknij.Enabled = true;
        }

        private void btZamknij_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are cancelled. Other reasons, such as application exit or Windows
            // shutdown, let the form close for real.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                if (!zablokowanyZamknij)
                    Hide();
            }
        }
    }
}
