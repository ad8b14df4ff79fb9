/*
 * Keeps sensor keys in a list. GetAll returns that same list object rather than a copy, so
 * HydrosonicDecoder searches it by SensorNo, and any edit made through it changes this store.
 */
using Common.Models;
using System.Collections.Generic;

namespace PCComm.Commons
{
    public class AesKeysList
    {
        List<SensorKey> KeysList = new List<SensorKey>();


        /// <summary>
        /// Throws ArgumentOutOfRangeException when indeks is negative or not less than Count.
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
