using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Models;
using PCComm.Devices;
using static Common.Converters.PocketUtils;

namespace PCComm
{
    // Readings buffer (comm.listaOdczytow) decoded into the readings grid (odczytyTab).
    public partial class frmMain
    {
        /// <summary>Number of buffer lines timerBiezaceOdczyty has already put into the grid.</summary>
        private int przypisanychZBufora;

        /// <summary>Once a second: the buffer lines that came since the last tick go into the grid, and the counter is shown.</summary>
        private void timerBiezaceOdczyty_Tick(object sender, EventArgs e)
        {
            // The buffer was cleared (czyscBufor, a file loaded): start again from its first line.
            if (przypisanychZBufora > comm.listaOdczytow.Count) przypisanychZBufora = 0;
            while (przypisanychZBufora < comm.listaOdczytow.Count)
                przypiszOdczytZBufora(comm.listaOdczytow[przypisanychZBufora++]);
            labLicznikOdczytow.Text = ed("langOdczytowWBuforze") + comm.listaOdczytow.Count;
        }

        /// <summary>Puts every line of the buffer into the grid (after a file load, a download or a change of the list).</summary>
        internal void przypiszOdczytyZBufora()
        {
            foreach (string element in comm.listaOdczytow.ToArray())
                przypiszOdczytZBufora(element);
            przypisanychZBufora = comm.listaOdczytow.Count;
        }

        /// <summary>
        /// The line goes to every grid row whose radio number is its sensor number (chars 0..7). A module that
        /// is not on the list goes once into gvSpozaListy (radio no., reading as the grid shows it, reception time, frame), when
        /// "Rejestruj spoza listy" is checked.
        /// </summary>
        private void przypiszOdczytZBufora(string element)
        {
            string numer = element.Substring(0, 8);
            bool naLiscie = false;
            for (int i = 0; i < odczytyTab.Rows.Count; i++)
            {
                if (odczytyTab.Rows[i][colOdczytyRadioNR].ToString().Trim() != numer) continue;
                przypiszPojedynczyOdczytDoListy(element, i);
                naLiscie = true;
            }
            if (!naLiscie && chRejestrujSpozaListy.Checked && !gvSpozaListy.Rows.Cast<DataGridViewRow>().Any(r => numer.Equals(r.Cells[0].Value)))
                gvSpozaListy.Rows.Add(numer, WierszRamki(element)[colOdczytyM3].ToString(), element.Substring(47, 19), element.Substring(69));
        }

        /// <summary>A buffer line decoded into the one row of a copy of odczytyTab, the way przypiszOdczytyZBufora fills the grid.</summary>
        private DataRow WierszRamki(string linia)
        {
            DataTable tabela = odczytyTab;
            odczytyTab = tabela.Clone();
            try
            {
                odczytyTab.Rows.Add();
                odczytyTab.Rows[0][colOdczytyRadioNR] = linia.Substring(0, 8);
                przypiszPojedynczyOdczytDoListy(linia, 0);
                return odczytyTab.Rows[0];
            }
            finally
            {
                odczytyTab = tabela;
            }
        }

        /// <summary>
        /// Text of a reading rounded by the settings: typ 2 display, 1 saving to a file; kolumna 2 the current
        /// reading, 1 a monthly one. The "round down" box of the same kind cuts the digits off instead.
        /// </summary>
        internal string ZaokraglWskazanie(double wskazanie, int typ, int kolumna)
        {
            NumericUpDown miejsca = typ == 2 ? (kolumna == 2 ? nudWyswietlanieBiezace : nudWyswietlanieHistoryczne) : (kolumna == 2 ? nudZapisBiezace : nudZapisHistoryczne);
            int n = (int)miejsca.Value;
            decimal mnoznik = (decimal)Math.Pow(10, n);
            decimal wynik = (typ == 2 ? chWyswietlanieUcinaj.Checked : chZapisUcinaj.Checked)
                ? Math.Floor((decimal)wskazanie * mnoznik) / mnoznik
                : Math.Round((decimal)wskazanie, n, MidpointRounding.AwayFromZero);
            return wynik.ToString("F" + n);
        }

