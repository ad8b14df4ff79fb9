/*
 * Talks to a device through a CR95HFClass reader by sending hex-text frames and decoding the hex
 * replies into byte arrays. Most commands follow one path: a frame is built from a header and
 * data, sent with CR95HF_SendReceive, and then ReadResponse or ReadResponseTx1 polls until the
 * device signals a reply and fetches it. A reply's status byte sits at ERROR_INDEX, and an 11-byte
 * reply carries only a status. Two static fields carry state between calls: uselongwait, consumed
 * by the next read, and isBlocked, set by default-password attempts. TX1 commands put a password
 * after the header and retry once with DEFAULT_PWD when refused.
 */
using System;
using System.Text;
using Common.Converters;
using Common;
using System.Threading;
using IwmTx5.Utils;

namespace IwmTx5.NFC
{
    /// <summary>
    /// Every member is static and each method takes the reader object as its first argument, so
    /// callers using one or several readers all share uselongwait and isBlocked.
    /// </summary>
    class MyNFCCommand
    {
        #region CONST
        /// <summary>
        /// A status-only reply is LEN_HEADER_H2R + 5 = 11 bytes long, the length most acceptance
        /// checks below compare against, and its status byte is at index 5.
        /// </summary>
        public static int LEN_HEADER_H2R = 6;
        public static int ERROR_INDEX = 5;

        /// <summary>
        /// Values compared with reply[ERROR_INDEX]; CMD_WRONGPWD drives the password fallback in
        /// PresentPwd and SendCMDTX1, while CMD_DEVICEERROR and CMD_WRITEEEKO are turned into text
        /// by ErrorGetData and ErrorSetPwd.
        /// </summary>
        public static int CMD_WRONGPWD = 3;
        public static int CMD_OK = 0x00;
        public static int CMD_DEVICEERROR = 0x02;
        public static int CMD_WRONGLENGHT = 0x04;
        public static int CMD_VAROUTRANGE = 0x01;
        public static int CMD_WRITEEEKO = 0x05;

        /// <summary>
        /// Eight hex characters, the width of the password field in the frames; it is tried first
        /// by PresentPwd and used as the fallback by SendCMDTX1.
        /// </summary>
        public static string DEFAULT_PWD = "00000000";
        /// <summary>
        /// Set true when a default-password attempt gets CMD_WRONGPWD (PresentPwd, or SendCMDTX1
        /// with isDef) and false when such an attempt gets any other status; a lost or malformed
        /// reply leaves it unchanged.
        /// </summary>
        public static bool isBlocked = false;

        #endregion

        /// <summary>
        /// Attempt count shared by PresentNFCPwd and SetMem, which resend their frame up to this
        /// many times with no delay between tries.
        /// </summary>
        private static int ntries = 5;

        /// <summary>
        /// Returns true at once when the first status query reports byte 2 = 0x00 and byte 3 =
        /// 0x41. Otherwise it sends 02ae020d01, reads with 02ac020000 and succeeds only if that
        /// reply has byte 2 = 0x01 and byte 3 = 0x0f. A failed or too-short first query returns
        /// false without attempting the second step.
        /// </summary>
        public static bool initFTM(CR95HFClass CR95HF)
        {
            bool isinit = false;
            int res;

            StringBuilder str = new StringBuilder("02ad020d");

            StringBuilder sb = new StringBuilder(" ", 260);
            res = CR95HF.CR95HF_SendReceive(str, sb);


            byte[] bufferRx = PocketUtils.HexToByte(sb.ToString());

            // res 0 is taken as a completed transfer; the length guard keeps the reads of bytes 2
            // and 3 in range.
            if (res == 0 && bufferRx != null && bufferRx.Length > 5)
            {
                if (bufferRx[2] == 0x00 && bufferRx[3] == 0x41) // status ok Protocol NFC -> Modalità attiva
                {
                    return true;

                }
                else
                {
                    // Same frame as RiaabilitaMailBox apart from letter case; only its transport
                    // result is checked, and success is judged from the read that follows.
                    StringBuilder str04 = new StringBuilder("02ae020d01"); // 01 = Modalità NFC Attiva
                    res = CR95HF.CR95HF_SendReceive(str04, sb);
                    if (res == 0)
                    {
                        StringBuilder str2 = new StringBuilder("02ac020000");
                        res = CR95HF.CR95HF_SendReceive(str2, sb);
                        if (res == 0)
                        {
                            bufferRx = PocketUtils.HexToByte(sb.ToString());
                            // Length above 6 guards the indexing; this 0x01 / 0x0f pair is the
                            // sole way this branch sets isinit.
                            if (bufferRx != null && bufferRx.Length > 6 && bufferRx[2] == 0x01 && bufferRx[3] == 0x0f)
                            {
                                isinit = true;
                            }
                        }
                    }
                }
            }
            return isinit;
        }

