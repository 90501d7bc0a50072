using System;
using System.Globalization;
using System.IO;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Numeric field (digits as text): Int32 or Decimal as DCGetterNumeric types its column; blank is DBNull.
	/// </summary>
	public class ValueGetterNumeric : IValueGetter
	{
		public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			string text = ValueGetterString.ReadText(descriptor, recordReader).Trim();
			if (text.Length == 0)
				return DBNull.Value;
			if (IsInteger(descriptor))
				return Int32.Parse(text, CultureInfo.InvariantCulture);
			return Decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		internal static bool IsInteger(DbfFieldDescriptor descriptor)
		{
			return descriptor.count == 0 && descriptor.fieldLen < 10;
		}
	}
}
