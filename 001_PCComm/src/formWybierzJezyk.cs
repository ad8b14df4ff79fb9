/*
 * Lets the user pick one of ten interface languages. Each button, and the flag picture beside it
 * (which is wired to the same Click handler), writes a fixed index from 0 to 9 into the parent
 * frmMain's wybranoJezyk field and then closes the window. The parent must be passed to the
 * constructor, because every handler writes through that reference.
 */
using System;
using System.Windows.Forms;



namespace PCComm
{
    public partial class formWybierzJezyk: Form
    {
        private frmMain m_parent;
        public formWybierzJezyk(frmMain frm1)
        {
            InitializeComponent();
            // Every handler writes through this reference, so a null frm1 would make every click
            // throw.
            m_parent = frm1;

        }

        private void btPolski_Click(object sender, EventArgs e)
        {
            // These handlers fix the index order, running from Polish 0 through English 1 up to
            // Croatian 9. Changing a number here changes what the parent receives.
            m_parent.wybranoJezyk = 0;
            // No DialogResult is set. If the window is closed any other way, wybranoJezyk keeps
            // the value it had before.
            Close();
        }

        private void btAngielski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 1;
            Close();
        }

        private void btWloski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 2;
            Close();
        }

        private void btFrancuski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 3;
            Close();
        }

        private void btHiszpanski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 4;
            Close();
        }

        private void btCzeski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 5;
            Close();
        }

        private void btRuski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 6;
            Close();
        }

        private void btFinski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 7;
            Close();
        }

        private void btWegierski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 8;
            Close();
        }

        private void btChorwacki_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 9;
            Close();
        }

        
        
    }
}
