namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>Wartość kolumny wiersza wyniku (DataRow albo DataRowView); DBNull - null.</summary>
        public static object Get(this object row, string columnName)
        {
            return row.Get<object>(columnName);
        }
    }
}
