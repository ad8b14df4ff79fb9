using System;
using System.Security.Cryptography;
using Common.Converters;
using Common.Models;
using Xunit;

namespace PCComm.Tests
{
    public class ReadingsDecodeTests
    {
        // odczytyTab columns (frmMain.KolumnyIWalidacja.cs colOdczyty*)
        const int NrWodomierza = 1, Uwagi = 10, M3 = 11, Litry = 12, CzasOdczytu = 13, Alarmy = 14, Magnes = 17, LitryWsteczne = 24, CzasWModule = 26;

        // A buffer line: sensor number at 0..7, reception time at 47..65, the hex frame from 69.
        static string Linia(string numer, byte[] ramka)
        {
            return numer.PadRight(47) + "2024.03.15 10:31:00" + " | " + PocketUtils.ByteToHexWithoutSpace(ramka);
        }

        static frmMain Uruchom()
        {
            var form = ProgramStart.Uruchom("en");
            form.comm.listaOdczytow.Clear();
            form.nudWyswietlanieBiezace.Value = 2;
            form.chWyswietlanieUcinaj.Checked = false;
            // a meter row as the list (.15t) gives it: ID; meter no.; radio no.; type; street; flat; remark 1; remark 2; city
            form.odczytyTab.Rows.Add("1", "WM-0001", "12345678", "ZW", "Polna 1", "2", "Kowalski", "Jan", "Gdansk");
            return form;
        }

        [Fact]
        public void AnAesEncryptedOmsFrameWithTheSensorKeyIsDecodedIntoItsMeterRow()
        {
            // TX1.1 OMS (0x13), Bmeters B4 09, ACC 0x42, status 0x20 (magnet), config 0x0500 (AES mode 5).
            // Plain data from byte 15: 2F 2F, 04 13 + BCD reading 12345678 l, 04 6D + type F time 2024.03.15 10:30, 0F 00, filler.
            byte[] ramka = new byte[47];
            for (int i = 0; i < ramka.Length; i++) ramka[i] = 0x2F;
            new byte[] { 0x2E, 0x44, 0xB4, 0x09, 0x78, 0x56, 0x34, 0x12, 0x13, 0x07, 0x7A, 0x42, 0x20, 0x00, 0x05, 0x2F, 0x2F,
                0x04, 0x13, 0x78, 0x56, 0x34, 0x12, 0x04, 0x6D, 0x1E, 0x2A, 0x0F, 0x33, 0x0F, 0x00 }.CopyTo(ramka, 0);
            byte[] klucz = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
            byte[] iv = { 0xB4, 0x09, ramka[4], ramka[5], ramka[6], ramka[7], ramka[8], ramka[9], 0x42, 0x42, 0x42, 0x42, 0x42, 0x42, 0x42, 0x42 };
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                aes.CreateEncryptor(klucz, iv).TransformFinalBlock(ramka, 15, 32).CopyTo(ramka, 15);
            }

            using (var form = Uruchom())
            {
                form.comm.ListaKluczy.Add(new SensorKey("12345678", klucz));
                form.comm.listaOdczytow.Add(Linia("12345678", ramka));
                form.przypiszOdczytyZBufora();

                var wiersz = form.odczytyTab.Rows[0];
                Assert.Equal("WM-0001", wiersz[NrWodomierza]);
                Assert.Equal(12345.678.ToString(), wiersz[Litry]);
                Assert.Equal(12345.68.ToString("F2"), wiersz[M3]);
                Assert.Equal("2024.03.15 10:31:00", wiersz[CzasOdczytu]);
                Assert.Equal("2024.03.15 10:30:00", wiersz[CzasWModule]);
                Assert.Equal("1", wiersz[Magnes]);
                Assert.Equal("1", wiersz[Alarmy]);
                Assert.NotEqual("data error", wiersz[Uwagi]);
                form.Close();
            }
        }

        [Fact]
        public void AnOldTypeFrameIsDecryptedWithTheListPasswordAndGivesItsReading()
        {
            using (var form = Uruchom())
            {
                form.comm.hasloZListy = new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66 };
                // old IWM (0x05): salt at byte 11, byte 14 non-zero = encrypted, 6 payload bytes at 15..20: 00 13 + BCD 00654321 l
                byte[] ramka = { 0x16, 0x44, 0xB4, 0x09, 0x78, 0x56, 0x34, 0x12, 0x05, 0x07, 0x7A, 0x5A, 0x00, 0x00, 0x01,
                    0, 0, 0, 0, 0, 0, 0x00, 0x00 };
                PocketUtils.HexToByte(form.comm.Deszyfruj("5A" + "001321436500")).CopyTo(ramka, 15);
                Assert.NotEqual("001321436500", PocketUtils.ByteToHexWithoutSpace(PocketUtils.subArray(ramka, 15, 6)));

                form.comm.listaOdczytow.Add(Linia("12345678", ramka));
                form.przypiszOdczytyZBufora();

                Assert.Equal(654.321.ToString(), form.odczytyTab.Rows[0][Litry]);
                Assert.Equal(654.32.ToString("F2"), form.odczytyTab.Rows[0][M3]);

                // the same line as a row of the buffer's CSV file: radio no., reading, time, ...
                form.tbSeparator.Text = ";";
                Assert.StartsWith("12345678;" + 654.32.ToString("F2") + ";2024.03.15 10:31:00;", form.bufor2csv(form.comm.listaOdczytow[0]));

                // unit 0x14 (x10) and the flag byte 22 announcing the back-flow block, 1000 little-endian: the back-flow is scaled as the reading
                form.odczytyTab.Rows.Add("2", "WM-0002", "87654321");
                byte[] wsteczny = new byte[27];
                ramka.CopyTo(wsteczny, 0);
                PocketUtils.HexToByte(form.comm.Deszyfruj("5A" + "001421436500")).CopyTo(wsteczny, 15);
                wsteczny[22] = 0x04; wsteczny[23] = 0xE8; wsteczny[24] = 0x03;
                form.comm.listaOdczytow.Add(Linia("87654321", wsteczny));
                form.przypiszOdczytyZBufora();
                Assert.Equal(6543.21.ToString(), form.odczytyTab.Rows[1][Litry]);
                Assert.Equal("10", form.odczytyTab.Rows[1][LitryWsteczne]);
                form.Close();
            }
        }
    }
}
