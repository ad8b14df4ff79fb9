using System.Text;
using Common.Extensions;
using Xunit;

namespace PCComm.Tests
{
    public class CrcTests
    {
        [Fact]
        public void CrcIbmSdlcOfCheckStringIsX25CheckValueLowByteFirst()
        {
            byte[] crc = Encoding.ASCII.GetBytes("123456789").CRC_IBM_SDLC();

            Assert.Equal(new byte[] { 0x6E, 0x90 }, crc);
        }
    }
}
