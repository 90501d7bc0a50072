/*
 * Distinguishes logged receipt printing (0) from other fiscal operations (1).
 */
namespace SELTENIX.ERP.Mag.Client.Commands
{
    public enum FiscalLogTypeEnum
    {
        PrintReceipt = 0,
        FiscalOperation = 1,
    }
}
