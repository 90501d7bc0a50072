/*
 * Fiscal command that prints a day report for a cash register and cashier.
 */
namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalDayReportCommand : IBusinessFiscalCommand {
        void PrintDayReport(string cashRegNr, string cashier);
    }
}
