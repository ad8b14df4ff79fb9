/*
 * Provides the user control for picking, creating and editing protocol records in a PostgreSQL
 * table and for tracking the queue of configured radio modules. The "Kontekst pracy" tab lists
 * unlocked protocols for one year, and clicking a row selects a protocol by filling the label in
 * the top bar. Outside code calls the public methods to queue module changes and to finish a
 * protocol, and each of them reads the selected id through SelectedProtocolId. Finishing writes a
 * device CSV, emails the recipients loaded at construction and stores file names and send time.
 * Locking moves a protocol to the "Zestawienia" tab, where it can be exported, unlocked or
 * filtered, and a one-second timer polls the transfer queue size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Common.Extensions;
using Common.Models.Protocols;
using ProtocolsDatabase.Mailer.Models;
using Npgsql;
using ProtocolsDatabase.DBconnection;
using ProtocolsDatabase.Mailer;
using XLSsaver;

namespace ProtocolsDatabase
{
    /// <summary>
    /// kontrolka do zarządzania wpisami w bazie danych o protokole
    /// pozwala tworzyć NOWY protokół, lub edytować dodanego właśnie protokołu, na przykład aktualizaoać informacje o liczbie odczytanych podzespołów
    /// Kontrolka zapisuje własny stan na stronie, gdyż należy zachować informację do którego protokółu przypisać ew. nowe dodane odczyty
    /// </summary>
    public partial class ProtocolManagerControl : UserControl
    {
        /// <summary>
        /// The wait form is static, so every instance of the control shows and hides the same
        /// window.
        /// </summary>
        private static FWait fWaitForm = new FWait();
        /// <summary>
        /// Only this flag chooses between loading recipients from the database and adding one local
        /// test recipient in BuildDictionaries.
        /// </summary>
        private static bool DEVMODE = false;
        /// <summary>
        /// Used both as the SQL LIMIT and as the row limit passed to Database.GetDataSet for the
        /// working protocol list.
        /// </summary>
        private static int dataLimit = 1000;
        /// <summary>
        /// Static and shared by all instances; each constructor call refills it through
        /// BuildDictionaries, and UpdateCurrentRecordInfo sends mail to every entry.
        /// </summary>
        private static List<Recipient> DB_RECIPIENTS = new List<Recipient>();

        /// <summary>
        /// Passed unchanged to every FEditProtocol that this control opens.
        /// </summary>
        public bool only60s;


        /// <summary>
        /// Created on the first click of the hidden test button and then reused.
        /// </summary>
        private Random rnd;

        /// <summary>
        /// Queues a configured module under the selected protocol id, or under null when offline or
        /// when no protocol is selected, together with the trimmed group name from the offline
        /// group box.
        /// </summary>
        public void RegisterConfiguredModule(HydrolinkConfiguration configuration)
        {
            var protocolId = SelectedProtocolId();
            ConfigurationsQueueService.RegisterConfiguredModule(configuration, protocolId,tbOfflineGroupName.Text.Trim());
        }

        /// <summary>
        /// Queues the removal of a module by radio number, keyed the same way as
        /// RegisterConfiguredModule.
        /// </summary>
        public void RemoveConfiguredModule(string radioNo)
        {
            var protocolId = SelectedProtocolId();
            ConfigurationsQueueService.RemoveConfiguredModule(radioNo, protocolId, tbOfflineGroupName.Text.Trim());
        }

        /// <summary>
        /// Queues a change of the water meter number and the CW/ZW type for a radio number, under
        /// the same protocol id and group rules.
        /// </summary>
        public void UpdateModuleInfo(string radioNo, string watermeterNo, string typeZwCw)
        {
            long? protocolId = SelectedProtocolId();
            ConfigurationsQueueService.UpdateModuleInfo(radioNo, watermeterNo, typeZwCw, protocolId, tbOfflineGroupName.Text.Trim());
        }

        /// <summary>
        /// Writes the list name straight to the database, not through the queue, and does nothing
        /// when no protocol is selected or the control is offline.
        /// </summary>
        public void UpdateListName(string listName)
        {
            var protocolId = SelectedProtocolId();
            if (protocolId != null)
            {
                Database.UpdateListName((long)protocolId, listName);
            }
        }

        /// <summary>
        /// When true, SelectedProtocolId returns null, both protocol grids stay empty and queued
        /// entries carry only the group name.
        /// </summary>
        public bool OfflineMode = false;

        /// <summary>
        /// The connection string goes into the static Database.connString, so it applies to every
        /// Database call in the process, not just this control.
        /// </summary>
        public ProtocolManagerControl(string connectionString)
        {
            InitializeComponent();
            // Sets the allowed TLS versions for the whole process, so it also affects any other
            // HTTPS or mail connection opened later.
            System.Net.ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
            // The year pickers accept only 2010 to 2099; if the current year is outside that range
            // both stay at their designer value of 2010.
            var year = DateTime.Now.Year;
            if (year >= nudRok.Minimum && year <= nudRok.Maximum)
            {
                nudRok.Value = year;
                nudRokZestawienia.Value = year;
            }

            Database.connString = connectionString;
            BuildDictionaries();


            // Loads the unfiltered queue before the first refresh; these raw items are shown
            // without the column mapping and header names that RefreshQueueView applies.
            gvKolejka.DataSource = ConfigurationsQueueService.GetQueueView("");
        }

        /// <summary>
        /// Fills the static recipient list used by UpdateCurrentRecordInfo to decide who gets the
        /// finishing email.
        /// </summary>
        private static void BuildDictionaries()
        {
            if (!DEVMODE)
                DB_RECIPIENTS = Database.GetRecipients();
            else
                DB_RECIPIENTS.Add(new Recipient
                {
                    Id = 0,
                    Email = "developer@mail.example",
                    SendDevices = true,
                    ZPreceiver = true
                });
            // An empty list only shows a warning; the control still starts, and later finishing
            // emails then reach nobody.
            if (!DB_RECIPIENTS.Any())
            {
                MessageBox.Show("Problem komunikacyjny z bazą danych protokołów, nie udało się wczytanie słowników, należy zrestartować program");
            }
        }

        /// <summary>
        /// Returns the id from column 0 of the current row, which the query fills with "id", but
        /// only after a row click has filled the top label; RefreshMainGrid clears that label, so
        /// after any refresh this returns null until the user clicks a row again.
        /// </summary>
        public long? SelectedProtocolId()
        {
            if (this.OfflineMode) return null;
            if (tbCurrentProtocol.Text.Length > 0 && gvProtokoly.RowCount > 0 && gvProtokoly.CurrentRow != null)
                return (long)gvProtokoly[0, gvProtokoly.CurrentRow.Index].Value;
            return null;
        }

        /// <summary>
        /// Same selection test as SelectedProtocolId but without the offline check; reads the
        /// device version column of the current row as text.
        /// </summary>
        public string selectedProtocolWatermeterType()
        {
            if (tbCurrentProtocol.Text.Length > 0 && gvProtokoly.RowCount > 0 && gvProtokoly.CurrentRow != null)
                return gvProtokoly[gvProtokoly.CurrentRow.Cells["WersjaUrzadzenia"].ColumnIndex, gvProtokoly.CurrentRow.Index].Value.ToString();
            return null;
        }

        /// <summary>
        /// The device kind is fixed here and used both as the SQL filter on "RodzajUrzadzenia" and
        /// in the email subject.
        /// </summary>
        public string RodzajUrzadzenia()
        {
            return "wodomierze";
        }

        /// <summary>
        /// odświerza zawartość okniezawierającego listę protokołów
        /// </summary>
        private void RefreshMainGrid()
        {
            // Offline the grid is emptied; its DataSourceChanged handler then disables the edit
            // button and clears the selection label.
            if (this.OfflineMode)
            {
                gvProtokoly.DataSource = null;
                return;
            }
            // Selects unlocked protocols of the current device kind whose add date falls in the
            // year from nudRokZestawienia, newest id first, with dates and times split into
            // separate text columns that the export and email code read by name.
            string sqlz = "SELECT " +
                       " \"id\", "
                      + " TO_CHAR(\"CzasDodania\", 'DD.MM.YYYY') AS \"DataDodania\", TO_CHAR(\"CzasDodania\", 'HH24:MI:SS') AS \"CzasDodania\", " +
                      " \"NrDokumentu\", \"WersjaUrzadzenia\", \"Zamawiajacy\", \"Wykonawca\", \"Ankieta\", \"NrZamowienia\", \"ZS\", \"RodzajUrzadzenia\" " +
                       " , \"Ilosc\", \"NazwaListy15t\", \"NazwaPlikuOdczytowego\", \"WodomierzPrzeplywQ3\", \"IloscZDokumentu\", " +
                       " \"Uzytkownik\", \"Pracownik\", " +
                       "TO_CHAR(\"CzasZapisaniaPlikow\", 'DD.MM.YYYY') AS \"DataZapisaniaPlikow\", TO_CHAR(\"CzasZapisaniaPlikow\", 'HH24:MI:SS') AS \"CzasZapisaniaPlikow\", " +
                       " \"CzasWyslaniaEmailow\", \"Uwagi\", \"WodomierzRodzajBaterii\", \"WodomierzDesign\", \"WodomierzBlaszka\" "
                       + " FROM \"DB_PROTOCOL\" WHERE \"lock\" != true and \"RodzajUrzadzenia\"='" + RodzajUrzadzenia() + "' and DATE_PART('YEAR', \"CzasDodania\") = " + nudRokZestawienia.Value.ToString() + " ORDER BY \"id\" DESC LIMIT " + dataLimit.ToString() +";";

            gvProtokoly.DataSource = Database.GetDataSet("DB_PROTOCOL", dataLimit, sqlz).Tables["DB_PROTOCOL"];
            gvProtokoly.AutoResizeColumns();
            // Clearing the label removes the current selection, so outside calls stop attaching
            // data to a protocol until a row is clicked again.
            tbCurrentProtocol.Text = "";
        }

        /// <summary>
        /// Opens the editor in new-record mode as a modal dialog, then reloads the list so the new
        /// protocol appears; the selection is cleared by that reload.
        /// </summary>
        private void btNew_Click(object sender, EventArgs e)
        {
            FEditProtocol f = new FEditProtocol(this, FormMode.edit_new, only60s);
            f.ShowDialog();
            f.Dispose();
            RefreshMainGrid();
        }

        /// <summary>
        /// Called on row add, row removal, data source change and click; when the grid has no
        /// current row it also drops the label and current cell so SelectedProtocolId returns null.
        /// </summary>
        private void refreshEditButtonAvailability()
        {
            btEdit.Enabled = gvProtokoly.RowCount > 0 && gvProtokoly.CurrentRow != null;
            if (!btEdit.Enabled)
            {
                tbCurrentProtocol.Text = "";
                gvProtokoly.CurrentCell = null;
            }
        }

        private void gvProtokoly_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            refreshEditButtonAvailability();
        }

        private void gvProtokoly_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            refreshEditButtonAvailability();
        }

        /// <summary>
        /// Selecting a row fills the top label with "document - version"; that label is the marker
        /// SelectedProtocolId checks before it reads the id.
        /// </summary>
        private void gvProtokoly_Click(object sender, EventArgs e)
        {
            refreshEditButtonAvailability();
            if (gvProtokoly.CurrentRow != null)
            {
                String uzytkownik = gvProtokoly["Uzytkownik", gvProtokoly.CurrentRow.Index].Value.ToString().Trim();
                String nrDok = gvProtokoly["NrDokumentu", gvProtokoly.CurrentRow.Index].Value.ToString().Trim();

                String currentUser = System.Environment.UserDomainName.Trim() + "\\" + System.Environment.UserName.Trim();
                if (!uzytkownik.Equals(currentUser, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (MessageBox.Show($"Protokół używany przez innego użytkownika: ({uzytkownik})\ndo dokumentu: {nrDok}, czy chcesz go używać?",
                        "Uwaga!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        // Declining leaves the label unchanged.
                        return;
                    }
                }
                tbCurrentProtocol.Text = gvProtokoly["NrDokumentu", gvProtokoly.CurrentRow.Index].Value.ToString().Trim() +
                        " - " + gvProtokoly["WersjaUrzadzenia", gvProtokoly.CurrentRow.Index].Value.ToString().Trim();
            }
        }

        private void gvProtokoly_DataSourceChanged(object sender, EventArgs e)
        {
            refreshEditButtonAvailability();
        }

        /// <summary>
        /// The first load of the protocol list waits until the control is loaded, after the
        /// constructor has set the connection string.
        /// </summary>
        private void ProtocolManagerControl_Load(object sender, EventArgs e)
        {
            RefreshMainGrid();
        }

        /// <summary>
        /// Edits the current row by its id from cell 0, then reloads and tries to reselect the same
        /// row position.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e)
        {
            if (gvProtokoly.RowCount > 0 && gvProtokoly.CurrentRow != null)
            {
                FEditProtocol f = new FEditProtocol(this, FormMode.edit, only60s, (long)gvProtokoly.CurrentRow.Cells[0].Value);
                f.ShowDialog();
                f.Dispose();

                // The position is read after the dialog closes; if there is no current row it
                // falls back to row 0.
                int pos = 0;
                if (gvProtokoly.CurrentRow != null)
                    pos = gvProtokoly.CurrentRow.Index;
                RefreshMainGrid();
                // Reselects only when the reloaded grid still has that many rows, and restores the
                // label with the document number alone so SelectedProtocolId works again without
                // another click.
                if (gvProtokoly.RowCount >= pos + 1)
                {
                    gvProtokoly.CurrentCell = gvProtokoly[0, pos];
                    tbCurrentProtocol.Text = gvProtokoly["NrDokumentu", gvProtokoly.CurrentRow.Index].Value.ToString().Trim();
                }
            }

        }

        private void btResize_Click(object sender, EventArgs e)
        {
            Resize();
        }

        /// <summary>
        /// Toggles between full size at the top-left corner and a 21-pixel strip that shows only
        /// the label, the resize button and the alarm button; the button text holds the state and
        /// starts as "\/", so the first click collapses.
        /// </summary>
        private void Resize()
        {
            if (btResize.Text == "/\\")
            {
                btResize.Text = "\\/";
                this.Left = 0;
                this.Top = 0;
                this.Width = 855;
                this.Height = 454;
            }
            else
            {
                btResize.Text = "/\\";
                this.Left = 550;
                this.Top = 0;
                // With the designer sizes this is 182 + 28 - 4 + 28 - 2 = 232 pixels wide.
                this.Width = (tbCurrentProtocol.Width + btResize.Width - 4) + btAlarm.Width - 2;
                this.Height = 21;
            }
        }

        /// <summary>
        /// update of current record in database by local knowledge - file payload and path to files which are located locally
        /// obsługiwany przypadek wysłania emaila
        /// </summary>
        /// <param name="ilosc"></param>
        /// <param name="nazwaPlikuListy"></param>
        /// <param name="nazwaPlikuOdczytowego"></param>
        /// <param name="czasZapisuPlikow"></param>
        /// <param name="wyslijEmaile"></param>
        public void UpdateCurrentRecordInfo(Int64 ilosc,
            string nazwaPlikuListy,
            string nazwaPlikuOdczytowego,
            DateTime czasZapisuPlikow,
            bool wyslijEmaile)
        {
            // The wait form is hidden again in the finally block, so every return and exception
            // path below closes it.
            fWaitForm.Show();
            try
            {
                var protocolId = SelectedProtocolId();
                // Without a selected protocol the method does nothing and shows no message.
                if (protocolId != null)
                {                    

                    //read those devices from the database
                    DateTime czasWyslaniaEmaila = new DateTime(2000, 1, 1);
                    int currRecordIndex = gvProtokoly.CurrentRow.Index;

                    // Documents whose number starts with "ZP-" are sent only to recipients marked
                    // as ZP or basic ZP receivers.
                    bool zpDokument = gvProtokoly["NrDokumentu", currRecordIndex].Value.ToString().Trim().StartsWith("ZP-");

                    // Builds a subject such as "Odbiór wodomierze V2 - ZP-15 - ZS1 - 77 - Client";
                    // the ZS and order parts, each with its dash, are left out when empty.
                    String tytulEmaila = "Odbiór " + RodzajUrzadzenia().Trim() + " " + gvProtokoly["WersjaUrzadzenia", currRecordIndex].Value.ToString().Trim()
                        + " - " + gvProtokoly["NrDokumentu", currRecordIndex].Value.ToString().Trim()
                        + (gvProtokoly["ZS", currRecordIndex].Value.ToString().Trim().Length > 0 ? " - " + gvProtokoly["ZS", currRecordIndex].Value.ToString().Trim() : "")
                        + (gvProtokoly["NrZamowienia", currRecordIndex].Value.ToString().Trim().Length > 0 ? " - " + gvProtokoly["NrZamowienia", currRecordIndex].Value.ToString().Trim() : "")
                        + " - " + gvProtokoly["Zamawiajacy", currRecordIndex].Value.ToString().Trim();
                    // The full body is the remarks plus a progress line, e.g. 40 done out of 50
                    // from the document gives "Zrobiono 40/50"; basic receivers get only that
                    // progress line.
                    StringBuilder tresc = new StringBuilder(gvProtokoly["Uwagi", currRecordIndex].Value.ToString().Trim() + "\n  " + String.Format("Zrobiono {0}/{1}", ilosc.ToString(), gvProtokoly["IloscZDokumentu", currRecordIndex].Value.ToString().Trim()));

                    var trescDlaBasicMail = String.Format("Zrobiono {0}/{1}", ilosc.ToString(), gvProtokoly["IloscZDokumentu", currRecordIndex].Value.ToString().Trim());
                    tresc.AppendLine();
                    tresc.AppendLine();
                    // All configurations stored for this protocol; they feed the CSV file, the
                    // statistics text and the summary from GetStatistics.
                    var hydrolinkConfigurations = Database.GetHydrolinkConfigurations(protocolId.Value).ToList();

                    var confStats = hydrolinkConfigurations.GetStatistics();
                    string  urzadzeniaFilePath = "";

                    var fileDevStatisticsContent = new StringBuilder();

                    ///dodanie statystyk do emaila a także pliku z listą urzadzeń, jeśli w ogóle w bazie były zarejestrowane takie urządzenia
                    if (hydrolinkConfigurations != null)
                    {
                        //if there is any devices listed then generate file out of those
                        CreateFile(hydrolinkConfigurations, ref urzadzeniaFilePath, protocolId.Value);

                        // CW and ZW are counted case-insensitively; entries with any other value
                        // count only in the total.
                        int all = hydrolinkConfigurations.Count();
                        int cw = hydrolinkConfigurations.Count(x => x.CwZw.Equals("CW", StringComparison.CurrentCultureIgnoreCase));
                        int zw = hydrolinkConfigurations.Count(x => x.CwZw.Equals("ZW", StringComparison.CurrentCultureIgnoreCase));
                        var types = String.Join(", ", hydrolinkConfigurations.Select(x => x.ModuleType).Distinct());
                        var q3s = hydrolinkConfigurations.Select(x => x.Q3).Distinct();
                        StringBuilder q3Modules = new StringBuilder("");


                        // One summary per distinct combination of module type, interval, days,
                        // hours range and Q3; the loop below then counts matching devices per
                        // combination.
                        List<TransmissionConfigSummary> configSummaries = hydrolinkConfigurations.Select(x => new TransmissionConfigSummary()
                        {
                            ModuleType = x.ModuleType,
                            Interval = x.Interval,
                            Days = x.Days,
                            HoursRange = x.HoursRange,
                            Q3 = x.Q3
                        }).Distinct().ToList();

                        foreach (var conf in configSummaries)
                        {
                            conf.Count = hydrolinkConfigurations.Count(y => y.ModuleType == conf.ModuleType &&
                                                                            y.HoursRange == conf.HoursRange &&
                                                                            y.Interval == conf.Interval &&
                                                                            y.Days == conf.Days &&
                                                                            y.Q3 == conf.Q3);
                        }

                        // Empty Q3 values are skipped, so the "Przepływy" section appears only
                        // when at least one device has a Q3.
                        foreach (var q3 in q3s)
                        {
                            if (!q3.Any()) continue;
                            q3Modules.AppendLine($"Q3 {q3}: {hydrolinkConfigurations.Select(x => x.Q3).Count(y => y == q3)}");
                        }

                        fileDevStatisticsContent.AppendLine($"Liczba skonfigurowanych urządzeń: {all}");
                        fileDevStatisticsContent.AppendLine($"Ilość CW: {cw}");
                        fileDevStatisticsContent.AppendLine($"Ilość ZW: {zw}");
                        var q3kodePrzeplywu = q3Modules.ToString();
                        if (q3kodePrzeplywu.Any())
                        {
                            fileDevStatisticsContent.AppendLine("Przepływy:");
                            fileDevStatisticsContent.Append(q3Modules.ToString());
                        }
                        fileDevStatisticsContent.AppendLine($"Typ modułu radiowego: {types}");

                        foreach (var item in configSummaries)
                        {
                            fileDevStatisticsContent.AppendLine(
                                $"{item.ModuleType} - {item.Days}, {item.HoursRange}, interwał: {item.Interval}s, Q3: {item.Q3}, ilość: {item.Count}");
                        }
                    }
                    else
                    {
                        MessageBox.Show($"Pobranie listy skonfigurowanych urządzeń nie powiodło się. Protokół nie zostanie wysłany.");
                        fWaitForm.Hide();
                        return;
                    }

                    string bodyEmail = tresc.ToString();
                    string bodyStatsFile = fileDevStatisticsContent.ToString();

                    List<String> errors = new List<string>();

                    // Both the list file and the readings file must exist; otherwise nothing is
                    // sent or saved.
                    if (
                        !File.Exists(nazwaPlikuListy)
                        || !File.Exists(nazwaPlikuOdczytowego)
                        )
                    {
                        MessageBox.Show("Aktualizacja danych protokołu niemożliwa bez zapisania listy 15t i pliku z odczytami.");
                        fWaitForm.Hide();
                        return;
                    }
                    if (wyslijEmaile)
                    {

                        #region wysłaj emaila

                        // Attachments are the list file, the readings file and the device CSV when
                        // a path was produced.
                        List<string> payloadFiles = new List<String>() { nazwaPlikuListy, nazwaPlikuOdczytowego };
                        if (urzadzeniaFilePath.Any())
                        {
                            payloadFiles.Add(urzadzeniaFilePath);
                        }

                        foreach (var recipient in DB_RECIPIENTS)
                        {

                            if ((zpDokument) && (!recipient.ZPreceiver) && (!recipient.ZPBasicReceiver)) continue;

                            var sendmailResponse = new SendMailResponse();
                            // Basic ZP receivers get the short progress body; ZP receivers get the
                            // full body with the statistics and the summary from GetStatistics
                            // appended.
                            if (recipient.ZPBasicReceiver)
                            {
                                sendmailResponse = SendMail.SendMailWithFiles(recipient, payloadFiles, tytulEmaila, trescDlaBasicMail, bodyStatsFile, urzadzeniaFilePath);

                            }
                            else if (recipient.ZPreceiver)
                            {
                                var bodyStatsWithSummary = bodyStatsFile + Environment.NewLine + confStats.ToString();
                                sendmailResponse = SendMail.SendMailWithFiles(recipient, payloadFiles, tytulEmaila, bodyEmail, bodyStatsWithSummary, urzadzeniaFilePath);
                            }
                            // Each failed send adds its message; a single error keeps the send
                            // time at the placeholder and is reported after all recipients have
                            // been tried.
                            if (sendmailResponse.result != Result.OK)
                            {
                                errors.Add(sendmailResponse.message);
                            }
                        }
                        if (errors.Count == 0)
                        {
                            czasWyslaniaEmaila = DateTime.Now;
                        }
                        else
                        {
                            MessageBox.Show("Wysyłka wiadomości nie powiodła się, błędy: " + String.Join("\n", errors.ToArray()));
                        }

                        #endregion

                    }

                    // Only the file names, not the full paths, are stored in the protocol record.
                    String plikListy = new FileInfo(nazwaPlikuListy).Name;
                    String plikOdczytow = new FileInfo(nazwaPlikuOdczytowego).Name;

                    var opResult = Database.UpdateInfoAboutProtocol(protocolId.Value, ilosc, plikListy, plikOdczytow, czasZapisuPlikow, czasWyslaniaEmaila);

                    StringBuilder stringBuilder = new StringBuilder();
                    if (opResult == OperationResultCode.Error)
                    {
                        stringBuilder.AppendLine("Aktualizacja informacji o wysłanym protokole nie powiodła się.");
                    }
                    else if (opResult == OperationResultCode.DataUpdated)
                    {
                        stringBuilder.AppendLine("Zaktualizowano informację o protokole.");
                    }
                    // The reload clears the selection label, so the green background marks it
                    // until timerDisableColor resets it after one second.
                    RefreshMainGrid();
                    tbCurrentProtocol.BackColor = Color.Green;
                    timerDisableColor.Start();

                    // The report says mails were sent only when sending was requested and no
                    // recipient failed.
                    if (errors.Count == 0)
                        stringBuilder.AppendLine(wyslijEmaile ? $"Wysłano emaile" : $"Nie wysłano maili");
                    else
                        stringBuilder.AppendLine("Nie wysłano maili");
                    MessageBox.Show(stringBuilder.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Aktualizacja danych protokołu nie powiodła się: " + ex.Message);
            }
            finally
            {
                fWaitForm.Hide();
            }
        }

        /// <summary>
        /// creates csv file in humanly readable form with data describing all configured modules
        /// </summary>
        /// <param name="devices"></param>
        /// <param name="fileName"></param>
        private void CreateFile(IEnumerable<HydrolinkConfiguration> devices, ref string fileName, long protocolId)
        {
            // The target folder is created first so the StreamWriter below does not fail on a
            // missing directory.
            CreateDirectoryForFiles();
            // One file per protocol, e.g.
            // "<CommonApplicationData>\WelnoTix\Protocols\42_devices.csv". It is overwritten on
            // every update.
            fileName = Path.Combine(directory(), $"{protocolId}_devices.csv");
            // Text fields are wrapped in double quotes, while HoursRange is written with a leading
            // apostrophe and no quotes.
            var fileContent = new StringBuilder("Id;ProtocolId;CreationDate;RadioNo;WatermeterNo;CwZw;ModuleType;Interval;HoursRange;Days;Q3");
            fileContent.AppendLine();
            foreach (var device in devices)
            {
                fileContent.Append(device.Id)
                   .Append(";")
                   .Append(device.ProtocolId)
                   .Append(";")
                   .Append("\"" + device.CreationDate + "\"")
                   .Append(";")
                   .Append("\"" + device.RadioNo + "\"")
                   .Append(";")
                   .Append("\"" + device.WatermeterNo + "\"")
                   .Append(";")
                   .Append("\"" + device.CwZw + "\"")
                   .Append(";")
                   .Append("\"" + device.ModuleType + "\"")
                   .Append(";")
                   .Append("\"" + device.Interval + "\"")
                   .Append(";")
                   .Append("'" + device.HoursRange)
                   .Append(";")
                   .Append("\"" + device.Days + "\"")
                   .Append(";")
                   .Append("\"" + device.Q3 + "\"")
                   .AppendLine();
            }
            // The file is written in Windows code page 1250 rather than UTF-8, which matters for
            // anyone reading it back.
            var file = new StreamWriter(fileName, false, Encoding.GetEncoding(1250));//false oznacza overwrite pliku
            file.Write(fileContent);

            file.Close();
        }
        /// <summary>
        /// A folder under the machine-wide application data directory, shared by all users of the
        /// computer.
        /// </summary>
        private string directory()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString(), "WelnoTix", "Protocols");
        }
        private void CreateDirectoryForFiles()
        {
            if (!Directory.Exists(directory()))
                Directory.CreateDirectory(directory());
        }

        /// <summary>
        /// One-shot: stops itself on the first tick, one second after UpdateCurrentRecordInfo turns
        /// the label green.
        /// </summary>
        private void timerDisableColor_Tick(object sender, EventArgs e)
        {
            timerDisableColor.Stop();
            tbCurrentProtocol.BackColor = Color.White;
        }

        /// <summary>
        /// Fills the summaries grid with locked protocols of the current device kind for the year
        /// in nudRok, showing deleted or non-deleted ones depending on the check box.
        /// </summary>
        private void RefreshZestawienieGrid()
        {
            if (this.OfflineMode)
            {
                gvZestawienia.DataSource = null;
                return;
            }
            // Uses the same column list as RefreshMainGrid, so the export code can read the same
            // column names from either grid.
            String sqlz = "SELECT " +
                       " \"id\", "
                      + " TO_CHAR(\"CzasDodania\", 'DD.MM.YYYY') AS \"DataDodania\", TO_CHAR(\"CzasDodania\", 'HH24:MI:SS') AS \"CzasDodania\", " +
                      " \"NrDokumentu\", \"WersjaUrzadzenia\", \"Zamawiajacy\", \"Wykonawca\", \"Ankieta\", \"NrZamowienia\", \"ZS\", \"RodzajUrzadzenia\" " +
                       " , \"Ilosc\", \"NazwaListy15t\", \"NazwaPlikuOdczytowego\", \"WodomierzPrzeplywQ3\", \"IloscZDokumentu\", " +
                       " \"Uzytkownik\", \"Pracownik\", " +
                       "TO_CHAR(\"CzasZapisaniaPlikow\", 'DD.MM.YYYY') AS \"DataZapisaniaPlikow\", TO_CHAR(\"CzasZapisaniaPlikow\", 'HH24:MI:SS') AS \"CzasZapisaniaPlikow\", " +
                       " \"CzasWyslaniaEmailow\", \"Uwagi\", \"WodomierzRodzajBaterii\", \"WodomierzDesign\", \"WodomierzBlaszka\" "
                       + " FROM \"DB_PROTOCOL\" WHERE \"lock\" = true and \"RodzajUrzadzenia\"='" + RodzajUrzadzenia() + "' and " +
                       " DATE_PART('YEAR', \"CzasDodania\") = " + nudRok.Value.ToString() + " and " +
                       " \"deleted\" = " + (chDeleted.Checked ? "True" : "False") + " ";
            // The document filter is a case-insensitive substring match, e.g. "zp-1" becomes LIKE
            // '%zp-1%', with single quotes doubled first.
            if (tbNrDokumentu.Text.Any())
            {
                sqlz += $" and LOWER(\"NrDokumentu\")  LIKE '%' || '{tbNrDokumentu.Text.ToLower().Trim().Replace("'", "''")}' || '%'";
            }
            sqlz += " ORDER BY \"id\" DESC;";
            // The SQL has no LIMIT; the only cap is the 20000 rows passed to GetDataSet.
            gvZestawienia.DataSource = Database.GetDataSet("DB_PROTOCOL", 20000, sqlz).Tables["DB_PROTOCOL"];
            gvZestawienia.AutoResizeColumns();

        }

        private void btWyswietWlasne_Click(object sender, EventArgs e)
        {
            RefreshZestawienieGrid();
            btPrzywroc.Enabled = true;
        }

        /// <summary>
        /// Exports the rows currently shown in the summaries grid as a pipe-separated text that
        /// XLS.CreateAndSaveSheet turns into a sheet named "Protokoły".
        /// </summary>
        private void btZapiszXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog exportDialog = new SaveFileDialog();
            exportDialog.DefaultExt = ".xls";
            exportDialog.Filter = "XLS (*.xls)|*.xls|All files (*.*)|*.*";
            exportDialog.AddExtension = true;
            exportDialog.RestoreDirectory = true;
            exportDialog.Title = "lokacja dla pliku";
            if (exportDialog.ShowDialog() == DialogResult.OK)
            {
                StringBuilder PrepareData = new StringBuilder();
                PrepareData.Append("Lp.|Data przygotowania|Czass przygotowania|Rodzaj dokumentu|Numer dokumentu|Ilość|Przepływ Q3|Ustawienia (ankieta)|Rodzaj urządzenia|Wersja urządzenia|Zamawiający|Wykonawca|Pracownik|Nazwa listy z programowania|Nazwa pliku odczytowego|Uwagi|Odbiór wysłano ręcznie");
                PrepareData.Append(System.Environment.NewLine.ToString());
                long lp = 1;
                foreach (DataGridViewRow row in gvZestawienia.Rows)
                {
                    PrepareData.Append(lp++ + "|");

                    string czasZapisuPlikow = row.Cells["CzasZapisaniaPlikow"].Value.ToString().Trim();
                    string dataZapisuPlikow = row.Cells["DataZapisaniaPlikow"].Value.ToString().Trim();
                    string dataDodania = row.Cells["DataDodania"].Value.ToString().Trim();
                    string czasDodania = row.Cells["CzasDodania"].Value.ToString().Trim();
                    bool odbiorReczny = false;
                    // Rows whose formatted file save date contains "2000" are marked as manual
                    // receipt and show the add date and time instead of the file save date and
                    // time.
                    if (dataZapisuPlikow.Contains("2000"))
                    {
                        odbiorReczny = true;
                        PrepareData.Append(dataDodania + "|");
                        PrepareData.Append(czasDodania + "|");
                    }
                    else
                    {
                        PrepareData.Append(dataZapisuPlikow + "|");
                        PrepareData.Append(czasZapisuPlikow + "|");
                    }
                    String nrDok = row.Cells["NrDokumentu"].Value.ToString().Trim();
                    String nrRew = "";
                    String rodzaj = "";
                    // The document number is split at its first dash, e.g. "ZP-15" gives type "ZP"
                    // and number "15"; without a dash the type is "Inny" and the whole text is the
                    // number.
                    if (nrDok.Contains("-"))
                    {
                        int i = nrDok.IndexOf("-");
                        rodzaj = nrDok.Substring(0, i);
                        nrRew = nrDok.Substring(i + 1);
                    }
                    else
                    {
                        rodzaj = "Inny";
                        nrRew = nrDok;
                    }
                    PrepareData.Append(rodzaj + "|");
                    PrepareData.Append(nrRew + "|");

                    var x = row.Cells["IloscZDokumentu"];
                    var y = row.Cells["WodomierzPrzeplywQ3"];

                    PrepareData.Append(x.Value.ToString().Trim() + "|");
                    PrepareData.Append(y.Value.ToString().Trim() + "|");

                    PrepareData.Append(row.Cells["Ankieta"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["RodzajUrzadzenia"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["WersjaUrzadzenia"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["Zamawiajacy"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["Wykonawca"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["Pracownik"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["NazwaListy15t"].Value.ToString().Trim() + "|");
                    PrepareData.Append(row.Cells["NazwaPlikuOdczytowego"].Value.ToString().Trim() + "|");
                    // Line breaks in remarks are flattened so each protocol stays on one line of
                    // the pipe-separated text.
                    PrepareData.Append(row.Cells["Uwagi"].Value.ToString().Trim().Replace("\n", " ").Replace("\r", "") + "|");
                    PrepareData.Append(odbiorReczny ? "TAK" : "NIE|");
                    PrepareData.Append(System.Environment.NewLine.ToString());
                }

                XLS.CreateAndSaveSheet(PrepareData.ToString(), "|", "Protokoły", exportDialog.FileName);
            }


        }

        /// <summary>
        /// Unlocking moves the record back to the working list, so both grids are reloaded.
        /// </summary>
        private void btPrzywroc_Click(object sender, EventArgs e)
        {
            //Przywraca znaczniki czasowe, usuwa blokadę przed edycją protokołu
            if (gvZestawienia.RowCount > 0 && gvZestawienia.CurrentRow != null)
            {

                // The id is converted to UInt32 through its text, so an id above UInt32.MaxValue
                // throws OverflowException here.
                Database.UnlockRecord(Convert.ToUInt32(gvZestawienia[0, gvZestawienia.CurrentRow.Index].Value.ToString().Trim()));
                RefreshZestawienieGrid();
                RefreshMainGrid();
            }
        }

        /// <summary>
        /// Loads the summaries lazily on the first visit; later visits keep the last result until
        /// "Wyświetl" is used.
        /// </summary>
        private void tabReviews_Enter(object sender, EventArgs e)
        {
            if (gvZestawienia.DataSource == null)
                RefreshZestawienieGrid();
        }

        private void gvZestawienia_Click(object sender, EventArgs e)
        {
            btPrzywroc.Enabled = true;
        }

        /// <summary>
        /// Deletes the selected working protocol after confirmation and reloads both grids; the id
        /// goes through the same UInt32 text conversion as in unlocking.
        /// </summary>
        private void btUsun_Click(object sender, EventArgs e)
        {
            //usunięcie wpisu i odświerzenie wyświetlanych danych
            if (gvProtokoly.RowCount > 0 && gvProtokoly.CurrentRow != null)
            {
                if (MessageBox.Show("jesteś pewien?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    Database.DeleteProtocol(Convert.ToUInt32(gvProtokoly[0, gvProtokoly.CurrentRow.Index].Value.ToString().Trim()));
                    RefreshZestawienieGrid();
                    RefreshMainGrid();
                }
            }
        }

        private void btKontekstPracyFIltruj_Click(object sender, EventArgs e)
        {
            RefreshMainGrid();
        }

        /// <summary>
        /// włącza blokadę protokołu, przez co aplikacja nie pozwoli ponownie go edytować, bez użycia funkcji przywrócenia do edycji na zakładce "zestawienia"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btPrzeniesProtokol_Click(object sender, EventArgs e)
        {
            // Acts only on a current row of the working list and asks for confirmation before
            // locking it.
            if (gvProtokoly.RowCount > 0 && gvProtokoly.CurrentRow != null)
            {
                if (MessageBox.Show("jesteś pewien?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    // After locking, the record disappears from the working list, whose "lock" !=
                    // true filter excludes it, and appears in the summaries, which select "lock" =
                    // true.
                    Database.LockProtocol(Convert.ToUInt32(gvProtokoly[0, gvProtokoly.CurrentRow.Index].Value.ToString().Trim()));
                    RefreshZestawienieGrid();
                    RefreshMainGrid();
                }
            }
        }

        /// <summary>
        /// Runs every second from construction on and shows the queue size on both tabs.
        /// </summary>
        private void timerKolejkaTransferu_Tick(object sender, EventArgs e)
        {
            var itemsCount = ConfigurationsQueueService.QueuedItemsCount();
            labKolejkaTransferu2.Text = labKolejka.Text = "Kolejka transferu: " + itemsCount.ToString();
            // More than 50 queued items, e.g. 51, turns both labels red and shows "!!!"; 50 or
            // fewer shows them green with a blank alarm button.
            if (itemsCount > 50)
            {
                labKolejka.ForeColor = labKolejkaTransferu2.ForeColor = Color.Red;
                btAlarm.Text = "!!!";
                btAlarm.ForeColor = Color.Red;
            }
            else
            {
                labKolejka.ForeColor = labKolejkaTransferu2.ForeColor = Color.Green;
                btAlarm.Text = "";
                btAlarm.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// The button text holds the mode; going offline needs a group name, because queued entries
        /// then carry only that name and no protocol id.
        /// </summary>
        private void btPracaBezProtokolu_Click(object sender, EventArgs e)
        {
            if (btPracaBezProtokolu.Text == "programowanie OFFLINE")
            {
                if (tbOfflineGroupName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("WPROWADŹ NAZWĘ GRUPY!");
                    return;
                }

                OfflineMode = true;
                RefreshMainGrid();
                RefreshZestawienieGrid();
                tbCurrentProtocol.Text = "OFFLINE";

                btPracaBezProtokolu.Text = "programowanie ONLINE";
                // Creating, deleting and locking protocols are disabled while offline and enabled
                // again when returning online.
                btNew.Enabled = btUsun.Enabled = btPrzeniesProtokol.Enabled = false;
            }
            else
            {
                OfflineMode = false;
                RefreshMainGrid();
                RefreshZestawienieGrid();
                tbCurrentProtocol.Text = "";

                btPracaBezProtokolu.Text = "programowanie OFFLINE";
                btNew.Enabled = btUsun.Enabled = btPrzeniesProtokol.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the selected protocol id on every queue entry whose group equals the group of the
        /// queue grid's current row, so offline work can be attached to a protocol later.
        /// </summary>
        private void btPrzypiszRekordyAktualnieZaznaczonejGrupyDoProtokolu_Click(object sender, EventArgs e)
        {
            var selectedProtocolId = SelectedProtocolId();
            if (selectedProtocolId != null && gvKolejka.Rows.Count > 0)
            {
                var groupName = gvKolejka[gvKolejka.Columns["Group"].Index, gvKolejka.CurrentCell.RowIndex].Value.ToString();
                // The unfiltered queue is fetched so entries hidden by the search text are updated
                // too.
                var entries = ConfigurationsQueueService.GetQueueView("");

                for (int i = 0; i < entries.Count(); i++)
                {
                    if (entries[i].Group == groupName)
                    {
                        ConfigurationsQueueService.SetProtocolId(entries[i].Id, selectedProtocolId);
                    }
                }

                RefreshQueueView(tbNazwaGrupySzukanie.Text.Trim());

            }

        }

        /// <summary>
        /// Queues five generated modules, removes the last one, changes the meter data of the
        /// first, and sends one update for a random radio number that was never registered.
        /// </summary>
        private void btDevAddConfig_Click(object sender, EventArgs e)
        {
            if (rnd == null)
            {
                rnd = new Random(DateTime.Now.Millisecond);
            }

            List<HydrolinkConfiguration> configs = new List<HydrolinkConfiguration>();
            for (int i = 0; i < 5; i++)
            {
                var conf = new HydrolinkConfiguration()
                {
                    CreationDate = DateTime.Now,
                    RadioNo = rnd.Next(50000000, 54000000).ToString().PadLeft(8, '0'),
                    ModuleType = "TX1.1",
                    HoursRange = "5-10",
                    Days = "pn-wt",
                    Q3 = "1",
                    Interval = "100",
                    CwZw = "CW",
                    WatermeterNo = rnd.Next(70000000, 74000000).ToString().PadLeft(8, '0'),
                };
                RegisterConfiguredModule(conf);
                configs.Add(conf);
            }


            RemoveConfiguredModule(configs.Last().RadioNo);

            UpdateModuleInfo(configs.First().RadioNo, "12345678", "ZW");
            UpdateModuleInfo(rnd.Next(70000000, 74000000).ToString().PadLeft(8, '0'), rnd.Next(70000000, 74000000).ToString().PadLeft(8, '0'), "ZW");
        }

        private void btQueueRefresh_Click(object sender, EventArgs e)
        {
            RefreshQueueView(tbNazwaGrupySzukanie.Text.Trim());
        }

        /// <summary>
        /// Resetting DataSource to null first makes the grid regenerate its columns from the new
        /// list; the header renames below need exactly these property names.
        /// </summary>
        private void RefreshQueueView(string groupName)
        {
            gvKolejka.DataSource = null;
            gvKolejka.DataSource = ConfigurationsQueueService.GetQueueView(groupName)
                .Select(x => new ProtocolsConfigQueueItemView()
                {
                    Id = x.Id,
                    LastSendTrial = x.LastSendTrial.ToString("dd.MM.yyyy HH:mm:ss"),
                    Created = x.Created,
                    Group = x.Group,
                    protocolId = x.protocolId,
                    radioNo = string.IsNullOrEmpty(x.radioNo) ? (x.HydrolinkConfiguration?.RadioNo) : x.radioNo,
                    Type = x.Type.StringValue(),
                    typeZwCw = x.typeZwCw,
                    watermeterNo = x.watermeterNo,
                    Attempts = x.Attempts
                }).ToList();

            gvKolejka.Columns["Id"].HeaderText = "Id";
            gvKolejka.Columns["Group"].HeaderText = "Grupa";
            gvKolejka.Columns["protocolId"].HeaderText = "Id protokołu";
            gvKolejka.Columns["Created"].HeaderText = "Utworzono";
            gvKolejka.Columns["LastSendTrial"].HeaderText = "Ostatnia próba wysyłki";
            gvKolejka.Columns["Type"].HeaderText = "Operacja";
            gvKolejka.Columns["radioNo"].HeaderText = "Nr radio";
            gvKolejka.Columns["typeZwCw"].HeaderText = "Typ zw/cw";
            gvKolejka.Columns["watermeterNo"].HeaderText = "Nr wodomierza";
            gvKolejka.Columns["Attempts"].HeaderText = "Liczba prób";
            gvKolejka.AutoResizeColumns();
        }

        private DateTime? LastClicked = null;
        private int clicksCount = 0;
        /// <summary>
        /// Four clicks on the queue tab, each within 300 ms of the previous one, reveal the hidden
        /// test button; a longer gap restarts the count at 1.
        /// </summary>
        private void tabQueue_Click(object sender, EventArgs e)
        {
            if (LastClicked == null || ((DateTime.Now - LastClicked.Value) < TimeSpan.FromMilliseconds(300)))
            {
                clicksCount++;
            }
            else
            {
                clicksCount = 1;
            }

            LastClicked = DateTime.Now;


            // The fourth fast click takes the count from 3 to 4, shows the button and resets the
            // count to 0.
            if (clicksCount > 3)
            {
                clicksCount = 0;
                btDevAddConfig.Visible = true;
            }
        }




    }
}
