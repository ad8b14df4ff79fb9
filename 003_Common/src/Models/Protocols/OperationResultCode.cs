/*
 * Operation outcomes; OK is zero, the enum's default, and the others follow in declaration order.
 */
namespace Common.Models.Protocols
{
    public enum OperationResultCode
    {
        OK,
        DocumentNrAlreadyExistsError,
        Error,
        Undetermined,
        NoRecord,
        ok,
        endpoint_inactive_or_out_of_date,
        protocols_item_id_openned,
        database_error,
        DataUpdated
    }
}
