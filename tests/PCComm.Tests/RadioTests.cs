/*
 * Tests the radio path into comm.listaOdczytow, both end to end and in parts. The first test links
 * two pseudo-terminals with socat, opens the program on one end and replays Ramki through
 * receiver.py on the other. It then checks the buffer lines, the grid values filled by
 * timerBiezaceOdczyty and a RAW save. The second test checks that DodajDoListy refuses an older
 * frame per module, and checks the line layout. The third round-trips the buffer through a RAW
 * file and loads byte frames through wczytajZbytearray. Buffer lines carry the module number in
 * characters 0..7 and the hex frame from character 69.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Converters;
using Common.Models;
using PCComm.Commons;
using Xunit;

namespace PCComm.Tests
{
    /// <summary>
    /// The radio receiver and its buffer. The receiver is stubs/receiver/receiver.py on one end
    /// of a socat pty pair; Mono 6.8 opens a pty only with stubs/receiver/ptyshim.so preloaded
    /// (LD_PRELOAD, set by .ci/run).
    /// </summary>
    public class RadioTests
    {
        // Old-type module frames (maker BMT), plain payload 00 13 + BCD litres: two of module 12345678
        // (654321 l, then 654322 l), one of 87654321 (1234 l).
        private static readonly string[] Ramki =
        {
            "1E44B40978563412" + "05077A00000000" + "001321436500" + "00000000000000000000",
            "1E44B40921436587" + "05077A00000000" + "001334120000" + "00000000000000000000",
            "1E44B40978563412" + "05077A00000000" + "001322436500" + "00000000000000000000",
        };

        /// <summary>
        /// CallerFilePath fills plik at compile time with this source file's path. Going up two
        /// directories from tests/PCComm.Tests gives the repository root, where stubs/receiver
        /// lives.
        /// </summary>
        private static string Repo([System.Runtime.CompilerServices.CallerFilePath] string plik = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(plik), "..", ".."));
        }

        private static frmMain Uruchom()
        {
            var form = ProgramStart.Uruchom("pl");
            // Clears whatever start-up put in the buffer, so the counts and indexes below start
            // from zero.
            form.comm.listaOdczytow.Clear();
            return form;
        }

        [Fact]
        public void FramesFromTheReceiverComeIntoTheBufferAndAreSaved()
        {
            // /proc/self/maps lists the libraries mapped into this process. If the shim is absent,
            // the test stops here with the hint instead of failing later at the port.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ptyshim"), "run the tests with LD_PRELOAD=ptyshim.so (see .ci/run)");
            // Creates a linked pty pair with symlinks /tmp/ttyS90 and /tmp/ttyS91. raw and echo=0
            // make bytes pass unaltered and keep them from being sent back.
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/ttyS90 pty,raw,echo=0,link=/tmp/ttyS91") { UseShellExecute = false });
            string ramki = Path.GetTempFileName(), raw = Path.GetTempFileName();
            try
            {
                // Waits at most 50 × 100 ms = 5 s for socat to create the symlink.
                for (int i = 0; i < 50 && !File.Exists("/tmp/ttyS91"); i++) System.Threading.Thread.Sleep(100);
                File.WriteAllLines(ramki, Ramki);
                using (var form = Uruchom())
                {
                    // Gives both modules a row, so their readings have a place in the grid:
                    // 12345678 is row 0 and 87654321 is row 1.
                    form.odczytyTab.Rows.Add("1", "WM-0001", "12345678");
                    form.odczytyTab.Rows.Add("2", "WM-0002", "87654321");
                    form.cboPort.Text = "/tmp/ttyS91";
                    form.cmdOpen_Click(null, EventArgs.Empty);
                    Assert.False(form.btOpenPort.Enabled);

                    // receiver.py gets the pty end and the frame file. The test allows 10 s for
                    // it, then requires exit code 0.
                    var odbiornik = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" /tmp/ttyS90 \"{1}\"", Path.Combine(Repo(), "stubs", "receiver", "receiver.py"), ramki)) { UseShellExecute = false });
                    odbiornik.WaitForExit(10000);
                    Assert.Equal(0, odbiornik.ExitCode);
                    // Polls for up to 4 s, pumping Windows messages with DoEvents so the form's
                    // handlers and timers run on this thread while it waits.
                    for (int i = 0; i < 40 && form.comm.listaOdczytow.Count < 3; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }

                    // Stripping the 69-character prefix must give back the sent frames, in the
                    // order sent.
                    Assert.Equal(Ramki, form.comm.listaOdczytow.Select(l => l.Substring(69)));
                    Assert.Equal(new[] { "12345678", "87654321", "12345678" }, form.comm.listaOdczytow.Select(l => l.Substring(0, 8)));
                    // A further 1.5 s of message pumping gives timerBiezaceOdczyty time to run.
                    for (int i = 0; i < 15; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    // timerBiezaceOdczyty has put them into the grid rows of their modules
                    Assert.Equal("Odczytów w buforze: 3", form.labLicznikOdczytow.Text);
                    // Row 0 shows the later frame of 12345678: 654322 l is shown as 654.322.
                    // ToString uses the current culture, so the decimal separator matches the grid
                    // text.
                    Assert.Equal(654.322.ToString(), form.odczytyTab.Rows[0][12]);
                    Assert.Equal(1.234.ToString(), form.odczytyTab.Rows[1][12]);

                    form.cmdClose_Click(null, EventArgs.Empty);
                    Assert.False(form.comm.comPort.IsOpen);
                    form.ZapiszBuforRAW(raw);
                    // The first line of the RAW file is skipped, and the lines after it must carry
                    // the same frames in buffer order.
                    Assert.Equal(Ramki, File.ReadAllLines(raw).Skip(1).Select(l => l.Substring(69)));
                    form.Close();
                }
            }
            finally
            {
                // The finally block kills socat and deletes both temp files even when an assertion
                // fails.
                socat.Kill();
                File.Delete(ramki);
                File.Delete(raw);
            }
        }

        [Fact]
        public void AFrameOlderThanTheOneHeldIsRefusedUnlessTheProtectionIsOff()
        {
            var comm = new CommunicationManager();
            // The same frame is used in every call, so only the module number, the time and the
            // protection flag change.
            byte[] ramka = PocketUtils.HexToByte(Ramki[0]);
            var czas = new DateTime(2024, 3, 15, 10, 20, 0);

            Assert.True(comm.DodajDoListy("12345678", ramka, "001357040000", "0013 00000457", czas));
            // A frame timed one minute before the one held for 12345678 is refused.
            Assert.False(comm.DodajDoListy("12345678", ramka, "001357040000", "0013 00000457", czas.AddMinutes(-1)));
            // The same older time is accepted for another number, so the age check is kept per
            // module number.
            Assert.True(comm.DodajDoListy("87654321", ramka, "", "", czas.AddMinutes(-1)));
            comm.wylaczMechanizmOchronyNowszychOdczytow = true;
            Assert.True(comm.DodajDoListy("12345678", ramka, "001357040000", "0013 00000457", czas.AddMinutes(-1)));

            // Index 0 is the first accepted line. Its fields, joined by " | ", are the number, the
            // fourth argument, 07, the third argument, the time as yyyy.MM.dd HH:mm:ss and the hex
            // frame.
            string linia = comm.listaOdczytow[0];
            Assert.Equal("12345678 | 0013 00000457 | 07 | 001357040000 | 2024.03.15 10:20:00 | " + Ramki[0], linia);
            // RAW_to_C2 ends its output with the frame, minus its first two hex characters, in
            // double quotes.
            Assert.EndsWith("\"" + Ramki[0].Substring(2) + "\"", BufferConverters.RAW_to_C2(linia));
        }

        [Fact]
        public void TheSavedBufferLoadsBackAndClearingEmptiesIt()
        {
            string raw = Path.GetTempFileName();
            using (var form = Uruchom())
            {
                foreach (string r in Ramki) form.comm.PrzetworzObcyOdczyt(PocketUtils.HexToByte(r), Manufacturer.Bmeters, new System.Collections.Generic.List<string>(), DateTime.Now, new System.Collections.Generic.List<string>());
                // ToList takes a copy, because czyscBufor below empties the list itself.
                var linie = form.comm.listaOdczytow.ToList();

                form.ZapiszBuforRAW(raw);
                form.czyscBufor();
                Assert.Empty(form.comm.listaOdczytow);
                // Loading the RAW file back must restore the same lines in the same order.
                form.wczytajZRAW(raw);
                Assert.Equal(linie, form.comm.listaOdczytow);

                // Two frames of 12345678 in a C1 file (the mailbox path): the later one wins, with the time given.
                form.czyscBufor();
                form.wczytajZbytearray(new[] { Ramki[0], Ramki[2] }.Select(PocketUtils.HexToByte).ToList(), new DateTime(2024, 3, 15, 10, 20, 0), new System.Collections.Generic.List<string>(), new System.Collections.Generic.List<string>());
                Assert.Equal(new[] { "12345678 | 0013 00654322 | 07 | 001322436500 | 2024.03.15 10:20:00 | " + Ramki[2] }, form.comm.listaOdczytow);
                // The same for two frames of another maker (FlowDisplay 44440002, 100.000 then 123.456 m3).
                form.wczytajZbytearray(new[] { "1E44791A0200444401077A000000002F2F0413A08601000000000000000000", "1E44791A0200444401077A000000002F2F041340E201000000000000000000" }.Select(PocketUtils.HexToByte).ToList(), new DateTime(2024, 3, 15, 10, 20, 0), new System.Collections.Generic.List<string>(), new System.Collections.Generic.List<string>());
                // Single also proves that only one line remains for 44440002. When the second
                // argument of a line is empty, its field is filled with spaces.
                Assert.Equal("44440002 |               | 07 | 2F2F041340E2 | 2024.03.15 10:20:00 | 1E44791A0200444401077A000000002F2F041340E201000000000000000000", form.comm.listaOdczytow.Single(l => l.StartsWith("44440002")));
                form.Close();
            }
            File.Delete(raw);
        }
    }
}
