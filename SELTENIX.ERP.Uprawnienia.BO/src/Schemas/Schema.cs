/*
 * Builds, on first access, an in-memory description of fifteen tables: each table's name, the
 * class type bound to it, its columns with their CLR types, and the single-column foreign-key
 * links between tables. The Tables getter does all the work in one pass. It fills the columns of
 * every table first, then the Type-to-Table index held in _Types, then the Masters and Details
 * lists, which find their target tables through that index. The Types getter never builds anything
 * itself; when its cache is empty it reads Tables so that the same pass fills _Types. Both caches
 * live in static fields and last for the life of the process unless a setter replaces them.
 */
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Uprawnienia.BO.Schemas
{
    /// <summary>
    /// Static holder for the two cached schema views. It has no static constructor or field
    /// initializers, so nothing is built until one of the two getters runs.
    /// </summary>
    public static class Schema
    {
        /// <summary>
        /// Cached table list. A null value is the only thing that makes the Tables getter run the
        /// build, and the build assigns this field before filling it.
        /// </summary>
        private static System.Collections.Generic.List<Table> _Tables;
        /// <summary>
        /// Index from each table's ClassType to its Table, filled as a side effect of the Tables
        /// build. It holds the same Table instances as _Tables, so a change made to a table through
        /// one view is visible through the other.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Type, Table> _Types;

        /// <summary>
        /// Lazily built list of every table, in the fixed order the build appends them. Repeated
        /// reads return the same list instance until the setter replaces it.
        /// </summary>
        public static System.Collections.Generic.List<Table> Tables
        {
            get
            {
                // Any non-null value is returned as is, including a list supplied through the
                // setter. A cached or assigned list is never checked, completed or rebuilt here.
                if ((_Tables != null))
                {
                    return _Tables;
                }
                else
                {
                    // The field is assigned before any table is added. From this point on, a
                    // nested read of Tables returns this list instead of starting a second build,
                    // so even a call into the Types getter during the relationship section cannot
                    // restart this code.
                    _Tables = new System.Collections.Generic.List<Table>();
                    // Shared scratch variables. Every block below assigns a fresh object to them
                    // before use, so no value carries over from one table or relationship to the
                    // next.
                    Relationship relationship;
                    Column column;
                    #region Table uprAkcja
                    // Every table block follows the same steps. It creates the Table with its name
                    // and ClassType, creates empty Columns and ColumnsDictionary, adds each column
                    // to both under the same name, and then appends the table to _Tables.
                    var uprAkcja = new Table { Name = "uprAkcja", ClassType = typeof(uprAkcja) };
                    // Columns keeps declaration order and ColumnsDictionary gives lookup by name.
                    // Both hold the same Column instance for a given name, so a Column taken from
                    // the dictionary is reference-equal to the matching entry in Columns. The
                    // relationship section relies on this when it stores dictionary lookups as the
                    // two ends of a link.
                    uprAkcja.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprAkcja.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    // IdAkcji is the column that the relationship section later pairs with the
                    // IdAkcji columns of uprDostepRoli and uprInterKontekstAkcja.
                    column = new Column { Name = "IdAkcji", ColumnType = typeof(int) };
                    uprAkcja.Columns.Add(column);
                    // Dictionary.Add throws ArgumentException on a repeated key, so two columns of
                    // one table with the same name would abort the whole build. The default
                    // comparer is used, so keys are compared case-sensitively.
                    uprAkcja.ColumnsDictionary.Add("IdAkcji", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprAkcja.Columns.Add(column);
                    uprAkcja.ColumnsDictionary.Add("Nazwa", column);
                    // Appending here fixes this table's position in Tables and in the insertion
                    // order of _Types, which is built by walking this list.
                    _Tables.Add(uprAkcja);
                    #endregion
                    #region Table uprDostepRoli
                    // The relationship section links five columns of this table to other tables'
                    // keys: IdAkcji, IdKontekstu, IdRoli, IdUprawnienia and IdWlasciwosci. That is
                    // more than any other table built here.
                    var uprDostepRoli = new Table { Name = "uprDostepRoli", ClassType = typeof(uprDostepRoli) };
                    uprDostepRoli.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprDostepRoli.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "Id", ColumnType = typeof(int) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("Id", column);
                    // Columns that point at another table are mostly declared as nullable types
                    // such as int?, while the column they pair with is a plain int. Code that
                    // compares the ColumnType of both ends of a pair has to unwrap Nullable first,
                    // for example int? against int here.
                    column = new Column { Name = "IdRoli", ColumnType = typeof(int?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdRoli", column);
                    column = new Column { Name = "IdKontekstu", ColumnType = typeof(int?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdKontekstu", column);
                    column = new Column { Name = "IdAkcji", ColumnType = typeof(int?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdAkcji", column);
                    column = new Column { Name = "IdUprawnienia", ColumnType = typeof(int?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdUprawnienia", column);
                    // IdWartosci is the only long? column in this table. Every other Id column of
                    // uprDostepRoli is int or int?.
                    column = new Column { Name = "IdWartosci", ColumnType = typeof(long?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdWartosci", column);
                    column = new Column { Name = "IdWlasciwosci", ColumnType = typeof(int?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdWlasciwosci", column);
                    column = new Column { Name = "IdZestawuDanych", ColumnType = typeof(int?) };
                    uprDostepRoli.Columns.Add(column);
                    uprDostepRoli.ColumnsDictionary.Add("IdZestawuDanych", column);
                    _Tables.Add(uprDostepRoli);
                    #endregion
                    #region Table uprInterKontekstAkcja
                    // This table is reached only through its two Masters entries: one to uprAkcja
                    // by IdAkcji and one to uprKontekst by IdKontekstu. Its Details list is
                    // created empty.
                    var uprInterKontekstAkcja = new Table { Name = "uprInterKontekstAkcja", ClassType = typeof(uprInterKontekstAkcja) };
                    uprInterKontekstAkcja.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprInterKontekstAkcja.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdKontekstuAkcji", ColumnType = typeof(int) };
                    uprInterKontekstAkcja.Columns.Add(column);
                    uprInterKontekstAkcja.ColumnsDictionary.Add("IdKontekstuAkcji", column);
                    column = new Column { Name = "IdKontekstu", ColumnType = typeof(int?) };
                    uprInterKontekstAkcja.Columns.Add(column);
                    uprInterKontekstAkcja.ColumnsDictionary.Add("IdKontekstu", column);
                    column = new Column { Name = "IdAkcji", ColumnType = typeof(int?) };
                    uprInterKontekstAkcja.Columns.Add(column);
                    uprInterKontekstAkcja.ColumnsDictionary.Add("IdAkcji", column);
                    _Tables.Add(uprInterKontekstAkcja);
                    #endregion
                    #region Table uprInterRolaUzytkownik
                    // Like uprInterKontekstAkcja, this table has two Masters entries and no
                    // Details: one to uprRola by IdRoli and one to uprUzytkownik by IdUzytkownika.
                    var uprInterRolaUzytkownik = new Table { Name = "uprInterRolaUzytkownik", ClassType = typeof(uprInterRolaUzytkownik) };
                    uprInterRolaUzytkownik.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprInterRolaUzytkownik.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdRoliUzytkownika", ColumnType = typeof(int) };
                    uprInterRolaUzytkownik.Columns.Add(column);
                    uprInterRolaUzytkownik.ColumnsDictionary.Add("IdRoliUzytkownika", column);
                    column = new Column { Name = "IdRoli", ColumnType = typeof(int?) };
                    uprInterRolaUzytkownik.Columns.Add(column);
                    uprInterRolaUzytkownik.ColumnsDictionary.Add("IdRoli", column);
                    column = new Column { Name = "IdUzytkownika", ColumnType = typeof(int?) };
                    uprInterRolaUzytkownik.Columns.Add(column);
                    uprInterRolaUzytkownik.ColumnsDictionary.Add("IdUzytkownika", column);
                    _Tables.Add(uprInterRolaUzytkownik);
                    #endregion
                    #region Table uprKontekst
                    // uprKontekst.IdKontekstu is the target of four relationships. They come from
                    // uprDostepRoli, uprInterKontekstAkcja, and from uprStrukturaKontekstu twice,
                    // once through its IdKontekstu and once through its IdNadKontekstu.
                    var uprKontekst = new Table { Name = "uprKontekst", ClassType = typeof(uprKontekst) };
                    uprKontekst.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprKontekst.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdKontekstu", ColumnType = typeof(int) };
                    uprKontekst.Columns.Add(column);
                    uprKontekst.ColumnsDictionary.Add("IdKontekstu", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprKontekst.Columns.Add(column);
                    uprKontekst.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "CzyTypBo", ColumnType = typeof(bool?) };
                    uprKontekst.Columns.Add(column);
                    uprKontekst.ColumnsDictionary.Add("CzyTypBo", column);
                    column = new Column { Name = "AppVars", ColumnType = typeof(string) };
                    uprKontekst.Columns.Add(column);
                    uprKontekst.ColumnsDictionary.Add("AppVars", column);
                    column = new Column { Name = "Grupa", ColumnType = typeof(string) };
                    uprKontekst.Columns.Add(column);
                    uprKontekst.ColumnsDictionary.Add("Grupa", column);
                    _Tables.Add(uprKontekst);
                    #endregion
                    #region Table uprRola
                    // uprRola.IdRoli is the master column for three tables: uprDostepRoli,
                    // uprInterRolaUzytkownik and uprFunkcjonalnoscRoli. Each of them pairs its own
                    // IdRoli column with it.
                    var uprRola = new Table { Name = "uprRola", ClassType = typeof(uprRola) };
                    uprRola.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprRola.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdRoli", ColumnType = typeof(int) };
                    uprRola.Columns.Add(column);
                    uprRola.ColumnsDictionary.Add("IdRoli", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprRola.Columns.Add(column);
                    uprRola.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "Opis", ColumnType = typeof(string) };
                    uprRola.Columns.Add(column);
                    uprRola.ColumnsDictionary.Add("Opis", column);
                    _Tables.Add(uprRola);
                    #endregion
                    #region Table uprStrukturaKontekstu
                    // This table holds two columns, IdKontekstu and IdNadKontekstu, that both
                    // point at uprKontekst.IdKontekstu. That gives it two Masters entries with the
                    // same TableRelated, told apart only by Name and PropertyName.
                    var uprStrukturaKontekstu = new Table { Name = "uprStrukturaKontekstu", ClassType = typeof(uprStrukturaKontekstu) };
                    uprStrukturaKontekstu.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprStrukturaKontekstu.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    // The key name is stored with exactly this mixed casing. ColumnsDictionary
                    // compares keys case-sensitively, so a lookup under any other casing of the
                    // name throws KeyNotFoundException.
                    column = new Column { Name = "IdStrukturyKOntekstu", ColumnType = typeof(int) };
                    uprStrukturaKontekstu.Columns.Add(column);
                    uprStrukturaKontekstu.ColumnsDictionary.Add("IdStrukturyKOntekstu", column);
                    column = new Column { Name = "IdKontekstu", ColumnType = typeof(int?) };
                    uprStrukturaKontekstu.Columns.Add(column);
                    uprStrukturaKontekstu.ColumnsDictionary.Add("IdKontekstu", column);
                    column = new Column { Name = "IdNadKontekstu", ColumnType = typeof(int?) };
                    uprStrukturaKontekstu.Columns.Add(column);
                    uprStrukturaKontekstu.ColumnsDictionary.Add("IdNadKontekstu", column);
                    column = new Column { Name = "NazwaNadrzednejWlasciwosci", ColumnType = typeof(string) };
                    uprStrukturaKontekstu.Columns.Add(column);
                    uprStrukturaKontekstu.ColumnsDictionary.Add("NazwaNadrzednejWlasciwosci", column);
                    _Tables.Add(uprStrukturaKontekstu);
                    #endregion
                    #region Table uprTypBo
                    // uprTypBo takes part in no relationship. Its Masters and Details lists are
                    // both created empty in the relationship section.
                    var uprTypBo = new Table { Name = "uprTypBo", ClassType = typeof(uprTypBo) };
                    uprTypBo.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprTypBo.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdTypuBo", ColumnType = typeof(int) };
                    uprTypBo.Columns.Add(column);
                    uprTypBo.ColumnsDictionary.Add("IdTypuBo", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprTypBo.Columns.Add(column);
                    uprTypBo.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "NazwaTypuKluczaGlownego", ColumnType = typeof(string) };
                    uprTypBo.Columns.Add(column);
                    uprTypBo.ColumnsDictionary.Add("NazwaTypuKluczaGlownego", column);
                    _Tables.Add(uprTypBo);
                    #endregion
                    #region Table uprUprawnienie
                    // uprUprawnienie is linked only as the master of uprDostepRoli, through
                    // IdUprawnienia on both sides.
                    var uprUprawnienie = new Table { Name = "uprUprawnienie", ClassType = typeof(uprUprawnienie) };
                    uprUprawnienie.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprUprawnienie.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdUprawnienia", ColumnType = typeof(int) };
                    uprUprawnienie.Columns.Add(column);
                    uprUprawnienie.ColumnsDictionary.Add("IdUprawnienia", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprUprawnienie.Columns.Add(column);
                    uprUprawnienie.ColumnsDictionary.Add("Nazwa", column);
                    _Tables.Add(uprUprawnienie);
                    #endregion
                    #region Table uprUzytkownik
                    // With eight columns this table ties uprDostepRoli for the widest in the
                    // schema. Its IdUzytkownika is referenced only by uprInterRolaUzytkownik.
                    var uprUzytkownik = new Table { Name = "uprUzytkownik", ClassType = typeof(uprUzytkownik) };
                    uprUzytkownik.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprUzytkownik.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdUzytkownika", ColumnType = typeof(int) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("IdUzytkownika", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "Haslo", ColumnType = typeof(string) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("Haslo", column);
                    column = new Column { Name = "Login", ColumnType = typeof(string) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("Login", column);
                    column = new Column { Name = "Opis", ColumnType = typeof(string) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("Opis", column);
                    // Apart from string, byte[] is the only reference-type ColumnType in the whole
                    // schema. Code that treats string as the only reference column type would
                    // handle this column wrongly.
                    column = new Column { Name = "HasloHash", ColumnType = typeof(byte[]) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("HasloHash", column);
                    // The two DateTime? columns here are the only date-typed columns in the
                    // schema, and both allow null.
                    column = new Column { Name = "DataUtworzenia", ColumnType = typeof(System.DateTime?) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("DataUtworzenia", column);
                    column = new Column { Name = "DataModyfikacji", ColumnType = typeof(System.DateTime?) };
                    uprUzytkownik.Columns.Add(column);
                    uprUzytkownik.ColumnsDictionary.Add("DataModyfikacji", column);
                    _Tables.Add(uprUzytkownik);
                    #endregion
                    #region Table uprWlasciwoscKontekstu
                    // uprWlasciwoscKontekstu.IdWlasciwosci is the master column for
                    // uprDostepRoli.IdWlasciwosci, which is this table's only relationship.
                    var uprWlasciwoscKontekstu = new Table { Name = "uprWlasciwoscKontekstu", ClassType = typeof(uprWlasciwoscKontekstu) };
                    uprWlasciwoscKontekstu.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprWlasciwoscKontekstu.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdWlasciwosci", ColumnType = typeof(int) };
                    uprWlasciwoscKontekstu.Columns.Add(column);
                    uprWlasciwoscKontekstu.ColumnsDictionary.Add("IdWlasciwosci", column);
                    column = new Column { Name = "IdKontekstu", ColumnType = typeof(int?) };
                    uprWlasciwoscKontekstu.Columns.Add(column);
                    uprWlasciwoscKontekstu.ColumnsDictionary.Add("IdKontekstu", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprWlasciwoscKontekstu.Columns.Add(column);
                    uprWlasciwoscKontekstu.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "FromSql", ColumnType = typeof(bool?) };
                    uprWlasciwoscKontekstu.Columns.Add(column);
                    uprWlasciwoscKontekstu.ColumnsDictionary.Add("FromSql", column);
                    column = new Column { Name = "InUi", ColumnType = typeof(bool?) };
                    uprWlasciwoscKontekstu.Columns.Add(column);
                    uprWlasciwoscKontekstu.ColumnsDictionary.Add("InUi", column);
                    _Tables.Add(uprWlasciwoscKontekstu);
                    #endregion
                    #region Table uprWartoscZestawuDanych
                    // Seven columns, one of which, IdZestawuDanych, links this table to
                    // uprZestawDanych as its single Masters entry.
                    var uprWartoscZestawuDanych = new Table { Name = "uprWartoscZestawuDanych", ClassType = typeof(uprWartoscZestawuDanych) };
                    uprWartoscZestawuDanych.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprWartoscZestawuDanych.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdWartosci", ColumnType = typeof(int) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("IdWartosci", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "Wartosc", ColumnType = typeof(string) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("Wartosc", column);
                    // Unlike most referencing columns, this IdZestawuDanych is a plain int. It
                    // therefore matches the ColumnType of uprZestawDanych.IdZestawuDanych exactly,
                    // the only link in the schema where both ends share a type.
                    column = new Column { Name = "IdZestawuDanych", ColumnType = typeof(int) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("IdZestawuDanych", column);
                    column = new Column { Name = "PermissionPropertyName", ColumnType = typeof(string) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("PermissionPropertyName", column);
                    column = new Column { Name = "WartoscSql", ColumnType = typeof(string) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("WartoscSql", column);
                    column = new Column { Name = "Guids", ColumnType = typeof(string) };
                    uprWartoscZestawuDanych.Columns.Add(column);
                    uprWartoscZestawuDanych.ColumnsDictionary.Add("Guids", column);
                    _Tables.Add(uprWartoscZestawuDanych);
                    #endregion
                    #region Table uprZestawDanych
                    // uprZestawDanych.IdZestawuDanych is the master column for
                    // uprWartoscZestawuDanych; the table has no Masters entries.
                    var uprZestawDanych = new Table { Name = "uprZestawDanych", ClassType = typeof(uprZestawDanych) };
                    uprZestawDanych.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprZestawDanych.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdZestawuDanych", ColumnType = typeof(int) };
                    uprZestawDanych.Columns.Add(column);
                    uprZestawDanych.ColumnsDictionary.Add("IdZestawuDanych", column);
                    // This IdKontekstu is a non-nullable int, unlike the IdKontekstu columns of
                    // uprDostepRoli, uprInterKontekstAkcja, uprStrukturaKontekstu and
                    // uprWlasciwoscKontekstu, which are all int?.
                    column = new Column { Name = "IdKontekstu", ColumnType = typeof(int) };
                    uprZestawDanych.Columns.Add(column);
                    uprZestawDanych.ColumnsDictionary.Add("IdKontekstu", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    uprZestawDanych.Columns.Add(column);
                    uprZestawDanych.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "FormatZapytania", ColumnType = typeof(string) };
                    uprZestawDanych.Columns.Add(column);
                    uprZestawDanych.ColumnsDictionary.Add("FormatZapytania", column);
                    column = new Column { Name = "Filtr", ColumnType = typeof(string) };
                    uprZestawDanych.Columns.Add(column);
                    uprZestawDanych.ColumnsDictionary.Add("Filtr", column);
                    _Tables.Add(uprZestawDanych);
                    #endregion
                    #region Table depFunkcjonalnosc
                    // This is the one table whose name carries the dep prefix rather than upr. It
                    // still goes into the same list and index and is the master of
                    // uprFunkcjonalnoscRoli through IdFunkcjonalnosci.
                    var depFunkcjonalnosc = new Table { Name = "depFunkcjonalnosc", ClassType = typeof(depFunkcjonalnosc) };
                    depFunkcjonalnosc.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    depFunkcjonalnosc.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    column = new Column { Name = "IdFunkcjonalnosci", ColumnType = typeof(int) };
                    depFunkcjonalnosc.Columns.Add(column);
                    depFunkcjonalnosc.ColumnsDictionary.Add("IdFunkcjonalnosci", column);
                    column = new Column { Name = "Nazwa", ColumnType = typeof(string) };
                    depFunkcjonalnosc.Columns.Add(column);
                    depFunkcjonalnosc.ColumnsDictionary.Add("Nazwa", column);
                    column = new Column { Name = "CzyAktywna", ColumnType = typeof(bool?) };
                    depFunkcjonalnosc.Columns.Add(column);
                    depFunkcjonalnosc.ColumnsDictionary.Add("CzyAktywna", column);
                    column = new Column { Name = "StopniowanieDostepu", ColumnType = typeof(bool?) };
                    depFunkcjonalnosc.Columns.Add(column);
                    depFunkcjonalnosc.ColumnsDictionary.Add("StopniowanieDostepu", column);
                    column = new Column { Name = "AppVars", ColumnType = typeof(string) };
                    depFunkcjonalnosc.Columns.Add(column);
                    depFunkcjonalnosc.ColumnsDictionary.Add("AppVars", column);
                    _Tables.Add(depFunkcjonalnosc);
                    #endregion
                    #region Table uprFunkcjonalnoscRoli
                    // uprFunkcjonalnoscRoli has two Masters entries, one to depFunkcjonalnosc and
                    // one to uprRola, and no Details.
                    var uprFunkcjonalnoscRoli = new Table { Name = "uprFunkcjonalnoscRoli", ClassType = typeof(uprFunkcjonalnoscRoli) };
                    uprFunkcjonalnoscRoli.Columns = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IColumn>();
                    uprFunkcjonalnoscRoli.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
                    // This Id column is a non-nullable long, the only one in the schema. Code that
                    // assumes int for a table's first column gets the wrong type here.
                    column = new Column { Name = "Id", ColumnType = typeof(long) };
                    uprFunkcjonalnoscRoli.Columns.Add(column);
                    uprFunkcjonalnoscRoli.ColumnsDictionary.Add("Id", column);
                    column = new Column { Name = "IdRoli", ColumnType = typeof(int?) };
                    uprFunkcjonalnoscRoli.Columns.Add(column);
                    uprFunkcjonalnoscRoli.ColumnsDictionary.Add("IdRoli", column);
                    column = new Column { Name = "IdFunkcjonalnosci", ColumnType = typeof(int?) };
                    uprFunkcjonalnoscRoli.Columns.Add(column);
                    uprFunkcjonalnoscRoli.ColumnsDictionary.Add("IdFunkcjonalnosci", column);
                    column = new Column { Name = "IdTypuZabronienia", ColumnType = typeof(int?) };
                    uprFunkcjonalnoscRoli.Columns.Add(column);
                    uprFunkcjonalnoscRoli.ColumnsDictionary.Add("IdTypuZabronienia", column);
                    _Tables.Add(uprFunkcjonalnoscRoli);
                    #endregion
                    #region Types
                    // The index is built only after every table is in _Tables and before any
                    // relationship is created, because each relationship block resolves its target
                    // through Types[...]. If _Types were still null at that point, the Types
                    // getter would read Tables (already non-null), return null, and the indexer
                    // would throw NullReferenceException.
                    _Types = new System.Collections.Generic.Dictionary<System.Type, Table>();
                    foreach (var table in _Tables)
                    {
                        // Dictionary.Add throws ArgumentException if two tables share a ClassType.
                        // Each table here uses a different typeof, so all fifteen entries go in.
                        _Types.Add(table.ClassType, table);
                    }
                    #endregion
                    #region Relationships
                    // Each foreign key is recorded twice: once in the master table's Details,
                    // pointing at the referencing table, and once in the referencing table's
                    // Masters, pointing back. Both copies carry the same Name, which is the only
                    // field tying the pair together. Every one of the fifteen tables gets both
                    // lists, empty or not, so callers can enumerate them without null checks.
                    uprAkcja.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprAkcja.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprAkcja Details uprDostepRoli / FK_DostepRoli_Akcja
                    // On a Details entry, TableRelated is the referencing table and PropertyName
                    // is a plural form. The Types lookup returns the same Table instance that the
                    // uprDostepRoli local holds.
                    relationship = new Relationship { TableRelated = Types[typeof(uprDostepRoli)], PropertyName = "DostepRolis", Name = "FK_DostepRoli_Akcja" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    // relationshipDetails is an alias of the list just stored on the relationship.
                    // Adding to it fills relationship.RelationshipDetails directly, and the alias
                    // is reassigned for every later relationship.
                    var relationshipDetails = relationship.RelationshipDetails;
                    // Column always belongs to the table that owns this entry, and ColumnRelated
                    // to TableRelated. On a Details entry that means the master column comes first
                    // and the referencing column second; on a Masters entry the order is reversed.
                    // Each relationship here has exactly one detail because every link uses a
                    // single column.
                    relationshipDetails.Add(new RelationshipDetail { Column = uprAkcja.ColumnsDictionary["IdAkcji"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdAkcji"] });
                    // Entries are appended in block order, so Details of a table lists its links
                    // in the order written here.
                    uprAkcja.Details.Add(relationship);
                    #endregion
                    #region uprAkcja Details uprInterKontekstAkcja / FK_InterKontekstAkcja_Akcja
                    relationship = new Relationship { TableRelated = Types[typeof(uprInterKontekstAkcja)], PropertyName = "InterKontekstAkcjas", Name = "FK_InterKontekstAkcja_Akcja" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprAkcja.ColumnsDictionary["IdAkcji"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdAkcji"] });
                    uprAkcja.Details.Add(relationship);
                    #endregion
                    // On a Masters entry, TableRelated is the master table, PropertyName is
                    // singular, and Column is the column of the table that holds the reference.
                    uprDostepRoli.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprDostepRoli Masters uprAkcja / FK_DostepRoli_Akcja
                    // This entry has the same Name as the Details entry on uprAkcja above. The two
                    // are separate Relationship objects with mirrored columns, so a change to one
                    // is not seen through the other.
                    relationship = new Relationship { TableRelated = Types[typeof(uprAkcja)], Name = "FK_DostepRoli_Akcja", PropertyName = "Akcja" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprDostepRoli.ColumnsDictionary["IdAkcji"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdAkcji"] });
                    uprDostepRoli.Masters.Add(relationship);
                    #endregion
                    #region uprDostepRoli Masters uprKontekst / FK_DostepRoli_Kontekst
                    // Pairs uprDostepRoli.IdKontekstu (int?) with uprKontekst.IdKontekstu (int);
                    // the uprKontekst Details entry further down carries the same Name.
                    relationship = new Relationship { TableRelated = Types[typeof(uprKontekst)], Name = "FK_DostepRoli_Kontekst", PropertyName = "Kontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprDostepRoli.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprDostepRoli.Masters.Add(relationship);
                    #endregion
                    #region uprDostepRoli Masters uprRola / FK_DostepRoli_Rola
                    // uprDostepRoli.IdRoli is int? and uprRola.IdRoli is int, so a row whose
                    // IdRoli is null has no master row to match through this entry.
                    relationship = new Relationship { TableRelated = Types[typeof(uprRola)], Name = "FK_DostepRoli_Rola", PropertyName = "Rola" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprDostepRoli.ColumnsDictionary["IdRoli"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdRoli"] });
                    uprDostepRoli.Masters.Add(relationship);
                    #endregion
                    #region uprDostepRoli Masters uprUprawnienie / FK_DostepRoli_Uprawnienie
                    // Mirrors the single Details entry built later on uprUprawnienie, under the
                    // Name FK_DostepRoli_Uprawnienie.
                    relationship = new Relationship { TableRelated = Types[typeof(uprUprawnienie)], Name = "FK_DostepRoli_Uprawnienie", PropertyName = "Uprawnienie" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprDostepRoli.ColumnsDictionary["IdUprawnienia"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdUprawnienia"] });
                    uprDostepRoli.Masters.Add(relationship);
                    #endregion
                    #region uprDostepRoli Masters uprWlasciwoscKontekstu / FK_uprDostepRoli_uprWlasciwoscKontekstu
                    // This PropertyName keeps the upr prefix of the table name, unlike the four
                    // entries above it. The Details side on uprWlasciwoscKontekstu follows the
                    // same naming with uprDostepRolis.
                    relationship = new Relationship { TableRelated = Types[typeof(uprWlasciwoscKontekstu)], Name = "FK_uprDostepRoli_uprWlasciwoscKontekstu", PropertyName = "uprWlasciwoscKontekstu" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprDostepRoli.ColumnsDictionary["IdWlasciwosci"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdWlasciwosci"] });
                    uprDostepRoli.Masters.Add(relationship);
                    #endregion
                    // Details stays empty because no relationship in this schema names
                    // uprDostepRoli as its master table.
                    uprDostepRoli.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprInterKontekstAkcja.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprInterKontekstAkcja Masters uprAkcja / FK_InterKontekstAkcja_Akcja
                    // PropertyName is Akcja, the same value used on uprDostepRoli's link to
                    // uprAkcja. PropertyName therefore repeats across tables, and only Name
                    // identifies the constraint.
                    relationship = new Relationship { TableRelated = Types[typeof(uprAkcja)], Name = "FK_InterKontekstAkcja_Akcja", PropertyName = "Akcja" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprInterKontekstAkcja.ColumnsDictionary["IdAkcji"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdAkcji"] });
                    uprInterKontekstAkcja.Masters.Add(relationship);
                    #endregion
                    #region uprInterKontekstAkcja Masters uprKontekst / FK_InterKontekstAkcja_Kontekst
                    // Mirrors the uprKontekst Details entry named FK_InterKontekstAkcja_Kontekst,
                    // pairing IdKontekstu on both tables.
                    relationship = new Relationship { TableRelated = Types[typeof(uprKontekst)], Name = "FK_InterKontekstAkcja_Kontekst", PropertyName = "Kontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprInterKontekstAkcja.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprInterKontekstAkcja.Masters.Add(relationship);
                    #endregion
                    // No relationship names uprInterKontekstAkcja as master, so this list stays
                    // empty.
                    uprInterKontekstAkcja.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprInterRolaUzytkownik.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprInterRolaUzytkownik Masters uprRola / FK_InterRolaUzytkownik_Rola
                    // Pairs uprInterRolaUzytkownik.IdRoli (int?) with uprRola.IdRoli (int).
                    relationship = new Relationship { TableRelated = Types[typeof(uprRola)], Name = "FK_InterRolaUzytkownik_Rola", PropertyName = "Rola" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprInterRolaUzytkownik.ColumnsDictionary["IdRoli"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdRoli"] });
                    uprInterRolaUzytkownik.Masters.Add(relationship);
                    #endregion
                    #region uprInterRolaUzytkownik Masters uprUzytkownik / FK_InterRolaUzytkownik_Uzytkownik
                    // Pairs uprInterRolaUzytkownik.IdUzytkownika with uprUzytkownik.IdUzytkownika,
                    // mirrored by the single Details entry on uprUzytkownik.
                    relationship = new Relationship { TableRelated = Types[typeof(uprUzytkownik)], Name = "FK_InterRolaUzytkownik_Uzytkownik", PropertyName = "Uzytkownik" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprInterRolaUzytkownik.ColumnsDictionary["IdUzytkownika"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdUzytkownika"] });
                    uprInterRolaUzytkownik.Masters.Add(relationship);
                    #endregion
                    uprInterRolaUzytkownik.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    // uprKontekst is never on the referencing side, so its Masters list stays
                    // empty while its Details list receives four entries.
                    uprKontekst.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprKontekst.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprKontekst Details uprDostepRoli / FK_DostepRoli_Kontekst
                    // PropertyName DostepRolis is also used by the Details entries on uprAkcja,
                    // uprRola and uprUprawnienie that point at the same uprDostepRoli table.
                    relationship = new Relationship { TableRelated = Types[typeof(uprDostepRoli)], PropertyName = "DostepRolis", Name = "FK_DostepRoli_Kontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprKontekst.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprKontekst.Details.Add(relationship);
                    #endregion
                    #region uprKontekst Details uprInterKontekstAkcja / FK_InterKontekstAkcja_Kontekst
                    relationship = new Relationship { TableRelated = Types[typeof(uprInterKontekstAkcja)], PropertyName = "InterKontekstAkcjas", Name = "FK_InterKontekstAkcja_Kontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprKontekst.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprKontekst.Details.Add(relationship);
                    #endregion
                    #region uprKontekst Details uprStrukturaKontekstu / FK_StrukturaKontekstu_Kontekst
                    // This is the first of two Details entries from uprKontekst to
                    // uprStrukturaKontekstu. It pairs IdKontekstu with the referencing table's
                    // IdKontekstu.
                    relationship = new Relationship { TableRelated = Types[typeof(uprStrukturaKontekstu)], PropertyName = "StrukturaKontekstus", Name = "FK_StrukturaKontekstu_Kontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprKontekst.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprKontekst.Details.Add(relationship);
                    #endregion
                    #region uprKontekst Details uprStrukturaKontekstu / FK_StrukturaKontekstu_NadKontekst
                    // The second entry targets the same table, so PropertyName gets a 1 suffix to
                    // stay distinct from StrukturaKontekstus. A search of Details by TableRelated
                    // alone finds both entries, so Name or PropertyName is needed to pick one.
                    relationship = new Relationship { TableRelated = Types[typeof(uprStrukturaKontekstu)], PropertyName = "StrukturaKontekstu1s", Name = "FK_StrukturaKontekstu_NadKontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    // For example, a uprStrukturaKontekstu row with IdNadKontekstu = 7 and
                    // IdKontekstu = 12 is reached from uprKontekst row 7 through this entry, and
                    // from uprKontekst row 12 through the entry above.
                    relationshipDetails.Add(new RelationshipDetail { Column = uprKontekst.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdNadKontekstu"] });
                    uprKontekst.Details.Add(relationship);
                    #endregion
                    // uprRola has no referencing columns of its own, so Masters stays empty.
                    uprRola.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprRola.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprRola Details uprDostepRoli / FK_DostepRoli_Rola
                    // Column is uprRola.IdRoli and ColumnRelated is uprDostepRoli.IdRoli,
                    // mirroring the FK_DostepRoli_Rola entry on uprDostepRoli.Masters.
                    relationship = new Relationship { TableRelated = Types[typeof(uprDostepRoli)], PropertyName = "DostepRolis", Name = "FK_DostepRoli_Rola" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprRola.ColumnsDictionary["IdRoli"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdRoli"] });
                    uprRola.Details.Add(relationship);
                    #endregion
                    #region uprRola Details uprInterRolaUzytkownik / FK_InterRolaUzytkownik_Rola
                    // The plural PropertyName InterRolaUzytkowniks is also used on uprUzytkownik's
                    // Details entry for the same referencing table.
                    relationship = new Relationship { TableRelated = Types[typeof(uprInterRolaUzytkownik)], PropertyName = "InterRolaUzytkowniks", Name = "FK_InterRolaUzytkownik_Rola" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprRola.ColumnsDictionary["IdRoli"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdRoli"] });
                    uprRola.Details.Add(relationship);
                    #endregion
                    #region uprRola Details uprFunkcjonalnoscRoli / FK_uprFunkcjonalnoscRoli_uprRola
                    // This is the third Details entry of uprRola, and the only one whose
                    // PropertyName keeps the upr prefix.
                    relationship = new Relationship { TableRelated = Types[typeof(uprFunkcjonalnoscRoli)], PropertyName = "uprFunkcjonalnoscRolis", Name = "FK_uprFunkcjonalnoscRoli_uprRola" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprRola.ColumnsDictionary["IdRoli"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdRoli"] });
                    uprRola.Details.Add(relationship);
                    #endregion
                    // Both Masters entries created below have TableRelated uprKontekst.
                    uprStrukturaKontekstu.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprStrukturaKontekstu Masters uprKontekst / FK_StrukturaKontekstu_Kontekst
                    // PropertyName Kontekst pairs the row's own IdKontekstu with the master key.
                    relationship = new Relationship { TableRelated = Types[typeof(uprKontekst)], Name = "FK_StrukturaKontekstu_Kontekst", PropertyName = "Kontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprStrukturaKontekstu.ColumnsDictionary["IdKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprStrukturaKontekstu.Masters.Add(relationship);
                    #endregion
                    #region uprStrukturaKontekstu Masters uprKontekst / FK_StrukturaKontekstu_NadKontekst
                    // PropertyName NadKontekst separates this entry from the Kontekst entry just
                    // above; both resolve the same Table instance.
                    relationship = new Relationship { TableRelated = Types[typeof(uprKontekst)], Name = "FK_StrukturaKontekstu_NadKontekst", PropertyName = "NadKontekst" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    // Pairs IdNadKontekstu with the master key, as the detail side of this constraint does.
                    relationshipDetails.Add(new RelationshipDetail { Column = uprStrukturaKontekstu.ColumnsDictionary["IdNadKontekstu"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdKontekstu"] });
                    uprStrukturaKontekstu.Masters.Add(relationship);
                    #endregion
                    // No relationship names uprStrukturaKontekstu as master, so Details is empty.
                    uprStrukturaKontekstu.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    // uprTypBo gets two empty lists, so it is listed in Tables and Types but
                    // reachable through no relationship.
                    uprTypBo.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprTypBo.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    // uprUprawnienie has only a Details side; its Masters list stays empty.
                    uprUprawnienie.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprUprawnienie.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprUprawnienie Details uprDostepRoli / FK_DostepRoli_Uprawnienie
                    // Mirrors uprDostepRoli's Masters entry FK_DostepRoli_Uprawnienie, with Column
                    // and ColumnRelated swapped.
                    relationship = new Relationship { TableRelated = Types[typeof(uprDostepRoli)], PropertyName = "DostepRolis", Name = "FK_DostepRoli_Uprawnienie" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprUprawnienie.ColumnsDictionary["IdUprawnienia"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdUprawnienia"] });
                    uprUprawnienie.Details.Add(relationship);
                    #endregion
                    // uprUzytkownik holds no referencing column, so only its Details list gets an
                    // entry.
                    uprUzytkownik.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprUzytkownik.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprUzytkownik Details uprInterRolaUzytkownik / FK_InterRolaUzytkownik_Uzytkownik
                    // Column is uprUzytkownik.IdUzytkownika (int) and ColumnRelated is
                    // uprInterRolaUzytkownik.IdUzytkownika (int?).
                    relationship = new Relationship { TableRelated = Types[typeof(uprInterRolaUzytkownik)], PropertyName = "InterRolaUzytkowniks", Name = "FK_InterRolaUzytkownik_Uzytkownik" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprUzytkownik.ColumnsDictionary["IdUzytkownika"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdUzytkownika"] });
                    uprUzytkownik.Details.Add(relationship);
                    #endregion
                    // uprWlasciwoscKontekstu gets an empty Masters list and one Details entry.
                    uprWlasciwoscKontekstu.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprWlasciwoscKontekstu.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprWlasciwoscKontekstu Details uprDostepRoli / FK_uprDostepRoli_uprWlasciwoscKontekstu
                    // The plural PropertyName keeps the upr prefix, matching the singular
                    // uprWlasciwoscKontekstu name used on the Masters side.
                    relationship = new Relationship { TableRelated = Types[typeof(uprDostepRoli)], PropertyName = "uprDostepRolis", Name = "FK_uprDostepRoli_uprWlasciwoscKontekstu" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprWlasciwoscKontekstu.ColumnsDictionary["IdWlasciwosci"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdWlasciwosci"] });
                    uprWlasciwoscKontekstu.Details.Add(relationship);
                    #endregion
                    // uprWartoscZestawuDanych has one Masters entry and no Details.
                    uprWartoscZestawuDanych.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprWartoscZestawuDanych Masters uprZestawDanych / FK_uprWartoscZestawuDanych_uprZestawDanych
                    // Mirrors the Details entry on uprZestawDanych with the same Name, pairing the
                    // two IdZestawuDanych columns.
                    relationship = new Relationship { TableRelated = Types[typeof(uprZestawDanych)], Name = "FK_uprWartoscZestawuDanych_uprZestawDanych", PropertyName = "uprZestawDanych" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprWartoscZestawuDanych.ColumnsDictionary["IdZestawuDanych"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdZestawuDanych"] });
                    uprWartoscZestawuDanych.Masters.Add(relationship);
                    #endregion
                    // No relationship names uprWartoscZestawuDanych as master.
                    uprWartoscZestawuDanych.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprZestawDanych.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    uprZestawDanych.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprZestawDanych Details uprWartoscZestawuDanych / FK_uprWartoscZestawuDanych_uprZestawDanych
                    // Column is the master key and ColumnRelated the referencing column, and both
                    // are plain int here, so no Nullable unwrapping is needed on this pair.
                    relationship = new Relationship { TableRelated = Types[typeof(uprWartoscZestawuDanych)], PropertyName = "uprWartoscZestawuDanychs", Name = "FK_uprWartoscZestawuDanych_uprZestawDanych" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprZestawDanych.ColumnsDictionary["IdZestawuDanych"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdZestawuDanych"] });
                    uprZestawDanych.Details.Add(relationship);
                    #endregion
                    // depFunkcjonalnosc has no referencing columns, so its Masters list stays
                    // empty.
                    depFunkcjonalnosc.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    depFunkcjonalnosc.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region depFunkcjonalnosc Details uprFunkcjonalnoscRoli / FK_uprFunkcjonalnoscRoli_depFunkcjonalnosc
                    // Pairs depFunkcjonalnosc.IdFunkcjonalnosci (int) with
                    // uprFunkcjonalnoscRoli.IdFunkcjonalnosci (int?).
                    relationship = new Relationship { TableRelated = Types[typeof(uprFunkcjonalnoscRoli)], PropertyName = "uprFunkcjonalnoscRolis", Name = "FK_uprFunkcjonalnoscRoli_depFunkcjonalnosc" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = depFunkcjonalnosc.ColumnsDictionary["IdFunkcjonalnosci"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdFunkcjonalnosci"] });
                    depFunkcjonalnosc.Details.Add(relationship);
                    #endregion
                    // uprFunkcjonalnoscRoli receives two Masters entries, one per referencing
                    // column.
                    uprFunkcjonalnoscRoli.Masters = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #region uprFunkcjonalnoscRoli Masters depFunkcjonalnosc / FK_uprFunkcjonalnoscRoli_depFunkcjonalnosc
                    // PropertyName keeps the dep prefix of the master table's name.
                    relationship = new Relationship { TableRelated = Types[typeof(depFunkcjonalnosc)], Name = "FK_uprFunkcjonalnoscRoli_depFunkcjonalnosc", PropertyName = "depFunkcjonalnosc" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprFunkcjonalnoscRoli.ColumnsDictionary["IdFunkcjonalnosci"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdFunkcjonalnosci"] });
                    uprFunkcjonalnoscRoli.Masters.Add(relationship);
                    #endregion
                    #region uprFunkcjonalnoscRoli Masters uprRola / FK_uprFunkcjonalnoscRoli_uprRola
                    // Mirrors uprRola's Details entry FK_uprFunkcjonalnoscRoli_uprRola, pairing
                    // the two IdRoli columns.
                    relationship = new Relationship { TableRelated = Types[typeof(uprRola)], Name = "FK_uprFunkcjonalnoscRoli_uprRola", PropertyName = "uprRola" };
                    relationship.RelationshipDetails = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                    relationshipDetails = relationship.RelationshipDetails;
                    relationshipDetails.Add(new RelationshipDetail { Column = uprFunkcjonalnoscRoli.ColumnsDictionary["IdRoli"], ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdRoli"] });
                    uprFunkcjonalnoscRoli.Masters.Add(relationship);
                    #endregion
                    // This is the last list created. After it, every table has both Masters and
                    // Details set, and the build is complete.
                    uprFunkcjonalnoscRoli.Details = new System.Collections.Generic.List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
                    #endregion
                    // Returns the list already held in _Tables, so this first call and every later
                    // call see the same instance.
                    return _Tables;
                }
            }
            // Replacing the list does not touch _Types and does not run the build. Setting null
            // makes the next get rebuild all fifteen tables and overwrite _Types. Setting a list
            // leaves _Types as it was, so the two views can then describe different tables.
            set
            {
                _Tables = value;
            }
        }
        /// <summary>
        /// Lookup from a table's ClassType to its Table. Indexing with a type that has no entry
        /// throws KeyNotFoundException, so TryGetValue is the way to probe a type that may not be
        /// mapped.
        /// </summary>
        public static System.Collections.Generic.Dictionary<System.Type, Table> Types
        {
            get
            {
                // A cached index is returned without checking that it still matches the current
                // Tables list.
                if ((_Types != null))
                {
                    return _Types;
                }
                else
                {
                    // Reading Count is done only for its side effect of running the Tables getter,
                    // which fills _Types during its build; the local is never used. If _Tables is
                    // already non-null (for example after a Tables set) while _Types is null, no
                    // build runs and this getter returns null.
                    int i___Types = Tables.Count;
                    return _Types;
                }
            }
            set
            {
                // Replaces the index for later readers of Types. A later rebuild of Tables,
                // started by setting Tables to null, overwrites whatever was assigned here.
                _Types = value;
            }
        }

    }
}
