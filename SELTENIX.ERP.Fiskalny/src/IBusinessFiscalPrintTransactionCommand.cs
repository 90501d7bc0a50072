/*
 * Fiscal command that prints one fiscal transaction and returns a success flag.
 */
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalPrintTransactionCommand : IBusinessFiscalCommand {
        bool PrintTransaction(FiscalTransaction transaction);
    }
}
