namespace SELTENIX.ERP.Konwertery.SubiektGT
{
    /// <summary>
    /// Converter reading the program's SQL Server database.
    /// </summary>
    public class ConverterFromSubiektGT : ConverterBase
    {
        public SqlDataSourceParameters SqlServerParameters
        {
            get { return (SqlDataSourceParameters)DataSource; }
        }
    }
}
