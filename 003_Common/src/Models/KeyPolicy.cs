namespace Common.Models
{
    /// <summary>
    /// Global - dotyczy każdego urządzenia każdego typu
    /// Individual - przypisany dla konkretnego urządzenia
    /// Additional - dodatkowy klucz dla urządzenia typu TX3
    /// </summary>
    public enum KeyPolicy
    {
        /// <summary>
        /// Global is 0, so an unset policy reads as Global.
        /// </summary>
        Global,
        Individual,
        Additional
    }
}
