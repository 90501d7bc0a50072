using System;
using System.Data;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// A column of type T named after the field.
	/// </summary>
	public class DCGetter<T> : IDataColumnGetter
	{
		public DataColumn GetDataColumn(DbfFieldDescriptor descriptor, String value)
		{
			return new DataColumn(value, typeof(T));
		}
	}
}
