/*
 * Pairs a number string with an index list that starts empty, not null.
 */
using System.Collections.Generic;

namespace PCComm.Models
{
    public class NrWodomierzaZIndeksami
    {
        public string numer;
        public List<int> indeksy = new List<int>();
    }
}
