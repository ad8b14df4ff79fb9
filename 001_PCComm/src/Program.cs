/*
 * Downloads one day's meter readings for the user logged in on the form and passes them to the
 * import routines. PobierzBuforyZSerwera reads three settings rows from a MySQL database and
 * checks the login against the users table by MD5 hash. It also collects the user's
 * "signature|subject" device entries and comma-separated hub ID lists. The user's source column
 * then selects a path: the IMAP mailbox reader, the portal readers (one call per hub type), or the
 * FRC reader. Each path writes to the shared report window and sets trwaPobieranieBuforowZSerwera
 * while importing. przypiszOdczytyZBufora runs last.
 */
using Common;
using ProtocolsDatabase;
using QRCoder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;
using S22.Imap;

namespace PCComm
{
    public partial class frmMain : Form
    {
        private void PobierzBuforyZSerwera(DateTime dzienOdczytow, List<string> numery)
        {
            //numery - lista wczytana z pliku obiektow

            List<string> lst_hydrolink_devices = new List<string>();

            // The connection string is built by plain concatenation, so a value containing ';'
            // would split into extra connection keywords.
            string server = serwerBazyOdczytow;
            string database = "podzielniki_readingsrouter";
            string uid = "podzielniki_readingsrouter";
            string password = "YOUR_DB_PASSWORD";

            string connectionString = "SERVER=" + server + ";" + "DATABASE=" +
                                      database + ";" + "UID=" + uid + ";" + "PASSWORD=" + password + ";";

            MySqlConnection connection = new MySqlConnection(connectionString);

            // The password is trimmed, hashed with CalculateMD5Hash and lowercased before it is
            // compared with users.password in the two queries below.
            var login = tbLogin.Text.Trim();
            var password_hash = CalculateMD5Hash(tbHaslo.Text.Trim()).ToLower();
            // These defaults survive when a settings row is absent or OpenConnection fails, so an
            // unknown user setup falls back to the mail path with placeholder API values.
            var source = "mail";
            var readingsApiAddress = "empty";
            var xAuthorization = "abc";
            var frcHttpAddress = "http://localhost";

            var portalLansenHubIds = new List<string>();
            var portalFrcHubIds = new List<string>();
            var portalKayonHubIds = new List<string>();


            // If the connection cannot be opened, every list stays empty, so the check before the
            // download loop shows "Brak sygnatur i hubów" and returns without attempting a login.
            if (this.OpenConnection(connection) == true)
            {
                var query = "SELECT name, value FROM settings WHERE settings.name = 'readingsApiAddress'";

                MySqlCommand cmd = new MySqlCommand(query, connection);

                MySqlDataReader dataReader = cmd.ExecuteReader();

                // Each settings query keeps the value of the last row read; with no matching row
                // the default above stays.
                while (dataReader.Read())
                {
                    readingsApiAddress = dataReader["value"].ToString();
                }

                dataReader.Close();

                query = "SELECT name, value FROM settings WHERE settings.name = 'readingsApiXAuthorizationValue'";

                cmd = new MySqlCommand(query, connection);

                dataReader = cmd.ExecuteReader();

                while (dataReader.Read())
                {
                    xAuthorization = dataReader["value"].ToString();
                }

                dataReader.Close();

                query = "SELECT name, value FROM settings WHERE settings.name = 'frcHttpAddress'";

                cmd = new MySqlCommand(query, connection);

                dataReader = cmd.ExecuteReader();

                while (dataReader.Read())
                {
                    frcHttpAddress = dataReader["value"].ToString();
                }

                dataReader.Close();

                // Login and hash are bound as parameters. Any returned row counts as a successful
                // login.
                query = "SELECT * FROM users WHERE users.login = @login and users.password = @password";
                var is_login_success = false;
                cmd = new MySqlCommand(query, connection);
                cmd.Parameters.AddWithValue("@login", login);
                cmd.Parameters.AddWithValue("@password", password_hash);

                dataReader = cmd.ExecuteReader();

                // If several user rows match, the last one wins. A hub list is replaced only when
                // its column is non-empty. Splitting does not trim, so "12,34" gives ["12","34"]
                // but "12, 34" gives ["12"," 34"].
                while (dataReader.Read())
                {
                    is_login_success = true;
                    source = dataReader["source"].ToString();
                    var lansenHubIds = dataReader["portalLansenHubIds"].ToString();
                    var frcHubIds = dataReader["portalFrcHubIds"].ToString();
                    var kayonHubIds = dataReader["portalKayonHubIds"].ToString();
                    if (lansenHubIds.Length > 0)
                        portalLansenHubIds = lansenHubIds.Split(new []{','}).ToList();
                    if (frcHubIds.Length > 0)
                        portalFrcHubIds = frcHubIds.Split(new []{','}).ToList();
                    if (kayonHubIds.Length > 0)
                        portalKayonHubIds = kayonHubIds.Split(new []{','}).ToList();
                }

                dataReader.Close();

                if (!is_login_success)
                {
                    MessageBox.Show("Nieudane logowanie, sprawdź poprawność hasła");
                    przerwijPobieranieMaili = true; // the other selected days are not tried
                    return;
                }
                // The label shows the login only after a successful check.
                labZalogowanyUzytkownik.Text = login;


                // The join repeats the password check, so devices are returned only for the
                // verified user.
                query = "SELECT signature, subject FROM devices inner join users on users.login = devices.login where devices.login = @login and users.password = @password";

                cmd = new MySqlCommand(query, connection);
                cmd.Parameters.AddWithValue("@login", login);
                cmd.Parameters.AddWithValue("@password", password_hash);

                dataReader = cmd.ExecuteReader();

                //Read the data and store them in the list
                while (dataReader.Read())
                {
                    // Each device becomes "signature|subject". A NULL column turns into an empty
                    // string, so a signature S with no subject is stored as "S|". The readers
                    // below split on this pipe.
                    lst_hydrolink_devices.Add($"{dataReader["signature"]?.ToString()}|{dataReader["subject"]?.ToString()}");
                }

                dataReader.Close();

                this.CloseConnection(connection);
            }

            // Buffers are written under the common application-data folder, which is created on
            // first use.
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\BuffersFromMails")) Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\BuffersFromMails");

