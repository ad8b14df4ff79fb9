/*
 * Assigns integer codes 0 to 4 to five message categories, Important through Error.
 */
namespace HydrodigitCombo.Models
{
    public enum MessageType : int
    {
       Important = 0,
       LessImportant = 1,
       Normal = 2,
       Warning = 3,
       Error = 4,
    }
}
