/*
 * Holds fixed lookup tables that tie Device values to text labels, plus two small data classes.
 * Each list entry pairs one Device value with one label, so a device can own many entries.
 * Q3Amount pairs a Q3 label with a decimal and renders both as text, and Recipient is a plain
 * settable record.
 */
using ProtocolsDatabase.DataBase;
using System.Collections.Generic;

namespace ProtocolsDatabase.Model
{
    /// <summary>
    /// Being static, its lists are built once, on first use, and the same instances are shared
    /// across the program. List is mutable, so a change made by one caller is seen by all.
    /// </summary>
    public static class Dictionaries
    {
        /// <summary>
        /// Several entries share Device.TX1_1 and differ only in label, so a device value alone
        /// does not pick one entry here; the label does. The third argument is true for every TX
        /// entry and for the Hydrodigit one.
        /// </summary>
        public static List<Item> Devices { get; } = new List<Item> {
            new Item(Device.Hydrodigit, "HYDRODIGIT - S1", true),
			new Item(Device.Hydrodigit_Combo_S1, "HYDRODIGIT COMBO-S1", false),
			new Item(Device.Hydrodigit_Combo_M1, "HYDRODIGIT COMBO-M1", false),
            new Item(Device.Hydrosonic, "HYDROSONIC", false),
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
            new Item(Device.TX5, "TX5", true)
        };

        /// <summary>
        /// Entries are grouped by device, and each group passes true as the third argument at most
        /// once. For TX5, TX1_1, TX3 and TX4 that is the first entry, and for Hydrodigit the
        /// second. Both Combo groups and Hydrosonic pass it nowhere. TX3 and TX4 use identical
        /// labels, so a label alone is ambiguous.
        /// </summary>
        public static List<Item> Ankiety { get; } = new List<Item> {
            new Item(Device.Hydrodigit, "Walk-By - 6-20 / pon.-niedz. / 120 sek.", false),
            new Item(Device.Hydrodigit, "Walk-By - 6-20 / pon.-niedz. / 60 sek.", true),
			new Item(Device.Hydrodigit_Combo_S1, "Walk By + Lora ON", false),
			new Item(Device.Hydrodigit_Combo_S1, "0-24 / pon.niedz. / 240 sek. konfiguracja Bmetering + Lora Off", false),
			new Item(Device.Hydrodigit_Combo_S1, "Walk By - pon.-niedz. / 120 s. Lora OFF", false),
			new Item(Device.Hydrodigit_Combo_M1, "Walk By + Lora ON", false),
			new Item(Device.Hydrodigit_Combo_M1, "0-24 / pon.niedz. / 240 sek. konfiguracja Bmetering + Lora Off", false),
			new Item(Device.Hydrodigit_Combo_M1, "Walk By - pon.-niedz. / 120 s. Lora OFF", false),

			new Item(Device.TX5, "Walk-By - 6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX5, "Walk-By - 6-18 / pon.- pt. / 120 sek.", false),
            new Item(Device.TX5, "Walk-By - 6-18 / pon. - sob. / 180 sek.", false),
            new Item(Device.TX5, "Walk-By - 6-18 / pon. - niedz. / 240 sek.", false),
            new Item(Device.TX5, "24/7 - 0-24 / pon. - niedz. / 300 sek.", false),

            new Item(Device.TX1_1, "6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX1_1, "6-18 / pon.- pt. / 120 sek.", false),
            new Item(Device.TX1_1, "6-18 / pon.- sob. / 200 sek.", false),
            new Item(Device.TX1_1, "0-24 / pon.- niedz. / 240 sek.", false),

            new Item(Device.TX3, "6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX3, "6-18 / pon.- pt. / 120 sek.", false),
            new Item(Device.TX3, "6-18 / pon.- sob. / 120 sek.", false),
            new Item(Device.TX3, "0-24 / pon.- niedz. / 240 sek.", false),

            new Item(Device.TX4, "6-18 / pon.- pt. / 60 sek.", true),
            new Item(Device.TX4, "6-18 / pon.- pt. / 120 sek.", false),
            new Item(Device.TX4, "6-18 / pon.- sob. / 120 sek.", false),
            new Item(Device.TX4, "0-24 / pon.- niedz. / 240 sek.", false),

            new Item(Device.Hydrosonic, "Standard", false)
        };

        /// <summary>
        /// Uses the two-argument Item constructor. Values are text with a comma decimal mark, so
        /// sorting them as strings would put "10" before "2,5". They are listed in rising numeric
        /// order within each device instead.
        /// </summary>
        public static List<Item> Q3 { get; } = new List<Item> {
            new Item(Device.TX1_1, "1,6"),
            new Item(Device.TX1_1, "2,5"),
            new Item(Device.TX1_1, "4,0"),

            new Item(Device.TX5, "1,6"),
            new Item(Device.TX5, "2,5"),
            new Item(Device.TX5, "4,0"),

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
            
            new Item(Device.Hydrodigit, "2,5"),
            new Item(Device.Hydrodigit, "4,0"),
            
            new Item(Device.Hydrodigit_Combo_S1, "2,5"),
            new Item(Device.Hydrodigit_Combo_S1, "4,0"),
            
            new Item(Device.Hydrodigit_Combo_M1, "2,5"),
            new Item(Device.Hydrodigit_Combo_M1, "4,0"),
            new Item(Device.Hydrodigit_Combo_M1, "6,3"),
            new Item(Device.Hydrodigit_Combo_M1, "10"),
            new Item(Device.Hydrodigit_Combo_M1, "16"),
            new Item(Device.Hydrodigit_Combo_M1, "25")
        };
    }

    /// <summary>
    /// Pairs a Q3 label with a decimal amount; both properties stay settable after construction.
    /// </summary>
    public class Q3Amount
    {
        public Q3Amount(string q3Value, decimal amount)
        {
            Q3Value = q3Value;
            Amount = amount;
        }

        public string Q3Value { get; set; }
        public decimal Amount { get; set; }

        /// <summary>
        /// Shows the label followed by the amount in parentheses. For example, Q3Value "2,5" with
        /// Amount 3 gives "2,5 (3)". The amount follows the current culture's number format.
        /// </summary>
        public override string ToString()
        {
            return $"{Q3Value} ({Amount})";
        }
    }

    /// <summary>
    /// Plain mutable record with no validation: until set, Id is 0, the strings are null and both
    /// flags are false.
    /// </summary>
    public class Recipient
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public bool SendDevices { get; set; }
        public bool ZPreceiver { get; set; }
    }
}
