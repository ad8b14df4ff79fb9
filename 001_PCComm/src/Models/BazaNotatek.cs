/*
 * In-memory note list keyed on five strings: id, nrRadio, wodomierz, ulica and nr. Add skips a
 * record whose key already exists, so Get's single-match lookup holds for records added through
 * it.
 */
using System.Collections.Generic;
using System.Linq;

namespace PCComm.Models
{
    public class BazaNotatek
    {
        private List<RekordNotatka> notatki;

        public BazaNotatek()
        {
            notatki = new List<RekordNotatka>();
        }

        /// <summary>
        /// notatka and reczny are not part of the key, so a repeat Add with a new note is dropped
        /// and the first note stays.
        /// </summary>
        public void Add(string id, string nrRadio, string wodomierz, string ulica, string nr, string notatka, string reczny)
        {
            if (notatki.Any(x => x.id == id && x.nrRadio == nrRadio && x.wodomierz == wodomierz && x.ulica == ulica && x.nr == nr))
            {
                return;
            }
            else
            {
                notatki.Add(new RekordNotatka() { 
                    id = id, 
                    nrRadio = nrRadio,
                    wodomierz = wodomierz,
                    ulica = ulica,
                    nr = nr,
                    notatka = notatka,
                    reczny = reczny
                });
            }
        }

        /// <summary>
        /// Returns null when no record matches; comparisons are ordinal and case-sensitive.
        /// </summary>
        public RekordNotatka Get(string id, string nrRadio, string wodomierz, string ulica, string nr)
        {
            return notatki.SingleOrDefault(x => x.id == id && x.nrRadio == nrRadio && x.wodomierz == wodomierz && x.ulica == ulica && x.nr == nr);
        }
    }

    public class RekordNotatka
    {
        public string id;
        public string nrRadio;
        public string wodomierz;
        public string ulica;
        public string nr;
        public string notatka;
        public string reczny;
    }

    public class UidWIthPhrase
    {
        public uint Uid { get; set; }
        public string Phrase { get; set; }
        public ulong Count { get; set; }
    }
}
