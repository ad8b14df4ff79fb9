/*
 * Runs the IwmTx5 control against a module held in a key=value text file, which
 * CR95HFClass.PlikModulu points the reader at. The test reads the module with the right password,
 * writes one changed parameter byte, and checks when the counter is written and when it is left
 * alone. It then expects a wrong password to be refused in the log.
 */
using System.IO;
using System.Linq;
using IwmTx5.Model;
using IwmTx5.Utils;
using Xunit;

namespace PCComm.Tests
{
    public class IwmTx5Tests
    {
        [Fact]
        public void ModuleIsReadWrittenAndAWrongPasswordRefusedOverNfc()
        {
            string plik = Path.GetTempFileName();
            // licznik 00000004D2 is 1234; in parametry, the seventh byte (index 6) is 0C.
            File.WriteAllLines(plik, new[] { "typ=01", "serial=4D2A", "fw=0107", "bateria=5A", "licznik=00000004D2", "haslo=11111111", "parametry=0108010102010C7F0F0F0100" });
            CR95HFClass.PlikModulu = plik;
            using (var form = ProgramStart.Uruchom("pl"))
            {
                form.tabProgram.SelectedTab = form.tabProgramowanie;
                form.tabControlProgramowanie.SelectedTab = form.tabControlIwmTx5;
                var c = form.iwmTx51control;

                c.tbHaslo.Text = "11111111";
                c.btOdczytaj.PerformClick();
                Assert.Equal("4D2A", c.tbNumerSeryjny.Text);
                Assert.Equal("0C", c.pola[6].Text);   // the 7th parameter byte: time window
                Assert.Contains(Messages.AllDataWasRead, c.rtbLog.Text);

                c.pola[6].Text = "3A";
                c.btZapisz.PerformClick();
                // Only byte 6 changes, 0C to 3A, and the counter stays 1234 because it was not
                // edited.
                Assert.Equal(new[] { "licznik=00000004D2", "parametry=0108010102013A7F0F0F0100" }, File.ReadAllLines(plik).Where(l => l.StartsWith("licznik=") || l.StartsWith("parametry=")));

                c.nudLicznik.Value = 500;
                c.btZapisz.PerformClick();
                // After the counter write of 500, the file's counter is changed outside to 0x200
                // (512).
                File.WriteAllLines(plik, File.ReadAllLines(plik).Select(l => l.StartsWith("licznik=") ? "licznik=0000000200" : l));
                c.pola[6].Text = "3B";
                c.btZapisz.PerformClick();
                // A later write that changes only a parameter is expected to leave the counter at
                // 512, not write 500 again.
                Assert.Contains("licznik=0000000200", File.ReadAllLines(plik));

                c.tbHaslo.Text = "22222222";
                c.btOdczytaj.PerformClick();
                // The last non-empty log line is expected to end with the wrong-password message.
                Assert.EndsWith(Messages.WrongPassword, c.rtbLog.Lines.Last(l => l.Length > 0));
                form.Close();
            }
            File.Delete(plik);
        }
    }
}
