using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace PCComm.Service
{
    /// <summary>
    /// Program update at shutdown (frmMain_FormClosing, option chUpdateCheck): checks the patch address
    /// for the language and installs a newer version into the program's data folder.
    /// </summary>
    public class UpdateService
    {
        private readonly string folder;
        private readonly string patchAddress;
        private readonly string programName;
        private readonly bool legacyOS;
        private readonly Func<string, string> ed;
        private readonly Version version;

        public UpdateService(string folder, string patchAddress, string programName, bool legacyOS, Func<string, string> ed, Version version)
        {
            this.folder = folder;
            this.patchAddress = patchAddress;
            this.programName = programName;
            this.legacyOS = legacyOS;
            this.ed = ed;
            this.version = version;
        }

        /// <summary>
        /// The patch address serves a text file: the newest version in line 1 and the address of its
        /// installer in line 2. A newer installer is saved into the folder and started when the user agrees.
        /// </summary>
        public void Update()
        {
            try
            {
                if (!legacyOS) ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                using (WebClient klient = new WebClient())
                {
                    string[] linie = klient.DownloadString(patchAddress).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    Version nowa = new Version(linie[0].Trim());
                    if (nowa <= version || MessageBox.Show(programName + " " + nowa, ed("langUwaga"), MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                    string plik = Path.Combine(folder, programName + "_" + nowa + Path.GetExtension(linie[1].Trim()));
                    klient.DownloadFile(linie[1].Trim(), plik);
                    Process.Start(plik);
                }
            }
            catch (Exception ex)
            {
                Common.Logger.LogError("update: " + ex.Message);
            }
        }
    }
}
