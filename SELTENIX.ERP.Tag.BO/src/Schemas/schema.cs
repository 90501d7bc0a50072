/*
 * Describes three tag tables and the one foreign key between two of them, as an in-memory schema
 * built the first time it is read. The Tables getter creates every Table with its columns, kept
 * both in an ordered list and in a by-name dictionary. It then fills the type-to-table map behind
 * Types, and only after that links the relationships, because those look tables up through Types.
 * When its map is still null, Types starts the Tables build itself, so either property can be read
 * first.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Tag.BO.Schemas
{
	public static class Schema
	{
		
		private static List<Table> _Tables;
		public static List<Table> Tables
		{
			
			get
			{
				// Once _Tables is set, it is returned as it is and nothing is rebuilt. This holds
				// whether it was set by a finished build, by the setter, or partway through a
				// build.
				if (null != _Tables) return _Tables;
				_Tables = new List<Table>();
				
				Relationship xRelationship = null;
				Column xColumn = null;
				
				Table xtagTag = new Table { Name = "tagTag", ClassType = typeof(tagTag) };
				xtagTag.Columns = new List<IColumn>();
				xtagTag.ColumnsDictionary = new Dictionary<string, IColumn>();
				
				// Each column goes into the ordered Columns list and, under the same name, into
				// ColumnsDictionary. Dictionary.Add throws if a name repeats within one table.
				xColumn = new Column { Name = "IdTagu", ColumnType = typeof(long)}; 
				xtagTag.Columns.Add(xColumn); 
				xtagTag.ColumnsDictionary.Add("IdTagu", xColumn); 
				
				xColumn = new Column { Name = "Nazwa", ColumnType = typeof(string)}; 
				xtagTag.Columns.Add(xColumn); 
				xtagTag.ColumnsDictionary.Add("Nazwa", xColumn); 
				
				xColumn = new Column { Name = "TableId", ColumnType = typeof(long?)}; 
				xtagTag.Columns.Add(xColumn); 
				xtagTag.ColumnsDictionary.Add("TableId", xColumn); 
				
				xColumn = new Column { Name = "CzySystemowy", ColumnType = typeof(byte)}; 
				xtagTag.Columns.Add(xColumn); 
				xtagTag.ColumnsDictionary.Add("CzySystemowy", xColumn); 
				
				_Tables.Add(xtagTag);
				
				Table xtagInterHoryzontalny = new Table { Name = "tagInterHoryzontalny", ClassType = typeof(tagInterHoryzontalny) };
				xtagInterHoryzontalny.Columns = new List<IColumn>();
				xtagInterHoryzontalny.ColumnsDictionary = new Dictionary<string, IColumn>();
				
				xColumn = new Column { Name = "TableId", ColumnType = typeof(long)}; 
				xtagInterHoryzontalny.Columns.Add(xColumn); 
				xtagInterHoryzontalny.ColumnsDictionary.Add("TableId", xColumn); 
				
				xColumn = new Column { Name = "Id", ColumnType = typeof(long)}; 
				xtagInterHoryzontalny.Columns.Add(xColumn); 
				xtagInterHoryzontalny.ColumnsDictionary.Add("Id", xColumn); 
				
				xColumn = new Column { Name = "Tagi", ColumnType = typeof(string)}; 
				xtagInterHoryzontalny.Columns.Add(xColumn); 
				xtagInterHoryzontalny.ColumnsDictionary.Add("Tagi", xColumn); 
				
				_Tables.Add(xtagInterHoryzontalny);
				
				Table xtagInterWertykalny = new Table { Name = "tagInterWertykalny", ClassType = typeof(tagInterWertykalny) };
				xtagInterWertykalny.Columns = new List<IColumn>();
				xtagInterWertykalny.ColumnsDictionary = new Dictionary<string, IColumn>();
				
				xColumn = new Column { Name = "TableId", ColumnType = typeof(long)}; 
				xtagInterWertykalny.Columns.Add(xColumn); 
				xtagInterWertykalny.ColumnsDictionary.Add("TableId", xColumn); 
				
				xColumn = new Column { Name = "Id", ColumnType = typeof(long)}; 
				xtagInterWertykalny.Columns.Add(xColumn); 
				xtagInterWertykalny.ColumnsDictionary.Add("Id", xColumn); 
				
				xColumn = new Column { Name = "IdTagu", ColumnType = typeof(long)}; 
				xtagInterWertykalny.Columns.Add(xColumn); 
				xtagInterWertykalny.ColumnsDictionary.Add("IdTagu", xColumn); 
				
				_Tables.Add(xtagInterWertykalny);
				
				// This map must be filled before the relationship section below. Otherwise its
				// Types[...] lookups would reach the Types getter while _Types is null and _Tables
				// is already set, and would get back null. Add throws if two tables share a
				// ClassType.
				_Types = new Dictionary<System.Type, Table>();
				foreach (Table table in _Tables)
				{	
					_Types.Add(table.ClassType, table);
				}
				
				
				// relationship mapping...
				xtagTag.Masters = new List<IRelationship>();
				xtagTag.Details = new List<IRelationship>();
				
				// tagTag lists tagInterWertykalny as a detail, pairing its own IdTagu with the
				// IdTagu column of tagInterWertykalny.
				xRelationship = new Relationship();
				xRelationship.TableRelated = Types[typeof(tagInterWertykalny)];
				xRelationship.PropertyName = "tagInterWertykalnys";
				xRelationship.Name = "FK_tagInterWertykalny_tagTag";
				xRelationship.RelationshipDetails = new List<IRelationshipDetail>();
				xRelationship.RelationshipDetails.Add(new RelationshipDetail() { Column = xtagTag.ColumnsDictionary["IdTagu"], ColumnRelated = xRelationship.TableRelated.ColumnsDictionary["IdTagu"] });
				
				xtagTag.Details.Add(xRelationship);
				// tagInterHoryzontalny takes part in no relationship, so both of its lists stay
				// empty rather than null.
				xtagInterHoryzontalny.Masters = new List<IRelationship>();
				xtagInterHoryzontalny.Details = new List<IRelationship>();
								
				xtagInterWertykalny.Masters = new List<IRelationship>();
				// This is the other end of the same key: tagInterWertykalny points back to its
				// master tagTag through the same IdTagu pair, under PropertyName tagTag.
				xRelationship = new Relationship();
				xRelationship.TableRelated = Types[typeof(tagTag)];
				xRelationship.Name = "FK_tagInterWertykalny_tagTag";
				xRelationship.PropertyName = "tagTag";
				xRelationship.RelationshipDetails = new List<IRelationshipDetail>();
				xRelationship.RelationshipDetails.Add(new RelationshipDetail() { Column = xtagInterWertykalny.ColumnsDictionary["IdTagu"], ColumnRelated = xRelationship.TableRelated.ColumnsDictionary["IdTagu"] });
				
				xtagInterWertykalny.Masters.Add(xRelationship);
				xtagInterWertykalny.Details = new List<IRelationship>();
				
				return _Tables;
			}
			
			// Assigning a list replaces the lazily built one and leaves _Types as it was.
			set
			{
				_Tables = value;
			}
		}
		
		private static Dictionary<System.Type, Table> _Types;
		public static Dictionary<System.Type, Table> Types
		{
			
			get
			{
				if (null != _Types) return _Types;
				// Reading Tables.Count only serves to run the Tables getter, which assigns _Types
				// during the build.
				int Count = Tables.Count;
				return _Types;
			}
			
			set
			{
				_Types = value;
			}
		}
	}
}
