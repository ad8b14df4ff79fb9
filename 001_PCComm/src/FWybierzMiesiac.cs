/*
 * Builds its controls in code and hides the optional ones according to the constructor flags. It
 * then preloads them from the parent's current values; only btZapisz copies them back. A date in
 * year 2000 stands for "no fixed date" both when loading and when saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Choice made before an export: which reading goes to the file (current one or the one of a
    /// month), and, when the format needs them, which number identifies the meter (meter or radio number),
    /// whether a slash is written with the meter number, and the reading date to write. "Zapisz" writes
    /// the choice into frmMain (selectedMonth, wybranaKolumna, zapisujUkosnikPrzyNrWodomierza,
    /// wybranaDataOdczytuDoZapisuPliku); closing the window otherwise leaves the previous choice there.
    /// </summary>
    public class FWybierzMiesiac : Form
    {
        private frmMain m_parent;
        private ComboBox cbMiesiac;
        private RadioButton rbWodomierz;
        private RadioButton rbRadio;
        private CheckBox chUkosnik;
        private CheckBox chData;
        private DateTimePicker dtpData;
        private Button btZapisz;

        /// <param name="wyborKolumny">show the choice meter number / radio number (wybranaKolumna)</param>
        /// <param name="wyborUkosnika">show the option "slash with the meter number"</param>
        /// <param name="wyborDaty">show the choice of the reading date; unticked means year 2000, i.e. each
        /// row's own reading date</param>
        public FWybierzMiesiac(frmMain frm, bool wyborKolumny, bool wyborUkosnika, bool wyborDaty)
        {
            m_parent = frm;
            InitializeComponent(wyborKolumny, wyborUkosnika, wyborDaty);
            m_parent.PrzetlumaczKontrolki(this);
            Text = m_parent.ed("langFWybierzMiesiac");

            // Index 0 is the current reading and 1-12 are January to December, so selectedMonth
            // must stay in 0..12 or setting the index throws.
            cbMiesiac.SelectedIndex = m_parent.selectedMonth;
            rbWodomierz.Checked = m_parent.wybranaKolumna == 1;
            rbRadio.Checked = m_parent.wybranaKolumna == 0;
            chUkosnik.Checked = m_parent.zapisujUkosnikPrzyNrWodomierza;
            DateTime data = m_parent.wybranaDataOdczytuDoZapisuPliku;
            // With year 2000 the box is unticked, and the picker shows today but stays disabled.
            chData.Checked = data.Year != 2000;
            dtpData.Value = chData.Checked ? data : DateTime.Today;
            dtpData.Enabled = chData.Checked;
        }

        /// <summary>
        /// Lays the controls out top to bottom, and y grows only for shown groups, so hidden ones
        /// leave no gap. With no optional group the height is 88; with all three it is 204.
        /// </summary>
        private void InitializeComponent(bool wyborKolumny, bool wyborUkosnika, bool wyborDaty)
        {
            this.cbMiesiac = new ComboBox();
            this.rbWodomierz = new RadioButton();
            this.rbRadio = new RadioButton();
            this.chUkosnik = new CheckBox();
            this.chData = new CheckBox();
            this.dtpData = new DateTimePicker();
            this.btZapisz = new Button();
            this.SuspendLayout();

            int y = 12;
            Label labMiesiac = new Label() { Name = "labMiesiac", Text = "Zapisywany odczyt:", Location = new Point(12, y + 3), AutoSize = true };
            this.cbMiesiac.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMiesiac.Items.Add(m_parent.ed("langBiezaceWskazanie"));
            foreach (string miesiac in new[] { "Styczen", "Luty", "Marzec", "Kwiecien", "Maj", "Czerwiec", "Lipiec", "Sierpien", "Wrzesien", "Pazdziernik", "Listopad", "Grudzien" })
                this.cbMiesiac.Items.Add(m_parent.ed("langch" + miesiac));
            this.cbMiesiac.Location = new Point(140, y);
            this.cbMiesiac.Name = "cbMiesiac";
            this.cbMiesiac.Size = new Size(160, 21);
            this.Controls.Add(labMiesiac);
            this.Controls.Add(this.cbMiesiac);
            y += 32;

            GroupBox grKolumna = new GroupBox() { Name = "grKolumna", Text = "Numer w pliku", Location = new Point(12, y), Size = new Size(288, 48), Visible = wyborKolumny };
            this.rbWodomierz.Name = "rbWodomierz";
            this.rbWodomierz.Text = "Nr wodomierza";
            this.rbWodomierz.Location = new Point(10, 19);
            this.rbWodomierz.AutoSize = true;
            this.rbRadio.Name = "rbRadio";
            this.rbRadio.Text = "Nr radia";
            this.rbRadio.Location = new Point(150, 19);
            this.rbRadio.AutoSize = true;
            grKolumna.Controls.Add(this.rbWodomierz);
            grKolumna.Controls.Add(this.rbRadio);
            this.Controls.Add(grKolumna);
            if (wyborKolumny) y += 56;

            this.chUkosnik.Name = "chUkosnik";
            this.chUkosnik.Text = "Zapisuj ukośnik przy nr wodomierza";
            this.chUkosnik.Location = new Point(12, y);
            this.chUkosnik.AutoSize = true;
            this.chUkosnik.Visible = wyborUkosnika;
            this.Controls.Add(this.chUkosnik);
            if (wyborUkosnika) y += 28;

            this.chData.Name = "chData";
            this.chData.Text = "Data odczytu:";
            this.chData.Location = new Point(12, y + 2);
            this.chData.AutoSize = true;
            this.chData.Visible = wyborDaty;
            this.chData.CheckedChanged += new EventHandler(this.chData_CheckedChanged);
            this.dtpData.Format = DateTimePickerFormat.Short;
            this.dtpData.Location = new Point(140, y);
            this.dtpData.Size = new Size(160, 20);
            this.dtpData.Visible = wyborDaty;
            this.Controls.Add(this.chData);
            this.Controls.Add(this.dtpData);
            if (wyborDaty) y += 32;

            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Location = new Point(200, y + 4);
            this.btZapisz.Size = new Size(100, 28);
            this.btZapisz.Click += new EventHandler(this.btZapisz_Click);
            this.Controls.Add(this.btZapisz);

            this.AcceptButton = this.btZapisz;
            this.ClientSize = new Size(312, y + 44);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWybierzMiesiac";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zapis odczytów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void chData_CheckedChanged(object sender, EventArgs e)
        {
            dtpData.Enabled = chData.Checked;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            m_parent.selectedMonth = (byte)cbMiesiac.SelectedIndex;
            // Anything but rbRadio checked, including neither button checked, stores 1.
            m_parent.wybranaKolumna = rbRadio.Checked ? 0 : 1;
            m_parent.zapisujUkosnikPrzyNrWodomierza = chUkosnik.Checked;
            // Only the date part is kept, and unticked stores 1 Jan 2000.
            m_parent.wybranaDataOdczytuDoZapisuPliku = chData.Checked ? dtpData.Value.Date : new DateTime(2000, 1, 1);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
