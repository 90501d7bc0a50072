/*
 * A business-level fiscal printer exposing its device and returning command interfaces by type.
 */
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalPrinter {
        FiscalPrinter FiscalPrinter { get; set; }
        T QueryInterface<T>() where T: class, IBusinessFiscalCommand;
    }
}
