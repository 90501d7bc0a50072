using System;
using System.Globalization;
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Float field (digits as text); blank is DBNull.
	/// </summary>
	public class ValueGetterDouble : IValueGetter
	{
		public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			string text = ValueGetterString.ReadText(descriptor, recordReader).Trim();
			if (text.Length == 0)
				return DBNull.Value;
			return Double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}
}
