/*
 * Holds the form state that the frmMain partial files share: file paths, the registry key,
 * list-grid column indexes, option flags, duplicate-check dictionaries and activation data.
 * frmMain_Load fills the paths and the language, and SprawdzAktywacje, run from frmMain_Shown,
 * then fills the activation fields.
 */
using System.Collections;
using System.Collections.Generic;

namespace PCComm
{
    // State fields of frmMain that the partial files read and write but do not declare.
    public partial class frmMain
    {
        /// <summary>
        /// Created in frmMain_Load before the port list is refreshed; it gets the chosen language
        /// once that is settled.
        /// </summary>
        internal CommunicationManager comm;
        internal ProtocolsDatabase.ProtocolManagerControl ProtocolsControl;
        internal ReportForm importReadingsReportControl;

        // column indexes of gvLista (the list grid), in the order the designer adds its columns
        internal int colZarzadzanieID = 0;
        /// <summary>
        /// kolumnaWodomierza and kolumnaRadia use these indexes except for the data set
        /// "ABB-D-001", which uses 2 and 3.
        /// </summary>
        internal int colZarzadzanieNrWodomierza = 1;
        internal int colZarzadzanieRadioNR = 2;
        internal int colZarzadzanieTyp = 3;
        internal int colZarzadzanieUlica = 4;
        internal int colZarzadzanieNr = 5;
        internal int colZarzadzanieNazwisko = 6;
        internal int colZarzadzanieImie = 7;
        internal int colZarzadzanieMiasto = 8;

        /// <summary>
        /// frmMain_Load creates this key under the current user, and under the local machine for an
        /// administrator, so later OpenSubKey calls can assume it exists.
        /// </summary>
        internal string kluczRejestru = @"Software\WelnoTix\Hydrolink";
        internal string plikAktualnejListy = "";
        internal string PlikOdczytow = "";
        internal string plikBufora;
        internal string folderPlikowWelnoTix;
        internal string plikSpisuModulow;
        internal string plikSeriiModulow;
        internal string protocolsConfigurationQueuePath;
        internal string update_patch_pl = "";
        internal string update_patch_en = "";
        internal string skasowaneRekordy = "";
        internal string kodPredefiniowany = "";
        internal string langBladZegara = "";
        internal string konfiguracjaDomyslna;
        internal string konfiguracjaDomyslnaPL;
        internal string zaprogramowaneLitry = "";
        /// <summary>
        /// btDodajWodomierz_Click adds "1" here as the add-mode marker for formDodajWodomierz.
        /// </summary>
        internal ArrayList daneDoPrzekazania = new ArrayList();
        internal List<object> spisKonfiguracji = new List<object>();
        internal List<string> NumberListForSearch = new List<string>();
        /// <summary>
        /// Rebuilt by SprawdzPowtarzalnoscRekordow; a number held by more than one row turns those
        /// rows red.
        /// </summary>
        internal List<global::Common.Models.NrWodomierzaZIndeksami> slownik = new List<global::Common.Models.NrWodomierzaZIndeksami>();
        internal List<global::Common.Models.NrWodomierzaZIndeksami> slownikWodomierzy = new List<global::Common.Models.NrWodomierzaZIndeksami>();
        internal short aktualnyMiesiac;
        internal int udanychProgramowan;

        internal bool trybSuperAdmin;
        internal bool trybPolaka;
        internal bool bylaZmiana;
        internal bool blokadaSortowania;
        internal bool blokadaWprowadzaniaNieprawidlowych;
        internal bool bezwzglednyKoniecProgramu;
        internal bool chKasujHistorie_Visible;
        internal bool legacyOS;
        internal bool nieBlokujProgramowania;
        internal bool only60sInterval;
        /// <summary>Interval minimum of the refresh (SetIntervalRange); the codes czas, 731260, 7312czas lower it.</summary>
        internal int minimalnyInterwal = 120;
        internal bool oznaczajRozjechanyZegar;
        internal bool oznaczOdstepCzasu;
        internal bool oznaczOMS;
        internal bool pokazujTylkoAlarmy;
        internal bool przerwijPobieranieMaili;
        internal bool przeskoczNaZuzycie;
        internal bool sprawdzaniePortu = true;
        internal bool trwaPobieranieBuforowZSerwera;
        internal bool ukrywanie;
        internal bool wodociagi16s;
        internal bool wyswietlono_okno_debug;

        // activation; set by the start-up check and by Aktywacja
        internal string numerID;
        /// <summary>
        /// Built from numerID in groups of 4, 5 and 5, e.g. "ABCD123456789X" gives "ABCD - 12345 -
        /// 6789X".
        /// </summary>
        internal string ID_KOMPUTERA;
        internal string KLUCZ;
        /// <summary>
        /// Year 2100 means permanent activation; expiry compares year*12+month, so March 2025 is
        /// past a key of 2025/2.
        /// </summary>
        internal int aktywacjaRok;
        internal int aktywacjaMiesiac;
        internal bool programAktywowany;
        internal bool permanentnaAktywacja;
        internal bool WindowsUserAdminRights;

        /// <summary>
        /// -1 means no language is stored; frmMain_Load then asks for one and falls back to
        /// English.
        /// </summary>
        internal int wybranoJezyk = -1;
    }
}
