using System;
using System.IO;
using System.Text;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Character field: the field's bytes as text in the DOS Central European code page (852),
	/// trailing spaces removed.
	/// </summary>
	public class ValueGetterString : IValueGetter
	{
		internal static readonly Encoding DosEncoding = Encoding.GetEncoding(852);

		public object GetValue(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			return ReadText(descriptor, recordReader).TrimEnd(' ', '\0');
		}

		internal static string ReadText(DbfFieldDescriptor descriptor, BinaryReader recordReader)
		{
			return DosEncoding.GetString(recordReader.ReadBytes(descriptor.fieldLen));
		}
	}
}
