/*
 * Header record laid out field by field with Pack = 1, so there is no padding. Its size is 32
 * bytes, matching the file's leading bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct DbfHeader
	{
		public Byte		version;
		public Byte		updateYear;
		public Byte		updateMonth;
		public Byte		updateDay;
		public Int32	RecordsCount;
		public Int16	HeaderLen;
		public Int16	RecordLen;
		public Int16	reserved1;
		public Byte		incompleteTrans;
		public Byte		encryptionFlag;
		public Int32	reserved2;
		public Int64	reserved3;
		public Byte		MDX;
		public Byte		language;
		public Int16	reserved4;
	}	
}
