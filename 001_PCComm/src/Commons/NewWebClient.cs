/*
 * Wraps WebClient so that each new instance sets process-wide TLS and certificate rules and adds a
 * fixed User-Agent header.
 */
using System.Net;
using System.Net.Security;

namespace PCComm.Commons
{
    public class NewWebClient : WebClient
    {
        public NewWebClient()
        {
            // This is assigned globally, so it affects every request in the process: certificates
            // pass only when SslPolicyErrors is None.
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

            // Force TLS 1.1 or higher
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");
        }
    }
}
