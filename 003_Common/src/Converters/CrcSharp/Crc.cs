namespace Common.Converters.CrcSharp
{
    /// <summary>
    /// Bitwise CRC calculation for any width from 1 to 64 bits described by <see cref="CrcParameters"/>.
    /// </summary>
    public class Crc
    {
        private readonly CrcParameters parameters;
        private readonly ulong mask;
        private readonly ulong topBit;

        public Crc(CrcParameters parameters)
        {
            this.parameters = parameters;
            // C# takes only the low six bits of a ulong shift count, so 1UL << 64 would give 1 and
            // a mask of 0; width 64 is handled separately. Width 16 gives 0xFFFF.
            mask = parameters.Width >= 64 ? ulong.MaxValue : (1UL << parameters.Width) - 1;
            topBit = 1UL << (parameters.Width - 1);
        }

        public ulong CalculateAsNumeric(byte[] data)
        {
            ulong crc = parameters.InitialValue & mask;
            foreach (byte b in data)
            {
                ulong value = parameters.ReflectIn ? Reflect(b, 8) : b;
                for (int bit = 7; bit >= 0; bit--)
                {
                    bool inputBit = ((value >> bit) & 1) != 0;
                    // The top bit is read before the shift drops it; XORed with the input bit, it
                    // decides whether the polynomial is applied.
                    bool crcBit = (crc & topBit) != 0;
                    crc = (crc << 1) & mask;
                    if (inputBit ^ crcBit)
                        crc ^= parameters.Polynomial & mask;
                }
            }
            if (parameters.ReflectOut)
                crc = Reflect(crc, parameters.Width);
            return (crc ^ parameters.XorOutValue) & mask;
        }

        private static ulong Reflect(ulong value, int width)
        {
            ulong result = 0;
            for (int i = 0; i < width; i++)
                if (((value >> i) & 1) != 0)
                    result |= 1UL << (width - 1 - i);
            return result;
        }
    }
}
