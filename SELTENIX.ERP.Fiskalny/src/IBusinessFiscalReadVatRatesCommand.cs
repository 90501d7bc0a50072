/*
 * Fiscal command that returns the printer's VAT rates through the referenced array.
 */
namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalReadVatRatesCommand : IBusinessFiscalCommand {
        void ReadVatRates(ref string[] vatRates);
    }
}
