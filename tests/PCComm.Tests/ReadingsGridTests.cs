using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    public class ReadingsGridTests
    {
        [Fact]
        public void HidingReadRowsAndTheStreetFilterLeaveTheExpectedRowsAndTheSearchFindsAMeter()
        {
            using (var form = new frmMain())
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(form.kluczRejestru)) k.SetValue("language", "pl");
                form.Shown -= form.frmMain_Shown;
                form.Show();
                form.odczytyTab.Rows.Clear();
                // ID; meter no.; radio no.; type; street
                form.odczytyTab.Rows.Add("1", "WM-0001", "11111111", "ZW", "Lipowa");
                form.odczytyTab.Rows.Add("2", "WM-0002", "22222222", "ZW", "Polna");
                form.odczytyTab.Rows.Add("3", "WM-0003", "33333333", "ZW", "Lipowa");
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
                Assert.Equal(2, form.gvOdczyty.CurrentRow.Index);
                Assert.False(form.SzukajWodomierza(form.gvOdczyty, "WM-0002", 1, 2)); // filtered out
                form.Close();
            }
        }
    }
}