            string folderNaBufory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\WelnoTix\\BuffersFromMails\\";

            if (!lst_hydrolink_devices.Any() && !portalLansenHubIds.Any() && !portalFrcHubIds.Any())
            {
                MessageBox.Show("Brak sygnatur i hubów");
                return;
            }

            // This counter is passed to each reader and the value returned is added back. The mail
            // reader also uses it as a file-name suffix, and the catch block reports it as the
            // number of readings.
            int licznikPoczatkuNazwaPliku = 0;
            try
            {
                // The report window is created once and reused across calls. Its close button
                // stays locked until the finally block, so it cannot be closed mid-download.
                if (importReadingsReportControl == null)
                    importReadingsReportControl = new ReportForm(this);
                importReadingsReportControl.LockCloseButton();
                importReadingsReportControl.Clear();
                importReadingsReportControl.Show();
                importReadingsReportControl.BringToFront();
                importReadingsReportControl.AddMessage(String.Format("Start pobierania odczytów z dnia {0}\n",dzienOdczytow.ToShortDateString()));
                if (!trybSuperAdmin)
                {
                    importReadingsReportControl.AddMessage("Proszę czekać...\n");
                }
                // All work runs on the UI thread, so DoEvents lets the report window repaint
                // before the long network calls start.
                Application.DoEvents();

                


                // This callback accepts a server certificate only when there are no SSL policy
                // errors. The mail path hands it to the IMAP client.
                RemoteCertificateValidationCallback scvc = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

                // The user's source column selects exactly one path. Any value other than
                // "portal", "mail" or "frc" downloads nothing.
                if (source == "portal")
                {
                    if (lst_hydrolink_devices.Any())
                    {
                        licznikPoczatkuNazwaPliku += ReadFromPortal(dzienOdczytow, numery, lst_hydrolink_devices,
                            folderNaBufory, licznikPoczatkuNazwaPliku, scvc, readingsApiAddress, xAuthorization);
                    }

                    // Hub-based portal reads run one after another: Lansen, then FRC, then Kayon.
                    // Each adds its count to the running counter.
                    if (portalLansenHubIds.Any())
                    {
                        licznikPoczatkuNazwaPliku += ReadLansenFromPortal(dzienOdczytow, numery, portalLansenHubIds,
                            folderNaBufory, licznikPoczatkuNazwaPliku, scvc, readingsApiAddress, xAuthorization);
                    }

                    if (portalFrcHubIds.Any())
                    {
                        licznikPoczatkuNazwaPliku += ReadFrcFromPortal(dzienOdczytow, numery, portalFrcHubIds,
                            folderNaBufory, licznikPoczatkuNazwaPliku, scvc, readingsApiAddress, xAuthorization);
                    }

                    if (portalKayonHubIds.Any())
                    {
                        licznikPoczatkuNazwaPliku += ReadKayonFromPortal(dzienOdczytow, numery, portalKayonHubIds,
                            folderNaBufory, licznikPoczatkuNazwaPliku, scvc, readingsApiAddress, xAuthorization);
                    }
                }
                else if (source == "mail")
                {
                    licznikPoczatkuNazwaPliku += ReadFromMailbox(dzienOdczytow, numery, lst_hydrolink_devices,
                        folderNaBufory, licznikPoczatkuNazwaPliku, scvc);
                }
                else if (source == "frc")
                {
                    licznikPoczatkuNazwaPliku += ReadFromFrc(dzienOdczytow, numery, lst_hydrolink_devices,
                        licznikPoczatkuNazwaPliku, scvc, frcHttpAddress);
                }

                // On success the report is hidden for ordinary users, while super-admin mode
                // leaves it open for inspection.
                if (!trybSuperAdmin)
                {
                    importReadingsReportControl.Hide();
                }

            }
            catch (Exception excep)
            {
                // Exception details are shown only in super-admin mode. The closing summary with
                // the counter is written only when an exception occurred.
                if (trybSuperAdmin)
                {
                    importReadingsReportControl.AddMessage("Błąd pobierania odczytów: " + excep.Message + "\n");
                }
                importReadingsReportControl.AddMessage(String.Format("Koniec pobierania odczytów z dnia {0}, pobrano {1} odczytów\n",dzienOdczytow.ToShortDateString(),licznikPoczatkuNazwaPliku));
            }
            finally
            {
                importReadingsReportControl.UnlockCloseButton();
            }
            // Assigning from the buffer runs after every download attempt that got past the device
            // check, including one that ended in an exception.
            przypiszOdczytyZBufora();
        }

