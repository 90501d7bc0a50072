using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Konwertery.DbfService
{
	/// <summary>
	/// Reads a whole DBF table into a DataTable: one column per field (typed by DbfTypeService) and
	/// a RECNO column with the record's number in the file (from 1); deleted records are left out.
	/// </summary>
	public class ParseDBF
	{
		public DataTable ReadDbfAsDataTable(string fileName)
		{
			using (var reader = new BinaryReader(File.OpenRead(fileName)))
			{
				DbfHeader header = ReadStruct<DbfHeader>(reader);
				var fields = new List<DbfFieldDescriptor>();
				int fieldCount = (header.HeaderLen - Marshal.SizeOf(typeof(DbfHeader)) - 1) / Marshal.SizeOf(typeof(DbfFieldDescriptor));
				for (int i = 0; i < fieldCount; i++)
					fields.Add(ReadStruct<DbfFieldDescriptor>(reader));

				var table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
				table.Columns.Add("RECNO", typeof(Int32));
				foreach (var field in fields)
					table.Columns.Add(DbfTypeService.ColumnOperators[field.fieldType].GetDataColumn(field, field.fieldName));

				reader.BaseStream.Seek(header.HeaderLen, SeekOrigin.Begin);
				for (int recno = 1; recno <= header.RecordsCount; recno++)
				{
					byte[] record = reader.ReadBytes(header.RecordLen);
					if (record[0] == '*')
						continue;
					using (var recordReader = new BinaryReader(new MemoryStream(record)))
					{
						recordReader.ReadByte();
						DataRow row = table.NewRow();
						row["RECNO"] = recno;
						foreach (var field in fields)
							row[field.fieldName] = DbfTypeService.ColumnOperators[field.fieldType].GetValue(field, recordReader);
						table.Rows.Add(row);
					}
				}
				return table;
			}
		}

		private static T ReadStruct<T>(BinaryReader reader)
		{
			byte[] buffer = reader.ReadBytes(Marshal.SizeOf(typeof(T)));
			GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			try
			{
				return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
			}
			finally
			{
				handle.Free();
			}
		}
	}
}
