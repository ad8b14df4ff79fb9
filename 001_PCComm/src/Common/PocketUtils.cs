/*
 * Static helpers for raw packet bytes: recognising a Manufacturer from fixed byte positions,
 * converting between hex text and byte arrays, copying byte ranges, and unpacking bit-packed
 * date/time fields and 3-byte history values. The methods share no state. BCDytesToDate builds its
 * text through ByteToHexWithoutSpace, and a range subArray cannot supply comes back as 0xFF bytes,
 * which historiaNaDouble turns into null.
 */
using PCComm.Models;
using System;
using System.Linq;
using System.Text;

namespace PCComm.Common
{
    public static class PocketUtils
    {
        /// <summary>
        /// Bytes 2 and 3 are read for every packet, so it needs at least four bytes; bytes 9 and
        /// 21–24 are read only once bytes 0, 3 and 2 match the second test. Each test needs a
        /// different byte-3 value, so their order never changes the result.
        /// </summary>
        public static Manufacturer GetManufacturer(byte[] pojedynczy_pakiet)
        {
            if (pojedynczy_pakiet[3] == 0x05 && pojedynczy_pakiet[2] == 0xA2) return Manufacturer.Amber;
            if (pojedynczy_pakiet[0] == 0x28 && pojedynczy_pakiet[3] == 0x14 && pojedynczy_pakiet[2] == 0xC5 && pojedynczy_pakiet[9] == 0x07 && pojedynczy_pakiet[21] == 0x00 && pojedynczy_pakiet[22] == 0x20 && pojedynczy_pakiet[23] == 0x2F && pojedynczy_pakiet[24] == 0x2F) return Manufacturer.Engelmann;
            if (pojedynczy_pakiet[3] == 0x1A && pojedynczy_pakiet[2] == 0x79) return Manufacturer.FlowDisplay;
            if (pojedynczy_pakiet[3] == 0x09 && pojedynczy_pakiet[2] == 0xB4) return Manufacturer.Bmeters;
            return Manufacturer.Unknown;
        }

        /// <summary>
        /// An odd digit count after removing spaces makes the last Substring throw, as do non-hex
        /// characters in Convert.ToByte; "0A 1F" gives { 0x0A, 0x1F }.
        /// </summary>
        public static Byte[] HexToByte(string msg)
        {
            msg = msg.Replace(" ", ""); //remove spaces from hex string to normalize
            Byte[] comBuffer = new Byte[msg.Length / 2]; //create byte array to hold data
            for (int i = 0; i < msg.Length; i += 2) //loop through the length of the provided string
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16); //convert bytes to byte array
            return comBuffer; //and return it
        }

