/*
 * Builds, once and lazily, an in-memory description of seven EDI tables. Each Table gets a name,
 * the business class it maps, an ordered column list and a name-keyed column dictionary, and then
 * the master and detail relationships that tie tables through shared key columns. The Tables
 * getter does all the work; the Types getter only forces that build and then hands out the
 * type-to-table map filled along the way. Both results are cached in static fields, so later reads
 * return the same objects until a setter replaces them. Relationships are wired only after every
 * table and the type map exist, because each relationship finds its related table through Types.
 */
namespace SELTENIX.ERP.EDI.BO.Schemas
{
    /// <summary>
    /// Static holder for the schema with no instances. Its whole state is the two cached fields
    /// _Tables and _Types, which the Tables getter fills together on its first call and which
    /// callers may also overwrite through the public setters.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotPruneType]
    public static class Schema
    {
        /// <summary>
        /// Cache behind Tables. It is null until the first read of Tables or Types. It is assigned
        /// the new, still empty list before any table is built, so from then on a re-entrant read
        /// of Tables returns this list as it stands, partly filled, instead of starting a second
        /// build.
        /// </summary>
        private static System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.Table> _Tables;

        /// <summary>
        /// Lazily builds the schema on first read. It creates each table with its columns in a
        /// fixed order and appends the table to _Tables, then fills _Types from the finished list,
        /// then gives every table its Masters and Details lists and the relationships between them,
        /// and finally returns the cached list. If a lookup or duplicate key throws partway
        /// through, the exception leaves the getter while _Tables already holds the partial list,
        /// and a later read returns that list without retrying.
        /// </summary>
        public static System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.Table> Tables
        {
            get
            {
                // Once _Tables is non-null, whether it was built here or assigned through the
                // setter, it is returned unchanged. Nothing is rebuilt or checked on this path,
                // and _Types is not touched.
                if (_Tables != null) return _Tables;

                // Stworzenie definicji schematu
                _Tables = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.Table>();
                
                // Scratch variable reused for every relationship. Each use starts with a new
                // Relationship object before it is filled, so reassigning it never changes a
                // relationship already added to a Masters or Details list.
                global::SELTENIX.Core.Interfaces.Schema.Relationship _r = null;
                // Scratch variable reused for every column in every table. Each assignment creates
                // a new Column, and the previous one stays referenced by its table's list and
                // dictionary, so reassigning it does not affect entries already added.
                global::SELTENIX.Core.Interfaces.Schema.Column _c = null;
                
                /******************************************************
                 * Table ediDokumentHandlowy
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediDokumentHandlowy = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ClassType is the business class whose Type becomes this table's key in
                    // _Types, and relationship lookups later find the table by that Type. The Name
                    // string matches the table part of relationship names such as
                    // FK_ediDokumentHandlowy_ediWariant.
                    Name = "ediDokumentHandlowy",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediDokumentHandlowy)
                };
                // Columns keeps the insertion order of the Add calls below, so column position
                // follows the order of the blocks in this getter. For this table, code walking
                // Columns sees IdDokumentu first and IdDokumentuZaimportowanego last.
                _ediDokumentHandlowy.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                // ColumnsDictionary maps each column name to the same Column object held in
                // Columns. Add throws ArgumentException on a repeated name, and the relationship
                // section reads it with the indexer, which throws KeyNotFoundException for a
                // missing name. The default comparer is ordinal and case-sensitive, so names must
                // be unique per table and must match the relationship strings exactly.
                _ediDokumentHandlowy.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                // IdDokumentu is a non-nullable Int64. It is the column that
                // FK_ediDokumentHandlowyPozycja_ediDokumentHandlowy pairs with the same-named
                // column of ediDokumentHandlowyPozycja.
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdDokumentu",
                    ColumnType = typeof(System.Int64)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                // Every column is registered twice: in the list for ordered access and in the
                // dictionary under its name. The key string is written separately from the Name
                // property, so both must be changed together when a column is renamed. Otherwise
                // lookups by Name and the relationship indexers would miss the column.
                _ediDokumentHandlowy.ColumnsDictionary.Add("IdDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // Status is a non-nullable Int32. Together with IdDokumentu, it is one of only
                    // two value-type columns in this table that are not wrapped in Nullable.
                    Name = "Status",
                    ColumnType = typeof(System.Int32)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("Status", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // String columns such as Numer carry no Nullable wrapper because String is a
                    // reference type. ColumnType alone therefore says nothing about whether a text
                    // value may be absent.
                    Name = "Numer",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("Numer", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // The date columns are all declared as Nullable<DateTime>, unlike the key
                    // columns IdDokumentu and Status.
                    Name = "DataDokumentu",
                    ColumnType = typeof(System.Nullable<System.DateTime>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("DataDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "DataSprzedazy",
                    ColumnType = typeof(System.Nullable<System.DateTime>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("DataSprzedazy", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "DataPlatnosci",
                    ColumnType = typeof(System.Nullable<System.DateTime>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("DataPlatnosci", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Uwagi",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("Uwagi", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Waluta",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("Waluta", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentGLN",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentGLN", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentNIP",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentNIP", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentNazwa",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentNazwa", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentUlicaLokal",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentUlicaLokal", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentMiejscowosc",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentMiejscowosc", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentKodPocztowy",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentKodPocztowy", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentKraj",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentKraj", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentKontoBankowe",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("KontrahentKontoBankowe", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "SciezkaDoPliku",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("SciezkaDoPliku", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // IdKontrahenta is Nullable<Int64> in both document tables but plain Int64 in
                    // ediWariantKontrahenta. No relationship built in this getter uses this
                    // column.
                    Name = "IdKontrahenta",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("IdKontrahenta", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdUzytkownika",
                    ColumnType = typeof(System.Nullable<System.Int32>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("IdUzytkownika", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // IdWariantu is Nullable<Int32> here, while ediWariant declares its IdWariantu
                    // as plain Int32. FK_ediDokumentHandlowy_ediWariant later pairs these two
                    // columns, looking each one up by this exact name in its own table.
                    Name = "IdWariantu",
                    ColumnType = typeof(System.Nullable<System.Int32>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("IdWariantu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Rabat",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("Rabat", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "FormaPlatnosci",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("FormaPlatnosci", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Zaplacono",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("Zaplacono", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // SposobWyliczaniaDokumentu is the only Byte column of this table.
                    // ediZamowienie declares the same name and type but adds it as its last
                    // column, after IdDokumentuZaimportowanego.
                    Name = "SposobWyliczaniaDokumentu",
                    ColumnType = typeof(System.Nullable<System.Byte>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("SposobWyliczaniaDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "WartoscNettoZrodlowa",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("WartoscNettoZrodlowa", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "WartoscBruttoZrodlowa",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("WartoscBruttoZrodlowa", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdDokumentuZaimportowanego",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediDokumentHandlowy.Columns.Add(_c);
                _ediDokumentHandlowy.ColumnsDictionary.Add("IdDokumentuZaimportowanego", _c);
                
                // The table joins _Tables only after all its columns exist. Its Masters and
                // Details lists stay unset until _Types has been filled.
                _Tables.Add(_ediDokumentHandlowy);
                
                /******************************************************
                 * Table ediDokumentHandlowyPozycja
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediDokumentHandlowyPozycja = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ediDokumentHandlowyPozycja is the detail side of
                    // FK_ediDokumentHandlowyPozycja_ediDokumentHandlowy. IdPozycji comes first in
                    // its Columns, and the relationship uses its second column, IdDokumentu.
                    Name = "ediDokumentHandlowyPozycja",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja)
                };
                _ediDokumentHandlowyPozycja.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                _ediDokumentHandlowyPozycja.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdPozycji",
                    ColumnType = typeof(System.Int64)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("IdPozycji", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // IdDokumentu is a non-nullable Int64, the same type as the header's
                    // IdDokumentu. Both directions of
                    // FK_ediDokumentHandlowyPozycja_ediDokumentHandlowy resolve this column by
                    // name.
                    Name = "IdDokumentu",
                    ColumnType = typeof(System.Int64)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("IdDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "NrLinii",
                    ColumnType = typeof(System.Nullable<System.Int32>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("NrLinii", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KodKreskowy",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("KodKreskowy", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "NazwaProduktu",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("NazwaProduktu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Ilosc",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("Ilosc", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "JednostkaMiary",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("JednostkaMiary", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "StawkaVat",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("StawkaVat", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "CenaNetto",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("CenaNetto", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "CenaBrutto",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("CenaBrutto", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Uwagi",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("Uwagi", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdTowaru",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("IdTowaru", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdJednostki",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("IdJednostki", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IndeksProduktu",
                    ColumnType = typeof(System.String)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("IndeksProduktu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Rabat",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("Rabat", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // RabatDokumentu sits beside the row's own Rabat. Both are Nullable<Decimal>,
                    // and neither takes part in any relationship.
                    Name = "RabatDokumentu",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("RabatDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "CenaNettoPoRabacie",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("CenaNettoPoRabacie", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "CenaBruttoPoRabacie",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediDokumentHandlowyPozycja.Columns.Add(_c);
                _ediDokumentHandlowyPozycja.ColumnsDictionary.Add("CenaBruttoPoRabacie", _c);
                
                // This table is added second, right after ediDokumentHandlowy, so the list order
                // matches the order of the blocks.
                _Tables.Add(_ediDokumentHandlowyPozycja);
                
                /******************************************************
                 * Table ediZamowienie
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediZamowienie = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ediZamowienie repeats most of ediDokumentHandlowy's columns under the same
                    // names and types. It lacks DataSprzedazy, DataPlatnosci, Rabat,
                    // FormaPlatnosci, Zaplacono and the two Zrodlowa value columns, and it adds
                    // ZadanaDataDostawy after DataDokumentu.
                    Name = "ediZamowienie",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediZamowienie)
                };
                _ediZamowienie.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                _ediZamowienie.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdDokumentu",
                    ColumnType = typeof(System.Int64)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("IdDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Status",
                    ColumnType = typeof(System.Int32)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("Status", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Numer",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("Numer", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "DataDokumentu",
                    ColumnType = typeof(System.Nullable<System.DateTime>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("DataDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "ZadanaDataDostawy",
                    ColumnType = typeof(System.Nullable<System.DateTime>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("ZadanaDataDostawy", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Uwagi",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("Uwagi", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Waluta",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("Waluta", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentGLN",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentGLN", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentNIP",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentNIP", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentNazwa",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentNazwa", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentUlicaLokal",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentUlicaLokal", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentMiejscowosc",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentMiejscowosc", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentKodPocztowy",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentKodPocztowy", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentKraj",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentKraj", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KontrahentKontoBankowe",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("KontrahentKontoBankowe", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "SciezkaDoPliku",
                    ColumnType = typeof(System.String)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("SciezkaDoPliku", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdKontrahenta",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("IdKontrahenta", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdUzytkownika",
                    ColumnType = typeof(System.Nullable<System.Int32>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("IdUzytkownika", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // IdWariantu is again Nullable<Int32>. FK_ediZamowienie_ediWariant pairs it
                    // with ediWariant's Int32 IdWariantu from both ends.
                    Name = "IdWariantu",
                    ColumnType = typeof(System.Nullable<System.Int32>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("IdWariantu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdDokumentuZaimportowanego",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("IdDokumentuZaimportowanego", _c);

                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // SposobWyliczaniaDokumentu comes after IdDokumentuZaimportowanego here, the
                    // reverse of ediDokumentHandlowy. The two tables therefore do not share column
                    // positions even where they share names; lookups through ColumnsDictionary are
                    // unaffected.
                    Name = "SposobWyliczaniaDokumentu",
                    ColumnType = typeof(System.Nullable<System.Byte>)
                };
                _ediZamowienie.Columns.Add(_c);
                _ediZamowienie.ColumnsDictionary.Add("SposobWyliczaniaDokumentu", _c);

                // After this call the list holds three tables.
                _Tables.Add(_ediZamowienie);
                
                /******************************************************
                 * Table ediZamowieniePozycja
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediZamowieniePozycja = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ediZamowieniePozycja is the detail side of
                    // FK_ediZamowieniePozycja_ediZamowienie. Compared with
                    // ediDokumentHandlowyPozycja, it has IloscZamawiana instead of Ilosc and no
                    // StawkaVat, Rabat, RabatDokumentu or PoRabacie price columns.
                    Name = "ediZamowieniePozycja",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediZamowieniePozycja)
                };
                _ediZamowieniePozycja.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                _ediZamowieniePozycja.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdPozycji",
                    ColumnType = typeof(System.Int64)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("IdPozycji", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // IdDokumentu ties each row to ediZamowienie's IdDokumentu; both are
                    // non-nullable Int64.
                    Name = "IdDokumentu",
                    ColumnType = typeof(System.Int64)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("IdDokumentu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "NrLinii",
                    ColumnType = typeof(System.Nullable<System.Int32>)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("NrLinii", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "KodKreskowy",
                    ColumnType = typeof(System.String)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("KodKreskowy", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "NazwaProduktu",
                    ColumnType = typeof(System.String)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("NazwaProduktu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IloscZamawiana",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("IloscZamawiana", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "JednostkaMiary",
                    ColumnType = typeof(System.String)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("JednostkaMiary", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "CenaNetto",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("CenaNetto", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Uwagi",
                    ColumnType = typeof(System.String)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("Uwagi", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdTowaru",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("IdTowaru", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdJednostki",
                    ColumnType = typeof(System.Nullable<System.Int64>)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("IdJednostki", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IndeksProduktu",
                    ColumnType = typeof(System.String)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("IndeksProduktu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // CenaBrutto is added last here, after IndeksProduktu, whereas
                    // ediDokumentHandlowyPozycja adds it right after CenaNetto. Its position in
                    // Columns differs between the two tables.
                    Name = "CenaBrutto",
                    ColumnType = typeof(System.Nullable<System.Decimal>)
                };
                _ediZamowieniePozycja.Columns.Add(_c);
                _ediZamowieniePozycja.ColumnsDictionary.Add("CenaBrutto", _c);
                
                // After this call the list holds four tables.
                _Tables.Add(_ediZamowieniePozycja);
                
                /******************************************************
                 * Table ediWariant
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediWariant = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ediWariant is the master of three relationships, to ediDokumentHandlowy,
                    // ediWariantPozycja and ediZamowienie, all joined on IdWariantu. It has no
                    // master of its own.
                    Name = "ediWariant",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediWariant)
                };
                _ediWariant.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                _ediWariant.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // IdWariantu is non-nullable Int32 here. The referencing columns in the two
                    // document tables are Nullable<Int32>, while those in ediWariantPozycja and
                    // ediWariantKontrahenta are plain Int32.
                    Name = "IdWariantu",
                    ColumnType = typeof(System.Int32)
                };
                _ediWariant.Columns.Add(_c);
                _ediWariant.ColumnsDictionary.Add("IdWariantu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Nazwa",
                    ColumnType = typeof(System.String)
                };
                _ediWariant.Columns.Add(_c);
                _ediWariant.ColumnsDictionary.Add("Nazwa", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Opis",
                    ColumnType = typeof(System.String)
                };
                _ediWariant.Columns.Add(_c);
                _ediWariant.ColumnsDictionary.Add("Opis", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    // CzyDomyslny is Nullable<Boolean>, the only Boolean column in the schema.
                    Name = "CzyDomyslny",
                    ColumnType = typeof(System.Nullable<System.Boolean>)
                };
                _ediWariant.Columns.Add(_c);
                _ediWariant.ColumnsDictionary.Add("CzyDomyslny", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Typ",
                    ColumnType = typeof(System.String)
                };
                _ediWariant.Columns.Add(_c);
                _ediWariant.ColumnsDictionary.Add("Typ", _c);
                
                // After this call the list holds five tables.
                _Tables.Add(_ediWariant);
                
                /******************************************************
                 * Table ediWariantPozycja
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediWariantPozycja = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ediWariantPozycja uses Int32 for both IdPozycji and IdWariantu, unlike the
                    // Int64 position keys of the document tables. Its IdWariantu is the column
                    // that FK_ediWariantPozycja_ediWariant resolves on this side.
                    Name = "ediWariantPozycja",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediWariantPozycja)
                };
                _ediWariantPozycja.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                _ediWariantPozycja.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdPozycji",
                    ColumnType = typeof(System.Int32)
                };
                _ediWariantPozycja.Columns.Add(_c);
                _ediWariantPozycja.ColumnsDictionary.Add("IdPozycji", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdWariantu",
                    ColumnType = typeof(System.Int32)
                };
                _ediWariantPozycja.Columns.Add(_c);
                _ediWariantPozycja.ColumnsDictionary.Add("IdWariantu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Nazwa",
                    ColumnType = typeof(System.String)
                };
                _ediWariantPozycja.Columns.Add(_c);
                _ediWariantPozycja.ColumnsDictionary.Add("Nazwa", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Wartosc",
                    ColumnType = typeof(System.String)
                };
                _ediWariantPozycja.Columns.Add(_c);
                _ediWariantPozycja.ColumnsDictionary.Add("Wartosc", _c);

                // After this call the list holds six tables.
                _Tables.Add(_ediWariantPozycja);

                /******************************************************
                 * Table ediWariantKontrahenta
                 ******************************************************/
                global::SELTENIX.Core.Interfaces.Schema.Table _ediWariantKontrahenta = new global::SELTENIX.Core.Interfaces.Schema.Table
                {
                    // ediWariantKontrahenta holds an Int64 Id plus non-nullable IdWariantu and
                    // IdKontrahenta columns. It gets a _Types entry like every other table, but
                    // the relationship section gives it only empty Masters and Details lists.
                    Name = "ediWariantKontrahenta",
                    ClassType = typeof(global::SELTENIX.ERP.EDI.BO.ediWariantKontrahenta)
                };
                _ediWariantKontrahenta.Columns = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                _ediWariantKontrahenta.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, global::SELTENIX.Core.Interfaces.Schema.IColumn>();
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "Id",
                    ColumnType = typeof(System.Int64)
                };
                _ediWariantKontrahenta.Columns.Add(_c);
                _ediWariantKontrahenta.ColumnsDictionary.Add("Id", _c);
                
                // The Int32 IdWariantu here matches ediWariant's key type, but no Relationship
                // object pairs the two columns.
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdWariantu",
                    ColumnType = typeof(System.Int32)
                };
                _ediWariantKontrahenta.Columns.Add(_c);
                _ediWariantKontrahenta.ColumnsDictionary.Add("IdWariantu", _c);
                
