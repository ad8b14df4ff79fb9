/*
 * Maps queue item kinds to Polish action labels for add, remove and update; any other value,
 * including an undefined enum number, yields an empty string.
 */
using Common.Models.Protocols;

namespace Common.Extensions
{
    public static class EnumExtensions
    {
        public static string StringValue(this QueueItemTypeEnum value)
        {
            switch (value)
            {
                case QueueItemTypeEnum.RegisterConfiguredModule:
                    return "Dodaj";
                case QueueItemTypeEnum.RemoveConfiguredModule:
                    return "Usuń";
                case QueueItemTypeEnum.UpdateModuleInfo:
                    return "Aktualizuj";
                default:
                    return "";
            }
        }
    }
}
