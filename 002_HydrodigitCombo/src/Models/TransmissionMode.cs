/*
 * Gives None the code 0 and numbers seven operations 1 to 7, among them authorization, firmware,
 * product-code and serial reads, and IR port closing.
 */
namespace HydrodigitCombo.Models
{
    public enum TransmissionMode
    {
         None = 0,
         Authorization = 1,
         ReadFW = 2,
         ReadProductCode = 3,
         ReadSerial = 4,
         AesPasswordConfiguration = 5,
         LoraEnable = 6,
         IrPortClosing = 7,
    }
}
