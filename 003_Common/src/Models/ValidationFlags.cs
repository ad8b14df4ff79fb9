/*
 * Collects the outcome of validating imported records as a record count and seven public boolean
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Models
{
    public class ValidationFlags
    {
        public long liczbaRekordow;

        /// <summary>
        /// True only when all seven flags are false; liczbaRekordow plays no part.
        /// </summary>
        public bool OK()
        {
            return !duble &&
                !rozjazd_zegara &&
                !alarmy &&
                !napiecie_ponizej_2_5V &&
                !nie_wyzerowane &&
                !brak_typu_wodomierza &&
                !data_erorr;
        }

        public bool duble;
        public bool rozjazd_zegara;
        public bool alarmy;
        public bool napiecie_ponizej_2_5V;
        public bool nie_wyzerowane;
        public bool brak_typu_wodomierza;
        public bool data_erorr;

        public override string ToString()
        {
            var sb = new List<string>();
            if (duble)
            {
                sb.Add("zdublowane rekordy");
            }

            if (rozjazd_zegara)
            {
                sb.Add("problem z czasem w modułach");
            }
            if (alarmy)
            {
                sb.Add("obecne alarmy");
            }
            if (napiecie_ponizej_2_5V)
            {
                sb.Add("napięcie poniżej 3,5V");
            }
            if (nie_wyzerowane)
            {
                sb.Add("nie wyzerowane moduły");
            }
            if (brak_typu_wodomierza)
            {
                sb.Add("brak typu cw/zw");
            }
            if (data_erorr)
            {
                sb.Add("moduły z błędem interpretacji danych");
            }

            // The labels follow the fixed order of the checks above, e.g. duble and alarmy give
            // "zdublowane rekordy\nobecne alarmy"; no flags set give an empty string.
            return String.Join("\n", sb);
        }

    }
}
