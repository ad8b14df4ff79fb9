namespace Common.Utils
{
    /// <summary>
    /// Imported with "using static" by frmMain.8.cs. Nothing of the current code is clearly its own
    /// (the helpers frmMain.8.cs calls without a class name come from Common.Converters.PocketUtils).
    /// </summary>
    public static class Utils
    {
    }
}
