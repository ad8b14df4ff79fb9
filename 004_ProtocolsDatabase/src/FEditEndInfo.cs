using System;
using System.Windows.Forms;
using ProtocolsDatabase.DBconnection;

namespace ProtocolsDatabase
{
    /// <summary>
    /// Edycja informacji końcowych bieżącego protokołu (wiersz bieżący gvProtokoly) przed
    /// jego zamknięciem: the remarks, which become the body of the acceptance mail.
    /// </summary>
    public class FEditEndInfo : Form
    {
        private readonly DataGridView gvProtokoly;
        private readonly TextBox tbUwagi = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public FEditEndInfo(DataGridView gvProtokoly)
        {
            this.gvProtokoly = gvProtokoly;
            Text = "Uwagi do protokołu " + gvProtokoly["NrDokumentu", gvProtokoly.CurrentRow.Index].Value.ToString().Trim();
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 200);
            tbUwagi.Text = gvProtokoly["Uwagi", gvProtokoly.CurrentRow.Index].Value.ToString();
            var btOK = new Button { Text = "OK", Dock = DockStyle.Bottom };
            btOK.Click += btOK_Click;
            Controls.Add(tbUwagi);
            Controls.Add(btOK);
        }

        /// <summary>
        /// The remarks go to the database and to the grid row, from which UpdateCurrentRecordInfo
        /// builds the mail.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            var protokol = Database.GetProtocol((long)gvProtokoly[0, gvProtokoly.CurrentRow.Index].Value);
            protokol.Uwagi = tbUwagi.Text.Trim();
            Database.InsertOrUpdateProtocol(protokol);
            gvProtokoly["Uwagi", gvProtokoly.CurrentRow.Index].Value = protokol.Uwagi;
            Close();
        }
    }
}
