// Stand-in for the S22.Imap library (not served by NuGet here): the IMAP client is handed on to MailKit.
namespace S22.Imap
{
    /// <summary>
    /// How the client logs in. Only Login (the IMAP LOGIN command) is used by the program.
    /// </summary>
    public enum AuthMethod
    {
        Login
    }
}
