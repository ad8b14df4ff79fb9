/*
 * Data shapes for fetching readings. ReadingsRequest is a data contract that carries a start date
 * string and search phrases. ZipFileReadings groups a message subject, a list of raw readings and
 * a list of readings files.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PCComm.Portal
{
    [DataContract]
    public class ReadingsRequest
    {
        public ReadingsRequest(string dateFrom, List<string> phrases)
        {
            DateFrom = dateFrom;
            Phrases = phrases;
        }


        [DataMember]
        public string DateFrom { get; set; }
        [DataMember]
        public List<string> Phrases { get; set; }
    }
    public class ZipFileReadings //after download but before unzip
    {
        public string MessageSubject { get; set; }

        public List<byte[]> Readings { get; set; } //radios

        /// <summary>
        /// Starts as an empty list, while Readings stays null until it is assigned.
        /// </summary>
        public List<ReadingsFile> ReadingsFiles { get; set; } = new List<ReadingsFile>(); //line receiver

    }
}