        /// <summary>A 3-byte monthly value as text, scaled by the unit byte of the main reading; an empty month (FF FF FF) gives "0".</summary>
        internal string historiaNaString(byte[] dane, byte magicNumber)
        {
            return (historiaNaDouble(dane, magicNumber) ?? 0).ToString();
        }

        /// <summary>Maps value from newMin..newMax onto min..max (the battery table 0..3.7 V onto 0..3.2 V).</summary>
        internal double LinearNormalize(double min, double max, double newMin, double newMax, double value)
        {
            return min + (value - newMin) * (max - min) / (newMax - newMin);
        }

        /// <summary>Sets the reception time (line chars 47..65); with oznaczOdstepCzasu column 8 ("interval") gets the seconds since the previous one.</summary>
        internal void OznaczOdstepCzasu(string element, int wiersz)
        {
            string czas = element.Substring(47, 19);
            DateTime poprzedni, obecny;
            if (oznaczOdstepCzasu && DateTime.TryParse(odczytyTab.Rows[wiersz][colOdczytyCzasOdczytu].ToString(), out poprzedni) && DateTime.TryParse(czas, out obecny))
                odczytyTab.Rows[wiersz][colOdczytyMiasto] = ((int)(obecny - poprzedni).TotalSeconds).ToString();
            odczytyTab.Rows[wiersz][colOdczytyCzasOdczytu] = czas;
        }

        /// <summary>With oznaczOMS (code "oznaczoms") an OMS frame writes "OMS" into the manual reading cell.</summary>
        internal void OznaczOMS(int wiersz, bool oms)
        {
            if (oznaczOMS && oms) odczytyTab.Rows[wiersz][colOdczytyReczny] = "OMS";
        }

        /// <summary>Flags (Alarmy..Bateria) back to "0", and the other decoded columns (voltage .. HW) emptied.</summary>
        internal void WyczyscPolaPrzedPrzypisaniem(int wiersz)
        {
            for (int k = colOdczytyAlarmy; k <= colOdczytyBateria; k++) odczytyTab.Rows[wiersz][k] = "0";
            for (int k = colOdczytyNapiecie; k <= colOdczytyRev; k++) odczytyTab.Rows[wiersz][k] = "";
        }

        /// <summary>With oznaczajRozjechanyZegar, adds the clock error text to the remarks when the module clock is off by more than 4 minutes.</summary>
        internal void OznaczRozjechanyZegar(int wiersz)
        {
            string uwagi = odczytyTab.Rows[wiersz][colOdczytyUwagi].ToString();
            if (oznaczajRozjechanyZegar && !ZegarOK(wiersz) && uwagi.IndexOf(langBladZegara) < 0)
                odczytyTab.Rows[wiersz][colOdczytyUwagi] = (uwagi + " " + langBladZegara).Trim();
        }

        /// <summary>
        /// True when the reading has not grown since the end of the previous month (the month before the one of
        /// the module time, or of the reception time): the same rule as the "no increase" colouring. The module
        /// type does not change the rule.
        /// </summary>
        internal bool ProcessNoConsumption(int wiersz, byte akronim)
        {
            string czas = odczytyTab.Rows[wiersz][colOdczytyCzasWModule].ToString();
            if (czas.Length < 7) czas = odczytyTab.Rows[wiersz][colOdczytyCzasOdczytu].ToString();
            double obecny, poprzedni;
            if (czas.Length < 7 || !double.TryParse(odczytyTab.Rows[wiersz][colOdczytyLitry_fullValue].ToString(), out obecny)) return false;
            int miesiac = Convert.ToInt32(czas.Substring(5, 2));
            return double.TryParse(odczytyTab.Rows[wiersz][colOdczytyStyczen_fullValue + ((miesiac + 10) % 12) * 2].ToString(), out poprzedni)
                && poprzedni > 0 && obecny - poprzedni < 0.01;
        }

        /// <summary>The fraud events ("type date", comma-separated) go to the fraud column; no consumption goes to the other alarms.</summary>
        internal void SetFraudsInformation(int wiersz, List<FraudInformation> fraudInformation, bool brakZuzycia)
        {
            odczytyTab.Rows[wiersz][colOdczytyFraud] = string.Join(", ", fraudInformation.Select(f => (f.Type + " " + f.Text).Trim()));
            odczytyTab.Rows[wiersz][colOdczytyInneAlarmy] = brakZuzycia ? ed("langBrakZuzycia") : "";
        }

