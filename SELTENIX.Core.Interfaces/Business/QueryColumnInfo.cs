namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A property of a business type as a lookup query reads it: the type's table, the table's key
    /// column and the SQL expression of the property over a row of the table, where {0} stands for
    /// the row's prefix (empty: the query's own columns; e.g. "j.": a joined row of the table).
    /// </summary>
    public partial class QueryColumnInfo
    {
        public QueryColumnInfo(string name, string tableName, string keyColumnName, string columnExpression)
        {
            Name = name;
            TableName = tableName;
            KeyColumnName = keyColumnName;
            ColumnExpression = columnExpression;
        }

        public string Name { get; private set; }
        public string TableName { get; private set; }
        public string KeyColumnName { get; private set; }
        public string ColumnExpression { get; private set; }

        /// <summary>The property's expression over a row with the given prefix (e.g. "j.", or "").</summary>
        public string MakeExpression(string rowPrefix)
        {
            return string.Format(ColumnExpression, rowPrefix ?? "");
        }
    }
}
