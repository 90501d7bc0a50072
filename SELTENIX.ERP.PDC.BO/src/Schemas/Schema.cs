/*
 * Describes four tables in code: their columns with CLR types, and the foreign-key links between
 * them, each seen from both sides. Schema builds all of this on the first read of Tables. It first
 * creates every table with its columns, then indexes the tables by ClassType in Types, and only
 * then wires the relationships, because that step looks tables up through Types.
 * RelationshipDetail holds one pair of joined columns inside a relationship. Once built, both
 * collections are cached in static fields and shared by all callers until a setter replaces them.
 */
namespace SELTENIX.ERP.PDC.BO.Schemas
{
    using SELTENIX.Core.Interfaces.Schema;
    using Data = System.Data;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Pairs one column of the table that owns the relationship with the matching column of the
    /// related table. A relationship holds a list of these pairs, one for each joined column.
    /// </summary>
    public class RelationshipDetail : IRelationshipDetail
    {
        /// <summary>
        /// The column on the side of the table whose Masters or Details list holds the
        /// relationship.
        /// </summary>
        private IColumn _Column;
        
        /// <summary>
        /// The matching column in the relationship's TableRelated. Its name may differ from
        /// Column's name.
        /// </summary>
        private IColumn _ColumnRelated;

        public IColumn Column
        {
            get
            {
                return _Column;
            }
            set
            {
                _Column = value;
            }
        }
        
        public IColumn ColumnRelated
        {
            get
            {
                return _ColumnRelated;
            }
            set
            {
                _ColumnRelated = value;
            }
        }
        
    }

    
    /// <summary>
    /// Static, process-wide schema cache. Tables does all the building, and Types depends on that
    /// build having run.
    /// </summary>
    public static class Schema
    {
        /// <summary>
        /// Null until the first read of Tables or an assignment through its setter. After that it
        /// is returned as is.
        /// </summary>
        private static List<Table> _Tables;
        
        /// <summary>
        /// Filled only inside the Tables build, right after the last table is added, or set
        /// directly through the Types setter.
        /// </summary>
        private static Dictionary<Type, Table> _Types;