        /// <summary>
        /// A single status query: true when byte 2 is 0x00 and byte 3 is 0x41 or 0x01. Unlike
        /// initFTM it sends no enabling write, so a false result means only that the query did not
        /// match.
        /// </summary>
        public static bool initFTMTx1(CR95HFClass CR95HF)
        {
            bool isinit = false;
            int res;

            StringBuilder str = new StringBuilder("02ad020d");

            StringBuilder sb = new StringBuilder(" ", 260);
            res = CR95HF.CR95HF_SendReceive(str, sb);


            byte[] bufferRx = PocketUtils.HexToByte(sb.ToString());

            if (res == 0 && bufferRx != null && bufferRx.Length > 5)
            {
                if (bufferRx[2] == 0x00 && (bufferRx[3] == 0x41 || bufferRx[3] == 0x01)) // status ok Protocol NFC -> Modalità attiva
                {
                    return true;

                }
            }
            return isinit;
        }

        /// <summary>
        /// Success reflects only the transport return code of the 02AE020D00 write; the reply text
        /// is discarded.
        /// </summary>
        public static bool DisabilitaMailBox(CR95HFClass CR95HF)
        {
            StringBuilder str = new StringBuilder("02AE020D00");
            StringBuilder sb = new StringBuilder(" ", 260);
            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res == 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Counterpart of DisabilitaMailBox with 01 as the final byte instead of 00, judged by the
        /// same rule.
        /// </summary>
        public static bool RiaabilitaMailBox(CR95HFClass CR95HF)
        {
            StringBuilder str = new StringBuilder("02AE020D01");
            StringBuilder sb = new StringBuilder(" ", 260);
            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res==0)
                return true;
            else
                return false;
        }
       

        /// <summary>
        /// Always presents DEFAULT_PWD first, whatever pass holds. The send reply must start with
        /// "80" as hex text and the follow-up read must be exactly 11 bytes, or the result is -1. A
        /// CMD_WRONGPWD status marks isBlocked and returns PresentMyPwd's result for pass; any
        /// other status clears isBlocked and is returned as is, so CMD_OK (0) signals acceptance.
        /// </summary>
        public static int PresentPwd(CR95HFClass CR95HF, string pass)
        {
            StringBuilder str = new StringBuilder("02aa02081000000004"+DEFAULT_PWD);

            StringBuilder sb = new StringBuilder(" ", 260);
            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res == 0 && sb.ToString().StartsWith("80"))
            {
                byte[] bufferRx = ReadResponse(CR95HF);
                if (bufferRx == null)
                {
                    // Only logs; a null reply still falls through to return -1.
                    Console.WriteLine("################res null");
                }
                if (bufferRx != null && bufferRx.Length == LEN_HEADER_H2R +5  )
                {
                    if (bufferRx[ERROR_INDEX] == CMD_WRONGPWD)
                    {
                        isBlocked = true;
                        return PresentMyPwd(CR95HF,pass);
                    }
                    isBlocked = false;
                    return bufferRx[ERROR_INDEX];
                }
            }
            return -1;
        }

