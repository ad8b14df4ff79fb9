/*
 * Fetches one day's binary reading files over HTTP and splits them into frames. GetReadings
 * downloads the day's index.txt into a dated folder under the common application data folder.
 * FileNamesToDownload then picks the listed files whose name prefix matches a phrase, and each
 * downloaded file goes through ReadFromBinFile. A failed index download gives an empty list, and a
 * file that fails to download is left out.
 */
using PCComm.Commons;
using Common.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PCComm.Frc
{
    public static class FrcReader
    {
        /// <summary>
        /// The date, formatted as yyyy-MM-dd, names both the remote subfolder and the local one, so
        /// calls for the same day share one local folder.
        /// </summary>
        public static List<FileReadings> GetReadings(DateTime date, List<string> phrases, string frcHttpAddress)
        {
            List<FileReadings> frcReadings = new List<FileReadings>();
            var day = date.ToString("yyyy-MM-dd");
            var indexFileName = "index.txt";
            var localDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\BMeters\Frc\Hydrolink";
            InitDir(localDir);
            var localDirForDate = Path.Combine(localDir, day);
            InitDir(localDirForDate);

            var indexPath = Path.Combine(localDir, day, indexFileName);

            var httpDir = frcHttpAddress + "/" + day;

            if (HttpDownloader.DownloadFile(new Uri(httpDir + "/" + indexFileName), indexPath))
            {

                var allFilesList = FileNamesToDownload(httpDir, localDirForDate, phrases, indexPath);

                foreach (var fileDetails in allFilesList)
                {
                    if (HttpDownloader.DownloadFile(new Uri(fileDetails.Item1), fileDetails.Item2))
                    {
                        var readingsInFile = ReadFromBinFile(fileDetails.Item2);
                        frcReadings.Add(new FileReadings() { FileName = fileDetails.Item3, Readings = readingsInFile });

                    }
                }
            }
            return frcReadings;
        }
        /// <summary>
        /// Each record is a check byte equal to length + 1, then the length, then that many data
        /// bytes. Records whose check fails are dropped, and good ones are stored from the length
        /// byte on. For example, 0B 0A followed by 10 data bytes form a 12-byte record, which is
        /// stored as 11 bytes.
        /// </summary>
        public static List<byte[]> ReadFromBinFile(string plik)
        {
            List<byte[]> frames = new List<byte[]>();
            try
            {
                byte[] bytesFromFile = File.ReadAllBytes(plik);
                while (bytesFromFile.Length != 0)
                {
                    //read data and get length
                    byte ile = bytesFromFile[1];
                    // Stops at a record whose stated length is not less than the number of bytes
                    // left; frames found so far are still returned.
                    if (bytesFromFile.Length <= ile) break; //malformed file

                    byte[] pakiet = PocketUtils.subArray(bytesFromFile, 0, ile + 2);
                    bytesFromFile = PocketUtils.subArray(bytesFromFile, ile + 2, (bytesFromFile.Length - ile - 2));

                    //if end was ok
                    if (pakiet[0] == pakiet[1] + 1)
                    {
                        frames.Add(PocketUtils.subArray(pakiet, 1, pakiet.Length - 1)); // add subarray with <length><data>
                    }
                };
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return frames;
        }
        /// <summary>
        /// Returns (remote URL, full local path, file name) for each listed file. The name is the
        /// text after "FILE:" on its line, and it is kept when its part before the first '_' equals
        /// a phrase, ignoring case. For example, "FILE:abc_1.bin" with phrase "ABC" gives
        /// "abc_1.bin".
        /// </summary>
        private static List<Tuple<string, string, string>> FileNamesToDownload(string httpDir, string localDirForDate, List<string> phrases, string indexFile)
        {
            List<Tuple<string, string, string>> answer = new List<Tuple<string, string, string>>();

            string[] lines = System.IO.File.ReadAllLines(indexFile);
            // Full path with exactly one trailing separator, so the prefix test below cannot
            // accept a sibling folder whose name merely starts with the same text.
            var baseDir = Path.GetFullPath(localDirForDate).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;

            foreach (var line in lines)
            {
                var i = line.IndexOf("FILE:");
                if (i > -1)
                {
                    var fileName = line.Substring(i + 5, line.Length - i - 5);
                    if (phrases.Contains(fileName.Split('_')[0], StringComparer.InvariantCultureIgnoreCase))
                    {
                        var localPath = Path.GetFullPath(Path.Combine(localDirForDate, fileName));
                        // A name such as "..\x.bin" resolves outside the date folder and is
                        // skipped.
                        if (!localPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                            continue;
                        answer.Add(new Tuple<string, string, string>(httpDir + "/" + fileName, localPath, fileName));
                    }
                }
            };
            return answer;
        }
        private static void InitDir(string dir)
        {
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
        }

    }
    public class FileReadings
    {
        public string FileName { get; set; }
        public List<byte[]> Readings { get; set; }
    }

}
