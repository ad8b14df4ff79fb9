using System;
using System.Windows.Forms;
using Common.Models.Protocols;

namespace ProtocolsDatabase
{
    /// <summary>
    /// Formularz nowego protokołu (FormMode.edit_new) lub edycji istniejącego (FormMode.edit, id).
    /// </summary>
    public class FEditProtocol : Form
    {
        public FEditProtocol(ProtocolManagerControl parent, FormMode mode, bool only60s)
        {
            throw new NotImplementedException("pending: J41");
        }

        public FEditProtocol(ProtocolManagerControl parent, FormMode mode, bool only60s, long id)
        {
            throw new NotImplementedException("pending: J42");
        }
    }
}
