namespace SELTENIX.ERP.Konwertery
{
    /// <summary>
    /// Parameters of a source read from a single file.
    /// </summary>
    public class FileDataSourceParameters : IDataSource
    {
        public string FileName { get; set; }
    }
}
