/*
 * Computes an 8-bit CRC over a slice of a byte array, taking each byte least significant bit first
 * from a zero start with reflected polynomial 0x8C.
 */
namespace HydrodigitCombo.Helpers
{
   public static class CRC
   {
      public static byte Calculate (int ofs, int len, byte[] array)
      {
         byte crc = 0, data;
         // Covers indices ofs through ofs+len-1; a len of zero or less skips the loop and returns
         // 0.
         for(int i = ofs; i <= ofs+len-1; i++)
         {
             data = array[i];
             for (int j = 8; j >= 1; j--)
             {
                 byte sum = (byte)((crc ^ data) & 0x01);
                 crc >>= 1;
                 if(sum > 0)
                     crc ^= 0x8C;
                 data >>= 1;
             }
         }
         return crc;
      }
   }
}
