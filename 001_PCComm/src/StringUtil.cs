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
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(tekst), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>The reverse of Crypt.</summary>
        public static string Decrypt(string zaszyfrowany)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(zaszyfrowany), null, DataProtectionScope.CurrentUser));
        }
    }
}
