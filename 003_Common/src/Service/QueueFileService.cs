/*
 * Stores the configuration queue as XML. SaveQueueToFile keeps the 2000 items with the highest
 * Ids, writes them in ascending Id order and overwrites the file. ReadQueueFromFile returns the
 * stored list, or an empty list when the file does not exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using Common.Models.Protocols;

namespace Common.Service
{
    public static class QueueFileService
    {
        private static readonly int queueSize = 2000;

        public static void SaveQueueToFile(List<ProtocolsConfigQueueItem> list, string filePath)
        {
            // With 2500 items numbered 1 to 2500, only 501 to 2500 are kept; the second sort
            // restores ascending order for the file.
            var toSerialize = list.OrderByDescending(x => x.Id).Take(queueSize).OrderBy(y => y.Id).ToList();

            XmlSerializer xsSubmit = new XmlSerializer(toSerialize.GetType());
            
            using (var sww = new StreamWriter(filePath))
            {
                xsSubmit.Serialize(sww, toSerialize);
            }
        }

        public static List<ProtocolsConfigQueueItem> ReadQueueFromFile(string filePath)
        {
            var list = new List<ProtocolsConfigQueueItem>();
            // A missing file is not an error; the empty list made above is returned.
            if (File.Exists(filePath))
            {
                XmlSerializer xsSubmit = new XmlSerializer(list.GetType());

                using (var sww = new StreamReader(filePath))
                {
                    list = (List<ProtocolsConfigQueueItem>)xsSubmit.Deserialize(sww);
                }
            }

            return list;
        }
    }
}
