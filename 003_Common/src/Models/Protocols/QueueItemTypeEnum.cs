/*
 * Kinds of queue item, numbered implicitly from zero in listed order.
 */
namespace Common.Models.Protocols
{
    public enum QueueItemTypeEnum
    {
        RegisterConfiguredModule,
        RemoveConfiguredModule,
        UpdateModuleInfo
    }
}
