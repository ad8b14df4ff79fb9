/*
 * Fraud kinds; the first ten have explicit values 0 to 9, and later members continue from 10.
 */
namespace Common.Models
{
    public enum FraudType
    {
        Open = 0,
        Qmax = 1,
        ReverseFlow = 2,
        Leakage = 3,
        Burst = 4,
        EmptyPipe = 5,
        Freezing = 6,
        NFC = 7,
        Magnetic = 8,
        Optic = 9,
        Battery,
        Backflow,
        BackFlow,
        Magneto,
        MonthsBackFlow,
        Temperature,
        DateAfterCoverRemoval,
        Reset,
    }
}
