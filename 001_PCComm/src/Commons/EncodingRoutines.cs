/*
 * Decrypts the encrypted tail of a received frame with AES-128 in CBC mode. Keys are tried in turn
 * until one yields data that begins with 0x2F 0x2F. Decode copies the frame, decrypts from a start
 * index to the end with decodeDataAES128, and writes the result back into the copy. The IV is
 * built from header bytes 4 to 9 and the access byte.
 */
using Common.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace PCComm.Commons
{
    public static class EncodingRoutines
    {
        /// <summary>
        /// Appends additionalKey and then a 16-byte zero-filled key to the list passed in, so the
        /// caller's list grows on each call, and tries the keys in list order. Returns the first
        /// frame copy whose decrypted part starts with 0x2F 0x2F, or an empty array when no key
        /// gives that.
        /// </summary>
        public static byte[] Decode(byte[] pakiet, int encoded_data_start_index, int acc_index, List<byte[]> keys, byte[] additionalKey)
        {
            keys.Add(additionalKey); //1st third-party key
            keys.Add(new byte[16]); //2nd empty key
            foreach (var key in keys)
            {
                // A fresh copy for each key leaves the input frame unchanged, so every attempt
                // starts from the encrypted bytes.
                byte[] packet = new byte[pakiet.Length];
                for (int i = 0; i < pakiet.Length; i++)
                {
                    packet[i] = pakiet[i];
                }

                byte[] part_decoded = decodeDataAES128(PocketUtils.subArray(packet, encoded_data_start_index, packet.Length - encoded_data_start_index), packet[acc_index], new byte[] { packet[4], packet[5], packet[6], packet[7] }, packet[8], packet[9], key);
                // An empty result means the AES step threw, for example on a key of invalid
                // length. The search stops here and later keys are not tried.
                if (part_decoded.Length == 0)
                {
                    return part_decoded;
                }
                Array.Copy(part_decoded, 0, packet, encoded_data_start_index, packet.Length - encoded_data_start_index);
                if ((packet[encoded_data_start_index] == 0x2F) && (packet[encoded_data_start_index + 1] == 0x2F))//sprawdzanie czy wszystko dobrze odkodowalo 2F2F
                    return packet;
            }
            return new byte[] { };
        }

        /// <summary>
        /// The IV is two fixed bytes, the four ID bytes, the version, the medium and the access
        /// byte repeated eight times. Any exception yields an empty array.
        /// </summary>
        private static byte[] decodeDataAES128(byte[] pakiet, byte ACC, byte[] ID, byte ver, byte medium, byte[] kluczAES)
        {
            try
            {
                byte[] block0 = { 0xb4, 0x09, ID[0], ID[1], ID[2], ID[3], ver, medium, ACC, ACC, ACC, ACC, ACC, ACC, ACC, ACC };

                RijndaelManaged AES = new RijndaelManaged();
                AES.Mode = CipherMode.CBC;
                AES.Padding = PaddingMode.Zeros;
                ICryptoTransform decryptor = AES.CreateDecryptor(kluczAES, block0);
                MemoryStream msDecrypt = new MemoryStream(pakiet);
                CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);

                // For example, with a 37-byte input, 32 bytes go through the decryptor and the
                // last 5 are appended below exactly as received.
                byte[] result = new byte[(pakiet.Length / 16) * 16];
                int i = csDecrypt.Read(result, 0, result.Length);
                msDecrypt.Close();
                csDecrypt.Close();

                //dziwna konstrukcja bo nie zawsze pakiet ma wielokrotnosc 16 bajtow, jesli nie ma to tylko blok wielokrotnosci jest deszyfrowany

                int iRest = pakiet.Length - result.Length;
                if (iRest > 0)
                { // ostatni blok
                    int l = result.Length;
                    Array.Resize(ref result, pakiet.Length);
                    for (int j = 0; j < iRest; j++)
                    {
                        result[l + j] = pakiet[l + j];
                    }
                }

                return result;
            }
            catch
            {
                return new byte[] { };
            }

        }
    }
}
