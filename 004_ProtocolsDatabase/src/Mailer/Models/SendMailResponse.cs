/*
 * Outcome of one mail send, with error text.
 */
namespace ProtocolsDatabase.Mailer.Models
{
    public class SendMailResponse
    {
        public Result result = Result.OK;
        public string message = "";
    }
}
