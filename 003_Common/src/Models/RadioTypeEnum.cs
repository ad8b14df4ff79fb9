/*
 * Radio types with explicit values one and two; no member is zero.
 */
namespace Common.Models {
    public enum RadioTypeEnum {
            rfmRx2 = 0x01,
            rfmRx3 = 0x02
    }
}