        /// <summary>
        /// Seal/open flag: "1" when the module reports it opened (magnes, already cleared by "Ignoruj alarm
        /// plomby"), else "0". No consumption does not raise it: SetFraudsInformation shows it as another alarm.
        /// </summary>
        internal void SetOpenAlarm(int wiersz, bool magnes, bool brakZuzycia)
        {
            odczytyTab.Rows[wiersz][colOdczytyPlomba] = magnes ? "1" : "0";
        }

        /// <summary>Alarm count: the flag columns Qmax..Bateria that are set (neither "0" nor empty).</summary>
        internal void SetAlarmsCount(int wiersz)
        {
            int alarmy = 0;
            for (int k = colOdczytyQmax; k <= colOdczytyBateria; k++)
            {
                string flaga = odczytyTab.Rows[wiersz][k].ToString();
                if (flaga != "0" && flaga != "") alarmy++;
            }
            odczytyTab.Rows[wiersz][colOdczytyAlarmy] = alarmy.ToString();
        }

        /// <summary>Hydrosonic M1 frame (0x19), decoded by HydrosonicDecoder into the same columns and post-processing as the other OMS frames.</summary>
        internal void ProcessHydrosonicM1(string element, int wiersz, ref List<FraudInformation> fraudInformation)
        {
            var r = HydrosonicDecoder.Decode(HexToByte(element.Substring(69)), comm.AES_Key, comm.ListaKluczy, comm.BmetersCryptoHansaB);
            OznaczOdstepCzasu(element, wiersz);
            OznaczOMS(wiersz, true);
            if (!r.IsOk())
            {
                odczytyTab.Rows[wiersz][colOdczytyM3] = ed("langOdczytyZaszyfrowane");
                return;
            }
            if (r.DecodingError != null) throw new FormatException(r.DecodingError);
            odczytyTab.Rows[wiersz][colOdczytyLitry_fullValue] = r.Consumption.ToString();
            odczytyTab.Rows[wiersz][colOdczytyM3] = ZaokraglWskazanie(r.Consumption, 2, 2);
            WyczyscPolaPrzedPrzypisaniem(wiersz);
            if (trybSuperAdmin || comm.trybProdukcyjny) odczytyTab.Rows[wiersz][colOdczytyRev] = r.Generation;
            odczytyTab.Rows[wiersz][colOdczytyHiddenRev] = "Hydrosonic M1";
            if (r.CurrentTime != default(DateTime)) odczytyTab.Rows[wiersz][colOdczytyCzasWModule] = r.CurrentTime.ToString("yyyy.MM.dd HH:mm:ss");
            odczytyTab.Rows[wiersz][colOdczytyNapiecie] = r.BatteryPercentage ?? "";
            if (r.reverseFlowFieldPresent()) odczytyTab.Rows[wiersz][colOdczytyLitryWsteczne] = r.ReverseConsumption.ToString();
            if (r.ErrorBits_Qmax() && !chIgnorujQmax.Checked) odczytyTab.Rows[wiersz][colOdczytyQmax] = "Q";
            if ((r.State_reverseFlowStatus || r.ErrorBits_Wsteczny()) && !chIgnorujWsteczny.Checked) odczytyTab.Rows[wiersz][colOdczytyWsteczny] = "1";
            if (r.State_battery || r.ErrorBits_Bateria()) odczytyTab.Rows[wiersz][colOdczytyBateria] = "1";
            if (r.State_emptyPipeStatus) fraudInformation.Add(new FraudInformation(FraudType.EmptyPipe, r.DateOfTheEmptyPipe == default(DateTime) ? "" : r.DateOfTheEmptyPipe.ToString("yyyy.MM.dd")));
            if (r.ErrorBits_Wyciek()) fraudInformation.Add(new FraudInformation(FraudType.Leakage, r.LeakageDate == default(DateTime) ? "" : r.LeakageDate.ToString("yyyy.MM.dd")));
            if (r.State_freezingStatus) fraudInformation.Add(new FraudInformation(FraudType.Freezing, r.FreezingDate == default(DateTime) ? "" : r.FreezingDate.ToString("yyyy.MM.dd")));
            if (r.ErrorBits_AwariaRurociagu()) fraudInformation.Add(new FraudInformation(FraudType.Burst, ""));
            double?[] historia = { r.HistoryJanuary, r.HistoryFebruary, r.HistoryMarch, r.HistoryApril, r.HistoryMay, r.HistoryJune, r.HistoryJuly, r.HistoryAugust, r.HistorySeptember, r.HistoryOctober, r.HistoryNovember, r.HistoryDecember };
            for (int i = 0; i < 12; i++)
            {
                if (!historia[i].HasValue) continue;
                odczytyTab.Rows[wiersz][colOdczytyStyczen + i * 2] = ZaokraglWskazanie(historia[i].Value, 2, 1);
                odczytyTab.Rows[wiersz][colOdczytyStyczen_fullValue + i * 2] = historia[i].Value.ToString();
            }
            OznaczRozjechanyZegar(wiersz);
            var isNoConsumption = ProcessNoConsumption(wiersz, 0x19);
            SetFraudsInformation(wiersz, fraudInformation, isNoConsumption);
            SetOpenAlarm(wiersz, r.ErrorBits_Plomba() && !chIgnorujPlombe.Checked, isNoConsumption);
            SetAlarmsCount(wiersz);
        }

