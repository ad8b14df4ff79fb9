/*
 * Reads and configures a Hydrodigit Combo against a simulated meter. socat links two
 * pseudo-terminals: the Python script serves one end using state from a JSON file, and the
 * control's port is set to the other end. The test reads the serial number and firmware, then
 * configures with LoRa checked and expects the script to record that mode in the state file. The
 * finally block kills both processes and deletes the state file, even when an assert fails.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PCComm.Tests
{
    /// <summary>
    /// Hydrodigit Combo over the IR head. The meter is stubs/ir-meter/ir_meter.py on one end of a socat
    /// pty pair; Mono 6.8 opens a pty only with stubs/receiver/ptyshim.so preloaded (LD_PRELOAD, set by .ci/run).
    /// </summary>
    public class HydrodigitComboTests
    {
        /// <summary>
        /// CallerFilePath gives this source file's path at compile time; two levels up from
        /// tests/PCComm.Tests is the repository root.
        /// </summary>
        private static string Repo([System.Runtime.CompilerServices.CallerFilePath] string plik = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(plik), "..", ".."));
        }

        [Fact]
        public void TheMeterIsReadAndConfiguredWithLoraOn()
        {
            // /proc/self/maps lists the libraries mapped into this process, so the test stops at
            // once with a hint when the shim is not loaded.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyshim"), "run the tests with LD_PRELOAD=ptyshim.so (see .ci/run)");
            string stan = Path.GetTempFileName();
            // These serial and fw values are the ones the read is expected to show.
            File.WriteAllText(stan, "{\"fw\": \"2.13\", \"product\": \"HDC-R4\", \"serial\": \"20240517\"}");
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/ttyS94 pty,raw,echo=0,link=/tmp/ttyS95") { UseShellExecute = false });
            Process wodomierz = null;
            try
            {
                // Waits up to 50 × 100 ms = 5 s for socat to create the link; if it never appears
                // the test goes on anyway.
                for (int i = 0; i < 50 && !File.Exists("/tmp/ttyS95"); i++) System.Threading.Thread.Sleep(100);
                // The meter script takes ttyS94, and the program uses ttyS95.
                wodomierz = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" /tmp/ttyS94 \"{1}\"", Path.Combine(Repo(), "stubs", "ir-meter", "ir_meter.py"), stan)) { UseShellExecute = false });
                using (var form = ProgramStart.Uruchom("pl"))
                {
                    form.tabProgram.SelectedTab = form.tabProgramowanie;
                    form.tabControlProgramowanie.SelectedTab = form.tabHydrodigitCombo;
                    var combo = form.hydrodigitComboControl2;
                    combo.cbPort.Text = "/tmp/ttyS95";

                    combo.btRead.PerformClick();
                    Assert.Equal("20240517", combo.tbNumerSeryjny.Text);
                    Assert.Equal("2.13", combo.tbFW.Text);

                    combo.chLora.Checked = true;
                    combo.btConfigure.PerformClick();
                    // After configuring, the script's state file is expected to list EnableLora as
                    // the only mode.
                    Assert.Contains("\"modes\": [\"EnableLora\"]", File.ReadAllText(stan));
                    form.Close();
                }
            }
            finally
            {
                if (wodomierz != null) wodomierz.Kill();
                socat.Kill();
                File.Delete(stan);
            }
        }
    }
}
