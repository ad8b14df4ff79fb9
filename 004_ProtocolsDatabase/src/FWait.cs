/*
 * A small window that stays on top, centred on screen, with a "please wait" label and no close box
 * or taskbar entry. It has no logic of its own, so the code that shows it must also close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ProtocolsDatabase
{
    /// <summary>
    /// Okienko "proszę czekać" pokazywane na czas aktualizacji protokołu i wysyłki maili.
    /// </summary>
    public class FWait : Form
    {
        public FWait()
        {
            var label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Proszę czekać...";
            Controls.Add(label);

            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(220, 60);
            Text = "Protokoły";
        }
    }
}
