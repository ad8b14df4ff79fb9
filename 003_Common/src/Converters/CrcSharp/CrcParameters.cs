namespace Common.Converters.CrcSharp
{
    /// <summary>
    /// Parameters of a CRC algorithm in the usual Rocksoft model: width in bits, polynomial,
    /// initial value, final XOR value and whether input bytes and the result are reflected.
    /// </summary>
    public class CrcParameters
    {
        public int Width { get; private set; }
        public ulong Polynomial { get; private set; }
        public ulong InitialValue { get; private set; }
        public ulong XorOutValue { get; private set; }
        public bool ReflectIn { get; private set; }
        public bool ReflectOut { get; private set; }

        public CrcParameters(int width, ulong polynomial, ulong initialValue, ulong xorOutValue, bool reflectIn, bool reflectOut)
        {
            Width = width;
            Polynomial = polynomial;
            InitialValue = initialValue;
            XorOutValue = xorOutValue;
            ReflectIn = reflectIn;
            ReflectOut = reflectOut;
        }
    }
}
