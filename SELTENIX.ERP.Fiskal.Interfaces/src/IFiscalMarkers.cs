namespace SELTENIX.ERP.Fiskal.Interfaces
{
    /// <summary>
    /// Common marker of the clock setters (IFiscalRTCValueSet, IFiscalRTCIntervalSet): the client
    /// opens its clock command for a protocol that has it, then asks which setter it is.
    /// </summary>
    public interface IFiscalRTCSetProvider
    {
    }

    /// <summary>
    /// The protocol honours FiscalTransaction.PrintDocumentNumber.
    /// </summary>
    public interface IFiscalParamPrintDocumentNumber
    {
    }

    /// <summary>
    /// The protocol honours FiscalTransaction.PrintDocNumberAsBarcode.
    /// </summary>
    public interface IFiscalParamPrintDocumentNumberAsBarcode
    {
    }

    /// <summary>
    /// The protocol honours FiscalTransaction.PrintDiscounts.
    /// </summary>
    public interface IFiscalParamPrintDiscounts
    {
    }
}
