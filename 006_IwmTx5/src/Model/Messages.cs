/*
 * Holds the texts shown to the user for reader, version, password, read and write outcomes as
 * public static strings in one static class, so callers refer to them by field name; a few are in
 * English and the rest in Polish.
 */
namespace IwmTx5.Model
{
    public static class Messages
    {
        /// <summary>
        /// These are static fields but not const or readonly, so any code can reassign a message at
        /// runtime and every later reader of the field sees the new text.
        /// </summary>
        public static string ReaderNotConnected = "NFC reader not connected";

        public static string VersionsMismatch = "Wrong version of DLL or MCU";

        public static string WrongPassword = "Nieprawidłowe hasło";

        public static string ReadingProblem = "Problem z odczytem";

        public static string Data = "Dane";

        public static string AllDataWasRead = "Odczytano komplet danych";

        public static string Error = "Błąd";

        public static string ParsingFail = "Błąd parsowania";

        public static string WriteFail = "Błąd zapisu";

        public static string SelectWatermeterType = "Wybierz typ wodomierza";

        public static string SelectQmaxValue = "Wybierz wartość Qmax";

        public static string WriteOk = "Zapis poprawny";


        public static string PwdError = "Błąd hasła";

        public static string BlockFail = "Blokowanie nieudane";

        public static string BlockOk = "Blokada NFC aktywna";

        public static string DateAndTimeUpdated = "Zaktualizowano datę i czas w module";

        public static string ParametersConfigurationOk = "Zaktualizowano parametry pracy";

        public static string InitializationError = "Błąd inicjalizacji komunikacji";
    }
}