        /// <summary>
        /// Each byte becomes two uppercase digits plus a space, also after the last: { 0x0E, 0xA2 }
        /// gives "0E A2 ".
        /// </summary>
        public static string ByteToHex(Byte[] comByte)//將Byte轉換為16進制字串
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (Byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));//.PadLeft(2, '0') 在byte 為e（14）時加入0 變成0e
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// PadRight(2) adds nothing to two digits, so they run together: { 0x0E, 0xA2 } gives
        /// "0EA2".
        /// </summary>
        public static string ByteToHexWithoutSpace(Byte[] comByte)//將Byte轉換為16進制字串
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (Byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));//.PadLeft(2, '0') 在byte 為e（14）時加入0 變成0e
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// When index + count passes the end, nothing is copied and count bytes of 0xFF are
        /// returned instead of throwing: a 10-byte array with index 8 and count 3 gives FF FF FF.
        /// </summary>
        public static byte[] subArray(byte[] tablica, int index, int count)//wyciag fragment bajtow z tablicy
        {
            byte[] fragment = new byte[count];
            if (tablica.Length < index + count)
            {
                for (int i = 0; i < count; i++) fragment[i] = 0xFF;
                return fragment;
            }

            for (int i = 0; i < count; i++) fragment[i] = tablica[index + i];

            return fragment;
        }

        /// <summary>
        /// Low bits of b1–b5 hold second, minute, hour, day and month; the year offset has its low
        /// three bits atop b4 and high four atop b5. Example: b4 = 0x2F, b5 = 0x31 give day 15,
        /// month 1, year 2000 + 1 + 3 × 8 = 2025.
        /// </summary>
        public static DateTime DataCzas_13757(byte b1, byte b2, byte b3, byte b4, byte b5, byte b6)
        {
            byte sekunda = (byte)(b1 & 0b00111111);
            byte minuta = (byte)(b2 & 0b00111111);
            byte godzina = (byte)(b3 & 0b00011111);
            byte dzien = (byte)(b4 & 0b00011111);
            byte miesiac = (byte)(b5 & 0b00001111);
            ushort rok = (ushort)((((b4 & 0b11100000) >> 5) + ((b5 & 0b11110000) >> 4) * 8) + 2000);
            // Out-of-range fields fall back to fixed defaults; the year can reach 2127, so the
            // 2099 limit is reachable.
            if (sekunda > 59) sekunda = 0;
            if (minuta > 59) minuta = 0;
            if (godzina > 23) godzina = 0;
            if (dzien < 1) dzien = 1;
            if (dzien > 31) dzien = 1;
            if (miesiac < 1) miesiac = 1;
            if (miesiac > 12) miesiac = 1;
            if (rok < 2000) rok = 2000;
            if (rok > 2099) rok = 2000;
            return new DateTime(rok, miesiac, dzien, godzina, minuta, sekunda);
        }
        
        /// <summary>
        /// Values reach the DateTime constructor one slot past their names: b4 gives the month, b3
        /// the day, b2 the hour, b1 the minute, and seconds are 0. Example: b1 = 0x1E, b2 = 0x2C,
        /// b3 = 0x2F, b4 = 0x31 give 2025-01-15 12:30:00.
        /// </summary>
        public static DateTime DataCzas_13757_TypeF(byte b1, byte b2, byte b3, byte b4)
        {
            byte sekunda = (byte)(b1 & 0b00111111);
            byte minuta = (byte)(b2 & 0b00011111);
            byte godzina = (byte)(b3 & 0b00011111); 
            byte dzien = (byte)(b4 & 0b00001111);
            // Top 3 bits of b3, plus top 4 bits of b4 times 8, plus 1900, plus 100 per unit in
            // bits 5–6 of b2: 1 + 24 + 1900 + 100 = 2025.
            ushort rok = (ushort)(((b3 & 0b11100000) >> 5) + ((b4 & 0b11110000) >> 1) + 1900 + ((b2 & 0b01100000) >>5) * 100);
            // Zero in those b2 bits still adds a century, so 00 and 01 give the same years.
            if ((b2 & 0b01100000) == 0) rok += 100;
          
            if (sekunda > 59) sekunda = 0;
            if (minuta > 23) minuta = 0;
            if (godzina < 1) godzina = 1;
            if (godzina > 31) godzina = 1;
            if (dzien < 1) dzien = 1;
            if (dzien > 12) dzien = 1;
            if (rok < 2000) rok = 2000;
            if (rok > 2200) rok = 2200;
            return new DateTime(rok, dzien, godzina, minuta, sekunda, 0);
        }
        
        /// <summary>
        /// "7" becomes "07"; longer strings come back unchanged.
        /// </summary>
        public static string dodajZero(string wartosc)
        {
            if (wartosc.Length < 2) wartosc = "0" + wartosc;
            return wartosc;
        }

        /// <summary>
        /// Bytes 0–2 form a little-endian 24-bit value scaled by typ: 19 divides by 100, 20 by 10,
        /// 22 multiplies by 10, others leave it; { 0x39, 0x30, 0x00 } is 12345, so typ 19 gives
        /// 123.45.
        /// </summary>
        public static double? historiaNaDouble(byte[] historia, int typ)
        {
            if (historia[2] == 0xFF && historia[1] == 0xFF && historia[0] == 0xFF) return null;
            double ret_wartosc = 0;

            if (typ == 19)
            {
                ret_wartosc = (double)(historia[0] + historia[1] * 0x100 + historia[2] * 0x10000) / 100;
            }
            else if (typ == 20)
            {
                ret_wartosc = (double)(historia[0] + historia[1] * 0x100 + historia[2] * 0x10000) / 10;
            }
            else if (typ == 21)
            {
                ret_wartosc = (double)(historia[0] + historia[1] * 0x100 + historia[2] * 0x10000);
            }
            else if (typ == 22)
            {
                ret_wartosc = (double)(historia[0] + historia[1] * 0x100 + historia[2] * 0x10000) * 10;
            }
            else
            {
                ret_wartosc = (double)(historia[0] + historia[1] * 0x100 + historia[2] * 0x10000);
            }
            return ret_wartosc;
        }

        /// <summary>
        /// Bytes are written high-first as hex, so BCD digits read as decimal: h = 0x24 gives year
        /// 2024. TryParse follows the current culture and returns false on non-date text.
        /// </summary>
        public static Boolean BCDytesToDate(byte l, byte m, byte h, out DateTime result)
        {
            string date = ByteToHexWithoutSpace(new byte[] { h, (byte)m, l });
            string dateString = "20" + date.Substring(0, 2) + "." + date.Substring(2, 2) + "." + date.Substring(4, 2);
            return DateTime.TryParse(dateString, out result);
        }
    }
}
