/*
 * Adds a meter record to, or edits one in, the parent form's grid m_parent.gvLista. The mode is
 * the last entry of m_parent.daneDoPrzekazania, which is read on Load and again on save, and
 * removed when the form closes. "1" adds with street and city copied from the current row and
 * keeps the form open. An entry starting with "2" or "G" prefills from its '|'-separated fields
 * and closes after adding. "3" edits the current row, with previous/next navigation. Text changes
 * in the module and meter number fields run duplicate checks against the parent's dictionaries,
 * and btAkcja is re-enabled only while the other warning label is hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace PCComm
{
    public partial class formDodajWodomierz : Form
    {
        /// <summary>
        /// Parent form whose grid, number dictionaries, settings and mode list this form reads and
        /// writes; every handler here depends on it being set by the constructor.
        /// </summary>
        frmMain m_parent = null;
        /// <summary>
        /// True only in mode "3". It makes jestNaLiscie ignore the grid row being edited, so a
        /// record is not reported as a duplicate of itself.
        /// </summary>
        private bool trybEdycji = false;

        public formDodajWodomierz(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;    // przydaje się do funkcji WYSZUKAJ obsługiwanej w klasie "m_parent" tego formularza
        }

        /// <summary>
        /// Chooses which parent dictionary jestNaLiscie searches: m_parent.slownik for module
        /// numbers, m_parent.slownikWodomierzy for meter numbers.
        /// </summary>
        private enum sprawdzanaKolumna
        {
            nrRadia,
            nrWodomierza
        }
        
        /// <summary>
        /// Returns true when numer is already recorded in the selected dictionary under at least
        /// one grid row index. SingleOrDefault expects at most one entry per number and throws
        /// InvalidOperationException if two entries match.
        /// </summary>
        private bool jestNaLiscie(String numer, sprawdzanaKolumna kolumna)
        {
            Common.Models.NrWodomierzaZIndeksami znaleziony;

            if(kolumna == sprawdzanaKolumna.nrRadia)
                znaleziony = m_parent.slownik.Where(y => y.numer == numer).SingleOrDefault();
            else
                znaleziony = znaleziony = m_parent.slownikWodomierzy.Where(y => y.numer == numer).SingleOrDefault();
                
            // A number with no entry, or with an empty index list, counts as absent.
            if (znaleziony == null)
                return false;
            else
                if (trybEdycji)
                {
                    // Example: the number is indexed at rows {4, 7} and row 4 is being edited, so
                    // row 7 remains and the result is true; with {4} alone it is false.
                    return (znaleziony.indeksy.Where(x => x != m_parent.gvLista.CurrentRow.Index).Any());
                }   
                else
                {
                    // When adding, any existing index means the number is taken, since the new
                    // record has no row yet.
                    return (znaleziony.indeksy).Any();
                }
                
        }

        /// <summary>
        /// Colors the module number field and toggles its warning label and btAkcja. The same label
        /// carries both the forbidden-number and the duplicate message, so its text is reassigned
        /// in each red branch.
        /// </summary>
        private void sprawdzNumerModulu()
        {
            // The mask "00-000000" with ExcludePromptAndLiterals yields up to 8 digits with no
            // dash. An all-zero module number is rejected outright, before the duplicate check.
            // Under Mono the Text read here carries the dash and placeholders, so only its digits are compared.
            string nrRadia = new string(mtbNrRadia.Text.Where(char.IsDigit).ToArray());
            if(nrRadia == "00000000")
            {
                mtbNrRadia.BackColor = System.Drawing.Color.Red;
                labWprowadzonyNumerRadiaJuzJestObecny.Text = m_parent.ed("langNiedozwolonyNumer");
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = true;
                btAkcja.Enabled = false;
            }
            else
            if (nrRadia.Length == 8 && jestNaLiscie(nrRadia, sprawdzanaKolumna.nrRadia))
            {
                mtbNrRadia.BackColor = System.Drawing.Color.Red;
                labWprowadzonyNumerRadiaJuzJestObecny.Text = m_parent.ed("langlabWprowadzonyNumerRadiaJuzJestObecny");
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = true;
                btAkcja.Enabled = false;
            }
            else
            {
                // Also reached for partly typed numbers such as "1234", which are never looked up.
                // The warning clears, but btAkcja is re-enabled only if the meter warning is
                // hidden, because either check alone may have disabled it.
                mtbNrRadia.BackColor = System.Drawing.Color.White;
                labWprowadzonyNumerRadiaJuzJestObecny.Visible = false;
                if (!labWprowadzonyNumerWodomierzaJuzJestObecny.Visible) btAkcja.Enabled = true;
            }
        }
        /// <summary>
        /// Shows the meter duplicate warning for text of 8 or more characters that jestNaLiscie
        /// finds; shorter text is never looked up and clears the warning. Like sprawdzNumerModulu,
        /// it enables btAkcja only when the other label is hidden.
        /// </summary>
        private void sprawdzNumerWodomierza()
        {
            // sprawdzaj tylko domerw nie id
            if (mtbNrWodomierza.Text.Length >= 8 && jestNaLiscie(mtbNrWodomierza.Text, sprawdzanaKolumna.nrWodomierza))
            {
                labWprowadzonyNumerWodomierzaJuzJestObecny.Visible = true;
                btAkcja.Enabled = false;
            }
            else
            {
                labWprowadzonyNumerWodomierzaJuzJestObecny.Visible = false;
                if (!labWprowadzonyNumerRadiaJuzJestObecny.Visible) btAkcja.Enabled = true;
            }

        }

        /// <summary>
        /// Applies the ABB-D-001 layout, then PrzetlumaczKontrolki, then sets each caption from
        /// m_parent.ed by key. It runs first in Load, so sprawdzNumerModulu can later overwrite the
        /// radio warning text set here.
        /// </summary>
        private void setLanguage()
        {
            // For ABB-D-001, hides the CW/ZW shortcuts and the two prefill buttons, and widens the
            // meter number box by 40 pixels.
            if (m_parent.kodPredefiniowany == "ABB-D-001")
            {
                btCW.Visible = false;
                btZW.Visible = false;
                btPobierzUliNrD.Visible = false;
                btDodajDoTegoSamego.Visible = false;
                mtbNrWodomierza.Width = mtbNrWodomierza.Width + 40;
            }

            m_parent.PrzetlumaczKontrolki(this);
            labID.Text = m_parent.ed("langlabID");
            labImie.Text = m_parent.ed("langlabImie");
            labNazwisko.Text = m_parent.ed("langlabNazwisko");
            labUlica.Text = m_parent.ed("langlabUlica");
            labMiasto.Text = m_parent.ed("langlabMiasto");
            labNrRadia.Text = m_parent.ed("langlabNrRadia");
            labNrWodomierza.Text = m_parent.ed("langlabNrWodomierza");
            btEdRadio.Text = m_parent.ed("langOdblokuj");
            labMieszkanie.Text = m_parent.ed("langlabMieszkanie");
            chAuto.Text = m_parent.ed("langchAuto");
            labInfo.Text = m_parent.ed("langlabInfo");
            btCW.Text = m_parent.ed("langbtCW");
            btZW.Text = m_parent.ed("langbtZW");
            chNieWychodz.Text = m_parent.ed("langchNieWychodz");
            btPobierzUliNrD.Text = m_parent.ed("langbtPobierzUliiNrD");
            btCzyscCalosc.Text = m_parent.ed("langbtCzyscCalosc");
            btPoprzedni.Text = m_parent.ed("langbtPoprzedni");
            btNastepny.Text = m_parent.ed("langbtNastepny");
            chZachowajDaneBudynku.Text = m_parent.ed("langchZachowajDaneBudynku");
            chZapisujPoKazdejZmianie.Text = m_parent.ed("langchZapisujPoKazdejZmianie");
            labWprowadzonyNumerRadiaJuzJestObecny.Text = m_parent.ed("langlabWprowadzonyNumerRadiaJuzJestObecny");
            labWprowadzonyNumerWodomierzaJuzJestObecny.Text = m_parent.ed("langlabWprowadzonyNumerWodomierzaJuzJestObecny");
        }
        private void formDodajWodomierz_Load(object sender, EventArgs e)
        {
            setLanguage();
            // The autosave option is shown only when the parent has a current list file name;
            // dodajLubEdytuj repeats this test before saving.
            if (m_parent.plikAktualnejListy.Length > 0)
                chZapisujPoKazdejZmianie.Visible = true;

            // The mode is the last entry, so the list must hold at least one entry when the form
            // loads.
            string tmp = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString();
            if (tmp == "1")
            {
                btPobierzUliNrD_Click(sender, e);
                this.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
                btAkcja.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
                chZachowajDaneBudynku.Visible = true;
                // Only this mode opens the module number for typing. The others keep the
                // designer's ReadOnly setting and need btEdRadio to unlock it.
                this.mtbNrRadia.ReadOnly = false;
                btEdRadio.Visible = false;
            }
            else if (tmp.Substring(0, 1) == "2")
            {
                this.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
                // Fields are split on '|': tab[1] module number, tab[2] info, tab[3] meter number,
                // tab[4] ID. The last three are read only when the whole entry exceeds 10
                // characters, so "2|12345678" (exactly 10) fills just the module number.
                String[] tab = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Split("|".ToCharArray());
                // Assigning the text raises TextChanged, which already runs sprawdzNumerModulu.
                mtbNrRadia.Text = tab[1];

                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Length > 10)
                {
                    mtbID.Text = tab[4];
                    mtbInfo.Text = tab[2];
                    mtbNrWodomierza.Text = tab[3];
                }
                btAkcja.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
            }
            else if (tmp == "3") //edytuj dane
            {
                // Set before pobierzDane, because filling the fields raises TextChanged checks
                // that read trybEdycji to skip the current row.
                trybEdycji = true;
                btAkcja.Text = m_parent.ed("langbtAkcjaZapiszZmiany");
                this.Text = m_parent.ed("langEdytuj");
                btNastepny.Visible = true;
                btPoprzedni.Visible = true;
                chNieWychodz.Visible = true;
                pobierzDane(2);
            }
            else
            if (tmp.Substring(0, 1) == "G")  // G1|numer modulu|seria wodomierza|gdzie zamontowany|info
            {
                this.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
                // The G entry reads its fields in another order: tab[1] module, tab[2] meter,
                // tab[3] street, tab[4] info, tab[5] ID. As in mode "2", all but the module number
                // are read only when the entry exceeds 10 characters.
                String[] tab = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Split("|".ToCharArray());
                mtbNrRadia.Text = tab[1];
                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString().Length > 10)
                {
                    mtbID.Text = tab[5];
                    mtbInfo.Text = tab[4];
                    mtbNrWodomierza.Text = tab[2];
                    mtbUlica.Text = tab[3];
                }
                btAkcja.Text = m_parent.ed("langbtAkcjaDodajWodomierz");
            }

            // edytuj sprawdzaj
            sprawdzNumerModulu();
            // Both checks run again so the warnings and btAkcja match whichever fields the chosen
            // mode did or did not fill.
            sprawdzNumerWodomierza();
        }
        /// <summary>
        /// Clears every field except the meter number; it is reached from btCzyscCalosc through
        /// button1_Click.
        /// </summary>
        private void czyscCalyFormularz()
        {
            mtbID.Text = "";
            mtbNrRadia.Text = "";
            mtbImie.Text = "";
            mtbNazwisko.Text = "";
            mtbUlica.Text = "";
            mtbLokal.Text = "";
            mtbInfo.Text = "";
            mtbMiasto.Text = "";
        }
        /// <summary>
        /// Copies values from the grid's current row: with typ 1 only street and city, with typ 2
        /// every field; any other typ copies nothing. Null cells become empty text, and nothing is
        /// copied when the grid has no rows.
        /// </summary>
        private void pobierzDane(byte typ)
        {
            //0 - nic
            //1 - ulica i miasto
            //2 - z aktualnego wiersza i ulica/nr/miasto
            int rowIndex = 0;
            if (m_parent.gvLista.Rows.Count > 0)
                rowIndex = m_parent.gvLista.CurrentRow.Index;

            // This outer test guards both branches. rowIndex keeps its 0 only when the grid is
            // empty, which the same test then rejects.
            if (m_parent.gvLista.Rows.Count > 0 && rowIndex >= 0)
            if (typ == 1)
            {
                mtbUlica.Text = m_parent.gvLista[m_parent.colZarzadzanieUlica, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieUlica, rowIndex].Value.ToString() : string.Empty;
                if (m_parent.gvLista[m_parent.colZarzadzanieMiasto, rowIndex].Value != null)
                    mtbMiasto.Text = m_parent.gvLista[m_parent.colZarzadzanieMiasto, rowIndex].Value.ToString();
                else
                    mtbMiasto.Text = "";
            }
            else
                if (typ == 2)
            {
                mtbID.Text = m_parent.gvLista[m_parent.colZarzadzanieID, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieID, rowIndex].Value.ToString() : string.Empty;
                // ABB-D-001 copies the meter number unchanged. Otherwise, values of 2 or more
                // characters are filtered by ustawNrWodomierzaWgCiagu, and shorter ones are
                // assigned directly, ignoring any exception from the assignment.
                if (m_parent.kodPredefiniowany == "ABB-D-001")
                {
                    if (m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value != null)
                        mtbNrWodomierza.Text = m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value.ToString();
                    else
                        mtbNrWodomierza.Text = string.Empty;

                }
                else
                {
                    string nrWodomierza = m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value.ToString() : string.Empty;

                    if (nrWodomierza.Length >= 2)
                    {
                        ustawNrWodomierzaWgCiagu(nrWodomierza);
                    }
                    else
                    {
                        try
                        {
                            mtbNrWodomierza.Text = nrWodomierza;
                        }
                        catch
                        {
                        }
                    }
                    
                }

                // Each assignment here can raise its field's TextChanged check, which already sees
                // the row made current by the caller.
                mtbNrRadia.Text = (m_parent.gvLista[m_parent.colZarzadzanieRadioNR, rowIndex].Value != null) ? m_parent.gvLista[m_parent.colZarzadzanieRadioNR, rowIndex].Value.ToString() : string.Empty;
                mtbImie.Text = m_parent.gvLista[m_parent.colZarzadzanieImie, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieImie, rowIndex].Value.ToString() : string.Empty;
                mtbNazwisko.Text = m_parent.gvLista[m_parent.colZarzadzanieNazwisko, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNazwisko, rowIndex].Value.ToString() : string.Empty;
                mtbUlica.Text = m_parent.gvLista[m_parent.colZarzadzanieUlica, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieUlica, rowIndex].Value.ToString() : string.Empty;
                mtbLokal.Text = m_parent.gvLista[m_parent.colZarzadzanieNr, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieNr, rowIndex].Value.ToString() : string.Empty;
                mtbInfo.Text = m_parent.gvLista[m_parent.colZarzadzanieTyp, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieTyp, rowIndex].Value.ToString() : string.Empty;
                mtbMiasto.Text = m_parent.gvLista[m_parent.colZarzadzanieMiasto, rowIndex].Value != null ? m_parent.gvLista[m_parent.colZarzadzanieMiasto, rowIndex].Value.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Keeps only digits and the letters a, A, s and S. For example, "12-345 a" becomes
        /// "12345a". The field is set only when the input has at least 2 characters, as its caller
        /// passes it.
        /// </summary>
        private void ustawNrWodomierzaWgCiagu(string numer)
        {
            string cleanString = "";
            for(int i = 0; i < numer.Length; i++)
            {
                // Characters are tested one at a time against the fourteen allowed ones and
                // appended in their original order; anything else, such as 'b' or '/', is skipped.
                if (numer[i] == '0')
                    cleanString = cleanString + numer[i].ToString();
                else
                if (numer[i] == '1')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '2')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '3')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '4')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '5')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '6')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '7')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '8')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == '9')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == 'a')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == 'A')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == 's')
                    cleanString = cleanString + numer[i].ToString();
                else
                    if (numer[i] == 'S')
                    cleanString = cleanString + numer[i].ToString();
            }

	        // The length test uses the raw input, not cleanString, so "--" passes it and clears
	        // the field. Exceptions from setting the text are swallowed.
	        try
	        {
	            if(numer.Length>=2)
                {
                    mtbNrWodomierza.Text = cleanString;
                }
	        }
	        catch
	        {
	        }
        }
        /// <summary>
        /// Clears the per-record fields after an add with typ 2. Lokal and city are never cleared
        /// here, and the street is kept while chZachowajDaneBudynku is checked, so the next record
        /// in the same building starts prefilled.
        /// </summary>
        private void czyscFormularz()
        {
            mtbInfo.Text = "";
            mtbNrRadia.Text = "";
            mtbID.Text = "";
            mtbImie.Text = "";
            mtbNazwisko.Text = "";
            mtbNrWodomierza.Text = "";

            if (chZachowajDaneBudynku.Checked)
            {
                // zachowaj je
            }
            else
            {
                mtbUlica.Text = "";
            }

        }
        /// <summary>
        /// Saves according to the mode entry: modes "1", "2" and "G" append a grid row, and mode
        /// "3" overwrites the current row. typ matters only in mode "1": btAkcja passes 2 and
        /// btDodajDoTegoSamego passes 1.
        /// </summary>
        private void dodajLubEdytuj(object sender, EventArgs e, byte typ)
        {
            //typ - 0 - wyjdz z okna po wykonaniu akcji
            //    - 1 - dodaj do tego samego budynku nowy wiersz - wyczysc tylko nrRadia i typ
            //    - 2 - dodaj do tego samego budynku nowy wiersz - wyczysc cały formularz

            bool zapiszGdyzZle = true;
            // mtbNrWodomierza_TextChanged sets this red background when the parent rejects the
            // number. With the parent's blocking flag on, answering No skips the whole save.
            if (m_parent.blokadaWprowadzaniaNieprawidlowych && mtbNrWodomierza.BackColor == System.Drawing.Color.Red)
            {
                DialogResult dialogResult = MessageBox.Show(m_parent.ed("langNieprawidlowyNumerWodomierza") + "\n" + m_parent.ed("langDodacCzyPoprawic"), m_parent.ed("langUwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.No)
                    zapiszGdyzZle = false;
            }

            if (zapiszGdyzZle)
            {
                // tmp is read once, and the later "2"/"G" tests use it instead of reading the list
                // again.
                string tmp = m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1].ToString();
                if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1] == "1") // TYP 1
                {
                    string nrWodomierza = mtbNrWodomierza.Text;
                    // Meter numbers of 2 characters or fewer are stored as empty, except under
                    // ABB-D-001, which takes the text as it stands.
                    if (nrWodomierza.Length <= 2)
                        nrWodomierza = string.Empty;

                    if (m_parent.kodPredefiniowany == "ABB-D-001")
                    {
                        nrWodomierza = mtbNrWodomierza.Text;
                        // Rows.Add fills columns by position, so the two layouts list the same
                        // fields in different orders: ABB-D-001 puts info second and lokal last,
                        // and the other puts the meter number second and city last.
                        m_parent.gvLista.Rows.Add(mtbID.Text, mtbInfo.Text, nrWodomierza, mtbNrRadia.Text, mtbUlica.Text, mtbMiasto.Text, mtbNazwisko.Text, mtbImie.Text, mtbLokal.Text);

                    }
                    else
                    m_parent.gvLista.Rows.Add(mtbID.Text, nrWodomierza, mtbNrRadia.Text, mtbInfo.Text, mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text, mtbImie.Text, mtbMiasto.Text);
                    
                    // Makes the new last row current, so a later pobierzDane or edit refers to it.
                    m_parent.gvLista.CurrentCell = m_parent.gvLista[0, m_parent.gvLista.RowCount - 1];
                    // typ 2 clears the record with czyscFormularz and, when chAuto is checked,
                    // raises the lokal number. typ 1 clears only info and the module number, for
                    // another module at the same address.
                    if (typ == 2)
                    {
                        this.czyscFormularz();
                        if (chAuto.Checked)
                            btZwiekszNrLokalu_Click(sender, e);
                    }
                    else
                    {
                        mtbInfo.Text = "";
                        mtbNrRadia.Text = "";
                    }
                }
                else
                    if (m_parent.daneDoPrzekazania[m_parent.daneDoPrzekazania.Count - 1] == "3")
                {
                    // Edits write through the parent's column index fields, so column order does
                    // not matter here as it does for Rows.Add.
                    int rowIndex = m_parent.gvLista.CurrentRow.Index;
                    if (rowIndex >= 0)
                    {
                        m_parent.gvLista[m_parent.colZarzadzanieID, rowIndex].Value = mtbID.Text;
                        string nrWodomierza = mtbNrWodomierza.Text;
                        if (m_parent.kodPredefiniowany == "ABB-D-001")
                        {
                            nrWodomierza = mtbNrWodomierza.Text;
                            // The ABB-D-001 and default branches write identical values to the
                            // same columns, with an empty meter number for 2 characters or fewer.
                            if (nrWodomierza.Length > 2)
                                m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value = nrWodomierza;
                            else
                                m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value = "";
                            m_parent.gvLista[m_parent.colZarzadzanieRadioNR, rowIndex].Value = mtbNrRadia.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieImie, rowIndex].Value = mtbImie.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNazwisko, rowIndex].Value = mtbNazwisko.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieUlica, rowIndex].Value = mtbUlica.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNr, rowIndex].Value = mtbLokal.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieTyp, rowIndex].Value = mtbInfo.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieMiasto, rowIndex].Value = mtbMiasto.Text;

                            
                        }
                        else
                        {
                            if (nrWodomierza.Length > 2)
                                m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value = nrWodomierza;
                            else
                                m_parent.gvLista[m_parent.colZarzadzanieNrWodomierza, rowIndex].Value = "";
                            m_parent.gvLista[m_parent.colZarzadzanieRadioNR, rowIndex].Value = mtbNrRadia.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieImie, rowIndex].Value = mtbImie.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNazwisko, rowIndex].Value = mtbNazwisko.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieUlica, rowIndex].Value = mtbUlica.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieNr, rowIndex].Value = mtbLokal.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieTyp, rowIndex].Value = mtbInfo.Text;
                            m_parent.gvLista[m_parent.colZarzadzanieMiasto, rowIndex].Value = mtbMiasto.Text;
                        }

                            
                        // When the parent has a ProtocolsControl, the module number, meter number
                        // and info from the form are also passed to UpdateModuleInfo.
                        if (m_parent.ProtocolsControl != null)
                        {
                            string moduleID = mtbNrRadia.Text;
                            string meterNumber = nrWodomierza;
                            // The CW/ZW buttons write their caption (English: HW/CW); the database keeps ZW or CW.
                            string info = mtbInfo.Text == m_parent.ed("langbtZW") ? "ZW" : mtbInfo.Text == m_parent.ed("langbtCW") ? "CW" : mtbInfo.Text;

                            m_parent.ProtocolsControl.UpdateModuleInfo(moduleID, meterNumber, info);
                        }

                        // After saving, an unlocked module field is locked again and the button
                        // caption is reset.
                        if (!mtbNrRadia.ReadOnly)
                        {
                            mtbNrRadia.ReadOnly = true;
                            btEdRadio.Text = "odblokuj";
                        }
                    }
                    // With chNieWychodz checked, the form stays open so btNastepny and btPoprzedni
                    // can continue editing.
                    if (!chNieWychodz.Checked)
                        Close();
                }
                else
                    if (tmp.Substring(0, 1) == "2" || tmp.Substring(0, 1) == "G") // "G" is opened in place of "2" (ABB-D-001)
                {
                    // Adds as mode "1" does, but neither moves the current cell nor clears fields,
                    // because the form closes right after.
                    string nrWodomierza = mtbNrWodomierza.Text;
                    if (nrWodomierza.Length <= 2)
                        nrWodomierza = string.Empty;
                    if (m_parent.kodPredefiniowany == "ABB-D-001")
                    {
                        nrWodomierza = mtbNrWodomierza.Text;
                        m_parent.gvLista.Rows.Add(mtbID.Text, mtbInfo.Text, nrWodomierza, mtbNrRadia.Text, mtbUlica.Text, mtbMiasto.Text, mtbNazwisko.Text, mtbImie.Text, mtbLokal.Text);
                    }
                    else
                    m_parent.gvLista.Rows.Add(mtbID.Text, nrWodomierza, mtbNrRadia.Text, mtbInfo.Text, mtbUlica.Text, mtbLokal.Text, mtbNazwisko.Text, mtbImie.Text, mtbMiasto.Text);
                }
                // Autosave runs only when there is a list file name and the box is checked; it
                // calls the parent's save button handler directly.
                if (m_parent.plikAktualnejListy.Length > 0 && chZapisujPoKazdejZmianie.Checked) m_parent.btZapisz_Click(sender, e);
                if (tmp.Substring(0, 1) == "2" || tmp.Substring(0, 1) == "G") // TYP 2
                    Close();

            }
            // Runs even when the user answered No above, so the parent's duplicate scan follows
            // every save attempt.
            m_parent.SprawdzPowtarzalnoscRekordow(false);

        }
        /// <summary>
        /// The main button always uses typ 2.
        /// </summary>
        private void btAkcja_Click(object sender, EventArgs e)
        {
            dodajLubEdytuj(sender, e, 2);
        }
        private void btCW_Click(object sender, EventArgs e)
        {
            // Writes the text m_parent.ed returns for the CW key; the ProtocolsControl path in
            // dodajLubEdytuj compares against this same text.
            mtbInfo.Text = m_parent.ed("langbtCW");
        }
        private void btZW_Click(object sender, EventArgs e)
        {
            mtbInfo.Text = m_parent.ed("langbtZW");
        }
        private void mtbNrRadia_Leave(object sender, EventArgs e)
        {
            // Each Leave handler removes only leading spaces; trailing spaces remain.
            mtbNrRadia.Text = mtbNrRadia.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbInfo_Leave(object sender, EventArgs e)
        {
            mtbInfo.Text = mtbInfo.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbImie_Leave(object sender, EventArgs e)
        {
            mtbImie.Text = mtbImie.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbNazwisko_Leave(object sender, EventArgs e)
        {
            mtbNazwisko.Text = mtbNazwisko.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbUlica_Leave(object sender, EventArgs e)
        {
            mtbUlica.Text = mtbUlica.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbMiasto_Leave(object sender, EventArgs e)
        {
            mtbMiasto.Text = mtbMiasto.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbLokal_Leave(object sender, EventArgs e)
        {
            mtbLokal.Text = mtbLokal.Text.TrimStart(" ".ToCharArray());
        }
        /// <summary>
        /// Increments a numeric lokal, so "12" becomes "13". Non-numeric text such as "12a" makes
        /// Convert.ToInt32 throw, which is caught and leaves the field unchanged; empty text is
        /// skipped.
        /// </summary>
        private void btZwiekszNrLokalu_Click(object sender, EventArgs e)
        {
            if (mtbLokal.Text != "")
            {
                int numerLokalu = 0;
                try
                {
                    if (mtbLokal.Text.Length > 0)
                        numerLokalu = Convert.ToInt32(mtbLokal.Text);
                    numerLokalu++;
                    mtbLokal.Text = numerLokalu.ToString();
                }
                catch
                {
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            czyscCalyFormularz();
        }
        /// <summary>
        /// Adds with typ 1, keeping the address fields for the next module.
        /// </summary>
        private void btDodajDoTegoSamego_Click(object sender, EventArgs e)
        {
            dodajLubEdytuj(sender, e, 1);
        }
        private void btPobierzUliNrD_Click(object sender, EventArgs e)
        {
            pobierzDane(1);
        }

        /// <summary>
        /// Moves the grid to the next row before pobierzDane, because both it and jestNaLiscie read
        /// CurrentRow. Does nothing on the last row.
        /// </summary>
        private void btNastepny_Click(object sender, EventArgs e)
        {
            if (m_parent.gvLista.CurrentRow.Index < this.m_parent.gvLista.Rows.Count - 1)
            {
                int rowIndex = m_parent.gvLista.CurrentRow.Index;
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, rowIndex + 1];
                pobierzDane(2);
                m_parent.SprawdzPowtarzalnoscRekordow(false);
                sprawdzNumerModulu();
                // Called explicitly because a field whose value matches the previous row raises no
                // TextChanged.
                sprawdzNumerWodomierza();
            }
        }
        /// <summary>
        /// Works as btNastepny does but moves toward row 0, and does nothing on the first row.
        /// </summary>
        private void btPoprzedni_Click(object sender, EventArgs e)
        {
            if (m_parent.gvLista.CurrentRow.Index >= 1)
            {
                int rowIndex = m_parent.gvLista.CurrentRow.Index;
                m_parent.gvLista.CurrentCell = m_parent.gvLista[0, rowIndex - 1];
                pobierzDane(2);
                m_parent.SprawdzPowtarzalnoscRekordow(false);
                // edytuj sprawdzaj
                sprawdzNumerModulu();
                sprawdzNumerWodomierza();
            }
        }
        /// <summary>
        /// Toggles the read-only state of the module number field. Unlocking asks for confirmation
        /// with a warning, and the field stays locked on No.
        /// </summary>
        private void btEdRadio_Click(object sender, EventArgs e)
        {
            if (mtbNrRadia.ReadOnly)
            {
                if (MessageBox.Show(m_parent.ed("langZmianaRadiaUniemozliwiOdczyt"), m_parent.ed("langCzyNaPewnoOdblokowac"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    mtbNrRadia.ReadOnly = false;
                    btEdRadio.Text = m_parent.ed("langZablokuj");
                }
            }
            else
            {
                mtbNrRadia.ReadOnly = true;
                btEdRadio.Text = m_parent.ed("langOdblokuj");
            }
        }
        /// <summary>
        /// Removes the mode entry that Load read, however the form is closed, so the entry below it
        /// becomes last again.
        /// </summary>
        private void formDodajWodomierz_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_parent.daneDoPrzekazania.RemoveAt(m_parent.daneDoPrzekazania.Count - 1);
        }
        private void mtbNrWodomierza_Leave(object sender, EventArgs e)
        {
            mtbNrWodomierza.Text = mtbNrWodomierza.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbID_Leave(object sender, EventArgs e)
        {
            mtbID.Text = mtbID.Text.TrimStart(" ".ToCharArray());
        }
        private void mtbLokal_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Recolors the field on each change using the parent's validity test, then runs the
        /// duplicate check. dodajLubEdytuj reads the red background as the invalid flag.
        /// </summary>
        private void mtbNrWodomierza_TextChanged(object sender, EventArgs e)
        {
            if (m_parent.prawidlowyNRWodomierza(this.mtbNrWodomierza))
            {
                mtbNrWodomierza.BackColor = System.Drawing.Color.White;
                mtbNrWodomierza.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                mtbNrWodomierza.BackColor = System.Drawing.Color.Red;
                mtbNrWodomierza.ForeColor = System.Drawing.Color.White;
            }
            sprawdzNumerWodomierza();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }


        private void mtbID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character returned by the parent's function replaces the typed one.
            e.KeyChar = m_parent.walidacjaZnakuDoID(e.KeyChar);
        }
        private void mtbNrWodomierza_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The parent's function also receives the current text length and returns the
            // character to use.
            e.KeyChar = m_parent.walidacjaZnakuDoNrWodomierzaNaFormieDodawania(e.KeyChar, mtbNrWodomierza.Text.Length);
        }
        private void mtbNrRadia_Enter(object sender, EventArgs e)
        {
            // to jest kontrolka z maską, kursor ustawia się za pierwsza placówką co jest uciążliwie przy każdym wciśnięciu myszy
            if (mtbNrRadia.Text.Trim().Length == 0)
            {
                // BeginInvoke queues the Select until after the click has placed the caret, so an
                // empty field starts editing at its first position.
                this.BeginInvoke((MethodInvoker)(() => { mtbNrRadia.Select(0, 0); }));
            }
        }
        private void mtbLokal_Enter(object sender, EventArgs e)
        {
        }
        private void mtbUlica_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed ';' is replaced with character 0 before it reaches the street field.
            if (e.KeyChar == ';')
                e.KeyChar = (char)0;
        }

        private void mtbNrRadia_TextChanged(object sender, EventArgs e)
        {
            // Every change, whether typed or assigned in code, reruns the module number check.
            sprawdzNumerModulu();
        }
    }
}
