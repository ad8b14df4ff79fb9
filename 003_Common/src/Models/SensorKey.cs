/*
 * Pairs a sensor number with a byte key; the constructor and UpdateKey store the given array
 * reference, not a copy.
 */
namespace Common.Models
{
    public class SensorKey
    {
        public string SensorNo = "00000000";
        public byte[] Key { get; private set; } = new byte[16];

        public SensorKey(string sensor, byte[] key_)
        {
            SensorNo=sensor;
            Key = key_;
        }

        public void UpdateKey(byte[] key)
        {
            Key = key;
        }
    }
}