                _c = new global::SELTENIX.Core.Interfaces.Schema.Column
                {
                    Name = "IdKontrahenta",
                    ColumnType = typeof(System.Int64)
                };
                _ediWariantKontrahenta.Columns.Add(_c);
                _ediWariantKontrahenta.ColumnsDictionary.Add("IdKontrahenta", _c);

                // This is the last table, so the list now holds seven tables in block order. Every
                // class looked up in Types below belongs to one of them.
                _Tables.Add(_ediWariantKontrahenta);

                // Słownik typów
                _Types = new System.Collections.Generic.Dictionary<System.Type,SELTENIX.Core.Interfaces.Schema.Table>();
                // The type map is filled from the finished list before any relationship is built,
                // because each relationship finds its related table through Types. At this point
                // _Types is non-null, so the Types getter returns it directly. If the map were
                // still null, Types would call Tables, which returns the already-assigned _Tables
                // early without building a map, and the indexer below would then run on null.
                foreach (global::SELTENIX.Core.Interfaces.Schema.Table table in _Tables)
	            {
		            // Dictionary.Add throws ArgumentException if two tables share a ClassType and
		            // ArgumentNullException if ClassType is null, so each business class maps to
		            // exactly one table.
		            _Types.Add(table.ClassType, table);
	            }
                
