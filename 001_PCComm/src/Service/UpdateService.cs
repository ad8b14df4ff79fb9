using System;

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

        public void Update()
        {
            throw new NotImplementedException("pending: J39");
        }
    }
}
