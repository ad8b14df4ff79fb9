namespace PCComm.Utils
{
    /// <summary>
    /// Imported with "using static" by frmMain.8.cs. Nothing of the current code is clearly its own.
    /// </summary>
    public static class TableUtils
    {
    }
}
