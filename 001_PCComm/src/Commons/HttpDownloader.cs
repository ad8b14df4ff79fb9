/*
 * Downloads one URI to a local file and reports success as a bool instead of throwing.
 */
using PCComm.Commons;
using System;

namespace PCComm.Commons
{
    public static class HttpDownloader
    {
        public static bool DownloadFile(Uri uri, string filename)
        {
            using (var client = new NewWebClient())
            {
                try
                {
                    // Any exception is caught: its message goes to the console and false is
                    // returned.
                    client.DownloadFile(uri, filename);
                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return false;
                }
            }
        }
    }
}
