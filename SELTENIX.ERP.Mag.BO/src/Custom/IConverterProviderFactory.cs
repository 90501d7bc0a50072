namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Creates the converter of one business type's data (towTowar, konKontrahent); callers cast it
    /// to the conversion they need (IDataConverterFromCsvFileToDataTable,
    /// IDataConverterFromXmlToCsvFile).
    /// </summary>
    public interface IConverterProviderFactory
    {
        object Create();
    }
}
