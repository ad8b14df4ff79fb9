/*
 * Keeps an in-memory queue of module configuration changes (register, remove and update) and sends
 * them to the database one item at a time on a timer. The queue is saved to a file between runs.
 * Start loads the saved items and starts a 100 ms timer. Each tick picks one item that has a
 * protocol id and whose last attempt is over 60 seconds old. That item is sent only when no
 * lower-Id item shares its radio number; on success it is removed and the file is rewritten. The
 * public Register, Remove and Update methods only enqueue, and Stop saves the queue to the path
 * given to Start.
 */
using Common;
using Common.Service;
using Common.Models.Protocols;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

namespace ProtocolsDatabase.DBconnection
{
    public static class ConfigurationsQueueService
    {
        /// <summary>
        /// Every method shares this list; send order among equally tried items follows Id, which
        /// AddItem assigns.
        /// </summary>
        static List<ProtocolsConfigQueueItem> Queue = new List<ProtocolsConfigQueueItem>();
        /// <summary>
        /// Set while a tick is working, so a tick that fires during a slow send returns at once
        /// instead of starting a second send pass.
        /// </summary>
        static bool semaphore = false;
        /// <summary>
        /// Minimum gap between two send attempts of the same item, checked against LastSendTrial.
        /// </summary>
        private static TimeSpan interval = new TimeSpan(0, 0,60);
        /// <summary>
        /// Created once by Start; every elapsed tick runs one send pass.
        /// </summary>
        private static System.Timers.Timer timer;

        public static List<ProtocolsConfigQueueItem> GetQueueView(string groupName)
        {
            // Group is matched as a substring, so groupName "A" also matches Group "AB". Each item
            // is rebuilt field by field with a new HydrolinkConfiguration, so reassigning fields
            // on the returned items leaves the queued ones unchanged.
            return Queue.Where(x => x.Group.Contains(groupName)).Select(x => new ProtocolsConfigQueueItem()
            {
                LastSendTrial = x.LastSendTrial,
                Created = x.Created,
                Group = x.Group,
                HydrolinkConfiguration = x.HydrolinkConfiguration == null ? null : new HydrolinkConfiguration()
                {
                    HoursRange = x.HydrolinkConfiguration.HoursRange,
                    CreationDate = x.HydrolinkConfiguration.CreationDate,
                    CwZw = x.HydrolinkConfiguration.CwZw,
                    Days = x.HydrolinkConfiguration.Days,
                    Id = x.HydrolinkConfiguration.Id,
                    Interval = x.HydrolinkConfiguration.Interval,
                    ModuleType = x.HydrolinkConfiguration.ModuleType,
                    ProtocolId = x.HydrolinkConfiguration.ProtocolId,
                    Q3 = x.HydrolinkConfiguration.Q3,
                    RadioNo = x.HydrolinkConfiguration.RadioNo,
                    WatermeterNo = x.HydrolinkConfiguration.WatermeterNo
                },
                Id = x.Id,
                protocolId = x.protocolId,
                radioNo = x.radioNo,
                Type = x.Type,
                typeZwCw = x.typeZwCw,
                watermeterNo = x.watermeterNo,
                Attempts = x.Attempts
            }).ToList();
        }

        public static void AddItem(ProtocolsConfigQueueItem item)
        {
            // set number only when not assigned yet
            if (item.Id == 0)       
            {
                // Next Id is one above the current maximum: with queued Ids 3 and 7 the new item
                // gets 8, and on an empty queue it gets 1. Items loaded from the file keep their
                // stored Id.
                item.Id = (Queue.Any() ? Queue.Max(x => x.Id) : 0) + 1;
            }
            
            Queue.Add(item);
        }

        public static int QueuedItemsCount()
        {
            return Queue.Count;
        }

        /// <summary>
        /// Set by Start; SaveQueue writes to it, so Start must run before any save.
        /// </summary>
        static string path = null;

        public static void Start(string queueFilePath)
        {
            path = queueFilePath;
            // Saved items go through AddItem, so those with Id 0 get a fresh number and the rest
            // keep theirs.
            var queue = QueueFileService.ReadQueueFromFile(queueFilePath);
            foreach(var i in queue)
            {
                AddItem(i);
            }

            // A second Start loads the file again but never adds a second timer.
            if (timer == null)
            {
                timer = new System.Timers.Timer(100);
                timer.Elapsed += TimerElapsed;
                timer.AutoReset = true;
                timer.Enabled = true;
            }
        }

