using System;
using System.Security.Cryptography;
using System.Text;

namespace PCComm
{
    /// <summary>
    /// Encoding of the server mailbox password kept in the registry ("serverPassword", ZapiszRejestr):
    /// protected for the current Windows user (DPAPI) and written as Base64.
    /// </summary>
    public static class StringUtil
    {
        public static string Crypt(string tekst)
        {
            byte[] dane = ProtectedData.Protect(Encoding.UTF8.GetBytes(tekst), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(dane);
        }

        /// <summary>The reverse of Crypt.</summary>
        public static string Decrypt(string zaszyfrowany)
        {
            byte[] dane = ProtectedData.Unprotect(Convert.FromBase64String(zaszyfrowany), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(dane);
        }
    }
}
