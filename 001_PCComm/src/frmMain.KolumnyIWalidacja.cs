/*
 * Defines the column positions of the readings table, the checks that grade a batch of meter
 * readings, and small helper types used by the form. ValidateReadings runs each check and packs
 * the results into a ValidationFlags object, where true marks a problem. The duplicate check walks
 * the gvLista grid; every other check walks the rows of odczytyTab through the fixed column
 * indexes below. Most checks return at the first offending row, and numeric or date cells that
 * fail to parse are passed over rather than flagged. The nested classes hold plain data, spread
 * one row of monthly values into named fields, and point a folder dialog at a shell folder through
 * reflection.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Media;
using System.Collections;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.NetworkInformation;
using Common;
using Common.Models;
using IwmTx5;
using Hydrodigit;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection;
using System.Globalization;
using PCComm.Frc;
using System.Management;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using System.Security.Cryptography.X509Certificates;
using S22.Imap;
using PCComm.Portal;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using QRCoder;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic;
using System.Data.Common;
using BMeters.Crypto;
using XLSsaver;

namespace PCComm
{
    public partial class frmMain : Form
    {
        #region OSTATNIO GENEROWANY WYKRES12 miesiecy, miesieczny min max LUB kolowy
        /// <summary>
        /// Members after the first take implicit consecutive values, so miesiecznyMinMax is 1,
        /// kolowy is 2 and zaden is 3.
        /// </summary>
        public enum ostatnioGenerowanyWykres {
            miesieczny12=0,
            miesiecznyMinMax,
            kolowy,
            zaden
        };
        #endregion

        #region Logowanie

        private enum StatusLogowania
        {
            BrakUsera,
            BrakUrzadzen,
            OK
        }
        #endregion

        private enum rodzajPlikuTXT
        {
            C1C3,
            C2
        }

        #region ODCZYTY

        /// <summary>
        /// Fixed column indexes into each odczytyTab row, from 0 to 54. From January on, every
        /// month has two adjacent columns: the plain month column, then its _fullValue column. An
        /// example is Styczen at 27 and Styczen_fullValue at 28. Any loop that walks a range of
        /// these indexes depends on this interleaving.
        /// </summary>
        private static int colOdczytyID = 0;
        public static int colOdczytyNrWodomierza = 1;
        public static int colOdczytyRadioNR = 2;
        private static int colOdczytyTyp = 3;
        public static int colOdczytyUlica = 4;
        public static int colOdczytyNr = 5;
        public static int colOdczytyNazwisko = 6;
        public static int colOdczytyImie = 7;
        private static int colOdczytyMiasto = 8;
        private static int colOdczytyReczny = 9;
        private static int colOdczytyUwagi = 10;
        private static int colOdczytyM3 = 11;
        private static int colOdczytyLitry_fullValue = 12;
        private static int colOdczytyCzasOdczytu = 13;
        private static int colOdczytyAlarmy = 14;
        private static int colOdczytyQmax = 15;
        private static int colOdczytyWsteczny = 16;
        private static int colOdczytyMagnes = 17;
        private static int colOdczytyOptyka = 18;
        private static int colOdczytyPlomba = 19;
        private static int colOdczytyBateria = 20;
        private static int colOdczytyNapiecie = 21;
        private static int colOdczytyFraud = 22;
        private static int colOdczytyInneAlarmy = 23;
        private static int colOdczytyLitryWsteczne = 24;
        private static int colOdczytyMiesiaceWsteczne = 25;
        private static int colOdczytyCzasWModule = 26;
        private static int colOdczytyStyczen = 27;
        private static int colOdczytyStyczen_fullValue = 28;
        private static int colOdczytyLuty = 29;
        private static int colOdczytyLuty_fullValue = 30;
        private static int colOdczytyMarzec = 31;
        private static int colOdczytyMarzec_fullValue = 32;
        private static int colOdczytyKwiecien = 33;
        private static int colOdczytyKwiecien_fullValue = 34;
        private static int colOdczytyMaj = 35;
        private static int colOdczytyMaj_fullValue = 36;
        private static int colOdczytyCzerwiec = 37;
        private static int colOdczytyCzerwiec_fullValue = 38;
        private static int colOdczytyLipiec = 39;
        private static int colOdczytyLipiec_fullValue = 40;
        private static int colOdczytySierpien = 41;
        private static int colOdczytySierpien_fullValue = 42;
        private static int colOdczytyWrzesien = 43;
        private static int colOdczytyWrzesien_fullValue = 44;
        private static int colOdczytyPazdziernik = 45;
        private static int colOdczytyPazdziernik_fullValue = 46;
        private static int colOdczytyListopad = 47;
        private static int colOdczytyListopad_fullValue = 48;
        private static int colOdczytyGrudzien = 49;
        private static int colOdczytyGrudzien_fullValue = 50;
        private static int colOdczytyRev = 51;
        private static int colUkryty = 52;
        private static int colZaznaczony = 53;
        private static int colOdczytyHiddenRev = 54;


        #region dataGridView1

        #region działania i walidacja odczytów
        #region Walidacja
        /// <summary>
        /// The OK-style checks are negated here, so every boolean in the result means an anomaly is
        /// present. liczbaRekordow is the row count of odczytyTab, not of gvLista, which the
        /// duplicate check reads.
        /// </summary>
        private Common.Models.ValidationFlags ValidateReadings(string type) {
            Common.Models.ValidationFlags anomalies = new Common.Models.ValidationFlags();;
            anomalies.liczbaRekordow = odczytyTab.Rows.Count;
            anomalies.duble = DubleObecne();
            anomalies.rozjazd_zegara = !ZegaryOK();
            anomalies.alarmy = !AlarmyOK();
            anomalies.napiecie_ponizej_2_5V = !NapiecieOK();
            anomalies.nie_wyzerowane = !WyzerowanieOK();
            anomalies.brak_typu_wodomierza = !TypyWodomierzaOK(type);
            anomalies.data_erorr = ObecnyDataError();
            return anomalies;
        }
        #endregion


        /// <summary>
        /// The match is a case-sensitive substring test on the remarks column. A row whose remarks
        /// read "Data Error" would therefore not be caught.
        /// </summary>
        private bool ObecnyDataError()
        {
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                string uwagi = odczytyTab.Rows[i][colOdczytyUwagi].ToString();
                if ((uwagi != null) && uwagi.Contains("data error"))
                {
                    return true;
                }

            }

            return false;

        }

        /// <summary>
        /// Only the types tx1.1, iwm-tx5 and hydrodigit, compared after lowering the case, require
        /// every row to carry a meter type. For any other type, and for an empty table, the check
        /// passes.
        /// </summary>
        private bool TypyWodomierzaOK(string type)
        {
            System.Collections.Generic.List<string> PositiveResult = new System.Collections.Generic.List<string>() { "tx1.1", "iwm-tx5", "hydrodigit" };
            if (!PositiveResult.Contains(type.ToLower())) return true;

            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                 string typ = odczytyTab.Rows[i][colOdczytyTyp].ToString();

                 // A single row with an empty type cell fails the whole batch.
                 if (  typ == null || typ.Length == 0) return false;
            }
            return true;
        }

        /// <summary>
        /// The loop steps by one from column 28 to column 50. It therefore reads both the plain and
        /// the _fullValue column of every month from January to December. Any value above zero in
        /// any of them fails the check, while zero, negative and unparsable cells pass.
        /// </summary>
        private bool WyzerowanieOK()
        {
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                for (int col = colOdczytyStyczen_fullValue; col <= colOdczytyGrudzien_fullValue; col++)
                {
                    // Both comma and dot are turned into the current culture's decimal separator
                    // before parsing. This way "2,75" and "2.75" read the same under a Polish or
                    // an English locale.
                    string wart = odczytyTab.Rows[i][col].ToString().Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    double wyzerowanie = 0;
                    if (!double.TryParse(wart, out wyzerowanie))
                    {
                    }
                    else
                    {
                        if (wyzerowanie > 0) return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A row fails when its voltage parses to below 2.5. For example, "2,4" becomes 2.4 and
        /// fails, while "2.5" passes. Empty or non-numeric voltage cells are skipped.
        /// </summary>
        private bool NapiecieOK()
        {
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                string wart = odczytyTab.Rows[i][colOdczytyNapiecie].ToString().Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                double napiecie = 3.7;
                if (!double.TryParse(wart, out napiecie))
                {
                }
                else
                {
                    if (napiecie < 2.5) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The alarm cell is treated as an integer bit field, and any nonzero value counts as an
        /// active alarm. Cells that are not plain integers are ignored.
        /// </summary>
        private bool AlarmyOK()
        {
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                string alarmBits = odczytyTab.Rows[i][colOdczytyAlarmy].ToString();
                int alarmy = 0;
                if (!int.TryParse(alarmBits, out alarmy))
                {
                }
                else
                {
                    if (alarmy != 0) return false;
                }
            }
            return true;
        }

        private bool ZegaryOK()
        {
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                if (!ZegarOK(i)) return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the time the reading was taken with the clock reported by the module. If either
        /// text fails to parse as a DateTime, the row is treated as correct. Otherwise the absolute
        /// difference must not exceed 240 seconds. For example, a reading at 12:00:00 against a
        /// module time of 11:55:30 differs by 270 seconds and fails, while 11:57:00 differs by 180
        /// seconds and passes.
        /// </summary>
        public bool ZegarOK(int rowNo)
        {
            string czasOdczytu = odczytyTab.Rows[rowNo][colOdczytyCzasOdczytu].ToString();
            string czasWModule = odczytyTab.Rows[rowNo][colOdczytyCzasWModule].ToString();
            DateTime dtOdczytu = new DateTime();
            DateTime dtModulu = new DateTime();
            bool readingsOk = DateTime.TryParse(czasOdczytu, out dtOdczytu);
            bool moduleTimeOk = DateTime.TryParse(czasWModule, out dtModulu);
            if (!(readingsOk && moduleTimeOk)) return true;
            TimeSpan diff = dtOdczytu - dtModulu;

            return Math.Abs(diff.TotalSeconds) <= 240;
        }
        #endregion


        /// <summary>
        /// Scans every row of the gvLista grid, not odczytyTab, and groups rows by radio number and
        /// by meter number. The method returns true when a meter number appears on more than one
        /// row.
        /// </summary>
        private bool DubleObecne()
        {
            ArrayList radioList = new ArrayList(); //Lista numer-radio 
            ArrayList wodoList = new ArrayList(); //Lista numer-wodomierz
            bool doubleFound = false; //flaga czy znaleziono duble



            for (int i = 0; i < gvLista.RowCount; i++)
            {
                // A radio number counts only when it is exactly 8 characters long. Shorter or
                // longer values become "" and are skipped.
                string nrRadia = gvLista[colZarzadzanieRadioNR, i].Value != null && gvLista[colZarzadzanieRadioNR,i].Value.ToString().Length == 8 ? gvLista[colZarzadzanieRadioNR,i].Value.ToString() : "";

                // A meter number needs at least 8 characters, unlike the radio number, which must
                // have exactly 8. Shorter values become "" and are skipped.
                string wodomierz = gvLista[colZarzadzanieNrWodomierza,i].Value != null && gvLista[colZarzadzanieNrWodomierza,i].Value.ToString().Length >= 8 ? gvLista[colZarzadzanieNrWodomierza,i].Value.ToString() : "";

                if (nrRadia.Length == 8)
                {
                    bool zduplikowaneRadio = false;
                    // radioList entries start with the 8-character radio number, followed by "row;" pairs.
                    // The first 8 characters are therefore the lookup key.
                    for (int zz = 0; zz < radioList.Count; zz++)
                    {
                        if (radioList[zz].ToString().Substring(0, 8) == nrRadia)
                        {
                            radioList[zz] = radioList[zz].ToString() + i.ToString() + ";";
                            zduplikowaneRadio = true;
                            break;
                        }
                    }

                    if (!zduplikowaneRadio) radioList.Add(nrRadia + i.ToString() + ";");
                }

                if (wodomierz.Length >= 8)
                {
                    bool zduplikowanyWodo = false;
                    for (int xx = 0; xx < wodoList.Count; xx++)
                    {
                        // Each wodoList entry has the form meter|row; and grows with |row; for
                        // every repeat, so the key is the text before the first "|". For example,
                        // meter 12345678 on rows 3 and 7 gives "12345678|3;|7;", and doubleFound
                        // is set on the second sighting.
                        if (wodoList[xx].ToString().Substring(0, wodoList[xx].ToString().IndexOf("|")) == wodomierz)
                        {
                            wodoList[xx] = wodoList[xx].ToString() + "|" + i.ToString() + ";";
                            zduplikowanyWodo = true;
                            doubleFound = true;
                            break;
                        }
                    }

                    if (!zduplikowanyWodo) wodoList.Add(wodomierz + "|" + i.ToString() + ";");
                }
            }


            return doubleFound;
        }
        #endregion
        #endregion

        #region klasy

        #region lista z windows

        #region klasa do kolumn wartości
        /// <summary>
        /// Simple holder for a column number together with its total width and its decimal width.
        /// </summary>
        private class Kolumna
        {
            public int numerKolumny = 0, width = 0, decimal_width = 0;
        }

        #endregion
        #endregion

        #region klasa. HardDrive
        /// <summary>
        /// Property bag for a disk's model, type, serial number and device ID. Every field starts
        /// as null until it is set.
        /// </summary>
        private class HardDrive
        {
            string model = null;
            string type = null;
            string serialNo = null;
            string deviceID = null;


            #region HardDrive

            public string Model
            {
                get { return model; }
                set { model = value; }
            }
            public string Type
            {
                get { return type; }
                set { type = value; }
            }
            public string SerialNo
            {
                get { return serialNo; }
                set { serialNo = value; }
            }
            public string DeviceID
            {
                get { return deviceID; }
                set { deviceID = value; }
            }

            #endregion
        }
        #endregion

        #region klasa 13. rekord_Lokale
        /// <summary>
        /// Record keyed by an address index and an index. CO defaults to "0", while the other value
        /// fields default to empty strings.
        /// </summary>
        private class rekord_Lokale
        {
            public string adres_index = "", index = "", CO = "0", ZW = "", CW = "", ZW2 = "", CW2 = "";

            public rekord_Lokale(string adres, string index_)
            {
                adres_index = adres;
                index = index_;
            }
        }
        #endregion


        #region klasa. Deserializacja12miesiecyPDF
        /// <summary>
        /// Holds a serial number and one value per calendar month, filled from a row of objects in
        /// the order serial, January to December.
        /// </summary>
        public class Odczyty12miesiecy
        {
            public string serial = "";
            public double styczen = 0, luty = 0, marzec = 0, kwiecien = 0, maj = 0, czerwiec = 0, lipiec = 0, sierpien = 0, wrzesien = 0, pazdziernik = 0, listopad = 0, grudzien = 0;
            /// <summary>
            /// The first element is always taken as the serial. The next eleven fill January to
            /// November in turn, and every element after that is written to grudzien, so with more
            /// than thirteen elements the last one wins. A null or unparsable element stores 0.
            /// Parsing uses the current culture.
            /// </summary>
            public Odczyty12miesiecy(object[] dane)
            {
                int status = 0;
                foreach (var wartosc in dane)
                {
                    if (status == 0)
                    {
                        serial = wartosc.ToString();
                        status++;
                    }
                    else
                    {
                        double wartosc_dec = 0;
                        if (wartosc != null)
                        {
                            double.TryParse(wartosc.ToString(), out wartosc_dec);
                        }

                        if (status == 1)
                        {
                            styczen = wartosc_dec;
                            status++;
                        }
                        else if (status == 2)
                        {
                            luty = wartosc_dec;
                            status++;
                        }
                        else if (status == 3)
                        {
                            marzec = wartosc_dec;
                            status++;
                        }
                        else if (status == 4)
                        {
                            kwiecien = wartosc_dec;
                            status++;
                        }
                        else if (status == 5)
                        {
                            maj = wartosc_dec;
                            status++;
                        }
                        else if (status == 6)
                        {
                            czerwiec = wartosc_dec;
                            status++;
                        }
                        else if (status == 7)
                        {
                            lipiec = wartosc_dec;
                            status++;
                        }
                        else if (status == 8)
                        {
                            sierpien = wartosc_dec;
                            status++;
                        }
                        else if (status == 9)
                        {
                            wrzesien = wartosc_dec;
                            status++;
                        }
                        else if (status == 10)
                        {
                            pazdziernik = wartosc_dec;
                            status++;
                        }
                        else if (status == 11)
                        {
                            listopad = wartosc_dec;
                            status++;
                        }
                        else grudzien = wartosc_dec;
                    }
                }
            }

            /// <summary>
            /// Returns the months in calendar order, January at index 0.
            /// </summary>
            public double[] ToArray()
            {
                return new double[] { styczen, luty, marzec, kwiecien, maj, czerwiec, lipiec, sierpien, wrzesien, pazdziernik, listopad, grudzien };
            }

            /// <summary>
            /// Zero months are treated as missing, so they are excluded. For example, values {0, 5,
            /// 3, 0, ...} give Min 3 and Max 5. When all twelve months are zero, both methods
            /// return 0.
            /// </summary>
            public double Min()
            {
                var arr = ToArray().Where(x => !x.Equals(0)).ToArray();
                return arr.Count() > 0 ? arr.Min() : 0;
            }
            public double Max()
            {
                var arr = ToArray().Where(x => !x.Equals(0)).ToArray();
                return arr.Count() > 0 ? arr.Max() : 0;
            }
        }
        #endregion
        #endregion

        #region Ogólne klasy służące do opisania

        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        public sealed class FolderBrowserDialogEx
        {
            private FolderBrowserDialogEx()
            {
            }

            #region D56. Desktop
            /// <summary>
            /// The values are the numeric Windows CSIDL shell folder identifiers. SetRootFolder
            /// casts them directly to Environment.SpecialFolder, whose members share the same
            /// numbers.
            /// </summary>
            [System.Flags]
            public enum CsIdl
            {
                Desktop = 0,
                Internet = 1,
                Programs = 2,
                Controls = 3,
                Printers = 4,
                Personal = 5,
                Favorites = 6,
                Startup = 7,
                Recent = 8,
                SendTo = 9,
                BitBucket = 10,
                StartMenu = 11,
                MyDocuments = 12,
                MyMusic = 13,
                MyVideo = 14,
                DesktopDirectory = 16,
                Drives = 17,
                Network = 18,
                Nethood = 19,
                Fonts = 20,
                Templates = 21,
                CommonStartMenu = 22,
                CommonPrograms = 23,
                CommonStartup = 24,
                CommonDesktopDirectory = 25,
                AppData = 26,
                PrintHood = 27,
                LocalAppData = 28,
                AltStartup = 29,
                CommonAltStartup = 30,
                CommonFavorites = 31,
                InternetCache = 32,
                Cookies = 33,
                History = 34,
                CommonAppdata = 35,
                Windows = 36,
                System = 37,
                ProgramFiles = 38,
                MyPictures = 39,
                Profile = 40,
                SystemX86 = 41,
                ProgramFilesX86 = 42,
                ProgramFilesCommon = 43,
                ProgramFilesCommonx86 = 44,
                CommonTemplates = 45,
                CommonDocuments = 46,
                CommonAdminTools = 47,
                AdminTools = 48,
                Connections = 49,
                CommonMusic = 53,
                CommonPictures = 54,
                CommonVideo = 55,
                Resources = 56,
                ResourcesLocalized = 57,
                CommonOemLinks = 58,
                CdBurnArea = 59,
                ComputersNearMe = 61,
                FlagCreate = 32768,
                FlagDontVerify = 16384,
                FlagNoAlias = 4096,
                FlagPerUserInit = 2048,
                FlagMask = 65280
            }
            #endregion

            /// <summary>
            /// Sets the dialog's non-public rootFolder field by reflection, so the dialog can open
            /// at a CSIDL folder. This works only while FolderBrowserDialog keeps an instance field
            /// with that exact name. If the field is absent, GetField returns null and SetValue
            /// throws.
            /// </summary>
            public static void SetRootFolder(FolderBrowserDialog fbd, FolderBrowserDialogEx.CsIdl csidl)
            {
                Type t = fbd.GetType();
                FieldInfo fi = t.GetField("rootFolder", BindingFlags.Instance | BindingFlags.NonPublic);

                fi.SetValue(fbd, (Environment.SpecialFolder)csidl);
            }
        }
        #endregion

    }
}