        /// <summary>
        /// Builds the schema at most once, unless the setter puts null back. Every table it builds
        /// gets non-null Columns, ColumnsDictionary, Masters and Details.
        /// </summary>
        public static List<Table> Tables
        {
            get
            {
                // A list assigned through the setter is returned here without any build, even if
                // Types was never filled.
                if (_Tables != null)
                    return _Tables;

                // The field is assigned before the tables are added. A read of Tables during the
                // build would therefore see a partly filled list rather than start a second build.
                _Tables = new List<Table>();
                // Both variables are reused for every relationship and every column below. Each
                // object is stored in a list before the variable is reassigned.
                Relationship r;
                Column c;

                // First table: eight columns, with IdNaglowka (Int64) as the column that positions
                // join on.
                Table tpdcBuforNaglowek = new Table {Name = "pdcBuforNaglowek", ClassType = typeof(pdcBuforNaglowek)};
                tpdcBuforNaglowek.Columns = new List<IColumn>();
                // Every column goes into both Columns, which keeps the declaration order, and
                // ColumnsDictionary, which serves lookup by name. Dictionary.Add throws on a
                // repeated name, so column names must be unique within a table.
                tpdcBuforNaglowek.ColumnsDictionary = new Dictionary<string, IColumn>();
                //IdNaglowka
                c = new Column { Name = "IdNaglowka", ColumnType = typeof(Int64) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("IdNaglowka", c);
                //Status
                c = new Column { Name = "Status", ColumnType = typeof(Int32) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("Status", c);
                //Numer
                c = new Column { Name = "Numer", ColumnType = typeof(String) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("Numer", c);
                //Data
                c = new Column { Name = "Data", ColumnType = typeof(DateTime) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("Data", c);
                //DataDokumentu
                c = new Column { Name = "DataDokumentu", ColumnType = typeof(Nullable<DateTime>) };
                // DataDokumentu is typed Nullable<DateTime>, while Data is a plain DateTime. The
                // nullable wrapper is how this schema marks a column that may be empty.
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("DataDokumentu", c);
                //IdKolektora
                c = new Column { Name = "IdKolektora", ColumnType = typeof(Nullable<Int32>) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("IdKolektora", c);
                //NazwaTerminala
                c = new Column { Name = "NazwaTerminala", ColumnType = typeof(String) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("NazwaTerminala", c);
                //IdUzytkownika
                c = new Column { Name = "IdUzytkownika", ColumnType = typeof(Nullable<Int32>) };
                tpdcBuforNaglowek.Columns.Add(c);
                tpdcBuforNaglowek.ColumnsDictionary.Add("IdUzytkownika", c);
                // Tables appear in the list in the order they are added here: header, position,
                // collector definition, collector.
                _Tables.Add(tpdcBuforNaglowek);
                // Second table: eleven columns. Its own IdNaglowka has the same Int64 type as the
                // header's key, which lets the relationship below join them.
                Table tpdcBuforPozycja = new Table {Name = "pdcBuforPozycja", ClassType = typeof(pdcBuforPozycja)};
                tpdcBuforPozycja.Columns = new List<IColumn>();
                tpdcBuforPozycja.ColumnsDictionary = new Dictionary<string, IColumn>();
                //IdPozycji
                c = new Column { Name = "IdPozycji", ColumnType = typeof(Int64) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("IdPozycji", c);
                //Status
                c = new Column { Name = "Status", ColumnType = typeof(Int32) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("Status", c);
                //IdNaglowka
                c = new Column { Name = "IdNaglowka", ColumnType = typeof(Int64) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("IdNaglowka", c);
                //KodKreskowy
                c = new Column { Name = "KodKreskowy", ColumnType = typeof(String) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("KodKreskowy", c);
                //Ilosc
                c = new Column { Name = "Ilosc", ColumnType = typeof(Nullable<decimal>) };
                // Quantities and both prices are Nullable<decimal>, so a position may lack any of
                // them.
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("Ilosc", c);
                //IloscDoRealizacji
                c = new Column { Name = "IloscDoRealizacji", ColumnType = typeof(Nullable<decimal>) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("IloscDoRealizacji", c);
                //CenaNetto
                c = new Column { Name = "CenaNetto", ColumnType = typeof(Nullable<decimal>) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("CenaNetto", c);
                //CenaBrutto
                c = new Column { Name = "CenaBrutto", ColumnType = typeof(Nullable<decimal>) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("CenaBrutto", c);
                //IdTowaru
                c = new Column { Name = "IdTowaru", ColumnType = typeof(Nullable<Int64>) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("IdTowaru", c);
                //IdJednostki
                c = new Column { Name = "IdJednostki", ColumnType = typeof(Nullable<Int64>) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("IdJednostki", c);
                //Indeks
                c = new Column { Name = "Indeks", ColumnType = typeof(String) };
                tpdcBuforPozycja.Columns.Add(c);
                tpdcBuforPozycja.ColumnsDictionary.Add("Indeks", c);
                _Tables.Add(tpdcBuforPozycja);
                // Third table: thirty-four columns. IdDefinicji (Int32), Nazwa, Kod and Folder
                // come first. Then follow two parallel groups, one with a D prefix and one with a
                // U prefix. Each group has a program, its arguments, a separator, a file, a code
                // page and ten numbered fields.
                Table tpdcDefinicjaKolektora = new Table {Name = "pdcDefinicjaKolektora", ClassType = typeof(pdcDefinicjaKolektora)};
                tpdcDefinicjaKolektora.Columns = new List<IColumn>();
                tpdcDefinicjaKolektora.ColumnsDictionary = new Dictionary<string, IColumn>();
                //IdDefinicji
                c = new Column { Name = "IdDefinicji", ColumnType = typeof(Int32) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("IdDefinicji", c);
                //Nazwa
                c = new Column { Name = "Nazwa", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("Nazwa", c);
                //Kod
                c = new Column { Name = "Kod", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("Kod", c);
                //Folder
                c = new Column { Name = "Folder", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("Folder", c);
                //DProgram
                c = new Column { Name = "DProgram", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DProgram", c);
                //DProgramArgs
                c = new Column { Name = "DProgramArgs", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DProgramArgs", c);
                //DSeparator
                c = new Column { Name = "DSeparator", ColumnType = typeof(Nullable<Int32>) };
                // The separator and code-page columns are nullable Int32 in both groups. The
                // others in the groups are strings.
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DSeparator", c);
                //DPlik
                c = new Column { Name = "DPlik", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPlik", c);
                //DStronaKodowa
                c = new Column { Name = "DStronaKodowa", ColumnType = typeof(Nullable<Int32>) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DStronaKodowa", c);
                //DPole1
                c = new Column { Name = "DPole1", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole1", c);
                //DPole2
                c = new Column { Name = "DPole2", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole2", c);
                //DPole3
                c = new Column { Name = "DPole3", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole3", c);
                //DPole4
                c = new Column { Name = "DPole4", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole4", c);
                //DPole5
                c = new Column { Name = "DPole5", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole5", c);
                //DPole6
                c = new Column { Name = "DPole6", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole6", c);
                //DPole7
                c = new Column { Name = "DPole7", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole7", c);
                //DPole8
                c = new Column { Name = "DPole8", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole8", c);
                //DPole9
                c = new Column { Name = "DPole9", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole9", c);
                //DPole10
                c = new Column { Name = "DPole10", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("DPole10", c);
                //UProgram
                c = new Column { Name = "UProgram", ColumnType = typeof(String) };
                // The U group mirrors the D group column for column, in the same order and with
                // the same types.
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UProgram", c);
                //UProgramArgs
                c = new Column { Name = "UProgramArgs", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UProgramArgs", c);
                //USeparator
                c = new Column { Name = "USeparator", ColumnType = typeof(Nullable<Int32>) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("USeparator", c);
                //UPlik
                c = new Column { Name = "UPlik", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPlik", c);
                //UStronaKodowa
                c = new Column { Name = "UStronaKodowa", ColumnType = typeof(Nullable<Int32>) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UStronaKodowa", c);
                //UPole1
                c = new Column { Name = "UPole1", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole1", c);
                //UPole2
                c = new Column { Name = "UPole2", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole2", c);
                //UPole3
                c = new Column { Name = "UPole3", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole3", c);
                //UPole4
                c = new Column { Name = "UPole4", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole4", c);
                //UPole5
                c = new Column { Name = "UPole5", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole5", c);
                //UPole6
                c = new Column { Name = "UPole6", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole6", c);
                //UPole7
                c = new Column { Name = "UPole7", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole7", c);
                //UPole8
                c = new Column { Name = "UPole8", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole8", c);
                //UPole9
                c = new Column { Name = "UPole9", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole9", c);
                //UPole10
                c = new Column { Name = "UPole10", ColumnType = typeof(String) };
                tpdcDefinicjaKolektora.Columns.Add(c);
                tpdcDefinicjaKolektora.ColumnsDictionary.Add("UPole10", c);
                _Tables.Add(tpdcDefinicjaKolektora);
                // Fourth table: six columns. IdDefinicjiKolektora is Int32, the same type as
                // IdDefinicji in the definition table, which it joins to.
                Table tpdcKolektor = new Table {Name = "pdcKolektor", ClassType = typeof(pdcKolektor)};
                tpdcKolektor.Columns = new List<IColumn>();
                tpdcKolektor.ColumnsDictionary = new Dictionary<string, IColumn>();
                //IdKolektora
                c = new Column { Name = "IdKolektora", ColumnType = typeof(Int32) };
                tpdcKolektor.Columns.Add(c);
                tpdcKolektor.ColumnsDictionary.Add("IdKolektora", c);
                //IdDefinicjiKolektora
                c = new Column { Name = "IdDefinicjiKolektora", ColumnType = typeof(Int32) };
                tpdcKolektor.Columns.Add(c);
                tpdcKolektor.ColumnsDictionary.Add("IdDefinicjiKolektora", c);
                //Nazwa
                c = new Column { Name = "Nazwa", ColumnType = typeof(String) };
                tpdcKolektor.Columns.Add(c);
                tpdcKolektor.ColumnsDictionary.Add("Nazwa", c);
                //NrPortu
                c = new Column { Name = "NrPortu", ColumnType = typeof(Nullable<Int32>) };
                tpdcKolektor.Columns.Add(c);
                tpdcKolektor.ColumnsDictionary.Add("NrPortu", c);
                //SzybkoscTransmisji
                c = new Column { Name = "SzybkoscTransmisji", ColumnType = typeof(Nullable<Int32>) };
                tpdcKolektor.Columns.Add(c);
                tpdcKolektor.ColumnsDictionary.Add("SzybkoscTransmisji", c);
                //IdUzytkownika
                c = new Column { Name = "IdUzytkownika", ColumnType = typeof(Nullable<Int32>) };
                tpdcKolektor.Columns.Add(c);
                tpdcKolektor.ColumnsDictionary.Add("IdUzytkownika", c);
                _Tables.Add(tpdcKolektor);
                // This index must be built after all four tables exist and before any
                // relationship, since the relationship code reads Types. Because _Types is already
                // set at that point, those reads return it directly and do not go back into
                // Tables. Each ClassType must be unique, or Add throws.
                _Types = new Dictionary<Type, Table>();
                foreach (Table ti in _Tables)
                    _Types.Add(ti.ClassType, ti);
                // Each foreign key is recorded twice: once in the parent's Details, with a plural
                // PropertyName, and once in the child's Masters, with a singular PropertyName.
                // Both records carry the same Name.
                tpdcBuforNaglowek.Masters = new List<IRelationship>();
                tpdcBuforNaglowek.Details = new List<IRelationship>();
                // Parent side of the header–position link. TableRelated is the position table, and
                // Column comes from the header while ColumnRelated comes from the position.
                r = new Relationship();
                r.TableRelated = Types[typeof(pdcBuforPozycja)];
                r.PropertyName = "pdcBuforPozycjas";
                r.Name = "FK_pdcBuforPozycja_pdcBuforNaglowek";
                r.RelationshipDetails =new List<IRelationshipDetail>();
                // Example: a header with IdNaglowka 7 is matched to every position whose
                // IdNaglowka is 7. The string lookups throw KeyNotFoundException if either column
                // name changes above.
                r.RelationshipDetails.Add(new RelationshipDetail{Column=tpdcBuforNaglowek.ColumnsDictionary["IdNaglowka"],ColumnRelated=r.TableRelated.ColumnsDictionary["IdNaglowka"]});
                tpdcBuforNaglowek.Details.Add(r);
                tpdcBuforPozycja.Masters = new List<IRelationship>();
                // Child side of the same link. Column and ColumnRelated are swapped relative to
                // the parent side, so Column always belongs to the table holding the relationship.
                r = new Relationship();
                r.TableRelated = Types[typeof(pdcBuforNaglowek)];
                r.Name = "FK_pdcBuforPozycja_pdcBuforNaglowek";
                r.PropertyName = "pdcBuforNaglowek";
                r.RelationshipDetails =new List<IRelationshipDetail>();
                r.RelationshipDetails.Add(new RelationshipDetail{Column=tpdcBuforPozycja.ColumnsDictionary["IdNaglowka"],ColumnRelated=r.TableRelated.ColumnsDictionary["IdNaglowka"]});
                tpdcBuforPozycja.Masters.Add(r);
                // Positions are not the parent in any link here. They still get an empty Details
                // list, so code walking relationships needs no null check.
                tpdcBuforPozycja.Details = new List<IRelationship>();
                // The definition table has no parent in this schema, so its Masters list stays
                // empty.
                tpdcDefinicjaKolektora.Masters = new List<IRelationship>();
                tpdcDefinicjaKolektora.Details = new List<IRelationship>();
                r = new Relationship();
                r.TableRelated = Types[typeof(pdcKolektor)];
                r.PropertyName = "pdcKolektors";
                r.Name = "FK_pdcKolektor_pdcDefinicjaKolektora";
                r.RelationshipDetails =new List<IRelationshipDetail>();
                // The joined columns have different names, IdDefinicji on the definition and
                // IdDefinicjiKolektora on the collector. Matching must therefore use these pairs
                // rather than equal names.
                r.RelationshipDetails.Add(new RelationshipDetail{Column=tpdcDefinicjaKolektora.ColumnsDictionary["IdDefinicji"],ColumnRelated=r.TableRelated.ColumnsDictionary["IdDefinicjiKolektora"]});
                tpdcDefinicjaKolektora.Details.Add(r);
                tpdcKolektor.Masters = new List<IRelationship>();
                r = new Relationship();
                r.TableRelated = Types[typeof(pdcDefinicjaKolektora)];
                r.Name = "FK_pdcKolektor_pdcDefinicjaKolektora";
                r.PropertyName = "pdcDefinicjaKolektora";
                r.RelationshipDetails =new List<IRelationshipDetail>();
                // Collector side of the definition link, with the two column names swapped to keep
                // Column on the collector table.
                r.RelationshipDetails.Add(new RelationshipDetail{Column=tpdcKolektor.ColumnsDictionary["IdDefinicjiKolektora"],ColumnRelated=r.TableRelated.ColumnsDictionary["IdDefinicji"]});
                tpdcKolektor.Masters.Add(r);
                // An empty Details list again, so that all four tables end with both lists set.
                tpdcKolektor.Details = new List<IRelationship>();
                return _Tables;
            }
            // Replaces the list without touching Types. A caller that sets this should set Types
            // to match, because Types only fills itself through the build in the getter.
            set
            {
                _Tables = value;
            }
        }
        
        /// <summary>
        /// Maps each table's ClassType to its Table, for lookup from an entity type.
        /// </summary>
        public static Dictionary<Type, Table> Types
        {
            get
            {
                // Once filled by the build or the setter, the same dictionary is returned on every
                // read.
                if (_Types != null)
                    return _Types;
                // Reading Tables runs the build, which assigns _Types as a side effect. If Tables
                // already holds a list from its setter, no build runs and null is returned.
                var di = Tables.Count;
                return _Types;
            }
            // Replaces the index directly. It is not checked against the current Tables list.
            set
            {
                _Types = value;
            }
        }
    }
}
