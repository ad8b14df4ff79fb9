using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Service window opened by the hidden code "debug" (tbOdblokowanieDev, frmMain.wyswietlono_okno_debug).
    /// </summary>
    public class DEBUG_window : Form
    {
        public DEBUG_window(CommunicationManager comm, frmMain frm)
        {
            throw new NotImplementedException("pending: J38");
        }
    }
}
