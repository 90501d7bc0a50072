namespace SELTENIX.ERP.Konwertery
{
    /// <summary>
    /// Parameters of the place a converter reads its data from (folder, file, SQL Server, Access).
    /// </summary>
    public interface IDataSource
    {
    }
}
