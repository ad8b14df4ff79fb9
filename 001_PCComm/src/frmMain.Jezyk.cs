using System.Collections.Generic;
using System.Windows.Forms;

namespace PCComm
{
    // Interface language (J34): the translation tables read by ed and the captions of the start screen.
    public partial class frmMain
    {
        /// <summary>Current language code (PCComm.Language). Before comm exists, the one chosen in formWybierzJezyk.</summary>
        internal int wybranyJezyk()
        {
            return comm != null ? comm.wybranyJezyk : wybranoJezyk;
        }

        /// <summary>
        /// Text of a "lang..." key in the current language. Only Polish has its own table; every other
        /// language, and a key missing in Polish, uses English. A key missing everywhere is returned as is.
        /// </summary>
        internal string ed(string klucz)
        {
            string tekst;
            if (wybranyJezyk() == (int)Language.Polish && jezykPL.TryGetValue(klucz, out tekst))
                return tekst;
            return jezykEN.TryGetValue(klucz, out tekst) ? tekst : klucz;
        }

        /// <summary>Sets the caption of every frmMain control named by a key "lang" + control name.</summary>
        internal void PrzetlumaczKontrolki()
        {
            foreach (string klucz in jezykEN.Keys)
                foreach (Control kontrolka in Controls.Find(klucz.Substring(4), true))
                    kontrolka.Text = ed(klucz);
        }

