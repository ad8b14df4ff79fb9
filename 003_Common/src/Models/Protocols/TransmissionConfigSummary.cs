/*
 * One transmission setting combination with a count. Value equality covers all six properties,
 * Count included, so two summaries of the same settings with different counts are not equal.
 */
using System;
using Common.Models;

namespace Common.Models.Protocols
{
    public class TransmissionConfigSummary : IEquatable<TransmissionConfigSummary>
    {
        public string ModuleType { get; set; }

        public string Interval { get; set; }

        public string HoursRange { get; set; }

        public string Days { get; set; }

        public long Count { get; set; }
        public string Q3 { get; set; }

        public bool Equals(TransmissionConfigSummary other)
        {
            if (other == null)
            {
                return false;
            }

            return ModuleType == other.ModuleType
                && Interval == other.Interval
                && HoursRange == other.HoursRange
                && Days == other.Days
                && Count == other.Count
                && Q3 == other.Q3;
        }

        public override bool Equals(object obj)
        {
            // Routes object equality to the typed overload; any other type or null becomes null
            // there and yields false.
            return this.Equals(obj as TransmissionConfigSummary);
        }

        public override int GetHashCode()
        {
            // The hash starts from 17*23 and, for each field in Equals order, multiplies by 23 and
            // adds the field hash, with null strings counted as 0. Fields that are equal therefore
            // hash alike, which suits dictionaries and Distinct.
            return ((((((unchecked(17 * 23) + (ModuleType?.GetHashCode() ?? 0))
                * 23 + (Interval?.GetHashCode() ?? 0))
                * 23 + (HoursRange?.GetHashCode() ?? 0))
                * 23 + (Days?.GetHashCode() ?? 0))
                * 23 + Count.GetHashCode())
                * 23 + (Q3?.GetHashCode() ?? 0));
        }
    }
}
