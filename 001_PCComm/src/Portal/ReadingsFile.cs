namespace PCComm.Portal
{
    /// <summary>
    /// One readings file of a downloaded zip (line receiver): its name (hub id is the third '_' part,
    /// Program.cs ReadFromPortal) and how many readings it held.
    /// </summary>
    public class ReadingsFile
    {
        public string FileName { get; set; }
        public int ReadingsCount { get; set; }
    }
}
