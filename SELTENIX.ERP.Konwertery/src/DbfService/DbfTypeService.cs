/*
 * Maps each DBF column type letter to a DbfOperator, which pairs a column-definition getter with a
 * value getter for that type. The table is built once, on first read of ColumnOperators, and the
 * same dictionary is returned on every later read.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	public static class DbfTypeService
	{
		#region Fields

		/// <summary>
		/// Stays null until ColumnOperators is first read.
		/// </summary>
		private static Dictionary<Char, DbfOperator> columnOperators;
		#endregion

		#region Propertise

		public static Dictionary<Char, DbfOperator> ColumnOperators
		{
			get
			{
				if (columnOperators == null)
				{
					// Only the six letters N, C, D, L, F and M are registered, so reading any
					// other letter through the indexer throws KeyNotFoundException. Both C and M
					// produce String column definitions and differ only in their value getter.
					columnOperators = new Dictionary<Char, DbfOperator>();
					columnOperators['N'] = new DbfOperator(new DCGetterNumeric(), new ValueGetterNumeric());
					columnOperators['C'] = new DbfOperator(new DCGetter<String>(), new ValueGetterString());
					columnOperators['D'] = new DbfOperator(new DCGetter<DateTime>(), new ValueGetterDate());
					columnOperators['L'] = new DbfOperator(new DCGetter<Boolean>(), new ValueGetterBool());
					columnOperators['F'] = new DbfOperator(new DCGetter<Double>(), new ValueGetterDouble());
					columnOperators['M'] = new DbfOperator(new DCGetter<String>(), new ValueGetterMemo());
				}
				return columnOperators;
			}
		}
		#endregion
	}
}
