using System;
using System.Globalization;
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Date field, stored as yyyyMMdd; blank is DBNull.
	/// </summary>
	public class ValueGetterDate : IValueGetter
	{
		public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			string text = ValueGetterString.ReadText(descriptor, recordReader).Trim();
			if (text.Length == 0)
				return DBNull.Value;
			return DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
		}
	}
}
