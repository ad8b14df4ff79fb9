/*
 * Groups an unsigned 32-bit Uid with a phrase and a 64-bit count.
 */
using System;

namespace Common.Models
{
    public class UidWIthPhrase
    {
        public System.UInt32 Uid { get; set; }
        public string Phrase { get; set; }
        public ulong Count { get; set; }
    }
}
