using System;
using System.Windows.Forms;

namespace ProtocolsDatabase
{
    /// <summary>
    /// Edycja informacji końcowych bieżącego protokołu (wiersz bieżący gvProtokoly) przed
    /// jego zamknięciem.
    /// </summary>
    public class FEditEndInfo : Form
    {
        public FEditEndInfo(DataGridView gvProtokoly)
        {
            throw new NotImplementedException("pending: J46");
        }
    }
}
