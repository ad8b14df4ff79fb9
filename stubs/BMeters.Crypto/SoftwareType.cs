// Stand-in for the maker's licence library BMeters.Crypto (not available): only the enum value the
// program names (Aktywacja.cs, btDalej_Click).
namespace BMeters.Crypto.Enums
{
    public enum SoftwareType
    {
        Hydrolink
    }
}
