using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Common.Converters;
using Common.Models;
using PCComm.Commons;

namespace PCComm
{
    /// <summary>
    /// The radio link (frmMain.comm): the COM port of the receiver, the buffer of received frames
    /// (listaOdczytow), the keys used to read them, and the programming of Hydrolink modules
    /// (pakietProgramowania, sent when a module in programming mode wakes up).
    /// </summary>
    public class CommunicationManager
    {
        /// <summary>Hydrolink module type being programmed (frmMain.KonfiguracjeIImport.cs, SelectedDevice_Changed).</summary>
        public enum TypUrzadzenia
        {
            TX1,
            TX2,
            TXE,
            TX1_1,
            TX2_1,
            TXE1_1,
            TXE1_1OMS,
            TX3,
            TX4
        }

        /// <summary>Program language, values of PCComm.Language.</summary>
        public int wybranyJezyk;

        // Buffer of received frames: one text line per frame (sensor no. 0-7, time 47-65, hex frame from 69).
        public List<string> listaOdczytow = new List<string>();
        public List<string> listaBezposrednia = new List<string>();
        /// <summary>Set while the buffer is loaded from or saved to a file.</summary>
        public bool OdczytZapisBufora;
        public bool blokadaStosu;
        /// <summary>Number of meters read (counted by przypiszPojedynczyOdczytDoListy).</summary>
        public int odczytane;
        public bool wylaczMechanizmOchronyNowszychOdczytow;
        public bool nieUzywajMechanizmuZabezpieczeniaPrzedStarymiOdczytami;
        public bool ConfigurationModeFiltering;
        /// <summary>A second receiver (frmMain.comm2) puts its frames into the buffer of this one and honours its locks.</summary>
        public CommunicationManager glowny;

        // Keys: global AES key, individual sensor keys, the additional 32-byte key, and the 6-byte
        // password of old-type modules read from the list file.
        public byte[] AES_Key = new byte[16];
        public AesKeysList ListaKluczy = new AesKeysList();
        public byte[] BmetersCryptoHansaB = new byte[32];
        public KeyPolicy keyPolicy;
        public byte[] hasloZListy = new byte[] { 0, 0, 0, 0, 0, 0 };
        public byte[] hasloProgramu;    // null: no password set in the program (registry "transmissionPassword")

        // Programming of Hydrolink modules (frmMain.ListaIProgramowanie.cs aktualizujPakietProgramowania fills at most
        // 30 bytes: 0x78, 7 date/time, 4 or 5 reading, 15 configuration, TXE1.1 OMS medium and unit).
        public byte[] pakietProgramowania = new byte[30];
        /// <summary>Bytes of pakietProgramowania built for the chosen type (28; 29 with the 5-byte reading of TX3/TX4; 30 for TXE1.1 OMS).</summary>
        public int dlugoscPakietuProgramowania = 29;
        public TypUrzadzenia wybranyTypUrzadzenia;
        public bool trybProgramowania;
        public bool trybProdukcyjny;
        public bool trybPanel;
        public bool newFirmware;
        public bool RFMTXE1_1;
        public bool lagProgramowania;
        public bool ustawieniaPonizej10Lat;
        /// <summary>OMS medium of TXE1.1 OMS: 2 electricity, 3 gas, 4 heat, 7 water.</summary>
        public int TXE_OMS_Medium;

        public CommunicationManager()
        {
        }

        /// <summary>Port of the radio receiver.</summary>
        public SerialPort comPort = new SerialPort();

        /// <summary>Time the last bytes came from the receiver (frmMain.timer2_Tick watches it).</summary>
        public DateTime ostatniOdbior;
        private Thread watekOdbioru;
        private List<byte> odebrane = new List<byte>();

        /// <summary>
        /// Opens the receiver's port with the settings of its type (RadioParameters: RFM-RX2 9600 8N1,
        /// RFM-RX3 115200 8N1) and starts reading it. Throws when the port cannot be opened.
        /// </summary>
        public void OpenPort(string nazwaPortu, RadioTypeEnum typOdbiornika)
        {
            ComPortParameters parametry = new RadioParameters().ParametersForRadioDictionary[typOdbiornika];
            // A reading thread of an earlier opening ends within ReadTimeout once the port is closed.
            if (watekOdbioru != null) watekOdbioru.Join();
            comPort.PortName = nazwaPortu;
            comPort.BaudRate = parametry.BaudRate;
            comPort.DataBits = parametry.DataBits;
            comPort.StopBits = parametry.StopBits;
            comPort.Parity = parametry.Parity;
            comPort.ReadTimeout = 500;
            comPort.Open();
            odebrane.Clear();
            ostatniOdbior = DateTime.Now;
            watekOdbioru = new Thread(Odbieraj);
            watekOdbioru.IsBackground = true;
            watekOdbioru.Start();
        }

