/*
 * Import summary: a total starting at zero and a string list starting empty, so callers can add
 * without null checks.
 */
using System.Collections.Generic;

namespace PCComm.Models
{
    public class RecordsImportResult
    {
        public RecordsImportResult()
        {
            Total = 0;
        }

        public long Total { get; set; }

        public List<string> CatchedObservables = new List<string>();
    }
}