                // Relacje Tabeli ediDokumentHandlowy
                
                _ediDokumentHandlowy.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // Each relationship follows the same steps. It is created, TableRelated is set by
                // looking up the other table's class in Types, and it gets Name and PropertyName.
                // Then one RelationshipDetail is added that pairs a column of the table owning the
                // list (Column) with a column of TableRelated (ColumnRelated). On Masters entries
                // PropertyName equals the related table's name; on Details entries it ends with an
                // extra s.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                // The Types indexer throws KeyNotFoundException if the class has no table. The
                // value it returns is the same Table instance held in _Tables, so the relationship
                // points at the live table object.
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediWariant)];
                _r.Name = "FK_ediDokumentHandlowy_ediWariant";
                _r.PropertyName = "ediWariant";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                // Column comes from this table and ColumnRelated from TableRelated, both found by
                // the literal name IdWariantu. Here that pairs the Nullable<Int32> document column
                // with ediWariant's Int32 key.
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediDokumentHandlowy.ColumnsDictionary["IdWariantu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdWariantu"] });
                _ediDokumentHandlowy.Masters.Add(_r);
                
                // Details lists the relationships in which this table is the referenced side. All
                // seven tables get non-null Masters and Details lists, even when a list stays
                // empty, so consumers can iterate both lists on any table built here without a
                // null check.
                _ediDokumentHandlowy.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This entry mirrors the master entry built on ediDokumentHandlowyPozycja further
                // down. It has the same Name but is owned by the header, with PropertyName
                // ediDokumentHandlowyPozycjas and Column and ColumnRelated swapped. Each foreign
                // key is thus described twice, as two separate Relationship objects with no
                // reference to each other.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediDokumentHandlowyPozycja)];
                _r.PropertyName = "ediDokumentHandlowyPozycjas";
                _r.Name = "FK_ediDokumentHandlowyPozycja_ediDokumentHandlowy";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                // Both sides use IdDokumentu. The detail pairs the header's key with the
                // same-named Int64 column of ediDokumentHandlowyPozycja.
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediDokumentHandlowy.ColumnsDictionary["IdDokumentu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdDokumentu"] });
                _ediDokumentHandlowy.Details.Add(_r);
                
                
                // Relacje Tabeli ediDokumentHandlowyPozycja
                
                _ediDokumentHandlowyPozycja.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This master entry of ediDokumentHandlowyPozycja points back at the header.
                // Because Types returns the Table objects created above, TableRelated here is the
                // very instance that owns the matching Details entry.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediDokumentHandlowy)];
                _r.Name = "FK_ediDokumentHandlowyPozycja_ediDokumentHandlowy";
                _r.PropertyName = "ediDokumentHandlowy";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediDokumentHandlowyPozycja.ColumnsDictionary["IdDokumentu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdDokumentu"] });
                _ediDokumentHandlowyPozycja.Masters.Add(_r);
                
                // No table names ediDokumentHandlowyPozycja as its master, so its Details list
                // stays empty.
                _ediDokumentHandlowyPozycja.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                
                // Relacje Tabeli ediZamowienie
                
                _ediZamowienie.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This entry follows the same pattern as the ediDokumentHandlowy master entry:
                // Name FK_ediZamowienie_ediWariant, PropertyName ediWariant, joined on IdWariantu.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediWariant)];
                _r.Name = "FK_ediZamowienie_ediWariant";
                _r.PropertyName = "ediWariant";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediZamowienie.ColumnsDictionary["IdWariantu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdWariantu"] });
                _ediZamowienie.Masters.Add(_r);
                
                _ediZamowienie.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This Details entry points toward ediZamowieniePozycja and is keyed on
                // IdDokumentu in both tables. It mirrors the master entry built for
                // ediZamowieniePozycja next.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediZamowieniePozycja)];
                _r.PropertyName = "ediZamowieniePozycjas";
                _r.Name = "FK_ediZamowieniePozycja_ediZamowienie";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediZamowienie.ColumnsDictionary["IdDokumentu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdDokumentu"] });
                _ediZamowienie.Details.Add(_r);
                
                
                // Relacje Tabeli ediZamowieniePozycja
                
                _ediZamowieniePozycja.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This master entry of ediZamowieniePozycja is the reverse of the Details entry
                // just added. Column is its own IdDokumentu, and ColumnRelated is ediZamowienie's
                // IdDokumentu.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediZamowienie)];
                _r.Name = "FK_ediZamowieniePozycja_ediZamowienie";
                _r.PropertyName = "ediZamowienie";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediZamowieniePozycja.ColumnsDictionary["IdDokumentu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdDokumentu"] });
                _ediZamowieniePozycja.Masters.Add(_r);
                
                // Nothing references ediZamowieniePozycja as a master, so its Details list is left
                // empty.
                _ediZamowieniePozycja.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                
                // Relacje Tabeli ediWariant

                _ediWariant.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();

                // ediWariant gets an empty Masters list and three Details entries, one for each
                // table whose IdWariantu is wired to it. Consumers iterating Details see them in
                // Add order: ediDokumentHandlowy, ediWariantPozycja, ediZamowienie.
                _ediWariant.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This entry is the reverse of FK_ediDokumentHandlowy_ediWariant. Column is
                // ediWariant's Int32 IdWariantu, and ColumnRelated is the Nullable<Int32>
                // IdWariantu of ediDokumentHandlowy.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediDokumentHandlowy)];
                _r.PropertyName = "ediDokumentHandlowys";
                _r.Name = "FK_ediDokumentHandlowy_ediWariant";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediWariant.ColumnsDictionary["IdWariantu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdWariantu"] });
                _ediWariant.Details.Add(_r);
                
                // This Details entry points toward ediWariantPozycja; IdWariantu is plain Int32 on
                // both ends.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediWariantPozycja)];
                _r.PropertyName = "ediWariantPozycjas";
                _r.Name = "FK_ediWariantPozycja_ediWariant";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediWariant.ColumnsDictionary["IdWariantu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdWariantu"] });
                _ediWariant.Details.Add(_r);
                
                // This Details entry points toward ediZamowienie and mirrors that table's
                // FK_ediZamowienie_ediWariant master entry. Its PropertyName is ediZamowienies.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediZamowienie)];
                _r.PropertyName = "ediZamowienies";
                _r.Name = "FK_ediZamowienie_ediWariant";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediWariant.ColumnsDictionary["IdWariantu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdWariantu"] });
                _ediWariant.Details.Add(_r);
                
                
                // Relacje Tabeli ediWariantPozycja
                
                _ediWariantPozycja.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();
                
                // This master entry of ediWariantPozycja mirrors the second Details entry on
                // ediWariant, and both carry the Name FK_ediWariantPozycja_ediWariant.
                _r = new global::SELTENIX.Core.Interfaces.Schema.Relationship();
                _r.TableRelated = Types[typeof(global::SELTENIX.ERP.EDI.BO.ediWariant)];
                _r.Name = "FK_ediWariantPozycja_ediWariant";
                _r.PropertyName = "ediWariant";
                _r.RelationshipDetails = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _r.RelationshipDetails.Add(new global::SELTENIX.ERP.EDI.BO.Schemas.RelationshipDetail 
                    { Column = _ediWariantPozycja.ColumnsDictionary["IdWariantu"], ColumnRelated = _r.TableRelated.ColumnsDictionary["IdWariantu"] });
                _ediWariantPozycja.Masters.Add(_r);
                
                // No relationship names ediWariantPozycja as a master, so its Details list stays
                // empty.
                _ediWariantPozycja.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();

                // Relacje Tabeli ediWariantKontrahenta

                _ediWariantKontrahenta.Masters = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();

                // Both lists of ediWariantKontrahenta stay empty, and no other table's lists name
                // it. Walking relationships from any table built here never reaches it; it can be
                // found only through Tables or Types.
                _ediWariantKontrahenta.Details = new System.Collections.Generic.List<global::SELTENIX.Core.Interfaces.Schema.IRelationship>();


                // Returns the cached list, which now holds every table with its relationships.
                // Later reads return this same list object until the setter replaces it.
                return _Tables;
            }
            // Replaces the cached list without touching _Types. Assigning null makes the next read
            // of Tables, or of Types once _Types is also null, run the whole build again. That
            // build creates new Table objects and a new map, so references taken from the old list
            // still point at the old objects. A non-null list is returned unchanged by later
            // reads, and _Types is never derived from it.
            set { _Tables = value; }
        }

        /// <summary>
        /// Cache behind Types, mapping each table's ClassType to its Table. It is written only by
        /// the build inside Tables, just before the relationships are wired, and by the Types
        /// setter.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.Type,SELTENIX.Core.Interfaces.Schema.Table> _Types;

        /// <summary>
        /// Gives type-keyed access to the same Table objects that Tables holds; for example,
        /// Types[typeof(ediWariant)] returns the table named ediWariant. It has no build logic of
        /// its own and relies on the build inside Tables to fill _Types.
        /// </summary>
        public static System.Collections.Generic.Dictionary<System.Type, global::SELTENIX.Core.Interfaces.Schema.Table> Types
        {
            get
            {
                // Once filled, the map is returned directly. The relationship section inside
                // Tables depends on this branch, because it reads Types while the build is still
                // running.
                if (_Types != null) return _Types;
                // Forsing access to Tables property - it will invoke creation of Tables and Types objects
                int i = Tables.Count;
                
                // Returns whatever the build stored in _Types, which is non-null after a first
                // build. If _Tables was already non-null before this call, for instance because it
                // was set through the Tables setter, Tables returns early, no map is built, and
                // this returns null.
                return _Types;
            }
            // Replaces the cached map. A non-null value is returned unchanged by later reads and
            // is not checked against Tables. Because the build assigns a fresh dictionary to
            // _Types, a rebuild after Tables is set to null overwrites whatever was set here.
            set { _Types = value; }
        }
    }
}
