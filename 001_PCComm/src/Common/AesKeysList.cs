/*
 * Holds SensorKey entries in insertion order so keys can be cleared, appended and read back by
 * position.
 */
using Common.Models;
using System.Collections.Generic;

namespace PCComm.Common
{
    public class AesKeysList
    {
        private List<SensorKey> KeysList = new List<SensorKey>();

        /// <summary>
        /// Throws ArgumentOutOfRangeException when indeks is negative or not below Count.
        /// </summary>
        public byte[] Key(int indeks)
        {
            return KeysList[indeks].Key;
        }

        public void Clear()
        {
            KeysList.Clear();
        }

        public void Add(SensorKey item)
        {
            KeysList.Add(item);
        }

        public List<SensorKey> GetAll()
        {
            return KeysList;
        }

        public long Count()
        {
            return KeysList.Count;
        }
    }
}
