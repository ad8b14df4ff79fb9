/*
 * Groups a message subject with raw byte-array readings; the list is null until assigned.
 */
using System.Collections.Generic;

namespace PCComm.Portal
{
    public class SingleFileReadings
    {
        public string MessageSubject { get; set; }
        public List<byte[]> Readings { get; set; }
    }
}
