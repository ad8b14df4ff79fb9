namespace Common.Models.Protocols
{
    public enum OperationResultCode
    {
        /// <summary>
        /// OK is 0, so an unset result reads as success.
        /// </summary>
        OK,
        DocumentNrAlreadyExistsError,
        Error,
        Undetermined,
        NoRecord
    }
}
