/*
 * Wraps one FormMode in a public field whose initial value is the enum's zero value.
 */
namespace Common.Models.Protocols
{
    public class NewProtocolFormMode
    {
        public FormMode mode;
    }
}
