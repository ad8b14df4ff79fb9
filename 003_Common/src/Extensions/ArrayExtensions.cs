/*
 * Byte-array helpers for building and reading messages: index searches, copies of the tail of an
 * array or of a window in it, SLIP-style escaping and unescaping of the 0xDB and 0xC0 bytes, and a
 * two-byte CRC. The methods that return arrays always allocate a new array or list and never write
 * to the input. PrepareSLIPmessage and CleanSLIPmessage are inverses, so escaping a payload and
 * then cleaning it gives back the same bytes.
 */
using Common.Converters.CrcSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Extensions
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Scans from the start and returns the first matching position, or -1 when the byte is
        /// absent or the array is empty.
        /// </summary>
        public static int IndexOfFirst(this byte[] array, byte byteToFind)
        {
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == byteToFind)
                {
                    return i;
                }
            }

            return -1;
        }
        /// <summary>
        /// Collects every matching position in ascending order; the list is empty, not null, when
        /// nothing matches.
        /// </summary>
        public static List<Int32> IndexOfAll(this byte[] array, byte byteToFind)
        {
            List<Int32> result = new List<int>();
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == byteToFind)
                {
                    result.Add(i);
                }
            }
            return result;
        }
        /// <summary>
        /// Copies from index to the end, e.g. length 5 and index 2 give the last 3 bytes; index
        /// must lie between 0 and array.Length, where Length yields an empty array.
        /// </summary>
        public static byte[] SubArray(this byte[] array, int index)
        {
            byte[] result = new byte[array.Length - index];
            for (int i = 0; i < (array.Length - index); i++)
                result[i] = array[i + (index)];

            return result;
        }
        /// <summary>
        /// Same copy as SubArray(index), except that a count of at least the length returns an
        /// empty array, e.g. length 4 with cnt 4 or 9 gives no bytes.
        /// </summary>
        public static byte[] TrimStart(this byte[] array, int cnt)
        {
            if (cnt >= array.Length) return new byte[] { };
            byte[] result = new byte[array.Length - cnt];
            for (int i = 0; i < (array.Length - cnt); i++)
                result[i] = array[i + cnt];

            return result;
        }
        public static byte[] SubArray(this byte[] array, int index, int count)
        {
            byte[] result = new byte[count];
            // The test reduces to index + count > array.Length: with length 10, index 8 and count
            // 3 it is 9 < 10, so the whole result is filled with 0xFF instead of being read past
            // the end.
            if (array.Length - 1 < (index - 1) + count)
            {
                for (int i = 0; i < count; i++)
                    result[i] = 0xFF;
            }
            else
            {
                for (int i = 0; i < count; i++)
                    result[i] = array[index + (i)];
            }
            return result;
        }
        public static byte[] CleanSLIPmessage(this byte[] src)
        {
            List<byte> dest = new List<byte>();
            for (int i = 0; i < src.Length; i++)
            {
                // An escape byte is only decoded when a byte follows it: DB DD becomes DB, DB DC
                // becomes C0, and ++i skips the second byte of the pair; a trailing DB or DB
                // before any other byte is copied unchanged.
                if (src[i] == 0xDB && i + 1 < src.Length)
                {
                    if (src[i + 1] == 0xDD)
                    {
                        dest.Add(0xDB);
                        ++i;
                        continue;
                    }
                    if (src[i + 1] == 0xDC)
                    {
                        dest.Add(0xC0);
                        ++i;
                        continue;
                    }
                }
                dest.Add(src[i]);
            }
            return dest.ToArray();
        }

        public static byte[] PrepareSLIPmessage(this byte[] src)
        {
            List<byte> dest = new List<byte>();

            for (int i = 0; i < src.Length; i++)
            {
                // Each DB is escaped first so that the DB of a new pair is never mistaken for
                // data; no frame delimiter bytes are added here.
                if (src[i] == 0xDB)
                {
                    dest.AddRange(new List<byte>() { 0xDB, 0xDD });
                }
                else if (src[i] == 0xC0)
                {
                    dest.AddRange(new List<byte>() { 0xDB, 0xDC });
                }
                else
                    dest.Add(src[i]);
            }
            return dest.ToArray();
        }
        public static byte[] CRC_IBM_SDLC(this byte[] array)
        {
            // CRC-16 with polynomial 0x1021, initial value and final XOR 0xFFFF, input and output
            // reflected.
            Crc crc = new Crc(new CrcParameters(16, 0x1021, 0xFFFF, 0xFFFF, true, true));
            var bytes = crc.CalculateAsNumeric(array);

            // Low byte first: a CRC of 0x1234 is returned as {0x34, 0x12}.
            return new byte[] { (byte)bytes, (byte)(bytes >> 8) };
        }

    }
}
