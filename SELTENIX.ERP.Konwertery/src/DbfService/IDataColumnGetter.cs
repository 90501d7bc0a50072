/*
 * Builds a DataColumn from a field descriptor and a text value.
 */
using System;
using System.Data;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	public interface IDataColumnGetter
	{
		DataColumn GetDataColumn(DbfFieldDescriptor descriptor, String value);
	}
}
