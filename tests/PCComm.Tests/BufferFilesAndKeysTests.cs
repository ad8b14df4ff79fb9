/*
 * Drives a frmMain started by ProgramStart.Uruchom through its reading buffer, AES keys and
 * program password, and asserts on the comm object it fills. Each test closes its own form. The
 * first test also holds the buffer file while the form closes, and the last one removes the
 * registry value it wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace PCComm.Tests
{
    public class BufferFilesAndKeysTests
    {

        [Fact]
        public void ConcentratorFilesC1C3AndC2FillTheBuffer()
        {
            using (var form = ProgramStart.Uruchom())
            {
                // GetTempFileName creates an empty file, and adding an extension gives a new,
                // unused path beside it.
                string c1c3 = Path.GetTempFileName() + ".txt", c2 = Path.GetTempFileName() + ".att";
                File.WriteAllText(c1c3, "1E44B40911111111" + "05077A00000000" + "001321436500" + "00000000000000000000\r\n");
                File.WriteAllText(c2, "^SCDATA: \"WMBUS\",1710498000,1,-71,33,\"44B40922222222" + "05077A00000000" + "001334120000" + "00000000000000000000\"\r\n");

                form.WczytajPlikOdczytow(c1c3);
                form.WczytajPlikOdczytow(c2);

                Assert.Contains(form.comm.listaOdczytow, l => l.StartsWith("11111111 | "));
                // 1E is the hex for 30, the byte count of the quoted .att frame, and is expected
                // in front of that frame.
                Assert.Contains(form.comm.listaOdczytow, l => l.StartsWith("22222222 | ") && l.EndsWith("1E44B40922222222" + "05077A00000000" + "001334120000" + "00000000000000000000"));
                // The counter follows the buffer with the radio off.
                for (int i = 0; i < 15; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                // The loop above pumps messages for about 1.5 s (15 × 100 ms) before the counter
                // label is read.
                Assert.Equal("Odczytów w buforze: " + form.comm.listaOdczytow.Count, form.labLicznikOdczytow.Text);
                // The dump at closing waits while another holder keeps the buffer file, instead of dropping it.
                File.WriteAllText(form.plikBufora, "");
                // FileShare.None keeps other openers out until the timer releases the lock after
                // 300 ms, which is while Close is dumping the buffer.
                var blokada = new FileStream(form.plikBufora, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) => { timer.Stop(); blokada.Dispose(); };
                timer.Start();
                form.Close();
                // This covers a run where the timer never ticked; a second Dispose of the
                // FileStream does nothing more.
                blokada.Dispose();
                Assert.Contains("22222222 | ", File.ReadAllText(form.plikBufora));
            }
        }

        [Fact]
        public void KeysFileAndGlobalKeyReachComm()
        {
            using (var form = ProgramStart.Uruchom())
            {
                form.tbPlikKluczyAES.Text = Path.GetTempFileName();
                File.WriteAllLines(form.tbPlikKluczyAES.Text, new[] { "12345678;000102030405060708090A0B0C0D0E0F", "bad line" });
                // Assert.Single below shows that the malformed second line adds no key.
                form.btDoczytajKluczeZPliku_Click(null, EventArgs.Empty);
                // No click follows, so the text change alone must reach comm.AES_Key.
                form.tbKeyAES.Text = "FF0102030405060708090A0B0C0D0E0F";

                var klucz = Assert.Single(form.comm.ListaKluczy.GetAll());
                Assert.Equal("12345678", klucz.SensorNo);
                Assert.Equal(15, klucz.Key[15]);
                Assert.Equal(0xFF, form.comm.AES_Key[0]);
                form.Close();
            }
        }

        [Fact]
        public void ThePasswordSetIsTheOneInForceAndIsReadBackFromTheRegistry()
        {
            using (var form = ProgramStart.Uruchom())
            {
                form.mtbHasloNowe.Text = form.mtbHasloWeryfikacja.Text = "abc12";
                form.btHasloUstawNowe_Click(null, EventArgs.Empty);
                // Clearing the cached password makes the assert check the value read back from the
                // registry: the five characters plus a zero byte.
                form.comm.hasloProgramu = null;
                form.WczytajHasloProgramu();

                Assert.Equal(Encoding.ASCII.GetBytes("abc12\0"), form.comm.hasloDoUzywania());
                using (RegistryKey klucz = Registry.CurrentUser.CreateSubKey(form.kluczRejestru)) klucz.DeleteValue("transmissionPassword");
                form.Close();
            }
        }
    }
}
