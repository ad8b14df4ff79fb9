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
        frmMain m_parent;
        internal CheckedListBox lista = new CheckedListBox();
        internal Button btPrzywroc = new Button();

        public formOdzyskajDane(frmMain frm)
        {
            m_parent = frm;
            Text = frm.ed("langbtOdzyskSkasowanych");
            lista.Dock = DockStyle.Fill;
            lista.CheckOnClick = true;
            btPrzywroc.Dock = DockStyle.Bottom;
            btPrzywroc.Text = frm.ed("langPrzywroc");
            btPrzywroc.Click += btPrzywroc_Click;
            Controls.Add(lista);
            Controls.Add(btPrzywroc);
            foreach (string linia in frm.skasowaneRekordy.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                lista.Items.Add(linia.Substring(1));
        }

        private void btPrzywroc_Click(object sender, EventArgs e)
        {
            // A restored row leaves skasowaneRekordy, so the next save writes it as a normal row.
            foreach (string linia in lista.CheckedItems)
            {
                m_parent.gvLista.Rows.Add(linia.Split(';'));
                m_parent.skasowaneRekordy = m_parent.skasowaneRekordy.Replace("#" + linia + Environment.NewLine, "");
                m_parent.bylaZmiana = true;
            }
            Close();
        }
    }
}
