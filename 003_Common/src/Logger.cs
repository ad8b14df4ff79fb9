/*
 * Static logger that writes to one file per day. Initialize stores the directory (by default
 * BMeters\Logs under the common application data folder) and the file prefix. Each LogInfo,
 * LogWarning or LogError call then rebuilds the file name from today's date and appends one line
 * holding the level, a millisecond timestamp and the message. A write that fails is retried up to
 * ten times, 100 ms apart, and then dropped without an error.
 */
using System;
using System.IO;
using System.Threading;

namespace Common
{
    public static class Logger
    {
        private static string filePrefix;
        private static string logDir;
        private static string logFileName;

        /// <summary>
        /// Must run before any Log call, because Log passes logDir and filePrefix to Path.Combine
        /// without checking them.
        /// </summary>
        public static void Initialize(string filenamesprefix = "hydrolink_", string logDirectory = null)
        {
            if (logDirectory == null)
            {
                logDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\Logs";
            }

            logDir = logDirectory;
            FileHelper.CreateDirectoryIfNotExists(logDirectory);

            filePrefix = filenamesprefix;
        }

        public static void LogInfo(string text, params object[] args)
        {
            Log("INFO", text, args);
        }

        public static void LogWarning(string text, params object[] args)
        {
            Log("WARN", text, args);
        }

        public static void LogError(string text, params object[] args)
        {
            Log("ERROR", text, args);
        }

        private static void Log(string level, string text, object[] args)
        {
            // The name is rebuilt on every call, so lines written after midnight go to the next
            // day's file.
            InitializeFileName();

            int iter = 0;
            int max = 10;
            while (iter < max)
            {
                iter++;
                try
                {

                    // Write the string to a file.  
                    string toWrite = level.PadRight(5) + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + " " + ((args == null || args.Length == 0) ? text : string.Format(text, args)) + Environment.NewLine;
                    // The level is padded to five characters so "INFO " and "WARN " line up with
                    // "ERROR"; string.Format runs only when args are given, so a message with
                    // braces and no args is written as is.
                    File.AppendAllText(logFileName, toWrite);
                    FileHelper.GrantAccess(logFileName);
                }
                catch
                {
                    // co jeżeli nie uda się zapisać? trudno
                    if (iter < max)
                    {
                        // The sleep happens only when another attempt remains; after the tenth
                        // failure the loop ends at once.
                        Thread.Sleep(100);
                        // jeszcze raz
                    }

                    continue;
                }

                // Reached only after a successful append, ending the retries.
                break;
            }
        }

        private static void InitializeFileName()
        {
            // With the default prefix the file is named like hydrolink_yyyy_MM_dd.log inside
            // logDir.
            logFileName = Path.Combine(logDir, filePrefix + DateTime.Now.ToString("yyyy_MM_dd") + ".log");        
        }
    }
}
