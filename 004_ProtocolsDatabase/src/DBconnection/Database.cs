using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.Models.Protocols;
using Npgsql;

namespace ProtocolsDatabase.DBconnection
{
    /// <summary>
    /// Dostęp do bazy protokołów (PostgreSQL przez Npgsql). Connection string is set by
    /// ProtocolManagerControl before the first query. Tables: 004_ProtocolsDatabase/schema.sql.
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// Must be set before any call; every call opens and closes its own connection.
        /// </summary>
        public static string connString;

        /// <summary>
        /// Columns of "DB_PROTOCOL" written by FEditProtocol (insert and update).
        /// </summary>
        private static Dictionary<string, object> KolumnyProtokolu(Protocol p)
        {
            // The keys are both the quoted column names and the @parameter names of the generated
            // SQL. Property IloscZDokumentow maps to column IloscZDokumentu. Columns not listed
            // here, such as CzasDodania, Ilosc, NazwaListy15t and the lock flags, are never
            // touched by the insert or update.
            return new Dictionary<string, object>
            {
                ["NrDokumentu"] = p.NrDokumentu, ["Zamawiajacy"] = p.Zamawiajacy, ["Wykonawca"] = p.Wykonawca,
                ["NrZamowienia"] = p.NrZamowienia, ["Ankieta"] = p.Ankieta, ["RodzajUrzadzenia"] = p.RodzajUrzadzenia,
                ["WersjaUrzadzenia"] = p.WersjaUrzadzenia, ["WodomierzRodzajBaterii"] = p.WodomierzRodzajBaterii,
                ["WodomierzPrzeplywQ3"] = p.WodomierzPrzeplywQ3, ["WodomierzDesign"] = p.WodomierzDesign,
                ["WodomierzBlaszka"] = p.WodomierzBlaszka, ["ZS"] = p.ZS, ["IloscZDokumentu"] = p.IloscZDokumentow,
                ["Uzytkownik"] = p.Uzytkownik, ["Pracownik"] = p.Pracownik, ["Uwagi"] = p.Uwagi
            };
        }

        private static NpgsqlParameter P(string name, object value)
        {
            // A null value is always sent as an empty string, so these helpers never write NULL.
            return new NpgsqlParameter(name, value ?? "");
        }

