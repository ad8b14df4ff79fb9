using System;
using System.Collections.Generic;
using System.Data;
using Common.Models.Protocols;

namespace ProtocolsDatabase.DBconnection
{
    /// <summary>
    /// Dostęp do bazy protokołów (PostgreSQL przez Npgsql). Connection string is set by
    /// ProtocolManagerControl before the first query.
    /// </summary>
    public static class Database
    {
        public static string connString;

        /// <summary>
        /// Runs the select and returns its rows as table tableName of the DataSet.
        /// </summary>
        public static DataSet GetDataSet(string tableName, int limit, string sql)
        {
            throw new NotImplementedException("pending: J40");
        }

        public static List<Recipient> GetRecipients()
        {
            throw new NotImplementedException("pending: J40");
        }

        public static void UpdateListName(long protocolId, string listName)
        {
            throw new NotImplementedException("pending: J21");
        }

        public static void DeleteProtocol(uint id)
        {
            throw new NotImplementedException("pending: J43");
        }

        public static void LockProtocol(uint id)
        {
            throw new NotImplementedException("pending: J43");
        }

        public static void UnlockRecord(uint id)
        {
            throw new NotImplementedException("pending: J43");
        }

        public static OperationResultCode InsertOrUpdateBratazaConfiguration(HydrolinkConfiguration configuration)
        {
            throw new NotImplementedException("pending: J45");
        }

        public static OperationResultCode RemoveBratazaConfiguration(string radioNo, long protocolId)
        {
            throw new NotImplementedException("pending: J45");
        }

        public static OperationResultCode UpdateBratazaConfiguration(string radioNo, long protocolId, string watermeterNo, string typeZwCw)
        {
            throw new NotImplementedException("pending: J45");
        }

        public static List<HydrolinkConfiguration> GetHydrolinkConfigurations(long protocolId)
        {
            throw new NotImplementedException("pending: J46");
        }

        public static OperationResultCode UpdateInfoAboutProtocol(long protocolId, long ilosc, string nazwaListy15t, string nazwaPlikuOdczytowego, DateTime czasZapisaniaPlikow, DateTime czasWyslaniaEmailow)
        {
            throw new NotImplementedException("pending: J46");
        }
    }
}
