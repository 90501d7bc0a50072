/*
 * Builds, on first read, an in-memory model of five integration tables. Each Table gets its class
 * type, its columns held both as an ordered list and as a name-keyed dictionary, and master and
 * detail relationship lists. The Tables getter does the whole build under one lock. The Types
 * getter maps each class type to its Table and, when that map is empty, triggers the build by
 * reading Tables. Inside the build the type map is filled before any relationship is made, because
 * the relationships look up related tables through Types. intDefinicja is the master of three
 * tables, each linked through its IdDefinicji column.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.BO.Schemas { 
 	
	/// <summary>
	/// Static, lazily built description of the integration tables, their columns and the links
	/// between them. Reads of Tables and Types take one shared lock, so the build runs once and
	/// other threads wait until it is done.
	/// </summary>
	public static class Schema
	{

		/// <summary>
		/// Backing list for Tables; null means not yet built, and the Tables setter also assigns it
		/// directly.
		/// </summary>
		private static System.Collections.Generic.List<Table> _Tables;
		/// <summary>
		/// Backing map from business-object type to its Table, filled during the Tables build once
		/// all five tables exist.
		/// </summary>
		private static System.Collections.Generic.Dictionary<Type, Table> _Types;
		/// <summary>
		/// Shared by both getters; Monitor locks are re-entrant, so a thread holding it inside
		/// Tables can read Types, and the other way round, without deadlock.
		/// </summary>
		private static readonly object _SchemaLock = new object();

		/// <summary>
		/// The getter returns the cached list or builds it; the setter replaces the list without
		/// taking the lock and without rebuilding Types.
		/// </summary>
		public static System.Collections.Generic.List<Table> Tables
		{
			get 
			{
				// The lock covers the whole if/else, so a second thread waits here until the first
				// has finished building and then takes the cached branch.
				lock (_SchemaLock)
				if (_Tables != null)
				{
					return _Tables;
				}
				else
				{
					// Assigned before any table is added; if a later step throws, _Tables stays
					// non-null and later reads return the partly filled list without building
					// again.
					_Tables = new System.Collections.Generic.List<Table>();

					// Scratch variables reused for every column and relationship; each Add stores
					// the current instance before the next new one replaces the variable.
					Relationship relationship = null;
					Column column = null;

					#region Table intDefinicja
					
					// ClassType becomes this table's key in the Types map, so each table must use
					// a different class type or the map build throws.
					Table definicja = new Table() { Name = "intDefinicja", ClassType = typeof(Int.BO.intDefinicja) };

					// Every column is added to both collections, so callers can walk them in
					// declared order or look one up by name; adding the same name twice throws
					// from the dictionary.
					definicja.Columns = new System.Collections.Generic.List<IColumn>();
					definicja.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, IColumn>();

					// Key column of intDefinicja; the three relationships below use it as the
					// master side of their IdDefinicji links.
					column = new Column() { Name = "IdDefinicji", ColumnType = typeof(int) };
					definicja.Columns.Add(column);
					definicja.ColumnsDictionary.Add("IdDefinicji", column);

					column = new Column() { Name = "Nazwa", ColumnType = typeof(string) };
					definicja.Columns.Add(column);
					definicja.ColumnsDictionary.Add("Nazwa", column);

					column = new Column() { Name = "Typ", ColumnType = typeof(string) };
					definicja.Columns.Add(column);
					definicja.ColumnsDictionary.Add("Typ", column);

					// Nullable<bool> lets this column hold no value, unlike the plain int key
					// above.
					column = new Column() { Name = "CzyAktywna", ColumnType = typeof(Nullable<bool>) };
					definicja.Columns.Add(column);
					definicja.ColumnsDictionary.Add("CzyAktywna", column);

					column = new Column() { Name = "Opis", ColumnType = typeof(string) };
					definicja.Columns.Add(column);
					definicja.ColumnsDictionary.Add("Opis", column);


					// Tables are appended in build order, so Tables lists intDefinicja first and
					// intMapowaniePlatnosci last.
					_Tables.Add(definicja);

					#endregion

					#region Table intPozycjaDefinicji
					
					Table pozycjaDefinicji = new Table() { Name = "intPozycjaDefinicji", ClassType = typeof(Int.BO.intPozycjaDefinicji) };

					pozycjaDefinicji.Columns = new System.Collections.Generic.List<IColumn>();
					pozycjaDefinicji.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, IColumn>();

					column = new Column() { Name = "IdPozycjiDefinicji", ColumnType = typeof(int) };
					pozycjaDefinicji.Columns.Add(column);
					pozycjaDefinicji.ColumnsDictionary.Add("IdPozycjiDefinicji", column);

					// Nullable<int> column matched by name to intDefinicja.IdDefinicji in the
					// relationships below; the master side is a non-nullable int.
					column = new Column() { Name = "IdDefinicji", ColumnType = typeof(Nullable<int>) };
					pozycjaDefinicji.Columns.Add(column);
					pozycjaDefinicji.ColumnsDictionary.Add("IdDefinicji", column);

					column = new Column() { Name = "Nazwa", ColumnType = typeof(string) };
					pozycjaDefinicji.Columns.Add(column);
					pozycjaDefinicji.ColumnsDictionary.Add("Nazwa", column);

					column = new Column() { Name = "Wartosc", ColumnType = typeof(string) };
					pozycjaDefinicji.Columns.Add(column);
					pozycjaDefinicji.ColumnsDictionary.Add("Wartosc", column);

					column = new Column() { Name = "Guids", ColumnType = typeof(string) };
					pozycjaDefinicji.Columns.Add(column);
					pozycjaDefinicji.ColumnsDictionary.Add("Guids", column);


					_Tables.Add(pozycjaDefinicji);

					#endregion

					#region Table intMapowanieStatusow
					
					// Its Masters link back to intDefinicja through IdDefinicji, in the same way
					// as intPozycjaDefinicji.
					Table mapowanieStatusow = new Table() { Name = "intMapowanieStatusow", ClassType = typeof(Int.BO.intMapowanieStatusow) };

					mapowanieStatusow.Columns = new System.Collections.Generic.List<IColumn>();
					mapowanieStatusow.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, IColumn>();

					column = new Column() { Name = "Id", ColumnType = typeof(int) };
					mapowanieStatusow.Columns.Add(column);
					mapowanieStatusow.ColumnsDictionary.Add("Id", column);

					column = new Column() { Name = "IdDefinicji", ColumnType = typeof(Nullable<int>) };
					mapowanieStatusow.Columns.Add(column);
					mapowanieStatusow.ColumnsDictionary.Add("IdDefinicji", column);

					column = new Column() { Name = "IdStatusu", ColumnType = typeof(long) };
					mapowanieStatusow.Columns.Add(column);
					mapowanieStatusow.ColumnsDictionary.Add("IdStatusu", column);

					column = new Column() { Name = "IdStatusuWSklepie", ColumnType = typeof(string) };
					mapowanieStatusow.Columns.Add(column);
					mapowanieStatusow.ColumnsDictionary.Add("IdStatusuWSklepie", column);

					column = new Column() { Name = "NazwaStatusuWSklepie", ColumnType = typeof(string) };
					mapowanieStatusow.Columns.Add(column);
					mapowanieStatusow.ColumnsDictionary.Add("NazwaStatusuWSklepie", column);

					column = new Column() { Name = "IdTypuIntegracji", ColumnType = typeof(Nullable<int>) };
					mapowanieStatusow.Columns.Add(column);
					mapowanieStatusow.ColumnsDictionary.Add("IdTypuIntegracji", column);


					_Tables.Add(mapowanieStatusow);

					#endregion

					#region Table intInterDefinicjaWariantTowaru
					
					// This table's Masters and Details are set to empty lists below, so nothing
					// links it to intDefinicja, even though it has an IdDefinicji column of type
					// Nullable<long>.
					Table interDefinicjaWariantTowaru = new Table() { Name = "intInterDefinicjaWariantTowaru", ClassType = typeof(Int.BO.intInterDefinicjaWariantTowaru) };

					interDefinicjaWariantTowaru.Columns = new System.Collections.Generic.List<IColumn>();
					interDefinicjaWariantTowaru.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, IColumn>();

					column = new Column() { Name = "IdIntersekcji", ColumnType = typeof(long) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("IdIntersekcji", column);

					column = new Column() { Name = "IdKoduKreskowego", ColumnType = typeof(Nullable<long>) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("IdKoduKreskowego", column);

					column = new Column() { Name = "DataPowiazania", ColumnType = typeof(Nullable<System.DateTime>) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("DataPowiazania", column);

					column = new Column() { Name = "IdDefinicji", ColumnType = typeof(Nullable<long>) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("IdDefinicji", column);

					column = new Column() { Name = "IdWariantuWSklepie", ColumnType = typeof(string) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("IdWariantuWSklepie", column);

					column = new Column() { Name = "NazwaWariantuWSklepie", ColumnType = typeof(string) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("NazwaWariantuWSklepie", column);

					column = new Column() { Name = "IdTowaru", ColumnType = typeof(Nullable<long>) };
					interDefinicjaWariantTowaru.Columns.Add(column);
					interDefinicjaWariantTowaru.ColumnsDictionary.Add("IdTowaru", column);


					_Tables.Add(interDefinicjaWariantTowaru);

					#endregion

					#region Table intMapowaniePlatnosci
					
					// Fifth table, with the same IdDefinicji link to intDefinicja as the two
					// mapping tables above; IdKasy is its only long-typed column.
					Table mapowaniePlatnosci = new Table() { Name = "intMapowaniePlatnosci", ClassType = typeof(Int.BO.intMapowaniePlatnosci) };

					mapowaniePlatnosci.Columns = new System.Collections.Generic.List<IColumn>();
					mapowaniePlatnosci.ColumnsDictionary = new System.Collections.Generic.Dictionary<string, IColumn>();

					column = new Column() { Name = "IdMapowania", ColumnType = typeof(int) };
					mapowaniePlatnosci.Columns.Add(column);
					mapowaniePlatnosci.ColumnsDictionary.Add("IdMapowania", column);

					column = new Column() { Name = "IdDefinicji", ColumnType = typeof(Nullable<int>) };
					mapowaniePlatnosci.Columns.Add(column);
					mapowaniePlatnosci.ColumnsDictionary.Add("IdDefinicji", column);

					column = new Column() { Name = "NazwaPlatnosci", ColumnType = typeof(string) };
					mapowaniePlatnosci.Columns.Add(column);
					mapowaniePlatnosci.ColumnsDictionary.Add("NazwaPlatnosci", column);

					column = new Column() { Name = "NazwaDostawy", ColumnType = typeof(string) };
					mapowaniePlatnosci.Columns.Add(column);
					mapowaniePlatnosci.ColumnsDictionary.Add("NazwaDostawy", column);

					column = new Column() { Name = "IdTypuIntegracji", ColumnType = typeof(Nullable<int>) };
					mapowaniePlatnosci.Columns.Add(column);
					mapowaniePlatnosci.ColumnsDictionary.Add("IdTypuIntegracji", column);

					column = new Column() { Name = "IdKasy", ColumnType = typeof(Nullable<long>) };
					mapowaniePlatnosci.Columns.Add(column);
					mapowaniePlatnosci.ColumnsDictionary.Add("IdKasy", column);


					_Tables.Add(mapowaniePlatnosci);

					#endregion


					// Built only after all five tables exist and before any relationship, since
					// the relationship code reads Types. That read re-enters the lock and finds
					// _Types already set, so it does not recurse into Tables.
					_Types = new System.Collections.Generic.Dictionary<Type, Table>();
					foreach (Table table in _Tables)
					{
						// Dictionary.Add throws if two tables share a ClassType.
						_Types.Add(table.ClassType, table);
					}


					#region Relationship definicja - mapowaniePlatnosci

					// intDefinicja is at the top of the links, so its Masters stay an empty list
					// rather than null.
					definicja.Masters = new System.Collections.Generic.List<IRelationship>();

					definicja.Details = new System.Collections.Generic.List<IRelationship>();
					// Master-side link: TableRelated is the detail table and PropertyName is the
					// plural collection name on the master.
					relationship = new Relationship();
					// Types returns the map built just above; looking up a type not in it throws
					// KeyNotFoundException.
					relationship.TableRelated = Types[typeof(Int.BO.intMapowaniePlatnosci)];
					relationship.PropertyName = "intMapowaniePlatnoscis";
					relationship.Name = "FK_intMapowaniePlatnosci_intDefinicja";
					relationship.RelationshipDetails = new System.Collections.Generic.List<IRelationshipDetail>();
					// Each link has one detail pairing a column of this table with the same-named
					// column of the related table; the indexer throws if either table lacks
					// IdDefinicji.
					relationship.RelationshipDetails.Add(new RelationshipDetail() { 
						Column = definicja.ColumnsDictionary["IdDefinicji"], 
						ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdDefinicji"] 
					});
					// definicja.Details ends with three relationships, in the order
					// mapowaniePlatnosci, mapowanieStatusow, pozycjaDefinicji.
					definicja.Details.Add(relationship);

					#endregion

					#region Relationship definicja - mapowanieStatusow

					relationship = new Relationship();
					relationship.TableRelated = Types[typeof(Int.BO.intMapowanieStatusow)];
					relationship.PropertyName = "intMapowanieStatusows";
					relationship.Name = "FK_intMapowanieStatusow_intDefinicja";
					relationship.RelationshipDetails = new System.Collections.Generic.List<IRelationshipDetail>();
					relationship.RelationshipDetails.Add(new RelationshipDetail() { 
						Column = definicja.ColumnsDictionary["IdDefinicji"], 
						ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdDefinicji"] 
					});
					definicja.Details.Add(relationship);

					#endregion

					#region Relationship definicja - pozycjaDefinicji

					relationship = new Relationship();
					relationship.TableRelated = Types[typeof(Int.BO.intPozycjaDefinicji)];
					relationship.PropertyName = "intPozycjaDefinicjis";
					relationship.Name = "FK_intPozycjaDefinicji_intDefinicja";
					relationship.RelationshipDetails = new System.Collections.Generic.List<IRelationshipDetail>();
					relationship.RelationshipDetails.Add(new RelationshipDetail() { 
						Column = definicja.ColumnsDictionary["IdDefinicji"], 
						ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdDefinicji"] 
					});
					definicja.Details.Add(relationship);

					#endregion

					#region Relationship pozycjaDefinicji - definicja

					// Detail-side mirror of the link above. TableRelated is intDefinicja,
					// PropertyName is the single-object name, and Name equals the master-side FK
					// name, so both ends of one link can be matched by Name.
					pozycjaDefinicji.Masters = new System.Collections.Generic.List<IRelationship>();
					relationship = new Relationship();
					relationship.TableRelated = Types[typeof(Int.BO.intDefinicja)];
					relationship.Name = "FK_intPozycjaDefinicji_intDefinicja";
					relationship.PropertyName = "intDefinicja";
					relationship.RelationshipDetails = new System.Collections.Generic.List<IRelationshipDetail>();
					relationship.RelationshipDetails.Add(new RelationshipDetail() { 
						Column = pozycjaDefinicji.ColumnsDictionary["IdDefinicji"], 
						ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdDefinicji"] 
					});
					pozycjaDefinicji.Masters.Add(relationship);

					// No table refers to intPozycjaDefinicji as master, so Details is an empty
					// list; every table gets both lists non-null, so callers need no null checks.
					pozycjaDefinicji.Details = new System.Collections.Generic.List<IRelationship>();

					#endregion

					#region Relationship mapowanieStatusow - definicja

					// Same pattern as intPozycjaDefinicji: one master link to intDefinicja on
					// IdDefinicji, named FK_intMapowanieStatusow_intDefinicja.
					mapowanieStatusow.Masters = new System.Collections.Generic.List<IRelationship>();
					relationship = new Relationship();
					relationship.TableRelated = Types[typeof(Int.BO.intDefinicja)];
					relationship.Name = "FK_intMapowanieStatusow_intDefinicja";
					relationship.PropertyName = "intDefinicja";
					relationship.RelationshipDetails = new System.Collections.Generic.List<IRelationshipDetail>();
					relationship.RelationshipDetails.Add(new RelationshipDetail() { 
						Column = mapowanieStatusow.ColumnsDictionary["IdDefinicji"], 
						ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdDefinicji"] 
					});
					mapowanieStatusow.Masters.Add(relationship);

					mapowanieStatusow.Details = new System.Collections.Generic.List<IRelationship>();

					#endregion

					#region Relationship interDefinicjaWariantTowaru

					// Both lists are empty, so this table takes part in no relationship.
					interDefinicjaWariantTowaru.Masters = new System.Collections.Generic.List<IRelationship>();

					interDefinicjaWariantTowaru.Details = new System.Collections.Generic.List<IRelationship>();

					#endregion

					#region Relationship mapowaniePlatnosci - definicja

					// Last mirror link; after it, every relationship in intDefinicja.Details has a
					// matching entry in the related table's Masters.
					mapowaniePlatnosci.Masters = new System.Collections.Generic.List<IRelationship>();
					relationship = new Relationship();
					relationship.TableRelated = Types[typeof(Int.BO.intDefinicja)];
					relationship.Name = "FK_intMapowaniePlatnosci_intDefinicja";
					relationship.PropertyName = "intDefinicja";
					relationship.RelationshipDetails = new System.Collections.Generic.List<IRelationshipDetail>();
					relationship.RelationshipDetails.Add(new RelationshipDetail() { 
						Column = mapowaniePlatnosci.ColumnsDictionary["IdDefinicji"], 
						ColumnRelated = relationship.TableRelated.ColumnsDictionary["IdDefinicji"] 
					});
					mapowaniePlatnosci.Masters.Add(relationship);

					mapowaniePlatnosci.Details = new System.Collections.Generic.List<IRelationship>();

					#endregion


					// Returning inside the lock statement releases the lock on exit, and the lock
					// is also released if a step above throws.
					return _Tables;
				}
			}
			// Replacing the list here does not touch _Types, so Types keeps mapping to the earlier
			// Table objects until it is set too.
			set
			{
				_Tables = value;
			}
		}

		/// <summary>
		/// Example: Schema.Types[typeof(Int.BO.intMapowanieStatusow)] returns the Table named
		/// intMapowanieStatusow, with six columns and one master link to intDefinicja.
		/// </summary>
		public static System.Collections.Generic.Dictionary<Type, Table> Types
		{
			get
			{
				// Same lock as Tables; if _Types is null, the build runs under this lock by
				// re-entering it inside Tables, and that build fills _Types.
				lock (_SchemaLock)
				if (_Types != null)
				{
					return _Types;
				}
				else
				{
					// Reading Tables while holding the lock works because the lock is re-entrant;
					// when _Tables was null the build fills _Types, and the count itself is
					// discarded.
					int ret = Tables.Count; // To call the property
					return _Types;
				}
			}
			// Sets the map directly, without the lock and without checking that it matches Tables.
			set 
			{
				_Types = value;
			}
		}
	}
}
