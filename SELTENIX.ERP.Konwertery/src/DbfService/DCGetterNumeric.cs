using System;
using System.Data;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// A numeric field without decimals that fits an Int32 gives an Int32 column, any other a Decimal one.
	/// </summary>
	public class DCGetterNumeric : IDataColumnGetter
	{
		public DataColumn GetDataColumn(DbfFieldDescriptor descriptor, String value)
		{
			return new DataColumn(value, ValueGetterNumeric.IsInteger(descriptor) ? typeof(Int32) : typeof(Decimal));
		}
	}
}
