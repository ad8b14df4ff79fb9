/*
 * Flat record for one protocol: public read-write properties only, with no validation or logic.
 */
using System;

namespace Common.Models.Protocols
{
    public class Protocol
    {
        /// <summary>
        /// Nullable, so a protocol can exist with no id value at all.
        /// </summary>
        public long? id { get; set; }
        public DateTime CzasDodania { get; set; }
        public string NrDokumentu { get; set; }
        public string Zamawiajacy { get; set; }
        public string Wykonawca { get; set; }
        public string NrZamowienia { get; set; }
        public string Ankieta { get; set; }
        public string RodzajUrzadzenia { get; set; }
        public string WersjaUrzadzenia { get; set; }
        public string WodomierzRodzajBaterii { get; set; }
        public string WodomierzPrzeplywQ3 { get; set; }
        public string WodomierzDesign { get; set; }
        public string WodomierzBlaszka { get; set; }
        public string ZS { get; set; }
        public Int64 Ilosc { get; set; }
        public string NazwaListy15t { get; set; }
        public string NazwaPlikuOdczytowego { get; set; }
        public string Uzytkownik { get; set; }
        /// <summary>
        /// Both timestamps are non-nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime CzasZapisaniaPlikow { get; set; }
        public DateTime CzasWyslaniaEmailow { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// Kept as text, unlike the Int64 Ilosc, so it can hold values that are not numbers.
        /// </summary>
        public string IloscZDokumentow { get; set; }
        public string Pracownik { get; set; }

    }
}