        private static readonly Dictionary<string, string> jezykPL = new Dictionary<string, string>
        {
            // frmMain: tab pages and the start tab
            { "langtabStart", "Start" },
            { "langtabOdczyt", "Odczyt" },
            { "langtabListy", "Zarządzanie Listami" },
            { "langtabProgramowanie", "Programowanie" },
            { "langtabKonfiguracja", "Konfiguracja" },
            { "langtabImport", "Import" },
            { "langtabAnalizy", "Analizy" },
            { "langtabOProgramie", "O programie" },
            { "langbtOpenPort", "Włącz radio" },
            { "langbtClosePort", "Wyłącz radio" },
            { "langbtCzyscBufor", "Usuń Odczyty" },
            { "langbtImportujListeDoOdczytow", "Importuj listę do odczytów" },
            { "langbtWczytajListeDoOdczytow", "Wczytaj listę do odczytów" },
            { "langgbRadioAktywnosc", "Aktywność Radia" },
            { "langlabLicznikOdczytow", "Odczytów w buforze: 0" },
            { "langgrHasloSzyfrowaniaTransmisji", "Hasło szyfrowania transmisji" },
            { "langchHasloUstalone", "ustalone" },
            { "langbtUstawHaslo", "Ustaw hasło" },
            { "langgrZalogowanyUzytkownik", "Zalogowany użytkownik" },
            { "langbtWyloguj", "Wyloguj" },
            { "langbtTylkoAlarmy", "Pokaż tylko\r\nalarmy" },
            { "langbtWylaczFiltrOdczyty", "Wyłącz\r\nfiltr" },

            // messages and captions
            { "langUwaga", "Uwaga" },
            { "langOperacjaNieudana", "Operacja nieudana" },
            { "langFileISBusy", "Plik jest używany przez inny program" },
            { "langListaDoWczytania", "Lista do wczytania" },
            { "langZaladowanoZBufora", "Załadowano z bufora zapisanego:" },
            { "langListaNieBylaJeszczeZapisana", "Lista nie była jeszcze zapisana. Wybierz plik." },
            { "langNieMaUsunietych", "Brak usuniętych rekordów do odzyskania." },
            { "langNowaLista", "Utworzyć nową listę?" },
            { "langNalezyZapisacObecna", "Najpierw należy zapisać obecną listę." },
            { "langZapisacZmiany", "Zapisać zmiany na liście?" },
            { "langAktualnaListaNiezapisana", "Aktualna lista nie jest zapisana. Zamknąć bez zapisu?" },
            { "langCzyNapewnoUsunac", "Czy na pewno usunąć?" },
            { "langNieWolnoUsuwacBezZapisu", "Nie można usuwać z listy, która nie została zapisana." },
            { "langCzyNapewnoWyczyscicBufor", "Czy na pewno usunąć odczyty z bufora?" },
            { "langZrestartujProgram", "Uruchom program ponownie, aby zastosować ustawienia." },
            { "langGdzieZapisacOdczyty", "Gdzie zapisać odczyty?" },
            { "langNowaListaZNieodczytanych", "Nowa lista z nieodczytanych" },
            { "langOutlistedRadings", "Odczyty spoza listy" },
            { "langPlaceToSaveOutlisted", "Gdzie zapisać odczyty spoza listy?" },
            { "langWrongInstallation", "błędna instalacja" },
            { "langOdczytyZaszyfrowane", "zaszyfrowane" },
            { "langOdczytowWBuforze", "Odczytów w buforze: " },
            { "langBladZegara", "błąd zegara" },
            { "langBrakZuzycia", "brak zużycia" },
            { "langNieprawidlowyNumerWodomierza", "Nieprawidłowy numer wodomierza." },
            { "langDodacCzyPoprawic", "Dodać mimo to? (Nie - popraw numer)" },
            { "langNiedozwolonyNumer", "Niedozwolony numer" },
            { "langZmianaRadiaUniemozliwiOdczyt", "Zmiana numeru radia uniemożliwi odczyt tego wodomierza." },
            { "langCzyNaPewnoOdblokowac", "Czy na pewno odblokować?" },
            { "langOdblokuj", "odblokuj" },
            { "langZablokuj", "zablokuj" },
            { "langEdytuj", "Edytuj" },

            // programming
            { "langWlaczProgramowanie", "WŁĄCZ PROGRAMOWANIE" },
            { "langWylaczProgramowanie", "WYŁĄCZ PROGRAMOWANIE" },
            { "langBlokadaProgramowania", "blokada programowania" },
            { "langBlokadaProgramowaniaPonizej10Lat", "blokada programowania: bateria poniżej 10 lat" },
            { "langOczekiwanieNaWcisnieciePrzycisku", "oczekiwanie na wciśnięcie przycisku" },
            { "langProgramowaniechWartoscWstecznego", "wartość przepływu wstecznego" },
            { "langAntifraudAlarmActivation", "aktywacja alarmu antyfraud" },
            { "langProgramowanieDodanoDoListy", "Dodano do listy:" },
            { "langProgramowanieNieMoznaDodac", "Nie można dodać: nr radia jest już na liście" },
            { "langProgramowanieNieMoznaDodacWodom", "Nie można dodać: nr wodomierza jest już na liście" },
            { "langLata", "Lata: " },
            { "langMiesiace", "Miesiące: " },

            // activation (Aktywacja)
            { "langAktywacjaProszeAktywowac", "W celu uzyskania indywidualnego klucza dla\r\ntego komputera należy skontaktować się\r\nz dostawcą oprogramowania i podać ID" },
            { "langAktywacjaWprowadzKlucz", "Wprowadź klucz" },
            { "langAktywacjaAnuluj", "Anuluj" },
            { "langAktywacjaDalej", "Dalej" },

            // meter form (formDodajWodomierz)
            { "langbtAkcjaDodajWodomierz", "Dodaj wodomierz" },
            { "langbtAkcjaZapiszZmiany", "Zapisz zmiany" },
            { "langlabID", "ID" },
            { "langlabImie", "Imię" },
            { "langlabNazwisko", "Nazwisko" },
            { "langlabUlica", "Ulica i nr domu" },
            { "langlabMiasto", "Miasto" },
            { "langlabNrRadia", "Nr Radia" },
            { "langlabNrWodomierza", "Nr Wodomierza" },
            { "langlabMieszkanie", "lokal" },
            { "langchAuto", "automatycznie powiększaj" },
            { "langlabInfo", "CW/ZW/Inne" },
            { "langbtCW", "CW" },
            { "langbtZW", "ZW" },
            { "langchNieWychodz", "Nie zamykaj formularza przy zapisie" },
            { "langbtPobierzUliiNrD", "Pobierz ulicę i numer domu z aktualnie zaznaczonego na liście" },
            { "langbtCzyscCalosc", "Wyczyść Formularz" },
            { "langbtPoprzedni", "Poprzedni" },
            { "langbtNastepny", "Następny" },
            { "langchZachowajDaneBudynku", "Po dodaniu rekordu zachowaj dane budynku dla następnego dodawania" },
            { "langchZapisujPoKazdejZmianie", "Zapisuj nowe dane na bieżąco na dysku" },
            { "langlabWprowadzonyNumerRadiaJuzJestObecny", "Wprowadzony nr radia jest już obecny na liście" },
            { "langlabWprowadzonyNumerWodomierzaJuzJestObecny", "Wprowadzony nr wodomierza jest już obecny na liście" },

            // readings columns (also the CSV headers of ZapiszBuforCSV)
            { "langgvListaRadioNR", "Radio NR" },
            { "langgvListaLitry", "Litry" },
            { "langgvListaCzasOdczytu", "Czas odczytu" },
            { "langgvListaQmax", "Qmax" },
            { "langgvListaWsteczny", "wsteczny" },
            { "langgvListaMagnes", "magnes" },
            { "langgvListaOptyka", "optyka" },
            { "langgvListaPlomba", "plomba" },
            { "langgvListaBateria", "bateria" },
            { "langgvListaAlarmy", "Alarmy" },
            { "langgvListaNapiecie", "napięcie" },
            { "langgvListaFraud", "fraud" },
            { "langgvListaLitryWsteczne", "litry wsteczne" },
            { "langgvListaMiesWsteczne", "miesiące wsteczne" },
            { "langgvListaCzasWModule", "czas w module" },
            { "langgvListaStyczen", "styczeń" },
            { "langgvListaLuty", "luty" },
            { "langgvListaMarzec", "marzec" },
            { "langgvListaKwiecien", "kwiecień" },
            { "langgvListaMaj", "maj" },
            { "langgvListaCzerwiec", "czerwiec" },
            { "langgvListaLipiec", "lipiec" },
            { "langgvListaSierpien", "sierpień" },
            { "langgvListaWrzesien", "wrzesień" },
            { "langgvListaPazdziernik", "październik" },
            { "langgvListaListopad", "listopad" },
            { "langgvListaGrudzien", "grudzień" },
            // frmMain: search for a meter (J10)
            { "langSzukajNumeru", "Numer wodomierza lub radia:" },
            { "langSzukajTytul", "Szukaj" },
            { "langNieZnalezionoNumeru", "Nie znaleziono: " },
        };

