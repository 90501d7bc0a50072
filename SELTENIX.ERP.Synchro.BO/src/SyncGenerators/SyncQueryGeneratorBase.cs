using System;

namespace SELTENIX.ERP.Synchro.BO.SyncGenerators
{
    /// <summary>
    /// Wspólna część generatorów: rekordy tabeli zmienione po dacie startu, czytane przez
    /// złączenie z tabelą, która trzyma datę ostatniej modyfikacji rekordu (JoinSql). Strona 0
    /// oznacza całość, strona n (od 1) to rekordy (n - 1) * ilość + 1 .. n * ilość w kolejności
    /// modyfikacji i klucza.
    /// </summary>
    public abstract class SyncQueryGeneratorBase : ISyncQueryGenerator
    {
        public string TableName { get; set; }

        /// <summary>
        /// Złączenie z tabelą dat modyfikacji pod aliasem m ({0} tabela, {1} kolumna UID,
        /// {2} druga kolumna klucza lub null).
        /// </summary>
        protected abstract string JoinSql(string tableName, string uidColumnName, string uidColumnNameS);

        private string FromWhere(string tableName, string uidColumnName, string uidColumnNameS, DateTime startDateTime, string where)
        {
            return String.Format("from dbo.{0} with (nolock) {1} where m.DataOstatniejModyfikacji > '{2}' {3}",
                tableName, JoinSql(tableName, uidColumnName, uidColumnNameS), startDateTime.ToString(SyncDataXmlCreatorCommand.DateFormat), where);
        }

        public string MakeCountQuery(string tableName, string uidColumnName, string uidColumnNameS, DateTime startDateTime, string where)
        {
            return "select count(*) " + FromWhere(tableName, uidColumnName, uidColumnNameS, startDateTime, where);
        }

        public string MakeDataQuery(string tableName, string uidColumnName, string uidColumnNameS, int page, int recordsCountOnPage, DateTime startDateTime, string where, string procedureName)
        {
            string keys = String.IsNullOrEmpty(uidColumnNameS) ? tableName + "." + uidColumnName : tableName + "." + uidColumnName + "," + tableName + "." + uidColumnNameS;
            string function = String.IsNullOrEmpty(procedureName) ? "Generated" + tableName + "GetXml" : procedureName;
            string select = String.Format("dbo.{0}({1}) AS DaneXML ", function, keys);
            if (page == 0)
                return "select " + select + FromWhere(tableName, uidColumnName, uidColumnNameS, startDateTime, where);

            return String.Format(@"
WITH dane AS
(
    SELECT ROW_NUMBER() OVER(ORDER BY m.DataOstatniejModyfikacji,{0}) AS RowNum
           ,{1}{2}
)
SELECT DaneXML
FROM dane
WHERE RowNum BETWEEN ({3} - 1) * {4} + 1 AND {3} * {4}
", keys, select, FromWhere(tableName, uidColumnName, uidColumnNameS, startDateTime, where), page, recordsCountOnPage);
        }
    }

    /// <summary>
    /// Podmioty (kontrahenci, kontakty, urzędy, pracownicy): data modyfikacji z wspPodmiot.
    /// </summary>
    public class PodmiotQueryGenerator : SyncQueryGeneratorBase
    {
        protected override string JoinSql(string tableName, string uidColumnName, string uidColumnNameS)
        {
            return String.Format("inner join dbo.wspPodmiot m with (nolock) on m.IdPodmiotu = {0}.{1}", tableName, uidColumnName);
        }
    }

    /// <summary>
    /// Przedmioty (towary): data modyfikacji z wspPrzedmiot.
    /// </summary>
    public class PrzedmiotQueryGenerator : SyncQueryGeneratorBase
    {
        protected override string JoinSql(string tableName, string uidColumnName, string uidColumnNameS)
        {
            return String.Format("inner join dbo.wspPrzedmiot m with (nolock) on m.IdPrzedmiotu = {0}.{1}", tableName, uidColumnName);
        }
    }

    /// <summary>
    /// Słowniki i pozostałe tabele: data modyfikacji z wspSlownik (rekord tabeli o Id z
    /// dbo.sysFnTableId, druga kolumna klucza w IdRekorduS).
    /// </summary>
    public class SlownikQueryGenerator : SyncQueryGeneratorBase
    {
        protected override string JoinSql(string tableName, string uidColumnName, string uidColumnNameS)
        {
            string j = String.Format("inner join dbo.wspSlownik m with (nolock) on m.IdTabeli = dbo.sysFnTableId('{0}') and m.IdRekordu = {0}.{1}", tableName, uidColumnName);
            if (!String.IsNullOrEmpty(uidColumnNameS)) j += String.Format(" and m.IdRekorduS = {0}.{1}", tableName, uidColumnNameS);
            return j;
        }
    }
}
