/*
 * Declares a contract with one method that takes a string message to log.
 */
namespace SELTENIX.ERP.Int.BO
{
    public interface ILogger
    {
        void Log(string message);
    }
}