        private static void SendFirstItemFromQueue()
        {
            if (semaphore)
            {
                return;
            }

            try
            {
                semaphore = true;

                // Items without a protocol id are never picked; they wait until SetProtocolId
                // supplies one.
                var notProcessedRecords = Queue.Where(x => x.LastSendTrial < DateTime.Now - interval && x.protocolId != null);
                if (notProcessedRecords.Any())
                {
                    // Least-tried items go first and Id breaks ties, so one failing item cannot
                    // block the rest. For example, Id 2 with 3 attempts loses to Id 5 with 1
                    // attempt.
                    var record = notProcessedRecords.OrderBy(x => x.Attempts).ThenBy(y => y.Id).First();
                    // Stamped before sending, so a failed or held-back item is not tried again for
                    // 60 seconds.
                    record.LastSendTrial = DateTime.Now;
                    record.Attempts++;

                    // Wraps the counter back to 0 instead of letting it overflow.
                    if (record.Attempts == Int64.MaxValue)
                    {
                        record.Attempts = 0;
                    }

                    // Remove and update items carry radioNo, while register items carry it inside
                    // HydrolinkConfiguration.
                    var recordRadioNo = record.radioNo;
                    if (string.IsNullOrEmpty(recordRadioNo))
                    {
                        recordRadioNo = record.HydrolinkConfiguration?.RadioNo ?? "";
                    }

                    // Keeps per-radio order: if any older item (lower Id) targets the same radio
                    // number, this one is held back even when it was chosen first by attempt
                    // count.
                    var wrongOrder = Queue.Any(x => x.Id < record.Id && (x.radioNo == recordRadioNo || (x.HydrolinkConfiguration?.RadioNo ?? "") == recordRadioNo));
                    if (wrongOrder)
                    {
                        Console.WriteLine("record not sent, radioNo has previous unsent records");
                    }
                    else
                    {
                        var result = ConfigurationsQueueService.SendItemFromQueue(record);
                        // An inactive or out-of-date endpoint counts as done, so the item leaves
                        // the queue rather than retrying.
                        if (result == OperationResultCode.ok || result == OperationResultCode.endpoint_inactive_or_out_of_date)
                        {
                            Console.WriteLine("record successfully sent to the database");
                            RemoveItemFromQueue(record.Id);
                            SaveQueue();
                        }
                        else
                        {
                            Console.WriteLine("record not sent");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception leaves the item queued for a later tick; the finally clears the
                // flag so ticks keep working.
                Console.WriteLine(e.ToString());
            }
            finally
            {
                semaphore = false;
            }
        }

        private static void SaveQueue()
        {
            // Passes a copy of the list, not the live queue.
            QueueFileService.SaveQueueToFile(Queue.ToList(), path);
        }

        public static OperationResultCode SendItemFromQueue(ProtocolsConfigQueueItem record)
        {
            // Guards the protocolId.Value reads below.
            if (record.protocolId == null)
            {
                return OperationResultCode.protocols_item_id_openned;
            }

            // Returned when Type matches none of the cases.
            OperationResultCode result = OperationResultCode.database_error;
            switch (record.Type)
            {
                case QueueItemTypeEnum.RegisterConfiguredModule:
                    result = RegisterConfiguredModuleAction(record.HydrolinkConfiguration, record.protocolId.Value);
                    break;
                case QueueItemTypeEnum.RemoveConfiguredModule:
                    result = RemoveConfiguredModuleAction(record.radioNo, record.protocolId.Value);
                    break;
                case QueueItemTypeEnum.UpdateModuleInfo:
                    result = UpdateModuleInfoAction(record.radioNo, record.watermeterNo, record.typeZwCw, record.protocolId.Value);
                    break;
            }
            return result;
        }

        private static void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            SendFirstItemFromQueue();
        }

        public static void Stop()
        {
            // Only writes the queue to the file; the timer is not disabled.
            SaveQueue();
        }

        ////////////////////////////////////////
        /// Register configured module

        public static void RegisterConfiguredModule(HydrolinkConfiguration configuration, long? protocolId, string groupName)
        {
            // Only enqueues; the database write happens later on a timer tick, and a null
            // protocolId makes the item wait.
            var queueItem = new ProtocolsConfigQueueItem()
            {
                Group = groupName,
                Type = QueueItemTypeEnum.RegisterConfiguredModule,
                HydrolinkConfiguration = configuration,
                protocolId = protocolId,
            };
            AddItem(queueItem);
        }

        private static OperationResultCode RegisterConfiguredModuleAction(HydrolinkConfiguration configuration, long protocolId)
        {
            // Sets these on the queued configuration object itself at send time, so each retry
            // overwrites them.
            configuration.CreationDate = DateTime.Now;
            configuration.ProtocolId = protocolId;
            return Database.InsertOrUpdateBratazaConfiguration(configuration);
        }

        ////////////////////////////////////////
        /// Remove configured module

        public static void RemoveConfiguredModule(string radioNo, long? protocolId, string groupName)
        {
            var queueItem = new ProtocolsConfigQueueItem()
            {
                Group = groupName,
                Type = QueueItemTypeEnum.RemoveConfiguredModule,
                radioNo = radioNo,
                protocolId = protocolId
            };
            AddItem(queueItem);
        }

        private static OperationResultCode RemoveConfiguredModuleAction(string radioNo, long protocolId)
        {
            return Database.RemoveBratazaConfiguration(radioNo, protocolId);
        }

        ////////////////////////////////////////
        /// Update existing module

        public static void UpdateModuleInfo(string radioNo, string watermeterNo, string typeZwCw, long? protocolId, string groupName)
        {
            var queueItem = new ProtocolsConfigQueueItem()
            {
                Group = groupName,
                Type = QueueItemTypeEnum.UpdateModuleInfo,
                radioNo = radioNo,
                watermeterNo = watermeterNo,
                typeZwCw = typeZwCw,
                protocolId = protocolId
            };
            AddItem(queueItem);
        }

        private static OperationResultCode UpdateModuleInfoAction(string radioNo, string watermeterNo, string typeZwCw, long protocolId)
        {
            // Any value containing "zw" in any case maps to "ZW", and everything else to "CW"; for
            // example "Zw-1" gives ZW and "cold" gives CW.
            var type = typeZwCw.ToLower().Contains("zw") ? "ZW" : "CW";
            return Database.UpdateBratazaConfiguration(radioNo, protocolId, watermeterNo, type);
        }

        internal static void SetProtocolId(long id, long? protocolId)
        {
            // change protocolId in queue
            var item = Queue.SingleOrDefault(x => x.Id == id);
            // An unknown queue Id is ignored.
            if (item != null)
            {
                item.protocolId = protocolId;
            }
        }

        private static void RemoveItemFromQueue(long id)
        {
            // Missing Ids are ignored, so removing twice does nothing.
            var q = Queue.SingleOrDefault(x => x.Id == id);
            if (q != null)
            {
                Queue.Remove(q);
            }
        }
    }
}