        // Rows read while "ukrywaj odczytane" is on (colUkryty) leave the grid: the view's RowFilter (PokazWiersze) takes them out.
        internal void Ukryj(int wiersz)
        {
            if (ukrywanie && (bool)odczytyTab.Rows[wiersz][colUkryty]) PokazWiersze();
        }

        // With the street filter on, only the rows of the street chosen in cbSpisUlic stay in the grid.
        internal void FiltrujWgUlicy(int wiersz)
        {
            if (chFiltrujUlice.Checked && odczytyTab.Rows[wiersz][colOdczytyUlica].ToString() != cbSpisUlic.Text) PokazWiersze();
        }

        // The parts of the RowFilter of PokazWiersze: read rows hidden, the chosen street, "Pokaż tylko alarmy".
        internal string WarunekUkrycia()
        {
            return ukrywanie ? "ISNULL([" + odczytyTab.Columns[colUkryty].ColumnName + "], false) = false" : "";
        }

        internal string WarunekUlicy()
        {
            return chFiltrujUlice.Checked ? "ISNULL([" + odczytyTab.Columns[colOdczytyUlica].ColumnName + "], '') = '" + cbSpisUlic.Text.Replace("'", "''") + "'" : "";
        }

        // Only the rows with an alarm (count in Alarmy, or other alarms) stay in the grid.
        internal string WarunekAlarmow()
        {
            return pokazujTylkoAlarmy ? "ISNULL([" + odczytyTab.Columns[colOdczytyAlarmy].ColumnName + "], '') NOT IN ('', '0') OR ISNULL(["
                + odczytyTab.Columns[colOdczytyInneAlarmy].ColumnName + "], '') <> ''" : "";
        }

        /// <summary>
        /// A buffer line as a CSV row in the column order of the ZapiszBuforCSV headers: the line is decoded
        /// into a row of a copy of odczytyTab, the way przypiszOdczytyZBufora fills the grid.
        /// </summary>
        internal string bufor2csv(string linia)
        {
            DataRow wiersz = WierszRamki(linia);
            List<int> kolumny = new List<int> { colOdczytyRadioNR, colOdczytyM3, colOdczytyCzasOdczytu, colOdczytyQmax, colOdczytyWsteczny, colOdczytyMagnes,
                colOdczytyOptyka, colOdczytyPlomba, colOdczytyBateria, colOdczytyAlarmy, colOdczytyNapiecie, colOdczytyFraud,
                colOdczytyLitryWsteczne, colOdczytyMiesiaceWsteczne, colOdczytyCzasWModule };
            for (int miesiac = 0; miesiac < 12; miesiac++) kolumny.Add(colOdczytyStyczen + 2 * miesiac);
            return string.Join(tbSeparator.Text, kolumny.Select(k => wiersz[k].ToString()));
        }
    }
}
