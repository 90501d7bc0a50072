namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Creates the CSV converter of towTowar data (see CsvConverter).
    /// </summary>
    public class ConverterProviderDlaTowarowFactory : IConverterProviderFactory
    {
        public object Create()
        {
            return new CsvConverter("Towary", "Towar");
        }
    }
}
