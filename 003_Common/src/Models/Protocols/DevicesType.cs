/*
 * Device categories with explicit numeric values zero through two.
 */
namespace Common.Models.Protocols
{
    public enum DevicesType
    {
        allocators = 0,
        watermeters = 1,
        heatmeters = 2,
    };
}
