using System;
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Memo field: the record holds only the block number of the text in the memo file, which is
	/// returned as text; blank is DBNull.
	/// </summary>
	public class ValueGetterMemo : IValueGetter
	{
		public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			string text = ValueGetterString.ReadText(descriptor, recordReader).Trim();
			if (text.Length == 0)
				return DBNull.Value;
			return text;
		}
	}
}
