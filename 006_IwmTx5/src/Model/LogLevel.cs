/*
 * Four log severities: information, warning, error and success.
 */
namespace IwmTx5.Model
{
    public enum LogLevel
    {
        Information,
        Warning,
        Error,
        Success
    }
}
