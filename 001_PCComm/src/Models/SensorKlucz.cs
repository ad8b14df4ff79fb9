/*
 * Pairs a sensor number with a key array; the constructor replaces both defaults, storing the
 * caller's array reference.
 */
namespace PCComm.Models
{
    public class SensorKlucz
    {
        public string SensorNo = "00000000";
        public byte[] Key = new byte[16];

        public SensorKlucz(string sensor, byte[] key_)
        {
            SensorNo = sensor;
            Key = key_;
        }
    }
}
