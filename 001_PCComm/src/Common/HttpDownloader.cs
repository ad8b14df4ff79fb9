/*
 * Downloads a URL to a local file through a WebClient subclass that allows TLS 1.1 and 1.2 and
 * sends a fixed User-Agent.
 */
using System;
using System.Net;

namespace PCComm.Common
{
    public static class HttpDownloader
    {
        public static bool DownloadFile(Uri uri, string filename)
        {           
            var newWC = new NewWebClient();
            try
            {
                newWC.DownloadFile(uri, filename);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and returned as false instead of being
                // thrown.
                System.Console.WriteLine(ex.Message);
                return false;
            }
        }
    }

    public class NewWebClient : WebClient
    {
        public NewWebClient()
        {
            // This setting is process-wide, so it also applies to later connections.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;

            this.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 8.0)");
        }
    }
}
