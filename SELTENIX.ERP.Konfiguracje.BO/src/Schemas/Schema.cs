using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Reflection;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Konfiguracje.BO.Schemas
{
	/// <summary>
	/// The module's business objects and the columns of the view each one maps, read from the data
	/// layer's column mapping of the entity of the same name.
	/// </summary>
	public static class Schema
	{
		private static Dictionary<Type, Table> _Types;
		public static Dictionary<Type, Table> Types
		{
			get
			{
				if (_Types != null)
					return _Types;
				var types = new Dictionary<Type, Table>();
				foreach (Type bo in new[] { typeof(konfStrukturaKonfiguracji), typeof(konfWartoscKonfiguracji), typeof(konfListaWartosciParametrow),
					typeof(konfWartoscParametru), typeof(extRozwiazanie), typeof(extElementRozwiazania), typeof(konfLicznik) })
				{
					var table = new Table { Name = bo.Name, ClassType = bo, Columns = new List<IColumn>(), ColumnsDictionary = new Dictionary<string, IColumn>() };
					Type dal = typeof(DAL.DaLinqDataContext).Assembly.GetType(typeof(DAL.DaLinqDataContext).Namespace + "." + bo.Name);
					foreach (PropertyInfo p in dal.GetProperties())
					{
						if (!Attribute.IsDefined(p, typeof(ColumnAttribute)))
							continue;
						var column = new Column { Name = p.Name, ColumnType = p.PropertyType };
						table.Columns.Add(column);
						table.ColumnsDictionary.Add(p.Name, column);
					}
					types.Add(bo, table);
				}
				return _Types = types;
			}
		}
	}
}
