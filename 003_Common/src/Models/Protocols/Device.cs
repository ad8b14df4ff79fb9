/*
 * Device models, numbered implicitly from zero in declaration order.
 */
namespace Common.Models.Protocols
{
    public enum Device
    {
        Hydrodigit,
        Hydrodigit_Combo_S1,
        Hydrodigit_Combo_M1,
        Hydrosonic,
        TX5,
        TX1_1,
        TX3,
        TX4
    }
}
