// Stand-in for the version strings that the CR95HF reader wrapper (vendor SDK, not in the
// repository) reports for its DLL and the reader's MCU. With no reader they stay "0.0", below the
// minimum MyNFCCommand.ValidVersionForReading accepts; CR95HFClass.CR95HF_Connect sets those of a
// connected reader.
namespace IwmTx5.Utils
{
    public static class Globals
    {
        public static string dllVer = "0.0";
        public static string mcuVer = "0.0";
    }
}
