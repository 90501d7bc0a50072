/*
 * Reads one field's value from a record through a BinaryReader.
 */
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	public interface IValueGetter
	{
		object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader);
	}
}
