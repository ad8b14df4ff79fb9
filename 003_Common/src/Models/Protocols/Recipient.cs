/*
 * Email contact with a name, a description and three boolean flags, all plain read-write
 * properties.
 */
namespace Common.Models.Protocols
{
    public class Recipient
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public bool SendDevices { get; set; }
        public bool ZPreceiver { get; set; }
        public bool ZPBasicReceiver { get; set; }
    }
}
