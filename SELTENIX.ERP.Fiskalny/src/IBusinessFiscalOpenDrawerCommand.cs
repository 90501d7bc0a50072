/*
 * Fiscal command that opens the cash drawer on the bound printer.
 */
namespace SELTENIX.ERP.Fiskalny {
    public interface IBusinessFiscalOpenDrawerCommand : IBusinessFiscalCommand {
        void OpenDrawer();
    }
}
