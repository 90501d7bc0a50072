/*
 * Readers for DataRow columns that return null in place of DBNull.
 */
using System;
using System.Linq;
using System.Data;

namespace SELTENIX.ERP.Konfiguracje.BO.Procedures
{
	public static class DataRowExtensions
	{
		/// <summary>
		/// Returns null both for DBNull and for a column the table does not have, so a caller
		/// cannot tell the two apart.
		/// </summary>
		public static object Get(this System.Data.DataRow dr, string columnName)
		{
			if (dr.Table.Columns.Contains(columnName))
			{
				var value = dr[columnName];
				if (value == null) return null;
				if (value is DBNull) return (object)null;
				return value;
			}
			return null;
		}
		/// <summary>
		/// Unlike Get, a missing column makes the DataRow indexer throw. A value that is not a byte
		/// array fails the cast.
		/// </summary>
		public static byte[] GetArray(this System.Data.DataRow dr, string columnName)
		{
			var value = dr[columnName];
			if (value == null) return null;
			if (value is DBNull) return (byte[])null;
			return (byte[])value;
		}
	}
}
