/*
 * Lists three QR code variants as plain named constants.
 */
namespace PCComm.Controls
{
    using QRCoder;
    using System.Windows.Forms;

    public enum QrType
    {
        Pairs20,
        Pairs40,
        OnlyModules20
    }
}
