namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Creates the CSV converter of konKontrahent data (see CsvConverter).
    /// </summary>
    public class ConverterProviderDlaKontrahentowFactory : IConverterProviderFactory
    {
        public object Create()
        {
            return new CsvConverter("Kontrahenci", "Kontrahent");
        }
    }
}
