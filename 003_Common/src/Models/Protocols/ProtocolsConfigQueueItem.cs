/*
 * Two forms of one configuration queue entry. ProtocolsConfigQueueItem holds the typed kind, the
 * full HydrolinkConfiguration and the time of the last attempt. The View variant carries the same
 * identifiers, with Type and LastSendTrial as strings and no configuration.
 */
using System;
using System.Windows.Forms;


namespace Common.Models.Protocols
{
    public class ProtocolsConfigQueueItemView
    {
        public long Id { get; set; }

        public string Group { get; set; }

        public long? protocolId { get; set; }

        public string LastSendTrial { get; set; }

        public string Type { get; set; }

        public string radioNo { get; set; }

        public string watermeterNo { get; set; }

        public string typeZwCw { get; set; }

        public long Attempts { get; set; }

        /// <summary>
        /// Set at construction; XmlSerializer overwrites it with the stored value when an item is
        /// read back from a file.
        /// </summary>
        public DateTime Created { get; set; } = DateTime.Now;
    }

    public class ProtocolsConfigQueueItem
    {
        public long Id { get; set; }

        public string Group { get; set; }

        public long? protocolId { get; set; }

        public QueueItemTypeEnum Type { get; set; }

        public HydrolinkConfiguration HydrolinkConfiguration { get; set; }

        public string radioNo { get; set; }

        public string watermeterNo { get; set; }

        public string typeZwCw { get; set; }

        public long Attempts { get; set; }

        public DateTime Created { get; set; } = DateTime.Now;

        /// <summary>
        /// Defaults to a fixed moment well before any Created value, so a new item's last attempt
        /// always compares as older.
        /// </summary>
        public DateTime LastSendTrial { get; set; } = new DateTime(2000, 1, 1);
    }
}
