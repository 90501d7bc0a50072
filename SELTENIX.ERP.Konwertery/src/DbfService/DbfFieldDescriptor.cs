using System;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// One 32-byte field descriptor of a DBF header, laid out as in the file (Pack = 1).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
	public struct DbfFieldDescriptor
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
		public String	fieldName;
		public Char		fieldType;
		public Int32	address;
		public Byte		fieldLen;
		public Byte		count;
		public Int16	reserved1;
		public Byte		workArea;
		public Int16	reserved2;
		public Byte		flag;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
		public Byte[]	reserved3;
		public Byte		indexFlag;
	}
}
