using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Restores deleted meters of the list ("Przywróć Usunięte", frmMain.skasowaneRekordy: the '#'-marked
    /// rows kept at the end of the .15t file) back into gvLista.
    /// </summary>
    public class formOdzyskajDane : Form
    {
        public formOdzyskajDane(frmMain frm)
        {
            throw new NotImplementedException("pending: J22");
        }
    }
}
