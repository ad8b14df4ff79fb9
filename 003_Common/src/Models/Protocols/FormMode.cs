/*
 * Form modes, numbered implicitly from zero in the order listed.
 */
namespace Common.Models.Protocols
{
    public enum FormMode
    {
        New,
        Edit,
        edit_new,
        edit
    }
}
