/*
 * Turns one pipe-separated raw record into a single ^SCDATA text line that carries an epoch time,
 * a running message number and the frame text.
 */
using System;
using System.Text;

namespace PCComm.Commons
{
    public class BufferConverters
    {

        /// <summary>
        /// Shared by all calls and incremented once per conversion, so message numbers keep rising
        /// across records for the life of the process.
        /// </summary>
        public static long counter = 1;

        /// <summary>
        /// Needs at least six '|' fields: field 4 is the time and field 5 the frame. The frame is
        /// trimmed and its first two characters are dropped, so a frame field " AB0102 " becomes
        /// "0102".
        /// </summary>
        public static string RAW_to_C2(string raw)
        {
            var sb = new StringBuilder();

            var lines = raw.Split('|');

            var frame = new StringBuilder(lines[5].Trim());
            frame = frame.Remove(0, 2); //usun pierwsze dwa bajty 555D

            // ^SCDATA: "WMBUS", epoch, no, rssi
            DateTime transmissionTime;
            if (!DateTime.TryParse(lines[4].Trim(), out transmissionTime))
                transmissionTime = DateTime.Now;
            // Seconds since 1970-01-01, taken from the parsed time with no time-zone conversion. A
            // time that does not parse falls back to now.
            int transmissionTimeEpoch = (int)transmissionTime.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;

            sb.Append("^SCDATA: \"WMBUS\",");
            sb.Append(transmissionTimeEpoch.ToString());
            sb.Append(",");
            sb.Append(counter++.ToString());//numer komunikatu (rolowany przynajmniej)
            sb.Append(",-71,33,\"");
            sb.Append(frame.ToString());
            sb.Append("\"");

            return sb.ToString();
        }
    }
}
