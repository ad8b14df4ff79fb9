/*
 * Meter makers that GetManufacturer can report; Unknown, value zero, is its fallback.
 */
namespace Common.Models {
    public enum Manufacturer {
		Unknown,
		Amber,
		Engelmann,
		FlowDisplay,
		Bmeters,
    }
}
