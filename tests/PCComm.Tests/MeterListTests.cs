/*
 * Deletes a meter row on the list tab, restores it through the modal formOdzyskajDane, then checks
 * formDodajWodomierz in add and edit mode and the nine-digit meter number rule. All of this runs
 * on one form opened by ProgramStart.Uruchom. The list file is a temp file, removed once the form
 * is disposed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class MeterListTests
    {
        [Fact]
        public void ADeletedMeterIsRestoredToTheList()
        {
            string plik = Path.GetTempFileName();
            using (var form = ProgramStart.Uruchom())
            {
                form.tabProgram.SelectedTab = form.tabListy;
                form.gvLista.Rows.Add("1", "12345678", "01000001", "ZW", "Polna", "1", "", "", "Łódź");
                form.gvLista.Rows.Add("2", "12345679", "01000002", "CW", "Polna", "2", "", "", "Łódź");
                form.plikAktualnejListy = plik;
                form.chBmetersMode.Checked = false;
                // With chNiePytaj checked, the delete is expected to go ahead without a question;
                // a modal question here would stall the test.
                form.chNiePytaj.Checked = true;
                form.gvLista.ClearSelection();
                form.gvLista.Rows[0].Selected = true;

                form.btUsunWodomierz.PerformClick();
                Assert.Equal(1, form.gvLista.Rows.Count);
                // The deleted row is kept as text that starts with # and has its cells joined by
                // semicolons.
                Assert.StartsWith("#1;12345678;01000001;ZW", form.skasowaneRekordy);

                // the restore dialog is modal: a timer ticking inside its loop ticks the row and restores it
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms, since restoring may close the dialog. Stopping
                    // the timer first keeps a later tick from running the restore again.
                    foreach (formOdzyskajDane f in Application.OpenForms.OfType<formOdzyskajDane>().ToList())
                    {
                        timer.Stop();
                        f.lista.SetItemChecked(0, true);
                        f.btPrzywroc.PerformClick();
                    }
                };
                timer.Start();
                form.btOdzyskSkasowanych.PerformClick();

                // The restored row is appended after the remaining one, so its index is 1, the
                // value expected in slownikWodomierzy below.
                Assert.Equal(new[] { "12345679", "12345678" }, form.gvLista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[form.colZarzadzanieNrWodomierza].Value).ToArray());
                Assert.Equal("", form.skasowaneRekordy.Trim());
                Assert.Equal(new[] { 1 }, form.slownikWodomierzy.Single(n => n.numer == "12345678").indeksy);

                // the add form refuses a radio number already on the list (the digits are compared, not the mask's dash)
                form.daneDoPrzekazania.Add("1");
                using (var dodaj = new formDodajWodomierz(form))
                {
                    dodaj.Show();
                    // 01000001 belongs to the restored row, so the action button must stay
                    // disabled.
                    dodaj.Controls.Find("mtbNrRadia", true)[0].Text = "01000001";
                    Assert.False(dodaj.Controls.Find("btAkcja", true)[0].Enabled);
                    dodaj.Close();
                }

                // editing: "next" onto a row whose meter number has two characters shows that number, not the previous row's
                form.gvLista.Rows.Add("3", "42", "01000003", "ZW", "Polna", "3", "", "", "Łódź");
                // Row 1 is current, so Next moves to row 2, whose meter number 42 is two
                // characters long.
                form.gvLista.CurrentCell = form.gvLista[0, 1];
                form.daneDoPrzekazania.Add("3");
                using (var edytuj = new formDodajWodomierz(form))
                {
                    edytuj.Show();
                    ((Button)edytuj.Controls.Find("btNastepny", true)[0]).PerformClick();
                    Assert.Equal("42", edytuj.Controls.Find("mtbNrWodomierza", true)[0].Text);
                    edytuj.Close();
                }

                form.rbDlugoscNrWodom9.Checked = true;
                // With the nine-digit option on, eight digits are refused and nine are accepted.
                Assert.False(form.prawidlowyNRWodomierza(new MaskedTextBox { Text = "12345678" }));
                Assert.True(form.prawidlowyNRWodomierza(new MaskedTextBox { Text = "123456789" }));
                form.bylaZmiana = false;   // the restored row is unsaved: closing would ask
                form.Close();
            }
            File.Delete(plik);
        }
    }
}
