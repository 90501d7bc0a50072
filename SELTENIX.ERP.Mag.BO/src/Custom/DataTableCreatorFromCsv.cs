using System;
using System.Data;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Tabela z pliku CSV w formacie wymiany kartotek (<see cref="CsvConverter"/>: pierwszy wiersz -
    /// nazwy kolumn, pola rozdzielone ';'). Kolumna opisana w FieldOperators ma jego typ, pozostałe są
    /// tekstem; pusta komórka to DBNull, liczby w kulturze niezmiennej (przecinek dziesiętny czytany
    /// jak kropka).
    /// </summary>
    public class DataTableCreatorFromCsv
    {
        public FieldOperatorsDictionary FieldOperators { get; set; }
        public string TableName { get; set; }

        public DataTable Create(string fileName)
        {
            DataTable tekst = new CsvConverter(TableName, TableName).Convert(fileName);
            var table = new DataTable(TableName);
            foreach (DataColumn kolumna in tekst.Columns)
            {
                FieldOperator fo;
                Type typ = FieldOperators != null && FieldOperators.TryGetValue(kolumna.ColumnName, out fo) && fo.FieldType != null ? fo.FieldType : typeof(string);
                table.Columns.Add(kolumna.ColumnName, typ);
            }
            foreach (DataRow wiersz in tekst.Rows)
            {
                var nowy = table.NewRow();
                foreach (DataColumn kolumna in table.Columns)
                    nowy[kolumna] = Wartosc(kolumna.DataType, wiersz.IsNull(kolumna.ColumnName) ? null : (string)wiersz[kolumna.ColumnName]);
                table.Rows.Add(nowy);
            }
            return table;
        }

        static object Wartosc(Type typ, string tekst)
        {
            if (typ == typeof(string))
                return (object)tekst ?? DBNull.Value;
            if (string.IsNullOrEmpty(tekst) || tekst.Trim().Length == 0)
                return DBNull.Value;
            return Convert.ChangeType(tekst.Trim().Replace(',', '.'), typ, CultureInfo.InvariantCulture);
        }
    }
}
