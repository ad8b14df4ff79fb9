/*
 * Builds a two-column form of labelled fields for one protocol, fills it from the database in edit
 * mode and saves it through Database.InsertOrUpdateProtocol. The device list is filled once in the
 * constructor, and each device choice refills the survey and Q3 lists from Dictionaries. The
 * stored survey and Q3 values can therefore only be matched after the device has been selected.
 * Saving updates the loaded protocol object, or creates one whose device kind comes from the
 * parent control and whose user is the Windows account. A duplicate document number or an
 * exception keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Models.Protocols;
using ProtocolsDatabase.DBconnection;

namespace ProtocolsDatabase
{
    /// <summary>
    /// Formularz nowego protokołu (FormMode.edit_new) lub edycji istniejącego (FormMode.edit, id).
    /// With only60s the device and survey lists hold only the 60-second entries.
    /// </summary>
    public class FEditProtocol : Form
    {
        /// <summary>
        /// Used only when saving a new protocol, to ask for RodzajUrzadzenia.
        /// </summary>
        private readonly ProtocolManagerControl parent;
        /// <summary>
        /// Kept as a field because the device-change handler applies the same filter to the survey
        /// list each time it runs.
        /// </summary>
        private readonly bool only60s;
        /// <summary>
        /// Stays null in new mode, and btZapisz_Click uses that to choose between a new object and
        /// the loaded one.
        /// </summary>
        private readonly Protocol protokol;
        /// <summary>
        /// RowCount serves as the index of the next free row, and Pole and the save button advance
        /// it as they add rows.
        /// </summary>
        private readonly TableLayoutPanel panel = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, AutoScroll = true };
        private readonly TextBox tbNrDokumentu = new TextBox(), tbZamawiajacy = new TextBox(), tbWykonawca = new TextBox(),
            tbNrZamowienia = new TextBox(), tbZS = new TextBox(), tbIloscZDokumentu = new TextBox(), tbRodzajBaterii = new TextBox(),
            tbDesign = new TextBox(), tbBlaszka = new TextBox(), tbPracownik = new TextBox(),
            tbUwagi = new TextBox { Multiline = true, Height = 60 };
        private readonly ComboBox cbWersjaUrzadzenia = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList },
            cbAnkieta = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList },
            cbQ3 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// Passes id 0, which is only read when the mode is FormMode.edit.
        /// </summary>
        public FEditProtocol(ProtocolManagerControl parent, FormMode mode, bool only60s) : this(parent, mode, only60s, 0)
        {
        }

        public FEditProtocol(ProtocolManagerControl parent, FormMode mode, bool only60s, long id)
        {
            this.parent = parent;
            this.only60s = only60s;
            Text = mode == FormMode.edit ? "Edycja protokołu" : "Nowy protokół";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 460);
            Controls.Add(panel);

            // The order of these calls is the order of the rows on screen.
            Pole("Nr dokumentu", tbNrDokumentu);
            Pole("Zamawiający", tbZamawiajacy);
            Pole("Wykonawca", tbWykonawca);
            Pole("Nr zamówienia", tbNrZamowienia);
            Pole("ZS", tbZS);
            Pole("Wersja urządzenia", cbWersjaUrzadzenia);
            Pole("Ankieta", cbAnkieta);
            Pole("Przepływ Q3", cbQ3);
            Pole("Ilość z dokumentu", tbIloscZDokumentu);
            Pole("Rodzaj baterii", tbRodzajBaterii);
            Pole("Design", tbDesign);
            Pole("Blaszka", tbBlaszka);
            Pole("Pracownik", tbPracownik);
            Pole("Uwagi", tbUwagi);
            var btZapisz = new Button { Text = "Zapisz" };
            btZapisz.Click += btZapisz_Click;
            // Puts the button in column 1 of the row after the last field, and RowCount++ reserves
            // that row.
            panel.Controls.Add(btZapisz, 1, panel.RowCount++);
            AcceptButton = btZapisz;

            // The handler is attached before the stored device is selected, so selecting it
            // refills cbAnkieta and cbQ3 before the survey and Q3 values are looked up.
            cbWersjaUrzadzenia.SelectedIndexChanged += cbWersjaUrzadzenia_SelectedIndexChanged;
            cbWersjaUrzadzenia.Items.AddRange(Dictionaries.Devices.Where(x => !only60s || x.sixtySeconds).ToArray());

            if (mode == FormMode.edit)
            {
                protokol = Database.GetProtocol(id);
                tbNrDokumentu.Text = protokol.NrDokumentu;
                tbZamawiajacy.Text = protokol.Zamawiajacy;
                tbWykonawca.Text = protokol.Wykonawca;
                tbNrZamowienia.Text = protokol.NrZamowienia;
                tbZS.Text = protokol.ZS;
                // If the stored device is not in the list (for example, filtered out by only60s),
                // Wybierz returns null, nothing is selected and the survey and Q3 lists stay
                // empty.
                cbWersjaUrzadzenia.SelectedItem = Wybierz(cbWersjaUrzadzenia, protokol.WersjaUrzadzenia);
                // Replaces the default 60-second survey that the device handler has just selected.
                cbAnkieta.SelectedItem = Wybierz(cbAnkieta, protokol.Ankieta);
                cbQ3.SelectedItem = Wybierz(cbQ3, protokol.WodomierzPrzeplywQ3);
                tbIloscZDokumentu.Text = protokol.IloscZDokumentow;
                tbRodzajBaterii.Text = protokol.WodomierzRodzajBaterii;
                tbDesign.Text = protokol.WodomierzDesign;
                tbBlaszka.Text = protokol.WodomierzBlaszka;
                tbPracownik.Text = protokol.Pracownik;
                tbUwagi.Text = protokol.Uwagi;
            }
        }

        /// <summary>
        /// Adds the label to column 0 and the control to column 1 of the same row, then advances
        /// RowCount; every control gets width 340.
        /// </summary>
        private void Pole(string etykieta, Control control)
        {
            control.Width = 340;
            panel.Controls.Add(new Label { Text = etykieta, AutoSize = true, Anchor = AnchorStyles.Left }, 0, panel.RowCount);
            panel.Controls.Add(control, 1, panel.RowCount++);
        }

        /// <summary>
        /// Matches on Item.Value and returns the first match, or null when no item matches.
        /// </summary>
        private static object Wybierz(ComboBox cb, string wartosc)
        {
            return cb.Items.Cast<Item>().FirstOrDefault(x => x.Value == wartosc);
        }

        /// <summary>
        /// The survey and Q3 lists follow the chosen device; the survey marked sixtySeconds is the default.
        /// </summary>
        private void cbWersjaUrzadzenia_SelectedIndexChanged(object sender, EventArgs e)
        {
            var device = ((Item)cbWersjaUrzadzenia.SelectedItem).Device;
            // Keeps only the surveys of the chosen device and, with only60s, only the 60-second
            // ones.
            List<Item> ankiety = Dictionaries.Ankiety.Where(x => x.Device == device && (!only60s || x.sixtySeconds)).ToList();
            cbAnkieta.Items.Clear();
            cbAnkieta.Items.AddRange(ankiety.ToArray());
            // If no survey in the list is marked sixtySeconds, no survey is selected.
            cbAnkieta.SelectedItem = ankiety.FirstOrDefault(x => x.sixtySeconds);
            cbQ3.Items.Clear();
            // Q3 is refilled without a selection, so after a device change the user must pick a
            // value; in edit mode the constructor restores the stored one.
            cbQ3.Items.AddRange(Dictionaries.Q3.Where(x => x.Device == device).ToArray());
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Only the document number and the device are required, so an empty survey or Q3 is
            // saved as empty text.
            if (tbNrDokumentu.Text.Trim().Length == 0 || cbWersjaUrzadzenia.SelectedItem == null)
            {
                MessageBox.Show("Wprowadź numer dokumentu i wersję urządzenia!");
                return;
            }
            // The type and the user are set only on creation, so editing keeps the stored values;
            // the user is written as DOMAIN\name.
            var p = protokol ?? new Protocol
            {
                RodzajUrzadzenia = parent.RodzajUrzadzenia(),
                Uzytkownik = Environment.UserDomainName.Trim() + "\\" + Environment.UserName.Trim()
            };
            p.NrDokumentu = tbNrDokumentu.Text.Trim();
            p.Zamawiajacy = tbZamawiajacy.Text.Trim();
            p.Wykonawca = tbWykonawca.Text.Trim();
            p.NrZamowienia = tbNrZamowienia.Text.Trim();
            p.ZS = tbZS.Text.Trim();
            // The three combo boxes are saved as the text they show.
            p.WersjaUrzadzenia = cbWersjaUrzadzenia.Text;
            p.Ankieta = cbAnkieta.Text;
            p.WodomierzPrzeplywQ3 = cbQ3.Text;
            p.IloscZDokumentow = tbIloscZDokumentu.Text.Trim();
            p.WodomierzRodzajBaterii = tbRodzajBaterii.Text.Trim();
            p.WodomierzDesign = tbDesign.Text.Trim();
            p.WodomierzBlaszka = tbBlaszka.Text.Trim();
            p.Pracownik = tbPracownik.Text.Trim();
            p.Uwagi = tbUwagi.Text.Trim();
            try
            {
                // On a duplicate document number the form keeps its input so the number can be
                // changed and saved again; any other result closes it.
                if (Database.InsertOrUpdateProtocol(p) == OperationResultCode.DocumentNrAlreadyExistsError)
                {
                    MessageBox.Show($"Protokół z numerem dokumentu {p.NrDokumentu} już istnieje.");
                    return;
                }
            }
            catch (Exception ex)
            {
                // On an exception the form also stays open with its input.
                MessageBox.Show("Zapis protokołu nie powiódł się: " + ex.Message);
                return;
            }
            Close();
        }
    }
}
