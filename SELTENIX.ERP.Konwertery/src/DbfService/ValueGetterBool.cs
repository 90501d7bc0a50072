using System;
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Logical field: T/t/Y/y true, F/f/N/n false, anything else (blank, ?) DBNull.
	/// </summary>
	public class ValueGetterBool : IValueGetter
	{
		public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			string text = ValueGetterString.ReadText(descriptor, recordReader).Trim().ToUpperInvariant();
			if (text == "T" || text == "Y")
				return true;
			if (text == "F" || text == "N")
				return false;
			return DBNull.Value;
		}
	}
}
