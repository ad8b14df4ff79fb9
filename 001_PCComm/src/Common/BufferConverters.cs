/*
 * Turns one pipe-separated RAW record into a single ^SCDATA line, numbering each result from a
 * static counter shared by every call in the process.
 */
using System;
using System.Text;

namespace PCComm.Common
{
    public class BufferConverters
    {
        public static long counter = 1;

        public static string RAW_to_C2(string raw)
        {
            StringBuilder c2Result = new StringBuilder();
            string[] rawParts = raw.Split('|');
            // A record with fewer than six fields throws IndexOutOfRangeException; the first two
            // characters of the trimmed data field are then dropped.
            StringBuilder rawData = new StringBuilder(rawParts[5].Trim());
            rawData = rawData.Remove(0, 2);

            // DateTime z RAW |strzał|data|czas|timestamp|dane|
            DateTime dtTimestamp;
            // If parsing fails, the current time is used.
            if (!DateTime.TryParse(rawParts[4].Trim(), out dtTimestamp))
                dtTimestamp = DateTime.Now;

            // Gives whole seconds since the Unix epoch; the int cast drops any fraction.
            int timestamp = (int)(dtTimestamp.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))).TotalSeconds;

            c2Result.Append("^SCDATA: \"WMBUS\",");
            c2Result.Append(timestamp.ToString());
            c2Result.Append(",");
            c2Result.Append(counter++.ToString());
            c2Result.Append(",-71,33,\"");
            c2Result.Append(rawData.ToString());
            c2Result.Append("\"");

            return c2Result.ToString();
        }
    }
}
