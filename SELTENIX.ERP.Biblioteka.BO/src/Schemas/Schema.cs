/*
 * Builds, on first access, an in-memory description of seven tables of the library module. For
 * each table it records the name, the entity class it maps to, its columns with their CLR types,
 * and the foreign-key relationships between tables. The Tables getter does all the work, in three
 * phases: it fills the list with tables and columns, indexes them by class in _Types, then wires
 * the Masters and Details relationships, which find related tables through Types. Types has no
 * logic of its own beyond forcing that build. Both caches are static and one Tables read fills
 * both, so callers may start with either property.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Biblioteka.BO.Schemas
{
    /// <summary>
    /// Static holder of the cached schema. Nothing is built until Tables or Types is first read,
    /// and after that every read returns the same objects.
    /// </summary>
    public static class Schema
    {
        /// <summary>
        /// Cache behind Tables. Null means the schema has not been built yet or was set to null
        /// through the setter.
        /// </summary>
        static List<Table> _Tables;
        /// <summary>
        /// Lookup from entity class to its Table, filled from _Tables during the Tables build. The
        /// relationship wiring reads it, so it must be filled before any Masters or Details entry
        /// is created.
        /// </summary>
        static Dictionary<Type, Table> _Types;

        public static List<Table> Tables
        {
            get
            {
                // A non-null cache short-circuits the build. Every later read returns the very
                // same list instance, so any change a caller makes to it is seen by all other
                // callers.
                if (_Tables != null)
                    return _Tables;

                // The list is stored in the field before it is filled. If Types is read while
                // _Types is still null, its getter calls back into Tables. This early assignment
                // makes that nested call return the list being built instead of recursing into a
                // new build.
                _Tables = new List<Table>();

                // Scratch variables reused for every column and relationship. Each new object is
                // added to its collections before the variable is reassigned.
                Relationship _relationship;
                Column _column;

                // Each table is created with its name and mapped entity class. ClassType later
                // becomes its key in _Types, so no two tables may share a class.
                var _Table_bibPlik = new Table() { Name = "bibPlik", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibPlik) };
                {
                    // Every column goes into both collections. Columns keeps declaration order,
                    // and ColumnsDictionary gives lookup by name for the relationship code.
                    // Dictionary.Add throws ArgumentException on a duplicate key, so a name may
                    // appear only once per table. The same name in different tables, such as Nazwa
                    // or Miniatura, is fine.
                    _Table_bibPlik.Columns= new List<IColumn>();
                    _Table_bibPlik.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "IdPliku", ColumnType = typeof(long) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("IdPliku", _column);

                    _column= new Column() { Name = "NazwaPliku", ColumnType = typeof(string) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("NazwaPliku", _column);

                    _column= new Column() { Name = "SciezkaDoPliku", ColumnType = typeof(string) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("SciezkaDoPliku", _column);

                    _column= new Column() { Name = "Plik", ColumnType = typeof(byte[]) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("Plik", _column);

                    _column= new Column() { Name = "RozmiarPliku", ColumnType = typeof(long) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("RozmiarPliku", _column);

                    // ColumnType keeps nullability. Both date columns of this table are DateTime?,
                    // while bibElement.DataUtworzenia below is plain DateTime.
                    _column= new Column() { Name = "DataUtworzeniaPliku", ColumnType = typeof(DateTime?) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("DataUtworzeniaPliku", _column);

                    _column= new Column() { Name = "DataOstatniejModyfikacji", ColumnType = typeof(DateTime?) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("DataOstatniejModyfikacji", _column);

                    _column= new Column() { Name = "Rozszerzenie", ColumnType = typeof(string) };
                    _Table_bibPlik.Columns.Add(_column);
                    _Table_bibPlik.ColumnsDictionary.Add("Rozszerzenie", _column);
                }
                _Tables.Add(_Table_bibPlik);

                var _Table_bibElement = new Table() { Name = "bibElement", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibElement) };
                {
                    _Table_bibElement.Columns= new List<IColumn>();
                    _Table_bibElement.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "IdElementu", ColumnType = typeof(long) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("IdElementu", _column);

                    // Later paired with bibTypElementu.IdTypu. Because the two names differ, the
                    // relationship code must name each side explicitly.
                    _column= new Column() { Name = "IdTypuElementu", ColumnType = typeof(int) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("IdTypuElementu", _column);

                    _column= new Column() { Name = "DataUtworzenia", ColumnType = typeof(DateTime) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("DataUtworzenia", _column);

                    _column= new Column() { Name = "Nazwa", ColumnType = typeof(string) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("Nazwa", _column);

                    _column= new Column() { Name = "Miniatura", ColumnType = typeof(byte[]) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("Miniatura", _column);

                    _column= new Column() { Name = "RozszerzeniePliku", ColumnType = typeof(string) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("RozszerzeniePliku", _column);

                    _column= new Column() { Name = "Opis", ColumnType = typeof(string) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("Opis", _column);

                    // Recorded as int?, while the key it references, bibGrupa.IdGrupy, is int, so
                    // an element's group value may be null.
                    _column= new Column() { Name = "IdGrupy", ColumnType = typeof(int?) };
                    _Table_bibElement.Columns.Add(_column);
                    _Table_bibElement.ColumnsDictionary.Add("IdGrupy", _column);
                }
                _Tables.Add(_Table_bibElement);

                var _Table_bibTypElementu = new Table() { Name = "bibTypElementu", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibTypElementu) };
                {
                    _Table_bibTypElementu.Columns= new List<IColumn>();
                    _Table_bibTypElementu.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "Nazwa", ColumnType = typeof(string) };
                    _Table_bibTypElementu.Columns.Add(_column);
                    _Table_bibTypElementu.ColumnsDictionary.Add("Nazwa", _column);

                    _column= new Column() { Name = "IdTypu", ColumnType = typeof(int) };
                    _Table_bibTypElementu.Columns.Add(_column);
                    _Table_bibTypElementu.ColumnsDictionary.Add("IdTypu", _column);

                    _column= new Column() { Name = "Miniatura", ColumnType = typeof(byte[]) };
                    _Table_bibTypElementu.Columns.Add(_column);
                    _Table_bibTypElementu.ColumnsDictionary.Add("Miniatura", _column);
                }
                _Tables.Add(_Table_bibTypElementu);

                // bibNotatka, bibPlik and bibTypPliku take part in no relationship, but they still
                // get empty Masters and Details lists below.
                var _Table_bibNotatka = new Table() { Name = "bibNotatka", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibNotatka) };
                {
                    _Table_bibNotatka.Columns= new List<IColumn>();
                    _Table_bibNotatka.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "IdNotatki", ColumnType = typeof(long) };
                    _Table_bibNotatka.Columns.Add(_column);
                    _Table_bibNotatka.ColumnsDictionary.Add("IdNotatki", _column);

                    _column= new Column() { Name = "Notatka", ColumnType = typeof(string) };
                    _Table_bibNotatka.Columns.Add(_column);
                    _Table_bibNotatka.ColumnsDictionary.Add("Notatka", _column);
                }
                _Tables.Add(_Table_bibNotatka);

                var _Table_bibTypPliku = new Table() { Name = "bibTypPliku", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibTypPliku) };
                {
                    _Table_bibTypPliku.Columns= new List<IColumn>();
                    _Table_bibTypPliku.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "IdTypuPliku", ColumnType = typeof(int) };
                    _Table_bibTypPliku.Columns.Add(_column);
                    _Table_bibTypPliku.ColumnsDictionary.Add("IdTypuPliku", _column);

                    _column= new Column() { Name = "Rozszerzenie", ColumnType = typeof(string) };
                    _Table_bibTypPliku.Columns.Add(_column);
                    _Table_bibTypPliku.ColumnsDictionary.Add("Rozszerzenie", _column);

                    _column= new Column() { Name = "Nazwa", ColumnType = typeof(string) };
                    _Table_bibTypPliku.Columns.Add(_column);
                    _Table_bibTypPliku.ColumnsDictionary.Add("Nazwa", _column);

                    _column= new Column() { Name = "Miniatura", ColumnType = typeof(byte[]) };
                    _Table_bibTypPliku.Columns.Add(_column);
                    _Table_bibTypPliku.ColumnsDictionary.Add("Miniatura", _column);
                }
                _Tables.Add(_Table_bibTypPliku);

                // IdElementu is the only column of this table wired as a foreign key below.
                // TableId and Id are declared as plain long columns with no relationship.
                var _Table_bibInterElementObiekt = new Table() { Name = "bibInterElementObiekt", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibInterElementObiekt) };
                {
                    _Table_bibInterElementObiekt.Columns= new List<IColumn>();
                    _Table_bibInterElementObiekt.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "IdPk", ColumnType = typeof(long) };
                    _Table_bibInterElementObiekt.Columns.Add(_column);
                    _Table_bibInterElementObiekt.ColumnsDictionary.Add("IdPk", _column);

                    _column= new Column() { Name = "TableId", ColumnType = typeof(long) };
                    _Table_bibInterElementObiekt.Columns.Add(_column);
                    _Table_bibInterElementObiekt.ColumnsDictionary.Add("TableId", _column);

                    _column= new Column() { Name = "Id", ColumnType = typeof(long) };
                    _Table_bibInterElementObiekt.Columns.Add(_column);
                    _Table_bibInterElementObiekt.ColumnsDictionary.Add("Id", _column);

                    _column= new Column() { Name = "IdElementu", ColumnType = typeof(long) };
                    _Table_bibInterElementObiekt.Columns.Add(_column);
                    _Table_bibInterElementObiekt.ColumnsDictionary.Add("IdElementu", _column);
                }
                _Tables.Add(_Table_bibInterElementObiekt);

                // bibGrupa is added last, yet bibElement refers to it. That works only because
                // relationships are wired after every table exists.
                var _Table_bibGrupa = new Table() { Name = "bibGrupa", ClassType = typeof(SELTENIX.ERP.Biblioteka.BO.bibGrupa) };
                {
                    _Table_bibGrupa.Columns= new List<IColumn>();
                    _Table_bibGrupa.ColumnsDictionary = new Dictionary<string, IColumn>();

                    _column= new Column() { Name = "IdGrupy", ColumnType = typeof(int) };
                    _Table_bibGrupa.Columns.Add(_column);
                    _Table_bibGrupa.ColumnsDictionary.Add("IdGrupy", _column);

                    _column= new Column() { Name = "Nazwa", ColumnType = typeof(string) };
                    _Table_bibGrupa.Columns.Add(_column);
                    _Table_bibGrupa.ColumnsDictionary.Add("Nazwa", _column);
                }
                _Tables.Add(_Table_bibGrupa);


                // All tables are indexed by class before any relationship is wired, since the
                // wiring resolves related tables through Types[...]. Suppose this block moved
                // after the relationship regions. Types would then find _Types null and call
                // Tables, which returns the partial list at once. Types would then return null,
                // and the indexer would throw NullReferenceException.
                _Types = new Dictionary<Type, Table>();
                foreach (Table _item in _Tables)
                {
                    // Add throws on a repeated ClassType. That exception would leave _Tables
                    // assigned but without relationships, and later reads would return that list
                    // without retrying the build.
                    _Types.Add(_item.ClassType, _item);
                }


                #region bibPlik Relationships

                // Masters lists relationships in which this table holds the foreign key pointing
                // to a parent. Details lists the reverse side, from a parent to its child rows.
                // Tables without links get empty lists rather than null, so consumers can iterate
                // them directly.
                _Table_bibPlik.Masters = new List<IRelationship>();

                _Table_bibPlik.Details = new List<IRelationship>();

                #endregion
                
                #region bibElement Relationships

                _Table_bibElement.Masters = new List<IRelationship>();

                // First master link of bibElement: its IdGrupy column points at bibGrupa.IdGrupy.
                // On the master side, PropertyName is the parent's singular name.
                _relationship = new Relationship();
                _relationship.TableRelated = SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Biblioteka.BO.bibGrupa)];
                _relationship.Name = "FK_bibElement_bibGrupa";
                _relationship.PropertyName = "bibGrupa";
                _relationship.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                // Column is always this table's side and ColumnRelated the related table's side.
                // Both lookups throw KeyNotFoundException if a name is changed only in the column
                // section above.
                _relationship.RelationshipDetails.Add(new RelationshipDetail() { Column = _Table_bibElement.ColumnsDictionary["IdGrupy"], ColumnRelated = _relationship.TableRelated.ColumnsDictionary["IdGrupy"] });
                _Table_bibElement.Masters.Add(_relationship);
                _relationship = new Relationship();
                _relationship.TableRelated = SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Biblioteka.BO.bibTypElementu)];
                _relationship.Name = "FK_bibElement_bibTypElementu";
                _relationship.PropertyName = "bibTypElementu";
                _relationship.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                // Pairs columns with different names: bibElement.IdTypuElementu with
                // bibTypElementu.IdTypu.
                _relationship.RelationshipDetails.Add(new RelationshipDetail() { Column = _Table_bibElement.ColumnsDictionary["IdTypuElementu"], ColumnRelated = _relationship.TableRelated.ColumnsDictionary["IdTypu"] });
                _Table_bibElement.Masters.Add(_relationship);

                // A Details entry mirrors a master entry registered elsewhere. This one is the
                // FK_bibInterElementObiekt_bibElement link that bibInterElementObiekt lists as a
                // master, seen from the parent, with a plural PropertyName.
                _Table_bibElement.Details = new List<IRelationship>();

                _relationship = new Relationship();
                _relationship.TableRelated = SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Biblioteka.BO.bibInterElementObiekt)];
                _relationship.PropertyName = "bibInterElementObiekts";
                _relationship.Name = "FK_bibInterElementObiekt_bibElement";
                _relationship.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                // On the parent side, Column is the parent key (bibElement.IdElementu) and
                // ColumnRelated is the child's foreign key (bibInterElementObiekt.IdElementu).
                // That is the reverse of the matching master entry.
                _relationship.RelationshipDetails.Add(new RelationshipDetail() { Column = _Table_bibElement.ColumnsDictionary["IdElementu"], ColumnRelated = _relationship.TableRelated.ColumnsDictionary["IdElementu"] });
                _Table_bibElement.Details.Add(_relationship);

                #endregion
                
                #region bibTypElementu Relationships

                _Table_bibTypElementu.Masters = new List<IRelationship>();

                _Table_bibTypElementu.Details = new List<IRelationship>();

                // Mirror of bibElement's master link to bibTypElementu, with the same Name and the
                // columns swapped, so IdTypu is Column and IdTypuElementu is ColumnRelated. Each
                // foreign key is declared twice, once per side, as two separate Relationship
                // objects. A change to one side must therefore be repeated on the other.
                _relationship = new Relationship();
                _relationship.TableRelated = SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Biblioteka.BO.bibElement)];
                _relationship.PropertyName = "bibElements";
                _relationship.Name = "FK_bibElement_bibTypElementu";
                _relationship.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _relationship.RelationshipDetails.Add(new RelationshipDetail() { Column = _Table_bibTypElementu.ColumnsDictionary["IdTypu"], ColumnRelated = _relationship.TableRelated.ColumnsDictionary["IdTypuElementu"] });
                _Table_bibTypElementu.Details.Add(_relationship);

                #endregion
                
                #region bibNotatka Relationships

                _Table_bibNotatka.Masters = new List<IRelationship>();

                _Table_bibNotatka.Details = new List<IRelationship>();

                #endregion
                
                #region bibTypPliku Relationships

                _Table_bibTypPliku.Masters = new List<IRelationship>();

                _Table_bibTypPliku.Details = new List<IRelationship>();

                #endregion
                
                #region bibInterElementObiekt Relationships

                // bibInterElementObiekt has one parent, bibElement, and no children.
                _Table_bibInterElementObiekt.Masters = new List<IRelationship>();

                _relationship = new Relationship();
                _relationship.TableRelated = SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Biblioteka.BO.bibElement)];
                _relationship.Name = "FK_bibInterElementObiekt_bibElement";
                _relationship.PropertyName = "bibElement";
                _relationship.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                // Child side of the link; its Name matches the Details entry registered on
                // bibElement.
                _relationship.RelationshipDetails.Add(new RelationshipDetail() { Column = _Table_bibInterElementObiekt.ColumnsDictionary["IdElementu"], ColumnRelated = _relationship.TableRelated.ColumnsDictionary["IdElementu"] });
                _Table_bibInterElementObiekt.Masters.Add(_relationship);

                _Table_bibInterElementObiekt.Details = new List<IRelationship>();

                #endregion
                
                #region bibGrupa Relationships

                // bibGrupa has no parent and one child table.
                _Table_bibGrupa.Masters = new List<IRelationship>();

                _Table_bibGrupa.Details = new List<IRelationship>();

                // Parent side of FK_bibElement_bibGrupa, mirroring bibElement's first master
                // entry, with the column roles swapped.
                _relationship = new Relationship();
                _relationship.TableRelated = SELTENIX.ERP.Biblioteka.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Biblioteka.BO.bibElement)];
                _relationship.PropertyName = "bibElements";
                _relationship.Name = "FK_bibElement_bibGrupa";
                _relationship.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
                _relationship.RelationshipDetails.Add(new RelationshipDetail() { Column = _Table_bibGrupa.ColumnsDictionary["IdGrupy"], ColumnRelated = _relationship.TableRelated.ColumnsDictionary["IdGrupy"] });
                _Table_bibGrupa.Details.Add(_relationship);

                #endregion



                // Returns the fully wired list. From here on both caches stay non-null until a
                // setter replaces them.
                return _Tables;
            }
            // Replaces the cache without touching _Types. Assigning null makes the next read
            // rebuild every table and reassign _Types as well. Assigning a list makes the getter
            // return that list as is, with no relationships added.
            set
            {
                _Tables = value;
            }
        }

        /// <summary>
        /// Lookup from entity class to Table; the relationship code above reaches other tables
        /// through it.
        /// </summary>
        public static Dictionary<Type, Table> Types
        {
            get
            {
                // Once built, the same dictionary instance is returned on every read.
                if (_Types != null)
                    return _Types;

                // Reading Tables only forces the build, which fills _Types as a side effect; the
                // count itself is not needed.
                int _tablesCount = Tables.Count;

                return _Types;
            }
            // Setting Types leaves Tables unchanged. The Tables getter reassigns _Types only when
            // it runs a full build.
            set { _Types = value; }
        }
    }
}
