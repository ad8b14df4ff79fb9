// Stand-in for the wrapper of STMicroelectronics' CR95HF USB NFC reader DLL (vendor SDK, not in the repository): it
// answers like a CR95HF reader with an IWM-TX5 module on it, written from what IwmTx5.NFC.MyNFCCommand sends and parses.
// The module's state is kept in the file named by the App.config setting "NfcModuleFile" (lines key=value, hex values:
// typ, serial, fw, bateria, licznik, haslo, aes, data, parametry, nfc, blokXX); when that file does not exist, no reader
// is connected: every call returns ReaderNotConnected. A command that is not hex is answered with MalformedCommand.
// Commands are ISO 15693 frames (flags 02): AD/AE read/write the mailbox control register 0D, AA writes a message to
// the mailbox, AC reads the module's answer, B3 presents the NFC password, 24 writes an NFC memory block. Each answer
// is 80, its length, the ISO flags (00, or 01 and error code 0F), the data, two CRC bytes and 00. A module answer is
// [function, 00, status (MyNFCCommand.ERROR_INDEX), data], with 00 00 as data when it has none (11 bytes in all).
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;

namespace IwmTx5.Utils
{
    public class CR95HFClass
    {
        /// <summary>Status returned by every call when no reader is connected.</summary>
        public const int ReaderNotConnected = 1;
        /// <summary>Status returned for a command with a character that is not a hex digit.</summary>
        public const int MalformedCommand = 2;

        public static string PlikModulu = ConfigurationManager.AppSettings["NfcModuleFile"] ?? "/tmp/iwmtx5-module.txt";

        // Module functions that read (GetSerial, GetFW, GetBatteryLevel, GetRevulutionCounter, GetData) or write
        // (SetData, SetDateAndTime, SetRevolutionCounter, SetPwd, SetAESKey) a value of the module file.
        private static readonly Dictionary<byte, string> odczyty = new Dictionary<byte, string> { { 0x19, "serial" }, { 0x07, "fw" }, { 0x31, "bateria" }, { 0x17, "licznik" }, { 0x13, "parametry" } };
        private static readonly Dictionary<byte, string> zapisy = new Dictionary<byte, string> { { 0x12, "parametry" }, { 0x14, "data" }, { 0x16, "licznik" }, { 0x11, "haslo" }, { 0x18, "aes" } };

        private bool skrzynkaWlaczona;
        private byte[] odpowiedzModulu;
        private bool hasloPrzyjete;
        private bool hasloNfcPrzyjete;

        /// <summary>Connects the reader: 0 and the versions of a connected reader in Globals, or ReaderNotConnected.</summary>
        public int CR95HF_Connect()
        {
            if (!File.Exists(PlikModulu))
            {
                return ReaderNotConnected;
            }
            Globals.dllVer = "1.2";
            Globals.mcuVer = "3.7.1";
            return 0;
        }

        public int CR95HF_SendReceive(StringBuilder command, StringBuilder answer)
        {
            answer.Clear();
            if (!File.Exists(PlikModulu))
            {
                return ReaderNotConnected;
            }
            string k = command.ToString();
            if (!k.All(System.Uri.IsHexDigit))
            {
                return MalformedCommand;
            }
            byte[] dane = Odpowiedz(Bajty(k));
            ushort crc = 0xFFFF;
            foreach (byte b in dane)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
                }
            }
            crc = (ushort)~crc;
            answer.Append("80" + (dane.Length + 3).ToString("X2") + Hex(dane) + (crc & 0xFF).ToString("X2") + (crc >> 8).ToString("X2") + "00");
            return 0;
        }

        public int CR95HF_SendReceiveNoLog(StringBuilder command, StringBuilder answer)
        {
            return CR95HF_SendReceive(command, answer);
        }

        private byte[] Odpowiedz(byte[] k)
        {
            byte[] blad = { 0x01, 0x0F };
            switch (k[1])
            {
                case 0xAD:
                    return new byte[] { 0x00, (byte)(skrzynkaWlaczona ? (odpowiedzModulu != null ? 0x43 : 0x41) : 0x00) };
                case 0xAE:
                    skrzynkaWlaczona = k[4] == 0x01;
                    return new byte[] { 0x00 };
                case 0xAC:
                    if (odpowiedzModulu == null)
                    {
                        return blad;
                    }
                    byte[] r = new byte[] { 0x00 }.Concat(odpowiedzModulu).ToArray();
                    odpowiedzModulu = null;
                    return r;
                case 0xAA:
                    if (!skrzynkaWlaczona)
                    {
                        return blad;
                    }
                    odpowiedzModulu = Modul(k[4], k.Skip(9).ToArray());
                    return new byte[] { 0x00 };
                case 0xB3:
                    hasloNfcPrzyjete = Hex(k.Skip(4).ToArray()) == Wartosc(Wczytaj(), "nfc", "12344321");
                    return hasloNfcPrzyjete ? new byte[] { 0x00 } : blad;
                case 0x24:
                    if (!hasloNfcPrzyjete)
                    {
                        return blad;
                    }
                    var stanNfc = Wczytaj();
                    stanNfc["blok" + k[2].ToString("X2")] = Hex(k.Skip(4).ToArray());
                    Zapisz(stanNfc);
                    return new byte[] { 0x00 };
            }
            return blad;
        }

        /// <summary>Answer of the module to one mailbox message: function, its data (after the type byte where it has one).</summary>
        private byte[] Modul(byte funkcja, byte[] dane)
        {
            var stan = Wczytaj();
            byte status = 0x00;
            byte[] wynik = { 0x00, 0x00 };
            // PresentPwd/PresentMyPwd (10) and SetPwd (11), GetFW (07) carry no device type.
            bool zTypem = funkcja != 0x10 && funkcja != 0x11 && funkcja != 0x07;
            string wartosc = Hex(dane.Skip(zTypem ? 1 : 0).ToArray());
            if (funkcja == 0x10)
            {
                hasloPrzyjete = wartosc == Wartosc(stan, "haslo", "00000000");
                status = (byte)(hasloPrzyjete ? 0x00 : 0x03);
            }
            else if (!hasloPrzyjete)
            {
                status = 0x03;
            }
            else if (zTypem && dane[0].ToString("X2") != Wartosc(stan, "typ", "01"))
            {
                status = 0x02;
            }
            else if (odczyty.ContainsKey(funkcja))
            {
                wynik = Bajty(Wartosc(stan, odczyty[funkcja], "0000"));
            }
            else if (funkcja == 0x12 && stan.ContainsKey("parametry") && stan["parametry"].Length != wartosc.Length)
            {
                status = 0x04;
            }
            else if (zapisy.ContainsKey(funkcja))
            {
                stan[zapisy[funkcja]] = wartosc;
                Zapisz(stan);
            }
            else
            {
                status = 0x02;
            }
            return new byte[] { funkcja, 0x00, status }.Concat(wynik).ToArray();
        }

        private static string Hex(byte[] b)
        {
            return string.Concat(b.Select(x => x.ToString("X2")));
        }

        private static byte[] Bajty(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => System.Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        private static string Wartosc(Dictionary<string, string> stan, string klucz, string domyslna)
        {
            return stan.ContainsKey(klucz) ? stan[klucz] : domyslna;
        }

        private static Dictionary<string, string> Wczytaj()
        {
            return File.ReadAllLines(PlikModulu).Where(l => l.Contains("=")).ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim().ToUpper());
        }

        private static void Zapisz(Dictionary<string, string> stan)
        {
            File.WriteAllLines(PlikModulu, stan.Select(p => p.Key + "=" + p.Value));
        }
    }
}