        /// <summary>
        /// Same frame and acceptance rules as PresentPwd with pass spliced in, so pass should be 8
        /// hex characters. Null or empty pass returns CMD_WRONGPWD without touching the reader, and
        /// this method never changes isBlocked.
        /// </summary>
        public static int PresentMyPwd(CR95HFClass CR95HF, string pass)
        {
            if (string.IsNullOrEmpty(pass))
            {
                return CMD_WRONGPWD;
            }

            StringBuilder str = new StringBuilder("02aa02081000000004"+pass);

            StringBuilder sb = new StringBuilder(" ", 260);
            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res == 0 && sb.ToString().StartsWith("80"))
            {
                byte[] bufferRx = ReadResponse(CR95HF);
                if (bufferRx != null && bufferRx.Length == LEN_HEADER_H2R + 5)
                {
                    return bufferRx[ERROR_INDEX];
                }
            }
            return -1;
        }

        /// <summary>
        /// One-shot flag: set just before a slow command and cleared by the next ReadResponse or
        /// ReadResponseTx1 call, which then polls 300 or 900 times instead of 30. If the send fails
        /// before any read happens, the flag stays set and lengthens whichever read comes next.
        /// </summary>
        public static bool uselongwait = false;

        /// <summary>
        /// Polls with the 02ad020d query until a reply has byte 2 = 0x00 and byte 3 = 0x43, then
        /// sends 02ac020000 and returns that reply decoded. Each not-ready poll sleeps 100 ms, so
        /// 30 tries wait about 3 s and 300 about 30 s; a poll whose transfer fails uses up a try
        /// without sleeping. Returns null when the tries run out, or when the fetch after a ready
        /// poll fails, because received then ends the loop.
        /// </summary>
        public static byte[] ReadResponse(CR95HFClass CR95HF)
        {
            bool received = false;

            int tryes = 30;
            if (uselongwait)
            {
                tryes = 300;
                uselongwait = false;
            }
            StringBuilder str = new StringBuilder("02ad020d");

            StringBuilder sb = new StringBuilder(" ", 360);
            byte[] bufferRx = null;

            while (tryes > 0 && !received)
            {
                tryes--;
                int res = CR95HF.CR95HF_SendReceiveNoLog(str, sb);
                if (res == 0)
                {
                    bufferRx = PocketUtils.HexToByte(sb.ToString());
                    if (bufferRx != null && bufferRx.Length > 4 && bufferRx[2] == 0x00 && bufferRx[3] == 0x43)
                    {
                        received = true;

                        StringBuilder str2 = new StringBuilder("02ac020000");
                        res = CR95HF.CR95HF_SendReceive(str2, sb);

                        if (res == 0)
                        {
                            // tryes is the count left, not used: starting from 30, a reply ready
                            // on the third poll prints 27.
                            Console.WriteLine("attempts: " + tryes);
                            bufferRx = PocketUtils.HexToByte(sb.ToString());
                            return bufferRx;
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Identical to ReadResponse except that uselongwait raises the limit to 900 polls, about
        /// 90 s of sleeping; SendCMDTX1 reads every TX1 reply through it.
        /// </summary>
        public static byte[] ReadResponseTx1(CR95HFClass CR95HF)
        {
            bool received = false;

            int tryes = 30;
            if (uselongwait)
            {
                tryes = 900;
                uselongwait = false;
            }
            StringBuilder str = new StringBuilder("02ad020d");

            StringBuilder sb = new StringBuilder(" ", 360);
            byte[] bufferRx = null;

            while (tryes > 0 && !received)
            {
                tryes--;
                int res = CR95HF.CR95HF_SendReceiveNoLog(str, sb);
                if (res == 0)
                {
                    bufferRx = PocketUtils.HexToByte(sb.ToString());
                    if (bufferRx != null && bufferRx.Length > 4 && bufferRx[2] == 0x00 && bufferRx[3] == 0x43)
                    {
                        received = true;

                        StringBuilder str2 = new StringBuilder("02ac020000");
                        res = CR95HF.CR95HF_SendReceive(str2, sb);

                        if (res == 0)
                        {
                            Console.WriteLine("attempts: " + tryes);
                            bufferRx = PocketUtils.HexToByte(sb.ToString());
                            return bufferRx;
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Pauses 200 ms, sends the request, then reads through ReadResponse. A reply is returned
        /// when its length equals get_len or is the 11-byte status form, so callers must check the
        /// length to tell data from an error status; any other length, or no reply, gives null.
        /// capacity only sets the starting size of the send call's reply buffer.
        /// </summary>
        private static byte[] GetCommand(CR95HFClass CR95HF, int get_len, StringBuilder strRequest, int capacity = 260)
        {
            StringBuilder sb = new StringBuilder(" ", capacity);
            Thread.Sleep(200);
            int res = CR95HF.CR95HF_SendReceive(strRequest, sb);
            if (res == 0)
            {
                byte[] bufferRx = ReadResponse(CR95HF);
                if (bufferRx != null && (bufferRx.Length == get_len || bufferRx.Length==LEN_HEADER_H2R+5))
                {
                    return bufferRx;
                }
            }
            return null;
        }

        /// <summary>
        /// Frames here share one layout: 02AA02, a length byte equal to the data length plus 4, a
        /// function byte (the fct position of PrepareCMDTX1), three zero bytes, a data-length byte
        /// and the data. For these reads the data is device_type alone, so it must be two hex
        /// characters to match the 05 and 01 length bytes.
        /// </summary>
        public static byte[] GetData(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051300000001" + device_type);
            return GetCommand(CR95HF, get_len, str,360);
        }

        public static byte[] GetFW(CR95HFClass CR95HF, string device_type, int get_len)
        {
            // A fixed frame whose data-length byte is 00 and length byte 04, so no data follows
            // the header.
            StringBuilder str = new StringBuilder("02AA02040700000000");
            return GetCommand(CR95HF, get_len, str,360);
        }

        public static byte[] GetBatteryLevel(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02053100000001" + device_type);
            return GetCommand(CR95HF, get_len, str,360);
        }

        public static byte[] GetRevulutionCounter(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051700000001" + device_type);
            // Uses the default 260 capacity, where the three reads above pass 360.
            return GetCommand(CR95HF, get_len, str);
        }

        public static byte[] GetDateAndTime(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051500000001" + device_type);
            return GetCommand(CR95HF, get_len, str);
        }

        public static byte[] GetMeterParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051B00000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetLoraRadioParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02052100000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetLoraRadioEXTParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02052300000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetTXParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02052500000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetABPParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051F00000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetOTAAParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051D00000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetAlarmParam(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02052700000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        public static byte[] GetAlarmData(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02052800000001" + device_type);
            return GetCommand(CR95HF, get_len, str);

        }

        #region SET
        // Invia un comando set
        public static byte[] SetData(CR95HFClass CR95HF, string payload, string device_type, int get_len)
        {

            // str stays null when device_type is not "01", "02" or "03", and that null is what
            // gets passed to the send call.
            StringBuilder str = null;

            if (device_type.Equals("03"))
            {
                // For device 03 the length bytes depend on payload size: 118 hex characters is 59
                // bytes, plus the device byte gives 60 = 0x3C, and 60 + 4 = 0x40. Any other length
                // gets the 0x48 / 0x4C header, which fits a 142-character payload (71 + 1 = 72).
                if (payload.Length == 118) //device TX-006v1H
                {
                    str = new StringBuilder("02AA0240120000003C" + device_type + payload);
                }
                else
                {
                    str = new StringBuilder("02AA024C1200000048" + device_type + payload);
                }
            }
            else if (device_type.Equals("01"))
            {
                // Device 01 declares 0x0D = 13 data bytes, so payload should be 24 hex characters;
                // device 02 declares 0x0c = 12, so 22. The headers are fixed, not computed, so a
                // payload of another size is sent with mismatched length bytes.
                str = new StringBuilder("02AA0211120000000D" + device_type + payload);
            }
            else if (device_type.Equals("02"))
            {
                str = new StringBuilder("02AA0210120000000c" + device_type + payload);
            }

            // Unlike SetCommand this accepts a get_len-long reply as well as the 11-byte status
            // reply, and it does not pause 200 ms before sending.
            StringBuilder sb = new StringBuilder(" ", 360);
            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res == 0)
            {
                byte[] bufferRx = ReadResponse(CR95HF);
                if (bufferRx != null && (bufferRx.Length == get_len || bufferRx.Length == LEN_HEADER_H2R + 5))
                {
                    return bufferRx;
                }
            }
            return null;
        }

        /// <summary>
        /// Declares 4 data bytes with no device byte, so pwd should be 8 hex characters; only the
        /// 11-byte status reply is accepted.
        /// </summary>
        public static byte[] SetPwd(CR95HFClass CR95HF, string pwd)
        {
            StringBuilder str = new StringBuilder("02AA02081100000004" + pwd);
            return SetCommand(CR95HF, str);
        }

        /// <summary>
        /// Declares 0x11 = 17 data bytes (0x15 = 17 + 4) with no device byte, so payload should be
        /// 34 hex characters.
        /// </summary>
        public static byte[] SetAESKey(CR95HFClass CR95HF, string payload)
        {
            StringBuilder str = new StringBuilder("02AA02151800000011" + payload);
            return SetCommand(CR95HF, str);

        }

        /// <summary>
        /// This goes through GetCommand, so either a get_len data reply or an 11-byte status reply
        /// is returned.
        /// </summary>
        public static byte[] GetSerial(CR95HFClass CR95HF, string device_type, int get_len)
        {
            StringBuilder str = new StringBuilder("02AA02051900000001" + device_type);
            return GetCommand(CR95HF, get_len, str);
        }

        /// <summary>
        /// Declares 6 data bytes: the device byte plus a 5-byte payload, so 10 hex characters of
        /// payload.
        /// </summary>
        public static byte[] SetRevolutionCounter(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA020A1600000006" + device_type + payload);
            return SetCommand(CR95HF, str);
        }


        /// <summary>
        /// Declares 8 data bytes: the device byte plus a 7-byte payload of 14 hex characters.
        /// </summary>
        public static byte[] SetDateAndTime(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA020C1400000008" + device_type + payload);
            return SetCommand(CR95HF, str);
        }

        /// <summary>
        /// Declares 5 data bytes including the device byte, leaving 4 bytes, that is 8 hex
        /// characters, for payload.
        /// </summary>
        public static byte[] SetMeterParam(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA02091A00000005" + device_type + payload); // resolution, unit, max_flow, tr, meter_id
            return SetCommand(CR95HF, str);
        }

        /// <summary>
        /// Declares 0x0E = 14 data bytes, so after the device byte the payload should be 26 hex
        /// characters.
        /// </summary>
        public static byte[] SetLoraParam(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA0212200000000E" + device_type + payload);
            return SetCommand(CR95HF, str);

        }

        /// <summary>
        /// Declares 5 data bytes, so payload after the device byte is 8 hex characters.
        /// </summary>
        public static byte[] SetResErrors(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA02092900000005" + device_type + payload);
            return SetCommand(CR95HF, str);
        }

        /// <summary>
        /// Declares 7 data bytes, so payload after the device byte is 12 hex characters.
        /// </summary>
        public static byte[] SetLoraParamExt(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA020B2200000007" + device_type + payload);
            return SetCommand(CR95HF, str);
        }

        /// <summary>
        /// Declares 9 data bytes, so payload after the device byte is 16 hex characters.
        /// </summary>
        public static byte[] SetTxParam(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA020D2400000009" + device_type + payload);
            return SetCommand(CR95HF, str);

        }

        

        /// <summary>
        /// Declares 0x19 = 25 data bytes, so payload after the device byte is 48 hex characters.
        /// </summary>
        public static byte[] SetOTAAParam(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA021D1C00000019" + device_type + payload);
            return SetCommand(CR95HF, str);

        }
        /// <summary>
        /// Declares 9 data bytes, the same sizes as SetTxParam: 16 hex characters of payload.
        /// </summary>
        public static byte[] SetAlarmParam(CR95HFClass CR95HF, string device_type, string payload)
        {
            StringBuilder str = new StringBuilder("02AA020D2600000009" + device_type + payload);
            return SetCommand(CR95HF, str);

        }

        /// <summary>
        /// Carries only the device byte as data, yet still expects the 11-byte status reply through
        /// SetCommand.
        /// </summary>
        public static byte[] SendReset(CR95HFClass CR95HF, string device_type)
        {
            StringBuilder str = new StringBuilder("02AA02050A00000001" + device_type);
            return SetCommand(CR95HF, str);
        }

        /// <summary>
        /// Same sequence as GetCommand (200 ms pause, send, ReadResponse) but accepts only the
        /// 11-byte status reply, so a command that answers with data gives null. Every caller in
        /// this class uses the default capacity.
        /// </summary>
        private static byte[] SetCommand(CR95HFClass CR95HF, StringBuilder strRequest, int capacity = 260)
        {
            StringBuilder str = new StringBuilder(" ", capacity);

            Thread.Sleep(200);

            int res = CR95HF.CR95HF_SendReceive(strRequest, str);
            if (res == 0)
            {
                byte[] bufferRx = ReadResponse(CR95HF);
                if (bufferRx != null && bufferRx.Length == LEN_HEADER_H2R + 5)
                {
                    return bufferRx;
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Maps a get or set result to text: null becomes "Tag Lost", and the status byte at
        /// ERROR_INDEX picks "Wrong Device" or "Wrong Pwd". Any other status, CMD_OK included,
        /// gives "Error". A non-null reply needs at least 6 bytes, or the index read throws.
        /// </summary>
        public static string ErrorGetData(byte[] res)
        {

            if (res == null)
            {
                return "Tag Lost";
            }


            if (res[ERROR_INDEX] == CMD_DEVICEERROR)
            {
                return "Wrong Device";
            }
            else if (res[ERROR_INDEX] == CMD_WRONGPWD)
            {
                return "Wrong Pwd";
            }

            return "Error";
        }

        /// <summary>
        /// Takes the int returned by PresentPwd or PresentMyPwd: their no-reply value -1 becomes
        /// "TAG perso", and unmatched values, 0 included, fall through to "Error".
        /// </summary>
        public static string ErrorSetPwd(int err)
        {

            if (err == -1)
            {
                return "TAG perso";
            }


            if (err == CMD_WRONGPWD)
            {
                return "Wrong Pwd";
            }
            else if (err == CMD_WRITEEEKO)
            {
                return "Write EE Error";
            }
            return "Error";
        }

        /// <summary>
        /// Compares Globals.dllVer and Globals.mcuVer by System.Version ordering, and Version.Parse
        /// throws on strings it cannot read. A version with fewer parts ranks lower: "3.7" has no
        /// build number and sorts below "3.7.1", so it fails, while exactly "1.2" and "3.7.1" pass.
        /// </summary>
        public static bool ValidVersionForReading()
        {
            if (Version.Parse(Globals.dllVer) < Version.Parse("1.2") ||
                Version.Parse(Globals.mcuVer) < Version.Parse("3.7.1"))
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Joins the prepared header, the password (DEFAULT_PWD when pass is null) and the payload,
        /// sends them, and reads with ReadResponseTx1. Any reply of at least 11 bytes is returned,
        /// so data replies pass as well. When isDef is true and the status is CMD_WRONGPWD,
        /// isBlocked is set and the same command goes out once more with DEFAULT_PWD and isDef
        /// false, which stops further retries; that second call's result is returned.
        /// </summary>
        public static byte[] SendCMDTX1(CR95HFClass CR95HF, string cmd, string payload,bool isDef,string pass )
        {
            StringBuilder str = new StringBuilder(cmd+(pass ?? DEFAULT_PWD)+payload );
            StringBuilder sb = new StringBuilder(" ", 360);
     

            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res == 0)
            {
                byte[] bufferRx = ReadResponseTx1(CR95HF);
                if (bufferRx != null && bufferRx.Length >= LEN_HEADER_H2R + 5)
                {
                    if (bufferRx[ERROR_INDEX] == CMD_WRONGPWD && isDef)
                    {
                        isBlocked = true;
                        pass = (pass ?? string.Empty).PadLeft(8, '0');
                        if (string.IsNullOrEmpty(pass))
                        {
                            return bufferRx;
                        }
                        return SendCMDTX1(CR95HF, cmd, payload, false, DEFAULT_PWD);
                    }

                    // Only the first, isDef attempt updates isBlocked; the retry leaves the flag
                    // as set above.
                    if (isDef) isBlocked = false;
                    return bufferRx;
                }
            }
            return null;
        }


        /// <summary>
        /// Builds only the header; callers append password and payload. len is payload bytes plus
        /// 8: with an empty payload and fct "01" the result is "02AA0208" + "01" + "000000" + "04".
        /// The trailing byte, len - 4, is payload bytes plus 4, the size of the 8-hex-character
        /// password SendCMDTX1 inserts. An odd-length payload loses its last character in the
        /// count, and len above 255 prints three hex digits.
        /// </summary>
        public static string PrepareCMDTX1(string fct,string payload)
        {
            int len = payload.Length / 2 + 4 + 4;


            string ret = "02AA02";
            ret += len.ToString("X2");
            ret += fct;
            ret += "00";
            ret += "00";
            ret += "00";
            len -= 4;
            ret += len.ToString("X2");
            Console.WriteLine("DATAGRAM: " + ret);
            return ret;
        }




        /// <summary>
        /// Sends the same frame PresentPwd builds, "02AA02081000000004" plus a password, but
        /// through SendCMDTX1 with the long wait; a null pwdToUse means DEFAULT_PWD is sent first.
        /// </summary>
        public static byte[] CancEproom(CR95HFClass CR95HF,string pwdToUse = null)
        {
            MyNFCCommand.uselongwait = true;
            return MyNFCCommand.SendCMDTX1(CR95HF, MyNFCCommand.PrepareCMDTX1("10", ""), "", true, pwdToUse);
        }

        /// <summary>
        /// The TX1 read methods send an empty payload with their own fct byte through SendCMDTX1
        /// with isDef true, so a refused pass is retried once with DEFAULT_PWD and isBlocked is
        /// updated.
        /// </summary>
        public static byte[] GetInfoTX1(CR95HFClass CR95HF, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("01", ""), "",true,pass);
        }



        public static byte[] ReadConfigTX1(CR95HFClass CR95HF, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("03", ""), "", true, pass);
        }

        public static byte[] ReadStoricoTX1(CR95HFClass CR95HF, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("04", ""), "", true, pass);
        }

        public static byte[] ReadMetDataTX1(CR95HFClass CR95HF, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("05", ""), "", true, pass);
        }

        public static byte[] ReadCountErrX1(CR95HFClass CR95HF, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("0D", ""), "", true, pass);
        }

        public static byte[] ReadDateTimeTX1(CR95HFClass CR95HF, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("06", ""), "", true, pass);
        }

        /// <summary>
        /// The payload is passed twice: PrepareCMDTX1 only measures it for the length bytes, and
        /// SendCMDTX1 appends it after the password.
        /// </summary>
        public static byte[] WriteConfigTX1(CR95HFClass CR95HF, string payload, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("08", payload), payload, true, pass);
        }

        public static byte[] WriteMetDataTX1(CR95HFClass CR95HF, string payload, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("0A", payload), payload, true, pass);
        }

        public static byte[] WriteDateTimeTX1(CR95HFClass CR95HF, string payload, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("0B", payload), payload, true, pass);
        }

        public static byte[] WriteHistDataTX1(CR95HFClass CR95HF, string payload, string pass)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("09", payload), payload, true, pass);
        }
        /// <summary>
        /// With pwdToUse left null, DEFAULT_PWD is used on the first attempt as well as on the
        /// retry.
        /// </summary>
        public static byte[] WriteSerTX1(CR95HFClass CR95HF, string payload,string pwdToUse = null)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("0C", payload), payload, true, pwdToUse);
        }






        /// <summary>
        /// Builds a fct 07 frame carrying two passwords: pwd then DEFAULT_PWD when isBlock is true,
        /// DEFAULT_PWD then pwd otherwise. The header is sized from the 8-character string given to
        /// PrepareCMDTX1 (len 0x0C, trailing 08), so pwd must be 8 hex characters for the 16
        /// appended characters to match. Unlike SendCMDTX1 it reads with ReadResponse, accepts only
        /// the 11-byte status reply and leaves isBlocked alone.
        /// </summary>
        public static byte[] SetPwdTX1(CR95HFClass CR95HF, string pwd, bool isBlock)
        {
            StringBuilder str;
            if (isBlock) {
             str = new StringBuilder(PrepareCMDTX1("07", DEFAULT_PWD)+pwd+DEFAULT_PWD);
            }
            else
            {
                str = new StringBuilder(PrepareCMDTX1("07", pwd) + DEFAULT_PWD + pwd);

            }
            StringBuilder sb = new StringBuilder(" ", 260);
            Thread.Sleep(200);
            int res = CR95HF.CR95HF_SendReceive(str, sb);
            if (res == 0)
            {
                byte[] bufferRx= ReadResponse(CR95HF);
                if (bufferRx != null && bufferRx.Length == LEN_HEADER_H2R + 5)
                { 
                return bufferRx;
                }
            }
            return null;
    }

    /// <summary>
    /// Setting uselongwait lets the ReadResponseTx1 inside SendCMDTX1 poll up to 900 times; a retry
    /// with DEFAULT_PWD after a refusal gets only the normal 30, because the first read already
    /// cleared the flag.
    /// </summary>
    public static byte[] ReadCalibrationTX1(CR95HFClass CR95HF, string pass)
        {
            uselongwait = true;
            return SendCMDTX1(CR95HF, PrepareCMDTX1("0F", ""), "",true,pass);
        }
        public static byte[] StartCalibrationTX1(CR95HFClass CR95HF, string pass)
        {
            uselongwait = true;
            return SendCMDTX1(CR95HF, PrepareCMDTX1("0E", ""), "", true, pass);
        }

        /// <summary>
        /// Same path as the TX1 reads with fct 11 and no long wait.
        /// </summary>
        public static byte[] DisableCostruttore(CR95HFClass CR95HF, string pwdTOUse)
        {
            return SendCMDTX1(CR95HF, PrepareCMDTX1("11", ""), "", true, pwdTOUse);
        }

        /// <summary>
        /// Sends "02B30201" followed by pwd up to ntries times back to back and reads the answer
        /// straight from the send call, without ReadResponse polling. Success needs the hex reply
        /// to start with "80", end with "00" and hold "00" at characters 4-5; the length check
        /// keeps that Substring in range. Returns 0 on the first success and -1 after the last
        /// failure, and a failed transfer is retried like a wrong reply.
        /// </summary>
        public static int PresentNFCPwd(CR95HFClass CR95HF, string pwd)
        {
            StringBuilder str = new StringBuilder("02B30201" + pwd);

            StringBuilder sb = new StringBuilder(" ", 260);
            int tries = 0;
            int res = 0;
            do
            {
                res = CR95HF.CR95HF_SendReceive(str, sb);
                tries++;
                if (res == 0 && sb.ToString().StartsWith("80") && sb.ToString().EndsWith("00"))
                {
                    if (sb.Length > 5)
                    {
                        if (sb.ToString().Substring(4, 2).Equals("00"))
                        {
                            return 0;
                        }
                    }
                }
            } while (tries < ntries);
            return -1;
        }

        /// <summary>
        /// Same retry loop and success test as PresentNFCPwd for a "0224" frame with mem, a fixed
        /// "00" and value inserted as given, so their widths decide the frame layout; value
        /// defaults to eight zeros.
        /// </summary>
        public static int SetMem(CR95HFClass CR95HF, string mem, string value="00000000")
        {
            StringBuilder str = new StringBuilder("0224"+mem+"00"+value);

            StringBuilder sb = new StringBuilder(" ", 260);
            int tries = 0;
            int res = 0;
            do
            {
                res = CR95HF.CR95HF_SendReceive(str, sb);
                tries++;
                if (res == 0 && sb.ToString().StartsWith("80") && sb.ToString().EndsWith("00"))
                {
                    if (sb.Length > 5)
                    {
                        if (sb.ToString().Substring(4, 2).Equals("00"))
                        {
                            return 0;
                        }
                    }
                }
            } while (tries < ntries);
            return -1;
        }
    }
}
