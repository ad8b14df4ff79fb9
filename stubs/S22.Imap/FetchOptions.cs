// Stand-in for the S22.Imap library (not served by NuGet here): the IMAP client is handed on to MailKit.
namespace S22.Imap
{
    /// <summary>
    /// What GetMessage returns: Normal = the whole message with its attachments, NoAttachments = without them.
    /// </summary>
    public enum FetchOptions
    {
        Normal,
        NoAttachments
    }
}
