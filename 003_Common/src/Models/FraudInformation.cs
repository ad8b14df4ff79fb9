/*
 * Pairs a fraud kind with its text; the constructor sets both, and both remain writable.
 */
using System;

namespace Common.Models
{
    public class FraudInformation
    {
        public FraudInformation(FraudType type, string text)
        {
            this.Type = type;
            this.Text = text;
        }

        public FraudType Type { get; set; }
        public string Text { get; set; }
       
    }
}
