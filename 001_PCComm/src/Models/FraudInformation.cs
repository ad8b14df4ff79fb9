/*
 * Pairs a FraudType category with descriptive text, both set by the constructor and still
 * writable.
 */
using PCComm.Common;
using System;

namespace PCComm.Models
{
    public enum FraudType
    {
        Open, Qmax, ReverseFlow, Leakage, Burst, EmptyPipe, Freezing, NFC, Magnetic, Optic, Battery
    }

    public class FraudInformation
    {
        public FraudInformation(FraudType type, string text)
        {
            Type = type;
            Text = text;
        }

        public FraudType Type { get; set; }
        public string Text { get; set; }
    }
}
