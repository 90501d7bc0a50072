/*
 * Base contract for fiscal commands, each bound to the FiscalPrinter it targets.
 */
using SELTENIX.ERP.Fiskal.Interfaces;
namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalCommand {
        FiscalPrinter FiscalPrinter { get; set; }
    }
}
