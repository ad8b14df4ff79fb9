/*
 * Drives the main form from ProgramStart.Uruchom as a user would, by setting controls and calling
 * PerformClick. It checks three settings paths: saving, restoring and deleting a named programming
 * configuration; moving an entry in the export column list; and importing a CSV file through a
 * column mapping that is saved and then read back. Each test closes the form itself inside its
 * using block.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace PCComm.Tests
{
    public class ConfigurationAndImportTests
    {

        [Fact]
        public void ASavedConfigurationIsListedAndRestoredWhenChosen()
        {
            using (var form = ProgramStart.Uruchom())
            {
                form.tabProgram.SelectedTab = form.tabProgramowanie;
                form.chLuty.Checked = false;
                form.tbNazwaKonfiguracji.Text = "Nowe ustawienia";
                form.btZachowajUstawieniaProgramowania.PerformClick();
                // The new entry is expected to be selected and listed with the entry count as a
                // two-digit prefix, e.g. "04 Nowe ustawienia" when saving brings the count to 4.
                int nr = form.cbListaKonfiguracji.SelectedIndex;
                Assert.Equal(form.spisKonfiguracji.Count.ToString("D2") + " Nowe ustawienia", form.cbListaKonfiguracji.Items[nr]);

                form.chLuty.Checked = true;
                form.tbNazwaKonfiguracji.Text = "";
                // Going through -1 makes SelectedIndex really change, so the selection handler
                // runs and restores the saved values; setting nr again directly would raise no
                // change event.
                form.cbListaKonfiguracji.SelectedIndex = -1;
                form.cbListaKonfiguracji.SelectedIndex = nr;
                Assert.False(form.chLuty.Checked);
                Assert.Equal("Nowe ustawienia", form.tbNazwaKonfiguracji.Text);

                form.btUsunWybranaKonfiguracje.PerformClick();
                // Count equal to nr means the saved entry was the last one and deleting it brought
                // the list back to its size before saving.
                Assert.Equal(nr, form.spisKonfiguracji.Count);

                // leak alarm 48h saved with TX2.1; 48h on TX3 (after "6h" in front), back to TX2.1, the saved one chosen
                form.chRFMTX2_1.Checked = true;
                form.cbAlarmWycieku.SelectedIndex = 2;
                form.btZachowajUstawieniaProgramowania.PerformClick();
                form.chRFMTX3.Checked = true;
                form.cbAlarmWycieku.SelectedIndex = 3;
                form.chRFMTX2_1.Checked = true;
                form.cbListaKonfiguracji.SelectedIndex = -1;
                form.cbListaKonfiguracji.SelectedIndex = nr;
                // Checked by text, not index, because the same 48h sits at index 2 or 3 depending
                // on the module type.
                Assert.Equal("48h", form.cbAlarmWycieku.Text);
                // Deletes the second saved entry, so the test leaves no configuration of its own
                // behind.
                form.btUsunWybranaKonfiguracje.PerformClick();
                form.Close();
            }
        }

        [Fact]
        public void UpAndDownMoveTheChosenExportColumn()
        {
            using (var form = ProgramStart.Uruchom())
            {
                form.tabProgram.SelectedTab = form.tabKonfiguracja;
                form.tcKonfig.SelectedTab = form.tabKonfiguracjaKolumny;
                // The first two items are kept by reference, so the asserts check order and not
                // only count.
                object pierwsza = form.lbCSVcolumns.Items[0], druga = form.lbCSVcolumns.Items[1];
                form.lbCSVcolumns.SelectedIndex = 0;
                // With item 0 selected, down is expected to swap the first two items, and up then
                // swaps them back.
                form.btWDol.PerformClick();
                Assert.Equal(new[] { druga, pierwsza }, form.lbCSVcolumns.Items.Cast<object>().Take(2));
                form.btDoGory.PerformClick();
                Assert.Equal(new[] { pierwsza, druga }, form.lbCSVcolumns.Items.Cast<object>().Take(2));
                form.Close();
            }
        }

        [Fact]
        public void ACsvFileImportedWithTheStoredColumnMappingGivesListRows()
        {
            string plik = Path.GetTempFileName();
            // Written in code page 1250, so "Leśna" comes back intact only if the import reads the
            // file in that encoding.
            File.WriteAllText(plik, "radio;wodomierz;ulica\r\n1234;12345678;Polna\r\n5678;87654321;Leśna\r\n", Encoding.GetEncoding(1250));
            using (var form = ProgramStart.Uruchom())
            {
                form.tabProgram.SelectedTab = form.tabImport;
                // Rows are counted first, so the assert holds whatever the list already contained.
                int wiersze = form.gvLista.Rows.Count;
                form.tbImportSeparator.Text = ";";
                form.tbPlikDoImportu.Text = plik;
                // the header in the combos, as btOtworzPlikDoImportu_Click puts it after its file dialog
                var kombo = new[] { form.cbKolumnaID, form.cbKolumnaNrWodomierza, form.cbKolumnaRadioNr, form.cbKolumnaTyp, form.cbKolumnaUlica,
                    form.cbKolumnaNr, form.cbKolumnaNazwisko, form.cbKolumnaImie, form.cbKolumnaMiasto };
                foreach (var cb in kombo)
                {
                    cb.Items.Clear();
                    // Each combo offers "-" for no column, plus the header columns prefixed with
                    // their two-digit index in the file.
                    cb.Items.AddRange(new object[] { "-", "00 radio", "01 wodomierz", "02 ulica" });
                    cb.Text = "-";
                }
                form.cbKolumnaRadioNr.Text = "00 radio";
                form.cbKolumnaNrWodomierza.Text = "01 wodomierz";
                form.cbKolumnaUlica.Text = "02 ulica";
                form.btZapiszKolumnyDoImportu.PerformClick();
                // The combos are reset after the mapping is saved, so the import can only use the
                // mapping that odczytajKolumnyImportuZRejestr reads back.
                foreach (var cb in kombo) cb.Text = "-";

                form.odczytajKolumnyImportuZRejestr(true);
                form.btImportPodglad.PerformClick();
                form.btPrzerzucDoListy.PerformClick();

                Assert.Equal(wiersze + 2, form.gvLista.Rows.Count);
                // The header line gives no row, so the two data rows are added and the second is
                // checked: radio 5678 is expected padded to eight digits, "00005678", while the
                // meter number keeps its text.
                Assert.Equal(new object[] { "87654321", "00005678", "Leśna" },
                    new[] { form.colZarzadzanieNrWodomierza, form.colZarzadzanieRadioNR, form.colZarzadzanieUlica }.Select(c => form.gvLista[c, wiersze + 1].Value));
                // The change flag is cleared before Close, so closing runs as for an unchanged
                // list.
                form.bylaZmiana = false;
                form.Close();
            }
            File.Delete(plik);
        }
    }
}