        /// <summary>
        /// For each "signature|subject" entry this opens a new IMAP session and finds the day's
        /// messages. It saves the first attachment of each message to a temporary file, parses it,
        /// and reports the outcome. It returns the counter i after one increment per saved
        /// attachment.
        /// </summary>
        private int ReadFromMailbox(DateTime dzienOdczytow, List<string> numery, List<string> listaUrzadzen, string folderNaBufory, int i,
            RemoteCertificateValidationCallback scvc)
        {
            foreach (string elem in listaUrzadzen)
            {
                // Each entry must contain a pipe, otherwise index 1 throws. Entries built from the
                // devices query always have one.
                var splitted = elem.Split(new[] {'|'});
                string signature = splitted[0].Trim();
                string subject = splitted[1].Trim();
                // Logging of the sender and subject filters happens only in super-admin mode.
                if (trybSuperAdmin)
                {
                    //pobierz wiadomości od nadawcy signature
                    if (signature.Any())
                        importReadingsReportControl.AddMessage($"Wiadomości dla nadawcy '{signature}':\n");
                    if (subject.Any())
                        importReadingsReportControl.AddMessage($"Wiadomości dla tematu '{subject}':\n");
                }
                // The IMAP host switches to imapHostWelnotix when the selected domain text
                // contains "welnotix". Port, credentials, SSL flag and certificate callback are
                // the same for both hosts.
                using (S22.Imap.ImapClient Client = new S22.Imap.ImapClient(cbImapDomain.Text.Contains("welnotix")?imapHostWelnotix:imapHost, imapPort, ServerNazwaUsera(), ServerHaslo(),
                    S22.Imap.AuthMethod.Login, imapSsl, scvc))
                {
                    List<uint> uids = new List<uint>();
                    // The search combines the sent date with whichever of sender and subject is
                    // non-empty. An entry with both empty searches nothing and ends with "Brak
                    // wiadomości na serwerze".
                    if (signature.Length > 0 && subject.Length > 0)
                    {
                        uids.AddRange(Client.Search(SearchCondition.SentOn(dzienOdczytow).And(SearchCondition.From(signature)).And(SearchCondition.Subject(subject))));
                    }
                    else if(signature.Length > 0)
                    {
                        uids.AddRange(Client.Search(SearchCondition.SentOn(dzienOdczytow).And(SearchCondition.From(signature))));
                    }
                    else if (subject.Length > 0)
                    {
                        uids.AddRange(Client.Search(SearchCondition.SentOn(dzienOdczytow).And(SearchCondition.Subject(subject))));
                    }

                    #region SearchNewMethod1

                    //przy pierwszym wg daty wysłania błędnie oznaczane są wiadomości ze starszą datą otrzymania, dlatego dorzucamy dodatkowo to wyszukiwanie co na to nie pozwala
                    //uzywane tam daty muszą być w USCulture w formacie d, więc tworzymy go od nowa troche inaczej
                    System.Globalization.CultureInfo ciUS = new System.Globalization.CultureInfo("en-US");
                    // With en-US culture, the fifth day of March formats as " 5 Mar " followed by
                    // the four-digit year. IMAP HEADER search matches substrings, and the leading
                    // space stops " 5 Mar" from matching inside "15 Mar".
                    string mailDate = dzienOdczytow.ToString(" d MMM yyyy", ciUS);


                    if (signature.Length > 0 && subject.Length > 0)
                    {
                        uids.AddRange(Client.Search(SearchCondition.Header("Received", mailDate).And(SearchCondition.From(signature)).And(SearchCondition.Subject(subject))));
                    }
                    else if (signature.Length > 0)
                    {
                        uids.AddRange(Client.Search(SearchCondition.Header("Received", mailDate).And(SearchCondition.From(signature))));
                    }
                    else if (subject.Length > 0)
                    {
                        uids.AddRange(Client.Search(SearchCondition.Header("Received", mailDate).And(SearchCondition.Subject(subject))));
                    }
                    // The two searches overlap, so their UIDs are merged, deduplicated and sorted
                    // ascending before any further filtering.
                    uids = uids.Distinct().ToList();
                    uids.Sort();

                    // With the one-buffer-per-day option and more than one hit, each message is
                    // fetched without attachments so a device phrase can be taken from its
                    // subject. Only one UID per phrase is then kept.
                    if (chHydrolinkOnline1BuforNaDobe.Checked && uids.Count > 1)
                    {
                        var tempUidWIthPhrases = new List<Common.Models.UidWIthPhrase>();
                        var tempUidWithoutPhrases = new List<uint>();
                        foreach (var uid in uids)
                        {
                            var message = Client.GetMessage(uid, S22.Imap.FetchOptions.NoAttachments);
                            var messageSubject = message.Subject.ToLower();

                            var tempNumberPhrase = "";
                            ulong tempNumberCount = 0;

                            // When the subject has several words and the first is numeric, that
                            // number is the phrase and the last word is parsed as a count. For
                            // example "123456 readout 42" gives phrase "123456" and count 42. A
                            // non-numeric last word leaves the count at 0.
                            var messageSubjectSplit = messageSubject.Split(new[] {' '});
                            var numberWIthCountFlag = false;
                            if (messageSubjectSplit.Count() > 1)
                            {
                                ulong tempCount = 0;
                                if(ulong.TryParse(messageSubjectSplit[0], out tempCount))
                                {
                                    numberWIthCountFlag = true;
                                    tempNumberPhrase = tempCount.ToString();
                                    ulong.TryParse(messageSubjectSplit[messageSubjectSplit.Count()-1], out tempNumberCount);
                                }
                            }

                            if ( (numberWIthCountFlag) || messageSubject.IndexOf("id: ") > -1 || messageSubject.IndexOf("id: serial nr") > -1 ||
                                 messageSubject.IndexOf("readout data") > -1)
                            {
                                // For "id: nr" subjects the third word of the original-case
                                // subject is taken, so "ID: nr 555" gives "555".
                                if (messageSubject.IndexOf("id: nr") > -1)
                                {
                                    tempNumberPhrase = message.Subject.Split(new char[] {' '})[2];
                                }
                                else if (messageSubject.IndexOf("id: serial nr ") > -1)
                                {
                                    // When "id: serial nr " has a trailing space, the number is
                                    // the fourth word of the lowercased subject, so "id: serial nr
                                    // 777" gives "777".
                                    tempNumberPhrase = messageSubject.Split(new[] {' '})[3];
                                }
                                else if (messageSubject.IndexOf("id: serial nr") > -1)
                                {
                                    // Without that space the number is glued to "nr". The third
                                    // word, for example "nr12345", loses its first two characters
                                    // and becomes "12345".
                                    tempNumberPhrase = tempNumberPhrase = message.Subject.Split(new char[] {' '})[2];
                                    tempNumberPhrase = tempNumberPhrase.Substring(2, tempNumberPhrase.Length - 2);
                                }
                                else if (messageSubject.IndexOf("id: ") > -1)
                                {
                                    // For a plain "id: " subject the second word is the phrase, so
                                    // "id: 999 x" gives "999".
                                    tempNumberPhrase = message.Subject.Split(new char[] {' '})[1];
                                }
                                else if(!numberWIthCountFlag)
                                {
                                    //uwzględniamy tylko maile, które nie są zapisywane do bufora w programie Hydrolink
                                    //ponieważ zawierają readouty z wielu urządzeń, które najczęściej i tak są zapisane w maile z readoutem id
                                    tempUidWithoutPhrases.Add(uid);
                                }
                                // Only a non-empty phrase is recorded. A subject that matched "id:
                                // " forms but had no number after it is dropped from the result.
                                if (tempNumberPhrase.Length > 0)
                                {
                                    tempUidWIthPhrases.Add(new Common.Models.UidWIthPhrase
                                    {
                                        Uid = uid,
                                        Phrase = tempNumberPhrase,
                                        Count = tempNumberCount,
                                    });
                                }
                            }
                        }

                        // Messages are sorted by count descending, then UID descending. GroupBy
                        // keeps that order inside each group, so First is the highest-count
                        // message and, on ties, the newest. For phrase "123" with UID 10 count 5,
                        // UID 11 count 7 and UID 12 count 5, only UID 11 survives.
                        tempUidWIthPhrases = tempUidWIthPhrases.OrderByDescending(x => x.Count).ThenByDescending(y => y.Uid).ToList();
                        var tuids = tempUidWIthPhrases.GroupBy(x => x.Phrase, x => x.Uid, (key,g) => new PhraseWithUids<string, List<uint>>(key, g.ToList()));
                        var tuids2 = tuids.Select(x => new Common.Models.UidWIthPhrase
                        {
                            Phrase = x.Phrase,
                            Uid = x.Uids.First()
                        });
                        // The filtered list replaces the search result, and phrase-less "readout
                        // data" messages are appended after it. Messages whose subjects matched
                        // none of the tests are no longer downloaded.
                        uids = tuids2.Select(x => x.Uid).ToList();
                        uids.AddRange(tempUidWithoutPhrases);
                    }
                    #endregion

                    int nrWiadomosci = 0;
                    // The continue moves on to the next device entry. The using block still
                    // disposes this session.
                    if (uids.Count == 0)
                    {
                        importReadingsReportControl.AddMessage("Brak wiadomości na serwerze\n");
                        continue;
                    }

                    // The flag marks that a server download is in progress while the files are
                    // parsed. It is cleared on both the normal and the error path.
                    trwaPobieranieBuforowZSerwera = true;
                    try
                    {
                        foreach (var uid in uids)
                        {
                            MailMessage message = Client.GetMessage(uid);
                            if (trybSuperAdmin)
                            {
                                // The header dump box is cleared per message, so only the last
                                // message's headers stay visible.
                                rtbDisplay.Clear();
                                var messageString = new StringBuilder($"\nUID: {uid}\n");
                                foreach (var header in message.Headers.AllKeys)
                                {
                                    messageString.AppendLine("[header:] " + header + " [value:] " +
                                                             message.Headers[header].ToString());
                                }

                                rtbDisplay.AppendText(messageString.ToString());
                            }



                            if (message.Attachments.Count > 0)
                            {
                                // The temporary name is the reading day as yyyyMMddHHmmss followed
                                // by the counter and ".att", so counter 3 ends in "3.att". The
                                // post-increment keeps names unique within one run, and a leftover
                                // file with the same name is deleted first.
                                string pathFileTemp = folderNaBufory + dzienOdczytow.Year.ToString("D4") + dzienOdczytow.Month.ToString("D2") + dzienOdczytow.Day.ToString("D2") + dzienOdczytow.Hour.ToString("D2") + dzienOdczytow.Minute.ToString("D2") + dzienOdczytow.Second.ToString("D2") + (i++).ToString() + ".att";

                                if (System.IO.File.Exists(pathFileTemp))
                                {
                                    System.IO.File.Delete(pathFileTemp);
                                }

                                using (FileStream fileStream = File.Create(pathFileTemp))
                                {
                                    // The attachment stream is rewound before copying because it
                                    // may already have been read when the message was fetched.
                                    // Only the first attachment is saved.
                                    message.Attachments[0].ContentStream.Seek(0, SeekOrigin.Begin);
                                    message.Attachments[0].ContentStream.CopyTo(fileStream);
                                }

                                nrWiadomosci++;

                                if (!trybSuperAdmin)
                                {
                                    importReadingsReportControl.Clear();
                                }
                                // sprawdzRodzajPliku decides the text layout, and C1C3 files use a
                                // different parser from all other files.
                                var rodzajPliku = sprawdzRodzajPliku(pathFileTemp);
                                Common.Models.RecordsImportResult importResult;
                                if (rodzajPliku == rodzajPlikuTXT.C1C3)
                                {
                                    importResult = wczytajZTXT_C1_C3(pathFileTemp, dzienOdczytow, numery, NumberListForSearch);
                                }
                                else
                                {
                                    importResult = wczytajZTXT_C2(pathFileTemp, dzienOdczytow, numery, NumberListForSearch);
                                }

                                var messageTitleContainingInfo = $"{(trybSuperAdmin?nrWiadomosci.ToString().PadRight(4)+" " : "")} Temat: {message.Subject.Trim()}";

                                // A file with zero parsed readings is reported in red and purple.
                                // Otherwise the observables it contained are listed.
                                if (importResult.Total == 0)
                                {
                                    importReadingsReportControl.AddColorMessage(messageTitleContainingInfo, Color.Red);
                                    importReadingsReportControl.AddColorMessage("Brak odczytów w pliku\n", Color.Purple);
                                }
                                else
                                {
                                    importReadingsReportControl.AddMessage(messageTitleContainingInfo);
                                    if (importResult.CatchedObservables.Any())
                                    {
                                        importReadingsReportControl.AddMessage("Zawiera: " +
                                                                               string.Join(", ",
                                                                                   importResult.CatchedObservables));
                                    }
                                }

                                Application.DoEvents();

                                // The direct list in comm is emptied after each file so the next
                                // file's readings are not mixed with this one's.
                                comm.listaBezposrednia.Clear();

                                File.Delete(pathFileTemp);

                                // Setting przerwijPobieranieMaili stops this message loop. The
                                // check after the using block then stops the device loop too.
                                if (przerwijPobieranieMaili)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // Messages without attachments are reported by subject and do not
                                // increase the counter.
                                var messageTitleContainingInfo = $"{(trybSuperAdmin ? nrWiadomosci.ToString().PadRight(4)+" " : "")} Temat: {message.Subject.Trim()}";
                                importReadingsReportControl.AddColorMessage(messageTitleContainingInfo, Color.Red);
                                importReadingsReportControl.AddColorMessage("Brak pliku z odczytami", Color.Purple);
                            }
                        }

                        if (trybSuperAdmin)
                        {
                            importReadingsReportControl.AddMessage($"\nPobrano {nrWiadomosci} wiadomości\n");
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception stops the remaining messages of this device only. The next
                        // device entry is still processed.
                        importReadingsReportControl.AddMessage("błąd: " + e.Message);
                        trwaPobieranieBuforowZSerwera = false;
                        Console.WriteLine(e.ToString());
                    }

                    comm.listaBezposrednia.Clear();

                    trwaPobieranieBuforowZSerwera = false;
                }

                if (przerwijPobieranieMaili)
                {
                    break;
                }

            }

            return i;

        }

        /// <summary>
        /// Moves the reading day to 23:59:59 and asks Portal.PortalReader.GetReadings for the
        /// readings of the device subjects. All returned byte buffers are joined into one list and
        /// imported with wczytajZbytearray. The result is the number of buffers downloaded,
        /// whatever counter was passed in.
        /// </summary>
        private int ReadFromPortal(DateTime dzienOdczytow, List<string> numery, List<string> listaUrzadzen, string folderNaBufory, int licznik,
            RemoteCertificateValidationCallback scvc, string apiAddress, string xAuthorization)
        {
            dzienOdczytow = new DateTime(dzienOdczytow.Year, dzienOdczytow.Month, dzienOdczytow.Day,23,59,59);
            var signatures = new List<string>();

            foreach (var elem in listaUrzadzen)
            {
                signatures.Add(elem);
            }

            // Each entry is split on the pipe and only the part after it, the subject column, is
            // kept. An entry such as "S|" gives an empty subject and is dropped.
            var signaturesOnly = signatures.Select(x => x.Split(new[] { '|' })[1]).Where(y => y.Any()).ToList();

            importReadingsReportControl.AddMessage($"Pobieranie wiadomości dla sygnatur: {string.Join(", ",signaturesOnly)}\n");

            var readingsZips = Portal.PortalReader.GetReadings(dzienOdczytow, signaturesOnly,
                folderNaBufory, apiAddress, xAuthorization);

            if (trybSuperAdmin)
            {
                // Super-admin mode lists each distinct message subject once, numbered from 1.
                var subjects = readingsZips.Select(x => x.MessageSubject).Distinct().ToList();
                var nr = 1;
                subjects.ForEach(x => importReadingsReportControl.AddMessage(nr++ + ". Temat wiadomości: " + x));
            }

            var readings = new List<byte[]>();
            // Readings from all downloaded archives are flattened into one list so they are
            // imported in a single pass.
            readingsZips.ForEach(x => readings.AddRange(x.Readings));

            licznik = readings.Count;
            importReadingsReportControl.AddMessage(
                $"\nPobrano {readings.Count} odczytów\n");

            trwaPobieranieBuforowZSerwera = true;
            var importResult = wczytajZbytearray(readings, dzienOdczytow, numery, NumberListForSearch);
            if (importResult.Total == 0)
            {
                importReadingsReportControl.AddColorMessage("Brak odczytów w pliku\n", Color.Purple);
            }
            else
            {
                if (importResult.CatchedObservables.Any())
                {
                    importReadingsReportControl.AddMessage("Zawiera: " +
                                                           string.Join(", ",
                                                               importResult.CatchedObservables));
                }
            }

            trwaPobieranieBuforowZSerwera = false;

            return licznik;
        }

        /// <summary>
        /// Builds the Lansen endpoint from the API address and delegates to the hub-based
        /// ReadFromPortal.
        /// </summary>
        private int ReadLansenFromPortal(DateTime dzienOdczytow, List<string> numery, List<string> hubIds,
            string folderNaBufory, int licznik,
            RemoteCertificateValidationCallback scvc, string apiAddress, string xAuthorization)
        {
            // The trailing slash matters for Uri resolution. A base ending in "/api" resolves
            // "lansen" as a sibling of "api", while "/api/" resolves it to "/api/lansen". The same
            // step appears in the FRC and Kayon wrappers.
            if (apiAddress.Last() != '/')
            {
                apiAddress += "/";
            }
            importReadingsReportControl.AddMessage("Pobieranie wiadomości Lansen:\n");
            return ReadFromPortal(dzienOdczytow, numery, hubIds, folderNaBufory, licznik, scvc,
                new Uri(new Uri(apiAddress), "lansen").ToString(), xAuthorization, Portal.HubTypeEnum.Lansen);
        }

        private int ReadFrcFromPortal(DateTime dzienOdczytow, List<string> numery, List<string> hubIds,
            string folderNaBufory, int licznik,
            RemoteCertificateValidationCallback scvc, string apiAddress, string xAuthorization)
        {
            if (apiAddress.Last() != '/')
            {
                apiAddress += "/";
            }
            importReadingsReportControl.AddMessage("Pobieranie wiadomości FRC:\n");
            // The FRC endpoint segment is "frc04http". It is resolved against the normalised base
            // the same way as the Lansen one.
            return ReadFromPortal(dzienOdczytow, numery, hubIds, folderNaBufory, licznik, scvc,
                new Uri(new Uri(apiAddress), "frc04http").ToString(), xAuthorization, Portal.HubTypeEnum.Frc);
        }

        private int ReadKayonFromPortal(DateTime dzienOdczytow, List<string> numery, List<string> hubIds,
            string folderNaBufory, int licznik,
            RemoteCertificateValidationCallback scvc, string apiAddress, string xAuthorization)
        {
            if (apiAddress.Last() != '/')
            {
                apiAddress += "/";
            }
            importReadingsReportControl.AddMessage("Pobieranie wiadomości Kayon:\n");
            // The Kayon wrapper differs from the other two only in its "kayon" segment and hub
            // type.
            return ReadFromPortal(dzienOdczytow, numery, hubIds, folderNaBufory, licznik, scvc,
                new Uri(new Uri(apiAddress), "kayon").ToString(), xAuthorization, Portal.HubTypeEnum.Kayon);
        }

        /// <summary>
        /// Fetches readings for the given hub IDs from the hub-type endpoint and flattens them. In
        /// super-admin mode it also reports per-file counts and hubs with no files. It imports the
        /// flattened readings with wczytajZbytearray and returns their count.
        /// </summary>
        private int ReadFromPortal(DateTime dzienOdczytow, List<string> numery, List<string> hubIds,
            string folderNaBufory, int licznik,
            RemoteCertificateValidationCallback scvc, string apiAddress, string xAuthorization, Portal.HubTypeEnum hubType)
        {
            importReadingsReportControl.AddColorMessage($"HUBy: {string.Join(", ", hubIds)}\n", Color.DarkRed);
            // The reading day is moved to 23:59:59, which matches the signature-based portal
            // reader.
            dzienOdczytow = new DateTime(dzienOdczytow.Year, dzienOdczytow.Month, dzienOdczytow.Day, 23, 59, 59);

            var readingsZips = Portal.PortalReader.GetPortalReadings(dzienOdczytow, hubIds,
                folderNaBufory, apiAddress, xAuthorization, hubType);

            var readings = new List<byte[]>();
            readingsZips.ForEach(x => readings.AddRange(x.Readings));

            var hubsWithReadings = new List<string>();
            if (trybSuperAdmin)
            {
                foreach (var readingsZip in readingsZips)
                {
                    foreach (var readingsFile in readingsZip.ReadingsFiles)
                    {
                        importReadingsReportControl.AddColorMessage($"{readingsFile.FileName} - {readingsFile.ReadingsCount} odczytów\n", Color.Green);
                        var splitFileName = readingsFile.FileName.Split(new[] {'_'}).ToList();
                        // A file name with at least three underscore-separated parts gives its
                        // third part as a hub ID. Shorter names add nothing to the list.
                        if (splitFileName.Count >= 3) hubsWithReadings.Add(splitFileName[2]);
                    }
                }
            }

            licznik = readings.Count;
            // Hubs are collected only in super-admin mode, so the missing-hub report below is
            // shown only there.
            var hubsWithoutReadings = hubIds.Except(hubsWithReadings);
            if (hubsWithoutReadings.Any() && trybSuperAdmin)
            {
                importReadingsReportControl.AddColorMessage($"Brak odczytów z HUBów: {string.Join(", ", hubsWithoutReadings)}\n", Color.Red);
            }
            importReadingsReportControl.AddMessage(
                $"\nPobrano {readings.Count} odczytów\n");

            trwaPobieranieBuforowZSerwera = true;
            // The import gets the whole day's buffers at once, and trwaPobieranieBuforowZSerwera
            // is set only around this call.
            var importResult = wczytajZbytearray(readings, dzienOdczytow, numery, NumberListForSearch);
            if (importResult.Total == 0)
            {
                importReadingsReportControl.AddColorMessage("Brak odczytów w pliku\n", Color.Purple);
            }
            else
            {
                if (importResult.CatchedObservables.Any())
                {
                    importReadingsReportControl.AddMessage("Zawiera: " +
                                                           string.Join(", ",
                                                               importResult.CatchedObservables));
                }
            }

            trwaPobieranieBuforowZSerwera = false;

            return licznik;
        }
    }
}
