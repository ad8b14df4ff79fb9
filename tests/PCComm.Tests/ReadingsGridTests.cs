using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class ReadingsGridTests
    {
        [Fact]
        public void HidingReadRowsAndTheStreetFilterLeaveTheExpectedRowsAndTheSearchFindsAMeter()
        {
            using (var form = ProgramStart.Uruchom())
            {
                form.tabProgram.SelectedTab = form.tabOdczyt;
                form.odczytyTab.Rows.Clear();
                form.gvLista.Rows.Clear();
                // ID; meter no.; radio no.; type; street
                foreach (var wiersz in new[] { new object[] { "1", "WM-0001", "11111111", "ZW", "Lipowa" }, new object[] { "2", "WM-0002", "22222222", "ZW", "Polna" }, new object[] { "3", "WM-0003", "33333333", "ZW", "Lipowa" } })
                {
                    form.odczytyTab.Rows.Add(wiersz);
                    form.gvLista.Rows.Add(wiersz);
                }
                form.odczytyTab.Rows[2]["colUkryty"] = true; // read while "ukrywaj odczytane" was on
                string Widoczne() => string.Join(",", form.gvOdczyty.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[0].Value));

                form.chUkrywajOdczytane.Checked = true;
                Assert.Equal("1,2", Widoczne());
                form.cbSpisUlic.Text = "Lipowa";
                form.chFiltrujUlice.Checked = true;
                Assert.Equal("1", Widoczne());
                form.chUkrywajOdczytane.Checked = false;
                Assert.Equal("1,3", Widoczne());

                Assert.True(form.SzukajWodomierza(form.gvOdczyty, "3333", 1, 2));
                Assert.Equal("3", form.gvOdczyty.CurrentRow.Cells[0].Value);
                Assert.False(form.SzukajWodomierza(form.gvOdczyty, "WM-0002", 1, 2)); // filtered out

                // After a header sort the current row (3, now the first) is one the new street hides.
                form.gvOdczyty.Sort(form.gvOdczyty.Columns[1], ListSortDirection.Descending);
                form.gvOdczyty.CurrentCell = form.gvOdczyty[1, 0];
                Assert.Equal("3,1", Widoczne());
                form.cbSpisUlic.Text = "Polna";
                Assert.Equal("2", Widoczne());
                form.chFiltrujUlice.Checked = false;
                Assert.Equal("3,2,1", Widoczne());

                // "Pokaż tylko alarmy": only the row with an alarm count stays, until it is clicked off.
                form.odczytyTab.Rows[0][14] = "1"; // Alarmy
                form.btTylkoAlarmy.PerformClick();
                Assert.Equal("1", Widoczne());
                form.btTylkoAlarmy.PerformClick();
                Assert.Equal("3,2,1", Widoczne());

                // A note typed into "Uwagi" of row 2 comes back after "Wczytaj z listy".
                form.gvOdczyty.CurrentCell = form.gvOdczyty[10, 1];
                Assert.True(form.gvOdczyty.BeginEdit(true));
                form.gvOdczyty.EditingControl.Text = "klucz u sąsiada";
                form.gvOdczyty.EndEdit();
                form.btWczytaj.PerformClick();
                Assert.Equal("klucz u sąsiada", form.odczytyTab.Rows.Cast<System.Data.DataRow>().Single(r => r[0].ToString() == "2")[10]);

                // A click on the "Nr" header sorts by street, then by number (descending); with no rows the grid stays shown.
                void KliknijNr() => typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.gvOdczyty, new object[] { new DataGridViewCellMouseEventArgs(5, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                form.odczytyTab.Rows.Clear();
                foreach (var wiersz in new[] { new object[] { "1", "WM-0001", "11111111", "ZW", "Lipowa", "1" }, new object[] { "2", "WM-0002", "22222222", "ZW", "Akacjowa", "2" }, new object[] { "3", "WM-0003", "33333333", "ZW", "Lipowa", "3" } })
                    form.odczytyTab.Rows.Add(wiersz);
                KliknijNr();
                Assert.Equal("2,3,1", Widoczne());
                form.odczytyTab.Rows.Clear();
                KliknijNr();
                Assert.True(form.gvOdczyty.Visible);
                form.bylaZmiana = false; // the rows added to gvLista are unsaved: closing would ask
                form.Close();
            }
        }
    }
}
