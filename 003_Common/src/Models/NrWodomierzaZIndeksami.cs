/*
 * Pairs a number string with an integer index list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Common.Models
{
    public class NrWodomierzaZIndeksami
    {
        public string numer;
        public List<int> indeksy = new List<int>();
    }
}
