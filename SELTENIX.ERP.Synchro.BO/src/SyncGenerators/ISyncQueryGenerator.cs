namespace SELTENIX.ERP.Synchro.BO.SyncGenerators
{
    /// <summary>
    /// Interfejs generatora zapytania synchronizacyjnego
    /// </summary>
    public interface ISyncQueryGenerator
    {
        /// <summary>
        /// Table name held by the generator; the query methods take the table name as a parameter
        /// as well, so a caller can pass a value other than this property.
        /// </summary>
        string TableName { get; set; }

        /// <summary>
        /// Tworzy zapytanie zwracające ilość rekordów do synchronizacji
        /// </summary>
        /// <param name="uidColumnName">Nazwa kolumny z UID</param>
        /// <param name="uidColumnNameS">Nazwa sekwencji UID</param>
        string MakeCountQuery(string tableName, string uidColumnName, string uidColumnNameS, System.DateTime startDateTime, string where);

        /// <summary>
        /// Tworzy zapytanie zwracające dane do synchronizacji
        /// </summary>
        /// <param name="uidColumnName">Nazwa kolumny z UID</param>
        /// <param name="uidColumnNameS">Nazwa sekwencji UID</param>
        /// <param name="procedureName">Nazwa procedury lub funkcji do wykonania w celu zwrócenia danych</param>
        string MakeDataQuery(string tableName, string uidColumnName, string uidColumnNameS, int page, int recordsCountOnPage, System.DateTime startDateTime, string where, string procedureName);
    }
}
