/*
 * Static helpers for raw byte packets. An extension method names a packet's maker from fixed bytes
 * in its header. Other methods convert hex text in both directions, copy slices that tolerate
 * running past the end, and decode packed and BCD date fields. The rest scale three-byte history
 * readings by a type code, resize arrays and expand a value into bit flags. The methods keep no
 * shared state, and only BCDytesToDate calls another helper, ByteToHexWithoutSpace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common.Models;

namespace Common.Converters
{
    public static class PocketUtils
    {
        /// <summary>
        /// Tests fixed byte offsets in order and returns the first maker whose pattern matches, or
        /// Unknown if none does. Index 3 is read first, so arrays shorter than four bytes throw.
        /// The Engelmann test reads up to index 24, but only once its earlier bytes have matched.
        /// </summary>
        public static Manufacturer GetManufacturer(this byte[] pojedynczy_pakiet)
        {
            if (pojedynczy_pakiet[3] == 0x05 && pojedynczy_pakiet[2] == 0xa2)
            {
                return Manufacturer.Amber;
            }

            if (pojedynczy_pakiet[0] == 0x28 && pojedynczy_pakiet[3] == 0x14 && pojedynczy_pakiet[2] == 0xc5 &&
                pojedynczy_pakiet[9] == 0x07 && pojedynczy_pakiet[21] == 0x00 && pojedynczy_pakiet[22] == 0x20 &&
                pojedynczy_pakiet[23] == 0x2f && pojedynczy_pakiet[24] == 0x2f)
            {
                return Manufacturer.Engelmann;
            }
            if (pojedynczy_pakiet[3] == 0x1a && pojedynczy_pakiet[2] == 0x79)
            {
                return Manufacturer.FlowDisplay;
            }
            if (pojedynczy_pakiet[3] == 0x09 && pojedynczy_pakiet[2] == 0xb4)
            {
                return Manufacturer.Bmeters;
            }
            return Manufacturer.Unknown;
        }

        /// <summary>
        /// Strips spaces, then parses each pair of characters as base 16, so "0A FF" gives {0x0A,
        /// 0xFF}. The text left after stripping must hold an even number of hex digits.
        /// </summary>
        public static byte[] HexToByte(string msg)
        {

            //remove any spaces from the string
            msg = msg.Replace(" ", "");
            //create a byte array the length of the 
            //divided by 2 (Hex is 2 characters in length)
            byte[] comBuffer = new byte[msg.Length / 2];
            //loop through the length of the provided string
            for (int i = 0; i < msg.Length; i += 2)
                //convert each set of 2 characters to a byte
                //and add to the array
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);

            //return the array
            return comBuffer;
        }

        /// <summary>
        /// Writes each byte as two uppercase digits followed by a space, including after the last
        /// byte, so {0x0A, 0xFF} gives "0A FF ".
        /// </summary>
        public static string ByteToHex(byte[] comByte)
        {
            //create a new StringBuilder object
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            //loop through each byte in the array
            foreach (byte data in comByte)
                //convert the byte to a string and add to the
                //stringbuilder
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));

            //return the string
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// PadRight(2) adds nothing to text that is already two digits long, so {0x0A, 0xFF} gives
        /// "0AFF".
        /// </summary>
        public static string ByteToHexWithoutSpace(byte[] comByte)
        {
            //create a new StringBuilder object
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            //loop through each byte in the array
            foreach (byte data in comByte)
                //convert the byte to a string and add to the
                //stringbuilder
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));

            //return the string
            return builder.ToString().ToUpper();
        }



        /// <summary>
        /// When the range runs past the end, returns count bytes of 0xFF instead of throwing. For
        /// example, length 10 with index 8 and count 4 gives FF FF FF FF.
        /// </summary>
        public static byte[] subArray(byte[] tablica, int index, int count)
        {
            byte[] nowaTablica = new byte[count];
            if (tablica.Length < index + count)
            {
                for (int i = 0; i < count; i++)
                {
                    nowaTablica[i] = 0xFF;
                }
                return nowaTablica;
            }
            for (int i = 0; i < count; i++)
            {

                nowaTablica[i] = tablica[index + i];

            }

            return nowaTablica;
        }

        /// <summary>
        /// Masks the flag bits off each field. The year is the top three bits of the day byte plus
        /// eight times the top nibble of the month byte, added to 2000. Day 0x2F with month 0x23
        /// gives day 15, month 3 and year 2000 + 1 + 16 = 2017. Out-of-range fields are reset to
        /// defaults, and a year above 2099 wraps to 2000.
        /// </summary>
        public static DateTime DataCzas_13757(byte sekundy, byte minuty, byte godziny, byte dzienyTygodnia, byte miesiac, byte rok)
        {
            byte s = (byte)(sekundy & ~0xc0);
            byte m = (byte)(minuty & ~0xc0);
            byte g = (byte)(godziny & ~0xe0);
            byte d = (byte)(dzienyTygodnia & ~0xe0);
            byte msc = (byte)(miesiac & ~0xF0);
            ushort y = (ushort)((((dzienyTygodnia & 0xe0) >> 5) + (((miesiac & 0xf0) >> 4) * 8)) + 2000);

            if (s > 59) s = 0;
            if (m > 59) m = 0;
            if (g > 23) g = 0;

            if (d < 1) d = 1;
            if (d > 31) d = 1;

            if (msc < 1) msc = 1; ;
            if (msc > 12) msc = 1;

            if (y < 2000) y = 2000;
            if (y > 2099) y = 2000;

            return new DateTime(y, msc, d, g, m, s);
        }

        /// <summary>
        /// Works like DataCzas_13757 without seconds, but bits 5 and 6 of the hour byte add
        /// hundreds to a base of 1900. Day 0x2F, month 0x23 and hour 0x0A sum to 1917, and the zero
        /// century bits lift that to 2017. The final year is clamped to the range 2000 to 2200.
        /// </summary>
        public static DateTime DataCzas_13757_TypeF(byte minuty, byte godziny, byte dzienyTygodnia, byte miesiac)
        {
            byte m = (byte)(minuty & ~0xc0);
            byte g = (byte)(godziny & ~0xe0);
            byte d = (byte)(dzienyTygodnia & ~0xe0);
            byte msc = (byte)(miesiac & ~0xF0);
            ushort y = (ushort)(((dzienyTygodnia & 0xe0) >> 5) + ((miesiac & 0xf0) >> 1) + 1900 + ((godziny & 0x60) >> 5) * 100);
            // Meters that leave the century bits zero are read as the 2000s.
            if ((godziny & 0x60) == 0) y += 100;

            if (m > 59) m = 0;
            if (g > 23) g = 0;

            if (d < 1) d = 1;
            if (d > 31) d = 1;

            if (msc < 1) msc = 1; ;
            if (msc > 12) msc = 1;

            if (y < 2000) y = 2000;
            if (y > 2200) y = 2200;

            return new DateTime(y, msc, d, g, m, 0);
        }

        /// <summary>
        /// Prefixes one zero to a one-character string, so "7" becomes "07".
        /// </summary>
        public static string dodajZero(string wartosc)
        {
            if (wartosc.Length < 2)
                wartosc = "0" + wartosc;
            return wartosc;
        }

        /// <summary>
        /// Reads three bytes in little-endian order and scales by typ. Code 19 divides by 100, 20
        /// divides by 10 and 22 multiplies by 10; 21 or any other code keeps the raw count. Bytes
        /// {0x10, 0x27, 0x00} make 10000, so typ 19 gives 100.0. Three 0xFF bytes mean no reading
        /// and return null.
        /// </summary>
        public static double? historiaNaDouble(byte[] historia, int typ)
        {
            if (historia[2] == 0xFF && historia[1] == 0xFF && historia[0] == 0xFF)
            {
                return null;
            }
            double stanIld = 0;
            if (typ == 19)
            {
                stanIld = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536)) / 100;
            }
            else if (typ == 20)
            {
                stanIld = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536)) / 10;
            }
            else if (typ == 21)
            {
                stanIld = (double)historia[0] + (historia[1] * 256) + (historia[2] * 65536);
            }
            else if (typ == 22)
            {
                stanIld = (double)(historia[0] + (historia[1] * 256) + (historia[2] * 65536)) * 10;
            }
            else
            {
                stanIld = (double)historia[0] + (historia[1] * 256) + (historia[2] * 65536);
            }

            return stanIld;
        }

        /// <summary>
        /// Creates an array of the same element type and copies the first min(old, new) elements.
        /// Growing from 3 to 5 elements leaves two default elements at the end.
        /// </summary>
        public static Array ResizeArray(Array oldArray, int newSize)
        {
            int oldSize = oldArray.Length;
            Type elementType = oldArray.GetType().GetElementType();
            Array newArray = Array.CreateInstance(elementType, newSize);
            int preserveLength = Math.Min(oldSize, newSize);
            if (preserveLength > 0)
                Array.Copy(oldArray, newArray, preserveLength);
            return newArray;
        }

        /// <summary>
        /// Writes h, m and l as hex digits, which for BCD bytes are their decimal digits. It then
        /// parses "20" plus year, month and day joined by dots, using DateTime.TryParse under the
        /// current culture. A non-BCD byte such as 0x1A yields letters, and the method returns
        /// false.
        /// </summary>
        public static bool BCDytesToDate(byte l, byte m, byte h, out DateTime result)
        {
            var str = ByteToHexWithoutSpace(new byte[] { h, m, l });
            var strFull = "20" + str.Substring(0, 2) + "." + str.Substring(2, 2) + "." + str.Substring(4, 2);

            return DateTime.TryParse(strFull, out result);
        }

        /// <summary>
        /// Always returns 64 flags, where index t holds bit t counted from the least significant
        /// bit; 5 gives true, false, true, then false.
        /// </summary>
        public static bool[] GetBitsBoolArray(ulong value)
        {
            List<bool> boolList = new List<bool>();
            for (int t = 0; t < 64; ++t)
            {
                boolList.Add((((long)value >> t) & 1) == 1);
            }
            return boolList.ToArray();
        }
    }
}