        private static readonly Dictionary<string, string> jezykEN = new Dictionary<string, string>
        {
            // frmMain: tab pages and the start tab
            { "langtabStart", "Start" },
            { "langtabOdczyt", "Reading" },
            { "langtabListy", "Lists" },
            { "langtabProgramowanie", "Programming" },
            { "langtabKonfiguracja", "Configuration" },
            { "langtabImport", "Import" },
            { "langtabAnalizy", "Analyses" },
            { "langtabOProgramie", "About" },
            { "langbtOpenPort", "Radio on" },
            { "langbtClosePort", "Radio off" },
            { "langbtCzyscBufor", "Delete readings" },
            { "langbtImportujListeDoOdczytow", "Import a list for reading" },
            { "langbtWczytajListeDoOdczytow", "Load a list for reading" },
            { "langgbRadioAktywnosc", "Radio activity" },
            { "langlabLicznikOdczytow", "Readings in buffer: 0" },
            { "langgrHasloSzyfrowaniaTransmisji", "Transmission encryption password" },
            { "langchHasloUstalone", "set" },
            { "langbtUstawHaslo", "Set password" },
            { "langgrZalogowanyUzytkownik", "Logged-in user" },
            { "langbtWyloguj", "Log out" },
            { "langbtTylkoAlarmy", "Show only\r\nalarms" },
            { "langbtWylaczFiltrOdczyty", "Turn off\r\nfilter" },

            // messages and captions
            { "langUwaga", "Warning" },
            { "langOperacjaNieudana", "Operation failed" },
            { "langFileISBusy", "The file is in use by another program" },
            { "langListaDoWczytania", "List to load" },
            { "langZaladowanoZBufora", "Loaded from the buffer saved:" },
            { "langListaNieBylaJeszczeZapisana", "The list has not been saved yet. Choose a file." },
            { "langNieMaUsunietych", "There are no deleted records to restore." },
            { "langNowaLista", "Create a new list?" },
            { "langNalezyZapisacObecna", "Save the current list first." },
            { "langZapisacZmiany", "Save the changes to the list?" },
            { "langAktualnaListaNiezapisana", "The current list is not saved. Close without saving?" },
            { "langCzyNapewnoUsunac", "Are you sure you want to delete?" },
            { "langNieWolnoUsuwacBezZapisu", "Records cannot be deleted from a list that has not been saved." },
            { "langCzyNapewnoWyczyscicBufor", "Are you sure you want to delete the readings from the buffer?" },
            { "langZrestartujProgram", "Restart the program to apply the settings." },
            { "langGdzieZapisacOdczyty", "Where to save the readings?" },
            { "langNowaListaZNieodczytanych", "New list of unread meters" },
            { "langOutlistedRadings", "Readings outside the list" },
            { "langPlaceToSaveOutlisted", "Where to save the readings outside the list?" },
            { "langWrongInstallation", "wrong installation" },
            { "langOdczytyZaszyfrowane", "encrypted" },
            { "langOdczytowWBuforze", "Readings in buffer: " },
            { "langBladZegara", "clock error" },
            { "langBrakZuzycia", "no consumption" },
            { "langNieprawidlowyNumerWodomierza", "Invalid meter number." },
            { "langDodacCzyPoprawic", "Add it anyway? (No - correct the number)" },
            { "langNiedozwolonyNumer", "Number not allowed" },
            { "langZmianaRadiaUniemozliwiOdczyt", "Changing the radio number will prevent reading this meter." },
            { "langCzyNaPewnoOdblokowac", "Are you sure you want to unlock?" },
            { "langOdblokuj", "unlock" },
            { "langZablokuj", "lock" },
            { "langEdytuj", "Edit" },

            // programming
            { "langWlaczProgramowanie", "START PROGRAMMING" },
            { "langWylaczProgramowanie", "STOP PROGRAMMING" },
            { "langBlokadaProgramowania", "programming locked" },
            { "langBlokadaProgramowaniaPonizej10Lat", "programming locked: battery below 10 years" },
            { "langOczekiwanieNaWcisnieciePrzycisku", "waiting for the button to be pressed" },
            { "langProgramowaniechWartoscWstecznego", "backflow value" },
            { "langAntifraudAlarmActivation", "antifraud alarm activation" },
            { "langProgramowanieDodanoDoListy", "Added to the list:" },
            { "langProgramowanieNieMoznaDodac", "Cannot add: the radio number is already on the list" },
            { "langProgramowanieNieMoznaDodacWodom", "Cannot add: the meter number is already on the list" },
            { "langLata", "Years: " },
            { "langMiesiace", "Months: " },

            // activation (Aktywacja)
            { "langAktywacjaProszeAktywowac", "To get an individual key for this computer,\r\ncontact the software supplier\r\nand give the ID" },
            { "langAktywacjaWprowadzKlucz", "Enter the key" },
            { "langAktywacjaAnuluj", "Cancel" },
            { "langAktywacjaDalej", "Next" },

            // meter form (formDodajWodomierz)
            { "langbtAkcjaDodajWodomierz", "Add meter" },
            { "langbtAkcjaZapiszZmiany", "Save changes" },
            { "langlabID", "ID" },
            { "langlabImie", "First name" },
            { "langlabNazwisko", "Last name" },
            { "langlabUlica", "Street and house no." },
            { "langlabMiasto", "City" },
            { "langlabNrRadia", "Radio no." },
            { "langlabNrWodomierza", "Meter no." },
            { "langlabMieszkanie", "flat" },
            { "langchAuto", "increment automatically" },
            { "langlabInfo", "HW/CW/Other" },
            { "langbtCW", "HW" },
            { "langbtZW", "CW" },
            { "langchNieWychodz", "Keep the form open after saving" },
            { "langbtPobierzUliiNrD", "Take the street and house no. from the row selected in the list" },
            { "langbtCzyscCalosc", "Clear form" },
            { "langbtPoprzedni", "Previous" },
            { "langbtNastepny", "Next" },
            { "langchZachowajDaneBudynku", "Keep the building data for the next record" },
            { "langchZapisujPoKazdejZmianie", "Save new data to disk at once" },
            { "langlabWprowadzonyNumerRadiaJuzJestObecny", "This radio number is already on the list" },
            { "langlabWprowadzonyNumerWodomierzaJuzJestObecny", "This meter number is already on the list" },

            // readings columns (also the CSV headers of ZapiszBuforCSV)
            { "langgvListaRadioNR", "Radio No." },
            { "langgvListaLitry", "Liters" },
            { "langgvListaCzasOdczytu", "Reading time" },
            { "langgvListaQmax", "Qmax" },
            { "langgvListaWsteczny", "backflow" },
            { "langgvListaMagnes", "magnet" },
            { "langgvListaOptyka", "optics" },
            { "langgvListaPlomba", "seal" },
            { "langgvListaBateria", "battery" },
            { "langgvListaAlarmy", "Alarms" },
            { "langgvListaNapiecie", "voltage" },
            { "langgvListaFraud", "fraud" },
            { "langgvListaLitryWsteczne", "backflow liters" },
            { "langgvListaMiesWsteczne", "backflow months" },
            { "langgvListaCzasWModule", "module time" },
            { "langgvListaStyczen", "January" },
            { "langgvListaLuty", "February" },
            { "langgvListaMarzec", "March" },
            { "langgvListaKwiecien", "April" },
            { "langgvListaMaj", "May" },
            { "langgvListaCzerwiec", "June" },
            { "langgvListaLipiec", "July" },
            { "langgvListaSierpien", "August" },
            { "langgvListaWrzesien", "September" },
            { "langgvListaPazdziernik", "October" },
            { "langgvListaListopad", "November" },
            { "langgvListaGrudzien", "December" },
            // frmMain: search for a meter (J10)
            { "langSzukajNumeru", "Meter or radio number:" },
            { "langSzukajTytul", "Search" },
            { "langNieZnalezionoNumeru", "Not found: " },
        };
    }
}