        /// <summary>
        /// Reads the port while it is open. The receiver passes on each wM-Bus telegram as it came over
        /// the air, without CRCs and with nothing around it: the L-field first (the number of bytes that
        /// follow), then C, M (2, maker), A (6: ID 4 bytes BCD little-endian, version, type), CI, data.
        /// A frame is therefore the L byte plus L bytes, and it is kept whole (with L) in the buffer,
        /// as the file imports keep it. A thread reads instead of the DataReceived event, which Mono
        /// never raises.
        /// </summary>
        private void Odbieraj()
        {
            byte[] bufor = new byte[256];
            while (comPort.IsOpen)
            {
                int ile;
                try
                {
                    ile = comPort.Read(bufor, 0, bufor.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    break;      // port closed or gone
                }
                if (ile == 0) break;      // the other end is gone: a lost port (timer2_Tick opens it again)
                ostatniOdbior = DateTime.Now;
                for (int i = 0; i < ile; i++) odebrane.Add(bufor[i]);
                while (odebrane.Count > 0 && odebrane.Count > odebrane[0])
                {
                    byte[] ramka = odebrane.GetRange(0, odebrane[0] + 1).ToArray();
                    odebrane.RemoveRange(0, ramka.Length);
                    PrzetworzRamke(ramka);
                }
            }
        }

        private void PrzetworzRamke(byte[] ramka)
        {
            // The number (ID) and the type byte are needed for the buffer line.
            if (ramka.Length < 10) return;
            // C-field 0x46 (SND_IR): the button of a module was pressed and it listens for its
            // programming packet (frmMain.ListaIProgramowanie.cs aktualizujPakietProgramowania). The battery-life lock
            // (ustawieniaPonizej10Lat) blocks programming.
            if (trybProgramowania && !ustawieniaPonizej10Lat && ramka[1] == 0x46
                && !ModulZablokowany(PocketUtils.ByteToHexWithoutSpace(new[] { ramka[7], ramka[6], ramka[5], ramka[4] })))
            {
                // Modules of the old firmware open their receiver later (the delay is assumed).
                if (lagProgramowania) Thread.Sleep(100);
                WriteData(pakietProgramowania, dlugoscPakietuProgramowania);
            }
            CommunicationManager bufor = glowny ?? this;
            // The buffer is not touched while it is loaded, saved or cleared.
            while (bufor.OdczytZapisBufora || bufor.blokadaStosu) Thread.Sleep(10);
            // A second receiver sends no packet: its module in programming mode is not a programmed one.
            if (glowny != null && glowny.trybProgramowania && ramka[1] == 0x46) return;
            bufor.PrzetworzObcyOdczyt(ramka, ramka.GetManufacturer(), new List<string>(), DateTime.Now, new List<string>());
        }

        public void ClosePort()
        {
            if (comPort.IsOpen) comPort.Close();
        }

        public void WriteData(byte[] dane, int ile)
        {
            if (comPort.IsOpen) comPort.Write(dane, 0, ile);
        }

        /// <summary>Decrypts the payload of an old-type module frame (hex in, hex out).</summary>
        public string Deszyfruj(string dane)
        {
            // Input: 1 salt byte, then 6 encrypted bytes; output: the 6 bytes as hex. No published cipher
            // is known for these modules, so this is the plainest reversible scheme: each byte XOR the
            // password byte (hasloDoUzywania) XOR the salt. XOR is its own inverse, so this also encrypts.
            byte[] b = global::Common.Converters.PocketUtils.HexToByte(dane);
            byte[] haslo = hasloDoUzywania();
            byte[] wynik = new byte[6];
            for (int i = 0; i < 6; i++) wynik[i] = (byte)(b[i + 1] ^ haslo[i] ^ b[0]);
            return global::Common.Converters.PocketUtils.ByteToHexWithoutSpace(wynik);
        }

        /// <summary>Adds a frame to the buffer; false when it is not taken (e.g. older than the one held).</summary>
        /// <remarks>
        /// The line (its readers: frmMain.DekodowanieRamek.cs przypiszPojedynczyOdczytDoListy, wczytajZRAW, zrzutBufora,
        /// BufferConverters.RAW_to_C2, which splits it on '|'):
        /// <code>
        /// 0-7 number | 11-23 odczytHex (13) | 27-28 type byte b[9] | 32-43 odszyfrowane (12) | 47-65 time yyyy.MM.dd HH:mm:ss | 69- frame hex
        /// </code>
        /// e.g. "12345678 | 0013 00000457 | 07 | 001357040000 | 2024.03.15 10:20:00 | 1E44496A...".
        /// </remarks>
        public bool DodajDoListy(string numer, byte[] pakiet, string odszyfrowane, string odczytHex, DateTime czasOdczytu)
        {
            string czas = czasOdczytu.ToString("yyyy.MM.dd HH:mm:ss");
            // A frame older than one held for the module is refused (hidden code "stare" lifts this).
            // The time text sorts as the time does.
            if (!wylaczMechanizmOchronyNowszychOdczytow && !nieUzywajMechanizmuZabezpieczeniaPrzedStarymiOdczytami && listaOdczytow.Any(l => l.StartsWith(numer + " ") && string.CompareOrdinal(l.Substring(47, 19), czas) > 0))
                return false;

            string linia = numer + " | " + odczytHex.PadRight(13).Substring(0, 13) + " | " + pakiet[9].ToString("X2") + " | "
                + odszyfrowane.PadRight(12).Substring(0, 12) + " | " + czas + " | " + PocketUtils.ByteToHexWithoutSpace(pakiet);
            listaOdczytow.Add(linia);
            listaBezposrednia.Add(linia);
            return true;
        }

        /// <summary>Adds a frame of another maker to the buffer; returns the observed numbers found in it.</summary>
        /// <remarks>dodane holds the number + type byte keys already taken (a file is read newest frame first):
        /// a frame of such a key is skipped, and the key of a frame taken is added.</remarks>
        public List<string> PrzetworzObcyOdczyt(byte[] pakiet, Manufacturer producent, List<string> obserwowane, DateTime czasOdczytu, List<string> dodane)
        {
            // The frame goes to the buffer raw; frmMain.DekodowanieRamek.cs decodes it by maker. The number is the ID,
            // bytes 4..7 read backwards: 78 56 34 12 gives "12345678". odszyfrowane takes bytes 15..20
            // as the old-type modules carry their reading there.
            List<string> znalezione = new List<string>();
            string hex = PocketUtils.ByteToHexWithoutSpace(pakiet);
            string numer = hex.Substring(14, 2) + hex.Substring(12, 2) + hex.Substring(10, 2) + hex.Substring(8, 2);
            if (obserwowane.Contains(numer)) znalezione.Add(numer);
            if (!dodane.Contains(numer + pakiet[9].ToString()) && DodajDoListy(numer, pakiet, hex.Length >= 42 ? hex.Substring(30, 12) : "", "", czasOdczytu))
                dodane.Add(numer + pakiet[9].ToString());
            return znalezione;
        }

        /// <summary>The 6-byte password of old-type modules in force (written into line 1 of each .15t list).</summary>
        public byte[] hasloDoUzywania()
        {
            // A list's non-zero password wins, as the Start tab's warning says; otherwise the program's own ("Ustaw hasło").
            return hasloZListy.Any(b => b != 0) ? hasloZListy : hasloProgramu ?? hasloZListy;
        }

        // The configuration-mode filter (ConfigurationModeFiltering): modules not to be programmed, by number
        // ("12345678", as in the buffer) or by the leading digits of their series; one per line in their files.
        public List<string> spisModulow = new List<string>();
        public List<string> spisSerii = new List<string>();

        public void WczytajSpisModulow(string plik)
        {
            spisModulow = File.Exists(plik) ? File.ReadAllLines(plik).Select(l => l.Trim()).Where(l => l != "").ToList() : new List<string>();
        }

        public void WczytajSpisSerii(string plik)
        {
            spisSerii = File.Exists(plik) ? File.ReadAllLines(plik).Select(l => l.Trim()).Where(l => l != "").ToList() : new List<string>();
        }

        /// <summary>True when the filter is on and the module is on the module list or of a listed series.</summary>
        public bool ModulZablokowany(string numer)
        {
            return ConfigurationModeFiltering && (spisModulow.Contains(numer) || spisSerii.Any(s => numer.StartsWith(s)));
        }
    }
}
