/*
 * In-memory note store: BazaNotatek keeps RekordNotatka entries keyed by five string fields.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Models
{
    public class BazaNotatek
    {
        List<RekordNotatka> notatki = null;
        public BazaNotatek()
        {
            notatki = new List<RekordNotatka>();
        }

        public void Add(string id, string nrRadio, string wodomierz, string ulica, string nr, string notatka, string reczny)
        {
            // notatka and reczny are not part of the key, so a second Add with the same key and
            // new text is dropped and the first note stays.
            if (!notatki.Any(x => x.id == id && x.nrRadio == nrRadio && x.wodomierz == wodomierz && x.ulica == ulica && x.nr == nr))
            {
                notatki.Add(new RekordNotatka()
                {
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

        public RekordNotatka Get(string id, string nrRadio, string wodomierz, string ulica, string nr)
        {
            // Returns null when no note matches; because Add keeps keys unique and the list is
            // private, SingleOrDefault does not find two matches.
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
}
