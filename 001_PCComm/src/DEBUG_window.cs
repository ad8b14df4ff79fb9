using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Service window opened by the hidden code "debug" (tbOdblokowanieDev, frmMain.wyswietlono_okno_debug):
    /// the lines of the radio buffer.
    /// </summary>
    public class DEBUG_window : Form
    {
        public DEBUG_window(CommunicationManager comm, frmMain frm)
        {
            Text = "DEBUG";
            Size = new Size(700, 400);
            TextBox tbBufor = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 8F) };
            tbBufor.Lines = comm.listaOdczytow.ToArray();
            Controls.Add(tbBufor);
            frm.wyswietlono_okno_debug = true;
            FormClosed += (s, e) => frm.wyswietlono_okno_debug = false;
        }
    }
}
