/*
 * Unknown comes first, so it is the enum's default value.
 */
namespace PCComm.Models
{
    public enum Manufacturer
    {
        Unknown, Amber, Engelmann, FlowDisplay, Bmeters
    }
}
