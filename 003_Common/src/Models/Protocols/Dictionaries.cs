/*
 * Static lookup tables for device choices: the device list, the per-device Ankiety schedule
 * options and the per-device Q3 values. Each entry is an Item that ties a Device to a display text
 * and a sixtySeconds flag, and Item.ToString returns that text. Q3Amount pairs a Q3 text with a
 * decimal amount. HydrolinkConfiguration is one module configuration that compares by content.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Protocols
{
    public static class Dictionaries
    {
        /// <summary>
        /// Several entries share Device.TX1_1 and differ only in their label, so Device alone does
        /// not identify an entry. The flag is true for every entry here except the Hydrodigit Combo
        /// and Hydrosonic ones. The lists are created once per process and have no setter, but
        /// their contents can still be changed.
        /// </summary>
        public static List<Item> Devices { get; } = new List<Item>()
        {
            new Item(Device.Hydrodigit, "HYDRODIGIT - S1", true),
            new Item(Device.Hydrodigit_Combo_S1, "HYDRODIGIT COMBO-S1"),
            new Item(Device.Hydrodigit_Combo_M1, "HYDRODIGIT COMBO-M1"),
            new Item(Device.Hydrosonic, "HYDROSONIC"),
            new Item(Device.TX1_1, "TX1.1", true),
            new Item(Device.TX1_1, "TX1.1 2016", true),
            new Item(Device.TX1_1, "TX1.1 2017", true),
            new Item(Device.TX1_1, "TX1.1 2018", true),
            new Item(Device.TX1_1, "TX1.1 2019", true),
            new Item(Device.TX1_1, "TX1.1 2020", true),
            new Item(Device.TX1_1, "TX1.1 2021", true),
            new Item(Device.TX1_1, "TX1.1 2022", true),
            new Item(Device.TX1_1, "TX1.1 2023", true),
            new Item(Device.TX1_1, "TX1.1 2024", true),
            new Item(Device.TX1_1, "TX1.1 2025", true),
            new Item(Device.TX1_1, "TX1.1 IP68", true),
            new Item(Device.TX1_1, "TX1.1 REGENEROWANE 2024", true),
            new Item(Device.TX1_1, "TX1.1 REGENEROWANE 2025", true),
            new Item(Device.TX3, "TX3", true),
            new Item(Device.TX4, "TX4", true),
            new Item(Device.TX5, "TX5", true),
        };


        /// <summary>
        /// Each text gives an hour range, the days (in Polish abbreviations) and an interval in
        /// seconds, e.g. "6-18 / pon.- pt. / 60 sek." Where the flag is set, it marks exactly one
        /// 60-second option per device. The Combo and Hydrosonic entries have no flagged option,
        /// and Hydrodigit's flagged 60-second entry follows its unflagged 120-second one.
        /// </summary>
        public static List<Item> Ankiety { get; } = new List<Item>()
        {
            new Item(Device.Hydrodigit,       "Walk-By - 6-20 / pon.-niedz. / 120 sek.", false),
            new Item(Device.Hydrodigit,       "Walk-By - 6-20 / pon.-niedz. / 60 sek.", true),
            new Item(Device.Hydrodigit_Combo_S1, "Walk By + Lora ON"),
            new Item(Device.Hydrodigit_Combo_S1, "0-24 / pon.niedz. / 240 sek. konfiguracja Drareza + Lora Off"),
            new Item(Device.Hydrodigit_Combo_S1, "Walk By - pon.-niedz. / 120 s. Lora OFF"),
            new Item(Device.Hydrodigit_Combo_S1, "Walk By - pon.-niedz. / 6-18, 120 s. Lora ON - Drareza"),
            new Item(Device.Hydrodigit_Combo_M1, "Walk By + Lora ON"),
            new Item(Device.Hydrodigit_Combo_M1, "0-24 / pon.niedz. / 240 sek. konfiguracja Drareza + Lora Off"),
            new Item(Device.Hydrodigit_Combo_M1, "Walk By - pon.-niedz. / 120 s. Lora OFF"),

            new Item(Device.TX5,              "Walk-By - 6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX5,              "Walk-By - 6-18 / pon.- pt. / 120 sek."),
            new Item(Device.TX5,              "Walk-By - 6-18 / pon. - sob. / 180 sek."),
            new Item(Device.TX5,              "Walk-By - 6-18 / pon. - niedz. / 240 sek."),
            new Item(Device.TX5,              "24/7 - 0-24 / pon. - niedz. / 300 sek."),
            new Item(Device.TX5,              "Uniwersalny - 6-18 / pon. - niedz. /120 sek. historia: Tak"),
            new Item(Device.TX1_1,            "6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX1_1,            "6-18 / pon.- pt. / 120 sek."),
            new Item(Device.TX1_1,            "6-18 / pon.- sob. / 200 sek."),
            new Item(Device.TX1_1,            "0-24 / pon.- niedz. / 240 sek."),
            new Item(Device.TX1_1,            "6-18 / pon.- niedz. / 240 sek."),
            new Item(Device.TX3,              "6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX3,              "6-18 / pon.- pt. / 120 sek."),
            new Item(Device.TX3,              "6-18 / pon.- sob. / 120 sek."),
            new Item(Device.TX3,              "6-18 / pon.- niedz. / 240 sek."),
            new Item(Device.TX3,              "0-24 / pon.- niedz. / 240 sek."),
            new Item(Device.TX4,              "6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX4,              "6-18 / pon.- pt. / 120 sek."),
            new Item(Device.TX4,              "6-18 / pon.- sob. / 120 sek."),
            new Item(Device.TX4,              "6-18 / pon.- niedz. / 240 sek."),
            new Item(Device.TX4,              "0-24 / pon.- niedz. / 240 sek."),
            new Item(Device.Hydrosonic,       "Standard"),
        };

        /// <summary>
        /// Q3 values are kept as text with a comma decimal separator. The same text, such as "2,5",
        /// repeats for several devices, so a lookup has to match both Device and Value to find one
        /// entry.
        /// </summary>
        public static List<Item> Q3 { get; } = new List<Item>()
        {
            new Item(Device.TX1_1,       "1,6"),
            new Item(Device.TX1_1,       "2,5"),
            new Item(Device.TX1_1,       "4,0"),
            new Item(Device.TX5,      "1,6"),
            new Item(Device.TX5,       "2,5"),
            new Item(Device.TX5,       "4,0"),
            new Item(Device.TX3, "2,5"),
            new Item(Device.TX3, "4,0"),
            new Item(Device.TX3, "6,3"),
            new Item(Device.TX3, "10"),
            new Item(Device.TX3, "16"),
            new Item(Device.TX3, "25"),
            new Item(Device.TX4, "40"),
            new Item(Device.TX4, "63"),
            new Item(Device.TX4, "100"),
            new Item(Device.TX4, "160"),
            new Item(Device.TX4, "250"),
            new Item(Device.TX4, "400"),
            new Item(Device.Hydrosonic, "2,5"),
            new Item(Device.Hydrosonic, "4,0"),
            new Item(Device.Hydrosonic, "6,3"),
            new Item(Device.Hydrosonic, "10"),
            new Item(Device.Hydrosonic, "16"),
            new Item(Device.Hydrodigit,       "2,5"),
            new Item(Device.Hydrodigit,       "4,0"),
            new Item(Device.Hydrodigit_Combo_S1, "2,5"),
            new Item(Device.Hydrodigit_Combo_S1, "4,0"),
            new Item(Device.Hydrodigit_Combo_M1, "2,5"),
            new Item(Device.Hydrodigit_Combo_M1, "4,0"),
            new Item(Device.Hydrodigit_Combo_M1, "6,3"),
            new Item(Device.Hydrodigit_Combo_M1, "10"),
            new Item(Device.Hydrodigit_Combo_M1, "16"),
            new Item(Device.Hydrodigit_Combo_M1, "25"),
        };
    }

    /// <summary>
    /// One dictionary entry; the fields are plain read-write properties.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// sixtySeconds defaults to false, which is why most Ankiety and all Q3 entries leave it
        /// out.
        /// </summary>
        public Item(Device device, string value, bool sixtySeconds = false)
        {
            this.Device = device;
            this.Value = value;
            this.sixtySeconds = sixtySeconds;
        }

        public bool sixtySeconds { get; set; }
        public Device Device { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Returning Value means any control or string conversion that goes through ToString shows
        /// the label rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>
    /// Links a Q3 text to a decimal amount.
    /// </summary>
    public class Q3Amount
    {
        public Q3Amount(string q3Value, decimal amount)
        {
            this.Q3Value = q3Value;
            this.Amount = amount;
        }

        public string Q3Value { get; set; }
        public decimal Amount { get; set; }

        public override string ToString()
        {
            // For example, Q3Value "2,5" with Amount 10 gives "2,5 (10)"; the amount is formatted
            // with the current culture.
            return string.Format("{0} ({1})", Q3Value, Amount);
        }
    }

    /// <summary>
    /// One stored module configuration, tied to a protocol through ProtocolId.
    /// </summary>
    public class HydrolinkConfiguration
    {
        public long Id { get; set; }

        /// <summary>
        /// Set to the moment of construction unless assigned; Equals ignores it.
        /// </summary>
        public DateTime CreationDate { get; set; } = DateTime.Now;

        public long ProtocolId { get; set; }

        public string RadioNo { get; set; }

        public string WatermeterNo { get; set; }

        public string CwZw { get; set; }

        public string ModuleType { get; set; }

        public string Interval { get; set; }

        public string HoursRange { get; set; }

        public string Days { get; set; }

        public string Q3 { get; set; }

        /// <summary>
        /// Two configurations are equal when ProtocolId and all eight text fields match; Id and
        /// CreationDate are ignored, so rows with different Ids but the same settings compare
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as HydrolinkConfiguration;
            if (other == null)
            {
                return false;
            }

            return other.ProtocolId == ProtocolId &&
                   other.WatermeterNo == WatermeterNo &&
                   other.RadioNo == RadioNo &&
                   other.CwZw == CwZw &&
                   other.ModuleType == ModuleType &&
                   other.Interval == Interval &&
                   other.HoursRange == HoursRange &&
                   other.Days == Days &&
                   other.Q3 == Q3;
        }

        /// <summary>
        /// Shows only the radio number, so two different configurations with the same RadioNo print
        /// alike.
        /// </summary>
        public override string ToString()
        {
            return this.RadioNo;
        }
    }
}
