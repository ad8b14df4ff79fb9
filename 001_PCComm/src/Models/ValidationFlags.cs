/*
 * Collects validation results as six problem flags plus a record count. OK is true only when every
 * flag is false, and ToString gives one Polish description per set flag, one per line, in field
 * order.
 */
using System.Collections.Generic;

namespace PCComm.Models
{
    public class ValidationFlags
    {
        /// <summary>
        /// Neither OK nor ToString reads this count.
        /// </summary>
        public long liczbaRekordow = 0;
        public bool duble = false;
        public bool rozjazd_zegara = false;
        public bool alarmy = false;
        public bool napiecie_ponizej_2_5V = false;
        public bool nie_wyzerowane = false;
        public bool brak_typu_wodomierza = false;

        public bool OK()
        {
            return !duble && !rozjazd_zegara && !alarmy && !napiecie_ponizej_2_5V && !nie_wyzerowane && !brak_typu_wodomierza;
        }

        public override string ToString()
        {
            List<string> result = new List<string>();
            if (duble) result.Add("zdublowane rekordy");
            if (rozjazd_zegara) result.Add("problem z czasem w modułach");
            if (alarmy) result.Add("obecne alarmy");
            if (napiecie_ponizej_2_5V) result.Add("napięcie poniżej 3,5V");
            if (nie_wyzerowane) result.Add("nie wyzerowane moduły");
            if (brak_typu_wodomierza) result.Add("brak typu cw/zw");

            // Returns an empty string when no flag is set.
            return string.Join("\n", result);
        }
    }
}
