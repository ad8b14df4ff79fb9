using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// The radio receiver on the Start tab: switching it on and off, the list of ports, the port
    /// activity monitor; saving the radio buffer.
    /// </summary>
    public partial class frmMain
    {
        internal void cmdOpen_Click(object sender, EventArgs e)
        {
            try
            {
                comm.OpenPort(cboPort.Text, radioTypeControl1.RadioType);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ed("langOperacjaNieudana"));
                return;
            }
            btOpenPort.Enabled = false;
            btClosePort.Enabled = true;
            if (sprawdzaniePortu) timerSprawdzaniePortu.Start();
        }

        internal void cmdClose_Click(object sender, EventArgs e)
        {
            timerSprawdzaniePortu.Stop();
            comm.ClosePort();
            btOpenPort.Enabled = true;
            btClosePort.Enabled = false;
        }

        private void btPortRefresh_Click(object sender, EventArgs e)
        {
            OdswiezPorty(cboPort);
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            OdswiezPorty(cboPort2);
        }

        /// <summary>Fills the list with the ports of the system, keeping the chosen one while it is there.</summary>
        private void OdswiezPorty(ComboBox lista)
        {
            string wybrany = lista.Text;
            lista.Items.Clear();
            lista.Items.AddRange(SerialPort.GetPortNames());
            if (lista.Items.Contains(wybrany)) lista.Text = wybrany;
            else if (lista.Items.Count > 0) lista.SelectedIndex = 0;
        }

        /// <summary>
        /// COM activity monitor (every 5 s while the radio is on; the code "comoff" turns it off): when the
        /// port was lost or nothing came from the receiver for a minute, the port is opened again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (!sprawdzaniePortu) return;
            if (comm.comPort.IsOpen && DateTime.Now - comm.ostatniOdbior < TimeSpan.FromMinutes(1)) return;
            comm.ClosePort();
            try
            {
                comm.OpenPort(cboPort.Text, radioTypeControl1.RadioType);
            }
            catch (Exception)
            {
                // tried again on the next tick
            }
        }

        private void timerACK_Tick(object sender, EventArgs e)
        {
            // No code starts timerACK and no acknowledgement is awaited; a tick only stops it.
            timerACK.Stop();
        }

        private void btBufferSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "raw";
            saveFileDialog1.Filter = "Odczyty (*.raw)|*.raw|CSV (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FilterIndex == 2) ZapiszBuforCSV(saveFileDialog1.FileName);
                else ZapiszBuforRAW(saveFileDialog1.FileName);
            }
        }
    }
}
