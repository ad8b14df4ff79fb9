/*
 * Runs the database layer and the mailer against a live PostgreSQL. One test takes a protocol
 * through insert, edit, lock, unlock and delete. The other feeds queue items for a hydrolink
 * configuration, updates the protocol's file names and sends the protocol mail. Each test gives
 * its protocol a fresh number, reads rows back through Wiersz, and deletes the protocol at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Common.Models.Protocols;
using ProtocolsDatabase.DBconnection;
using ProtocolsDatabase.Mailer;
using ProtocolsDatabase.Mailer.Models;
using Xunit;

namespace PCComm.Tests
{
    // Needs the PostgreSQL of .ci/postgres.sh (role/db protocols, tables from 004_ProtocolsDatabase/schema.sql).
    public class ProtocolsDatabaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection string is set before every
        /// one.
        /// </summary>
        public ProtocolsDatabaseTests()
        {
            Database.connString = "Host=127.0.0.1;Username=protocols;Password=protocols;Database=protocols";
        }

        // the select of ProtocolManagerControl.RefreshMainGrid / RefreshZestawienieGrid, cut to the columns checked here
        private static DataRow Wiersz(long id, string warunek)
        {
            // Keeps only this year's water meter protocols, newest first, at most 1000. The row
            // with the given id is then picked out, or null when the condition hides it.
            var ds = Database.GetDataSet("DB_PROTOCOL", 1000, "SELECT \"id\", \"NrDokumentu\", \"Uwagi\" FROM \"DB_PROTOCOL\" WHERE " + warunek +
                " and \"RodzajUrzadzenia\"='wodomierze' and DATE_PART('YEAR', \"CzasDodania\") = " + DateTime.Now.Year + " ORDER BY \"id\" DESC LIMIT 1000;");
            return ds.Tables["DB_PROTOCOL"].Rows.Cast<DataRow>().SingleOrDefault(r => (long)r["id"] == id);
        }

        [Fact]
        public void ProtocolIsAddedEditedLockedUnlockedAndDeleted()
        {
            // Eight hex digits of a new GUID give a number that no earlier run used, so the first
            // insert is not refused as a duplicate.
            string nr = "ZP-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var p = new Protocol { NrDokumentu = nr, RodzajUrzadzenia = "wodomierze", WersjaUrzadzenia = "TX1.1", Uwagi = "pierwsze" };
            Assert.Equal(OperationResultCode.OK, Database.InsertOrUpdateProtocol(p));
            Assert.Equal(OperationResultCode.DocumentNrAlreadyExistsError, Database.InsertOrUpdateProtocol(new Protocol { NrDokumentu = nr }));
            // The insert filled p.id, which the rest of the test relies on.
            var edytowany = Database.GetProtocol(p.id.Value);
            edytowany.Uwagi = "poprawione";
            Database.InsertOrUpdateProtocol(edytowany);
            long id = p.id.Value;
            Assert.Equal("poprawione", Wiersz(id, "\"lock\" != true")["Uwagi"]);

            // A locked protocol leaves the lock != true list and shows up among locked, not
            // deleted ones.
            Database.LockProtocol((uint)id);
            Assert.Null(Wiersz(id, "\"lock\" != true"));
            Assert.NotNull(Wiersz(id, "\"lock\" = true and \"deleted\" = False"));
            Database.UnlockRecord((uint)id);
            Assert.NotNull(Wiersz(id, "\"lock\" != true"));
            Database.DeleteProtocol((uint)id);
            Assert.Null(Wiersz(id, "\"lock\" != true"));
            // Deleting keeps the row, which stays readable with lock and deleted both true.
            Assert.Equal(nr, Wiersz(id, "\"lock\" = true and \"deleted\" = True")["NrDokumentu"]);
        }

        [Fact]
        public void QueuedConfigurationsReachTheProtocol()
        {
            var p = new Protocol { NrDokumentu = "ZP-" + Guid.NewGuid().ToString("N").Substring(0, 8), RodzajUrzadzenia = "wodomierze" };
            Database.InsertOrUpdateProtocol(p);
            long id = p.id.Value;
            foreach (var q3 in new[] { "1,6", "2,5" })  // the same radio twice: one row, the newer configuration
                Assert.Equal(OperationResultCode.ok, ConfigurationsQueueService.SendItemFromQueue(new ProtocolsConfigQueueItem
                {
                    protocolId = id, Type = QueueItemTypeEnum.RegisterConfiguredModule,
                    HydrolinkConfiguration = new HydrolinkConfiguration { RadioNo = "51234567", ModuleType = "TX1.1", Q3 = q3, CwZw = "CW" }
                }));
            // The update fills the meter number and turns the registered CW into ZW, even though
            // zw is given in lower case.
            ConfigurationsQueueService.SendItemFromQueue(new ProtocolsConfigQueueItem
                { protocolId = id, Type = QueueItemTypeEnum.UpdateModuleInfo, radioNo = "51234567", watermeterNo = "70000001", typeZwCw = "zw" });
            var konfiguracja = Database.GetHydrolinkConfigurations(id).Single();
            Assert.Equal(new[] { "2,5", "70000001", "ZW" }, new[] { konfiguracja.Q3, konfiguracja.WatermeterNo, konfiguracja.CwZw });
            Assert.Equal(OperationResultCode.DataUpdated, Database.UpdateInfoAboutProtocol(id, 1, "lista.15t", "odczyty.csv", DateTime.Now, DateTime.Now));
            Assert.Equal("lista.15t", Database.GetProtocol(id).NazwaListy15t);

            // The protocol mail (no SMTP server here, so it fails) lets go of its attachments, also when a later one is missing.
            string lista = Path.GetTempFileName(), odczyty = Path.GetTempFileName();
            var odbiorca = new Recipient { Email = "odbiorca@example.test", SendDevices = true };
            // Without an SMTP server the send reports Result.Error instead of throwing.
            Assert.Equal(Result.Error, SendMail.SendMailWithFiles(odbiorca, new List<string> { lista, odczyty }, "Odbiór", "treść", "", "").result);
            // A missing attachment, by contrast, escapes as a FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => SendMail.SendMailWithFiles(odbiorca, new List<string> { lista, lista + ".brak" }, "Odbiór", "treść", "", ""));
            // Rewriting both files checks that the failed sends left no handle open on them.
            File.WriteAllText(lista, "lista zapisana ponownie");
            File.WriteAllText(odczyty, "odczyty zapisane ponownie");

            ConfigurationsQueueService.SendItemFromQueue(new ProtocolsConfigQueueItem
                { protocolId = id, Type = QueueItemTypeEnum.RemoveConfiguredModule, radioNo = "51234567" });
            // RemoveConfiguredModule by radio number leaves the protocol with no configurations.
            Assert.Empty(Database.GetHydrolinkConfigurations(id));
            // The protocol is only marked deleted, as the first test shows.
            Database.DeleteProtocol((uint)id);
        }
    }
}
