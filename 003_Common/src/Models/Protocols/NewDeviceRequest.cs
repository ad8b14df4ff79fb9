/*
 * Carries the eight text fields of a device configuration request. They are the same fields
 * HydrolinkConfiguration stores besides its Id, CreationDate and ProtocolId.
 */
namespace Common.Models.Protocols
{
    public class NewDeviceRequest
    {
        /// <summary>
        /// All parameters are strings in property order, so swapping two arguments still compiles
        /// and silently puts values into the wrong fields.
        /// </summary>
        public NewDeviceRequest(string radioNo, string watermeterNo, string cwZw, string moduleType, string interval, string hoursRange, string days, string q3)
        {
            this.RadioNo = radioNo;
            this.WatermeterNo = watermeterNo;
            this.CwZw = cwZw;
            this.ModuleType = moduleType;
            this.Interval = interval;
            this.HoursRange = hoursRange;
            this.Days = days;
            this.Q3 = q3;
        }

        public string RadioNo { get; set; }

        public string WatermeterNo { get; set; }

        public string CwZw { get; set; }

        public string ModuleType { get; set; }

        public string Interval { get; set; }

        public string HoursRange { get; set; }

        public string Days { get; set; }

        public string Q3 { get; set; }

    }
}
