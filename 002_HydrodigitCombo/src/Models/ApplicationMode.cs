/*
 * Assigns integer codes 0 to 3 to four modes, such as enabling LoRa and erasing alarms.
 */
namespace HydrodigitCombo.Models
{
    public enum ApplicationMode : int
    {
        EnableLora = 0,
        AesPasswordConfiguration = 1,
        EraseAlarms = 2,
        Ignore5ltFlow = 3,
    }
}
