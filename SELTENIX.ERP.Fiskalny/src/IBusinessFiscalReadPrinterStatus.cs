/*
 * Fiscal command that fills the given printer status object from the device.
 */
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalReadPrinterStatus : IBusinessFiscalCommand {
        void ReadPrinterStatus(ref IFiscalPrinterStatus status);
    }
}
