/*
 * Import tally: Total starts at zero and the string list starts empty.
 */
using System.Collections.Generic;

namespace Common.Models
{
    public class RecordsImportResult
    {
        public long Total { get; set; }
        public List<string> CatchedObservables = new List<string>();
        public RecordsImportResult()
        {
            this.Total = 0;
        }


    }
}
