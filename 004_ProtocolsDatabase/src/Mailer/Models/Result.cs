namespace ProtocolsDatabase.Mailer.Models
{
    /// <summary>
    /// Outcome of one SendMail.SendMailWithFiles call; Error comes with the exception text in
    /// SendMailResponse.message.
    /// </summary>
    public enum Result
    {
        OK,
        Error
    }
}
