using System;
using System.Collections.Generic;

namespace PCComm.Portal
{
    /// <summary>
    /// Download of readings from the HTTP portal API (readingsApiAddress with the X-Authorization value).
    /// </summary>
    public static class PortalReader
    {
        /// <summary>Readings of the given device signatures (ReadingsRequest) for the day.</summary>
        public static List<ZipFileReadings> GetReadings(DateTime dzienOdczytow, List<string> phrases, string folderNaBufory,
            string apiAddress, string xAuthorization)
        {
            throw new NotImplementedException("pending: J14");
        }

        /// <summary>Readings of the given hubs (LansenReadingsRequest) for the day.</summary>
        public static List<ZipFileReadings> GetPortalReadings(DateTime dzienOdczytow, List<string> hubIds, string folderNaBufory,
            string apiAddress, string xAuthorization, HubTypeEnum hubType)
        {
            throw new NotImplementedException("pending: J14");
        }
    }
}
