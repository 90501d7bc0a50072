using System.Data;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Reads a CSV file into a table (the input of ImportujDataTable).
    /// </summary>
    public interface IDataConverterFromCsvFileToDataTable
    {
        DataTable Convert(string fileName);
    }
}
