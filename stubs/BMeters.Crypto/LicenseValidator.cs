// Stand-in for the maker's licence library BMeters.Crypto (not available). It records nothing and
// grants nothing: the program's own activation check (registry ActivationKey against Deszyfruj(numerID))
// stays the only one in force.
using BMeters.Crypto.Enums;

namespace BMeters.Crypto
{
    public static class LicenseValidator
    {
        /// <summary>
        /// Called after a successful activation (Aktywacja.btDalej_Click), which ignores the result.
        /// The stand-in does nothing.
        /// </summary>
        public static void CreateActivationSetAfterActivation(SoftwareType softwareType)
        {
        }
    }
}