        private static NpgsqlCommand Polecenie(NpgsqlConnection conn, string sql, NpgsqlParameter[] parameters)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            cmd.Parameters.AddRange(parameters);
            // The connection is opened here but disposed by the caller's using; an Open failure
            // propagates before the command is returned.
            conn.Open();
            return cmd;
        }

        private static int Wykonaj(string sql, params NpgsqlParameter[] parameters)
        {
            using (var conn = new NpgsqlConnection(connString))
            using (var cmd = Polecenie(conn, sql, parameters))
                return cmd.ExecuteNonQuery();
        }

        private static List<T> Czytaj<T>(string sql, Func<NpgsqlDataReader, T> wiersz, params NpgsqlParameter[] parameters)
        {
            var lista = new List<T>();
            using (var conn = new NpgsqlConnection(connString))
            using (var cmd = Polecenie(conn, sql, parameters))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    lista.Add(wiersz(r));
            return lista;
        }

        /// <summary>
        /// Runs the select and returns its rows as table tableName of the DataSet. On a database error
        /// the DataSet has no table, so the grids bound to it show nothing.
        /// </summary>
        public static DataSet GetDataSet(string tableName, int limit, string sql)
        {
            var ds = new DataSet();
            try
            {
                using (var da = new NpgsqlDataAdapter(sql, connString))
                    da.Fill(ds, 0, limit, tableName);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return ds;
        }

        /// <summary>
        /// An empty list means the database could not be read; the control then asks for a restart.
        /// </summary>
        public static List<Recipient> GetRecipients()
        {
            try
            {
                // A NULL column makes its cast throw, which also ends in the empty list.
                return Czytaj("SELECT * FROM \"DB_RECIPIENTS\" ORDER BY \"Id\";", r => new Recipient
                {
                    Id = (long)r["Id"],
                    Name = (string)r["Name"],
                    Description = (string)r["Description"],
                    Email = (string)r["Email"],
                    SendDevices = (bool)r["SendDevices"],
                    ZPreceiver = (bool)r["ZPreceiver"],
                    ZPBasicReceiver = (bool)r["ZPBasicReceiver"]
                });
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return new List<Recipient>();
            }
        }

        public static Protocol GetProtocol(long id)
        {
            // Single throws when the id matches no row. The casts throw on a NULL column. Neither
            // is caught here.
            return Czytaj("SELECT * FROM \"DB_PROTOCOL\" WHERE \"id\" = @id;", r => new Protocol
            {
                id = (long)r["id"],
                CzasDodania = (DateTime)r["CzasDodania"],
                NrDokumentu = (string)r["NrDokumentu"],
                Zamawiajacy = (string)r["Zamawiajacy"],
                Wykonawca = (string)r["Wykonawca"],
                NrZamowienia = (string)r["NrZamowienia"],
                Ankieta = (string)r["Ankieta"],
                RodzajUrzadzenia = (string)r["RodzajUrzadzenia"],
                WersjaUrzadzenia = (string)r["WersjaUrzadzenia"],
                WodomierzRodzajBaterii = (string)r["WodomierzRodzajBaterii"],
                WodomierzPrzeplywQ3 = (string)r["WodomierzPrzeplywQ3"],
                WodomierzDesign = (string)r["WodomierzDesign"],
                WodomierzBlaszka = (string)r["WodomierzBlaszka"],
                ZS = (string)r["ZS"],
                Ilosc = (long)r["Ilosc"],
                NazwaListy15t = (string)r["NazwaListy15t"],
                NazwaPlikuOdczytowego = (string)r["NazwaPlikuOdczytowego"],
                Uzytkownik = (string)r["Uzytkownik"],
                CzasZapisaniaPlikow = (DateTime)r["CzasZapisaniaPlikow"],
                CzasWyslaniaEmailow = (DateTime)r["CzasWyslaniaEmailow"],
                Uwagi = (string)r["Uwagi"],
                IloscZDokumentow = (string)r["IloscZDokumentu"],
                Pracownik = (string)r["Pracownik"]
            }, P("id", id)).Single();
        }

        /// <summary>
        /// Inserts the protocol when its id is null (and sets the new id), otherwise updates the form
        /// columns. A document number already used by another protocol that is not deleted is refused.
        /// </summary>
        public static OperationResultCode InsertOrUpdateProtocol(Protocol p)
        {
            // A new protocol has a null id and is compared against 0, so every non-deleted
            // protocol with the same number counts. Deleted protocols never block a number.
            if (Czytaj("SELECT 1 FROM \"DB_PROTOCOL\" WHERE \"NrDokumentu\" = @nr AND \"id\" != @id AND \"deleted\" = false;",
                    r => 1, P("nr", p.NrDokumentu), P("id", p.id ?? 0)).Any())
                return OperationResultCode.DocumentNrAlreadyExistsError;

            var kolumny = KolumnyProtokolu(p);
            var parametry = kolumny.Select(k => P(k.Key, k.Value)).ToList();
            // @id is added in both cases; only the UPDATE text refers to it.
            parametry.Add(P("id", p.id ?? 0));
            string sql = p.id == null
                ? "INSERT INTO \"DB_PROTOCOL\" (" + string.Join(", ", kolumny.Keys.Select(k => "\"" + k + "\"")) + ") VALUES ("
                  + string.Join(", ", kolumny.Keys.Select(k => "@" + k)) + ") RETURNING \"id\";"
                : "UPDATE \"DB_PROTOCOL\" SET " + string.Join(", ", kolumny.Keys.Select(k => "\"" + k + "\" = @" + k))
                  + " WHERE \"id\" = @id RETURNING \"id\";";
            // RETURNING gives the new id on insert. On update it returns one row only when @id
            // exists, otherwise Single throws and p.id is not changed.
            p.id = Czytaj(sql, r => (long)r[0], parametry.ToArray()).Single();
            return OperationResultCode.OK;
        }

        public static void UpdateListName(long protocolId, string listName)
        {
            try
            {
                Wykonaj("UPDATE \"DB_PROTOCOL\" SET \"NazwaListy15t\" = @nazwa WHERE \"id\" = @id;", P("nazwa", listName), P("id", protocolId));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// The protocol is kept, marked deleted and locked, so it shows in the summaries with "deleted".
        /// </summary>
        public static void DeleteProtocol(uint id)
        {
            // The uint is widened to long, the type read back from the id column.
            Wykonaj("UPDATE \"DB_PROTOCOL\" SET \"deleted\" = true, \"lock\" = true WHERE \"id\" = @id;", P("id", (long)id));
        }

        public static void LockProtocol(uint id)
        {
            Wykonaj("UPDATE \"DB_PROTOCOL\" SET \"lock\" = true WHERE \"id\" = @id;", P("id", (long)id));
        }

        /// <summary>
        /// Back to the main grid: unlocked, not deleted, with the initial 2000-01-01 file and mail times.
        /// </summary>
        public static void UnlockRecord(uint id)
        {
            // Both the file and the mail time are reset to the same initial value.
            Wykonaj("UPDATE \"DB_PROTOCOL\" SET \"lock\" = false, \"deleted\" = false, \"CzasZapisaniaPlikow\" = @czas, \"CzasWyslaniaEmailow\" = @czas WHERE \"id\" = @id;",
                P("czas", new DateTime(2000, 1, 1)), P("id", (long)id));
        }

        /// <summary>
        /// One row per radio number and protocol: a registered radio number is overwritten.
        /// </summary>
        public static OperationResultCode InsertOrUpdateBratazaConfiguration(HydrolinkConfiguration configuration)
        {
            try
            {
                // The update runs first; the insert adds a row only when the update matched none,
                // so (ProtocolId, RadioNo) ends up in one row either way.
                Wykonaj("WITH u AS (UPDATE \"DB_HYDROLINK_CONFIGURATION\" SET \"CreationDate\" = @CreationDate, \"WatermeterNo\" = @WatermeterNo, " +
                        "\"CwZw\" = @CwZw, \"ModuleType\" = @ModuleType, \"Interval\" = @Interval, \"HoursRange\" = @HoursRange, \"Days\" = @Days, \"Q3\" = @Q3 " +
                        "WHERE \"ProtocolId\" = @ProtocolId AND \"RadioNo\" = @RadioNo RETURNING 1) " +
                        "INSERT INTO \"DB_HYDROLINK_CONFIGURATION\" (\"ProtocolId\", \"CreationDate\", \"RadioNo\", \"WatermeterNo\", \"CwZw\", \"ModuleType\", \"Interval\", \"HoursRange\", \"Days\", \"Q3\") " +
                        "SELECT @ProtocolId, @CreationDate, @RadioNo, @WatermeterNo, @CwZw, @ModuleType, @Interval, @HoursRange, @Days, @Q3 WHERE NOT EXISTS (SELECT 1 FROM u);",
                    P("ProtocolId", configuration.ProtocolId), P("CreationDate", configuration.CreationDate), P("RadioNo", configuration.RadioNo),
                    P("WatermeterNo", configuration.WatermeterNo), P("CwZw", configuration.CwZw), P("ModuleType", configuration.ModuleType),
                    P("Interval", configuration.Interval), P("HoursRange", configuration.HoursRange), P("Days", configuration.Days), P("Q3", configuration.Q3));
                // This group returns ok and database_error, while the protocol methods use OK,
                // DataUpdated, NoRecord and Error.
                return OperationResultCode.ok;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return OperationResultCode.database_error;
            }
        }

        public static OperationResultCode RemoveBratazaConfiguration(string radioNo, long protocolId)
        {
            try
            {
                // Matching no row is still reported as ok.
                Wykonaj("DELETE FROM \"DB_HYDROLINK_CONFIGURATION\" WHERE \"ProtocolId\" = @ProtocolId AND \"RadioNo\" = @RadioNo;",
                    P("ProtocolId", protocolId), P("RadioNo", radioNo));
                return OperationResultCode.ok;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return OperationResultCode.database_error;
            }
        }

        public static OperationResultCode UpdateBratazaConfiguration(string radioNo, long protocolId, string watermeterNo, string typeZwCw)
        {
            try
            {
                // Matching no row is still reported as ok.
                Wykonaj("UPDATE \"DB_HYDROLINK_CONFIGURATION\" SET \"WatermeterNo\" = @WatermeterNo, \"CwZw\" = @CwZw WHERE \"ProtocolId\" = @ProtocolId AND \"RadioNo\" = @RadioNo;",
                    P("WatermeterNo", watermeterNo), P("CwZw", typeZwCw), P("ProtocolId", protocolId), P("RadioNo", radioNo));
                return OperationResultCode.ok;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return OperationResultCode.database_error;
            }
        }

        /// <summary>
        /// Null when the database could not be read.
        /// </summary>
        public static List<HydrolinkConfiguration> GetHydrolinkConfigurations(long protocolId)
        {
            try
            {
                return Czytaj("SELECT * FROM \"DB_HYDROLINK_CONFIGURATION\" WHERE \"ProtocolId\" = @ProtocolId ORDER BY \"Id\";", r => new HydrolinkConfiguration
                {
                    Id = (long)r["Id"],
                    ProtocolId = (long)r["ProtocolId"],
                    CreationDate = (DateTime)r["CreationDate"],
                    RadioNo = (string)r["RadioNo"],
                    WatermeterNo = (string)r["WatermeterNo"],
                    CwZw = (string)r["CwZw"],
                    ModuleType = (string)r["ModuleType"],
                    Interval = (string)r["Interval"],
                    HoursRange = (string)r["HoursRange"],
                    Days = (string)r["Days"],
                    Q3 = (string)r["Q3"]
                }, P("ProtocolId", protocolId));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                // An empty list means no configurations; null means the read failed.
                return null;
            }
        }

        public static OperationResultCode UpdateInfoAboutProtocol(long protocolId, long ilosc, string nazwaListy15t, string nazwaPlikuOdczytowego, DateTime czasZapisaniaPlikow, DateTime czasWyslaniaEmailow)
        {
            try
            {
                int n = Wykonaj("UPDATE \"DB_PROTOCOL\" SET \"Ilosc\" = @Ilosc, \"NazwaListy15t\" = @NazwaListy15t, \"NazwaPlikuOdczytowego\" = @NazwaPlikuOdczytowego, " +
                                "\"CzasZapisaniaPlikow\" = @CzasZapisaniaPlikow, \"CzasWyslaniaEmailow\" = @CzasWyslaniaEmailow WHERE \"id\" = @id;",
                    P("Ilosc", ilosc), P("NazwaListy15t", nazwaListy15t), P("NazwaPlikuOdczytowego", nazwaPlikuOdczytowego),
                    P("CzasZapisaniaPlikow", czasZapisaniaPlikow), P("CzasWyslaniaEmailow", czasWyslaniaEmailow), P("id", protocolId));
                // 0 rows means the id does not exist.
                return n > 0 ? OperationResultCode.DataUpdated : OperationResultCode.NoRecord;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return OperationResultCode.Error;
            }
        }
    }
}
