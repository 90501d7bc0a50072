using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ADM.BO.Schemas
{
    public static class Schema
    {
        #region private fields
		private static List<Table> _Tables;
		private static Dictionary<Type, Table> _Types;
		#endregion
        #region public properties
        public  static List<Table> Tables
		{
			get 
			{
				if (_Tables != null)
					return _Tables;
				_Tables = new List<Table>();
				
				var rel = default(Relationship);
				var col = default(Column);
						
				#region admHistoriaArchiwizacji
				var tableadmHistoriaArchiwizacji = new Table(){Name = "admHistoriaArchiwizacji", ClassType = typeof(SELTENIX.ADM.BO.admHistoriaArchiwizacji)};
				tableadmHistoriaArchiwizacji.Columns = new List<SELTENIX.Core.Interfaces.Schema.IColumn>();
				tableadmHistoriaArchiwizacji.ColumnsDictionary = new Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
				col = new Column(){Name = "Id", ColumnType = typeof(System.Int64)};
				tableadmHistoriaArchiwizacji.Columns.Add(col);
				tableadmHistoriaArchiwizacji.ColumnsDictionary.Add("Id", col);
				
				col = new Column(){Name = "IdPodmiotu", ColumnType = typeof(System.Guid)};
				tableadmHistoriaArchiwizacji.Columns.Add(col);
				tableadmHistoriaArchiwizacji.ColumnsDictionary.Add("IdPodmiotu", col);
				
				col = new Column(){Name = "Data", ColumnType = typeof(System.Nullable<System.DateTime>)};
				tableadmHistoriaArchiwizacji.Columns.Add(col);
				tableadmHistoriaArchiwizacji.ColumnsDictionary.Add("Data", col);
				
				_Tables.Add(tableadmHistoriaArchiwizacji);
				#endregion
								
				#region admPodmiot
				var tableadmPodmiot = new Table(){Name = "admPodmiot", ClassType = typeof(SELTENIX.ADM.BO.admPodmiot)};
				tableadmPodmiot.Columns = new List<SELTENIX.Core.Interfaces.Schema.IColumn>();
				tableadmPodmiot.ColumnsDictionary = new Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
				col = new Column(){Name = "IdPodmiotu", ColumnType = typeof(System.Guid)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("IdPodmiotu", col);
				
				col = new Column(){Name = "Token", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("Token", col);
				
				col = new Column(){Name = "DataUtworzenia", ColumnType = typeof(System.Nullable<System.DateTime>)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("DataUtworzenia", col);
				
				col = new Column(){Name = "DataOstatniejArchiwizacji", ColumnType = typeof(System.Nullable<System.DateTime>)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("DataOstatniejArchiwizacji", col);
				
				col = new Column(){Name = "KodStatusu", ColumnType = typeof(System.Nullable<System.Byte>)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("KodStatusu", col);
				
				col = new Column(){Name = "NIP", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("NIP", col);
				
				col = new Column(){Name = "Nazwa", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("Nazwa", col);
				
				col = new Column(){Name = "NazwaBazyDanych", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("NazwaBazyDanych", col);
				
				col = new Column(){Name = "UlicaLokal", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("UlicaLokal", col);
				
				col = new Column(){Name = "KodPocztowy", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("KodPocztowy", col);
				
				col = new Column(){Name = "Miejscowosc", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("Miejscowosc", col);
				
				col = new Column(){Name = "DataOstatniejAktualizacji", ColumnType = typeof(System.Nullable<System.DateTime>)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("DataOstatniejAktualizacji", col);
				
				col = new Column(){Name = "Produkt", ColumnType = typeof(System.String)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("Produkt", col);
				
				col = new Column(){Name = "CzyDaneDemo", ColumnType = typeof(System.Boolean)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("CzyDaneDemo", col);
				
				col = new Column(){Name = "ZgodaNaPrzetwarzanieDanych", ColumnType = typeof(System.Boolean)};
				tableadmPodmiot.Columns.Add(col);
				tableadmPodmiot.ColumnsDictionary.Add("ZgodaNaPrzetwarzanieDanych", col);
				
				_Tables.Add(tableadmPodmiot);
				#endregion
								
				#region admKontakt
				var tableadmKontakt = new Table(){Name = "admKontakt", ClassType = typeof(SELTENIX.ADM.BO.admKontakt)};
				tableadmKontakt.Columns = new List<SELTENIX.Core.Interfaces.Schema.IColumn>();
				tableadmKontakt.ColumnsDictionary = new Dictionary<string, SELTENIX.Core.Interfaces.Schema.IColumn>();
				col = new Column(){Name = "IdKontaktu", ColumnType = typeof(System.Guid)};
				tableadmKontakt.Columns.Add(col);
				tableadmKontakt.ColumnsDictionary.Add("IdKontaktu", col);
				
				col = new Column(){Name = "IdPodmiotu", ColumnType = typeof(System.Nullable<System.Guid>)};
				tableadmKontakt.Columns.Add(col);
				tableadmKontakt.ColumnsDictionary.Add("IdPodmiotu", col);
				
				col = new Column(){Name = "Typ", ColumnType = typeof(System.String)};
				tableadmKontakt.Columns.Add(col);
				tableadmKontakt.ColumnsDictionary.Add("Typ", col);
				
				col = new Column(){Name = "Kontakt", ColumnType = typeof(System.String)};
				tableadmKontakt.Columns.Add(col);
				tableadmKontakt.ColumnsDictionary.Add("Kontakt", col);
				
				col = new Column(){Name = "ZgodaNaOtrzymanieInfo", ColumnType = typeof(System.Boolean)};
				tableadmKontakt.Columns.Add(col);
				tableadmKontakt.ColumnsDictionary.Add("ZgodaNaOtrzymanieInfo", col);
				
				_Tables.Add(tableadmKontakt);
				#endregion
								
	
				// Create quick access dictionary

				_Types = new Dictionary<Type, Table>();

				foreach(var table in _Tables)
				{
					_Types.Add(table.ClassType, table);
				}


				#region admHistoriaArchiwizacji Parent Relationships	
				tableadmHistoriaArchiwizacji.Masters = new List<SELTENIX.Core.Interfaces.Schema.IRelationship>();

				#region Relationship FK_HistoriaArchiwizacji_Podmiot

				rel = new Relationship();
				rel.TableRelated = Types[typeof(SELTENIX.ADM.BO.admPodmiot)];
				rel.Name = "FK_HistoriaArchiwizacji_Podmiot";
				rel.PropertyName = "Podmiot";
				rel.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
				rel.RelationshipDetails.Add((SELTENIX.Core.Interfaces.Schema.IRelationshipDetail)new RelationshipDetail(){Column = tableadmHistoriaArchiwizacji.ColumnsDictionary["IdPodmiotu"], ColumnRelated = rel.TableRelated.ColumnsDictionary["IdPodmiotu"]});
				tableadmHistoriaArchiwizacji.Masters.Add(rel);

				#endregion

				#endregion

				tableadmHistoriaArchiwizacji.Details = new List<SELTENIX.Core.Interfaces.Schema.IRelationship>();

				#region admPodmiot Parent Relationships	
				tableadmPodmiot.Masters = new List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
				#endregion
				
				tableadmPodmiot.Details = new List<SELTENIX.Core.Interfaces.Schema.IRelationship>();
				#region Relationship FK_admKontakt_admPodmiot

				rel = new Relationship();
				rel.TableRelated = Types[typeof(SELTENIX.ADM.BO.admKontakt)];
				rel.PropertyName = "admKontakts";
				rel.Name = "FK_admKontakt_admPodmiot";
				rel.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
				rel.RelationshipDetails.Add((SELTENIX.Core.Interfaces.Schema.IRelationshipDetail)new RelationshipDetail(){Column = tableadmPodmiot.ColumnsDictionary["IdPodmiotu"], ColumnRelated = rel.TableRelated.ColumnsDictionary["IdPodmiotu"]});
				tableadmPodmiot.Details.Add(rel);

				#endregion

				#region Relationship FK_HistoriaArchiwizacji_Podmiot

				rel = new Relationship();
				rel.TableRelated = Types[typeof(SELTENIX.ADM.BO.admHistoriaArchiwizacji)];
				rel.PropertyName = "HistoriaArchiwizacjis";
				rel.Name = "FK_HistoriaArchiwizacji_Podmiot";
				rel.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
				rel.RelationshipDetails.Add((SELTENIX.Core.Interfaces.Schema.IRelationshipDetail)new RelationshipDetail(){Column = tableadmPodmiot.ColumnsDictionary["IdPodmiotu"], ColumnRelated = rel.TableRelated.ColumnsDictionary["IdPodmiotu"]});
				tableadmPodmiot.Details.Add(rel);

				#endregion


				#region admKontakt Parent Relationships	
				tableadmKontakt.Masters = new List<SELTENIX.Core.Interfaces.Schema.IRelationship>();

				#region Relationship FK_admKontakt_admPodmiot

				rel = new Relationship();
				rel.TableRelated = Types[typeof(SELTENIX.ADM.BO.admPodmiot)];
				rel.Name = "FK_admKontakt_admPodmiot";
				rel.PropertyName = "admPodmiot";
				rel.RelationshipDetails = new List<SELTENIX.Core.Interfaces.Schema.IRelationshipDetail>();
				rel.RelationshipDetails.Add((SELTENIX.Core.Interfaces.Schema.IRelationshipDetail)new RelationshipDetail(){Column = tableadmKontakt.ColumnsDictionary["IdPodmiotu"], ColumnRelated = rel.TableRelated.ColumnsDictionary["IdPodmiotu"]});
				tableadmKontakt.Masters.Add(rel);

				#endregion

				#endregion

				tableadmKontakt.Details = new List<SELTENIX.Core.Interfaces.Schema.IRelationship>();




				return _Tables;	
          		}
            set
            {_Tables = value;}
		}
		public static Dictionary<Type, Table> Types
		{
			get 
			{
				if (_Types != null)
					return _Types;
				var tables = Tables.Count;
				return _Types;
          		}
            set
            {_Types = value;}
		}
		#endregion
	}
}
