using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using Common.Converters;
using PCComm.Frc;

namespace PCComm.Portal
{
    /// <summary>
    /// Download of readings from the HTTP portal API (readingsApiAddress with the X-Authorization value).
    /// </summary>
    public static class PortalReader
    {
        /// <summary>Readings of the given device signatures (ReadingsRequest) for the day.</summary>
        public static List<ZipFileReadings> GetReadings(DateTime dzienOdczytow, List<string> phrases, string folderNaBufory,
            string apiAddress, string xAuthorization)
        {
            return Pobierz(new ReadingsRequest(dzienOdczytow.ToString("yyyy-MM-dd HH:mm:ss"), phrases), folderNaBufory, apiAddress, xAuthorization);
        }

        /// <summary>Readings of the given hubs (LansenReadingsRequest) for the day.</summary>
        public static List<ZipFileReadings> GetPortalReadings(DateTime dzienOdczytow, List<string> hubIds, string folderNaBufory,
            string apiAddress, string xAuthorization, HubTypeEnum hubType)
        {
            // The hub type is already in the address (lansen, frc04http, kayon: Program.cs).
            return Pobierz(new LansenReadingsRequest(dzienOdczytow.ToString("yyyy-MM-dd HH:mm:ss"), hubIds), folderNaBufory, apiAddress, xAuthorization);
        }

        /// <summary>
        /// POSTs the request as JSON with the X-Authorization header; the answer is a zip of readings files,
        /// each one hex frame a line (length byte first) or an FRC receiver dump (.bin). One ZipFileReadings
        /// per file, its name as the subject.
        /// </summary>
        private static List<ZipFileReadings> Pobierz(object zapytanie, string folderNaBufory, string apiAddress, string xAuthorization)
        {
            var wynik = new List<ZipFileReadings>();
            string plikZip = Path.Combine(folderNaBufory, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".zip");
            string folder = plikZip + "_pliki";
            using (var json = new MemoryStream())
            using (var client = new WebClient())
            {
                new DataContractJsonSerializer(zapytanie.GetType()).WriteObject(json, zapytanie);
                client.Headers["X-Authorization"] = xAuthorization;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                File.WriteAllBytes(plikZip, client.UploadData(apiAddress, "POST", json.ToArray()));
            }
            ZipFile.ExtractToDirectory(plikZip, folder);
            foreach (string plik in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                List<byte[]> odczyty = Path.GetExtension(plik).ToLower() == ".bin"
                    ? FrcReader.ReadFromBinFile(plik)
                    : File.ReadLines(plik).Where(l => l.Trim().Length > 0).Select(l => PocketUtils.HexToByte(l.Trim())).ToList();
                var zip = new ZipFileReadings { MessageSubject = Path.GetFileNameWithoutExtension(plik), Readings = odczyty };
                zip.ReadingsFiles.Add(new ReadingsFile { FileName = Path.GetFileName(plik), ReadingsCount = odczyty.Count });
                wynik.Add(zip);
            }
            Directory.Delete(folder, true);
            File.Delete(plikZip);
            return wynik;
        }
    }
}
