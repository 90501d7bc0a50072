/*
 * Defines seven row classes that LINQ to SQL can fill from query results, with each private field
 * mapped to one column by a ColumnAttribute whose Storage names that field. Because Storage is
 * set, LINQ to SQL writes the backing fields directly when it reads rows, so the property setters
 * run only when other code assigns values. Each setter stores the new value only when it differs
 * from the current one. No setter raises a change notification or checks the declared DbType
 * length or nullability. The classes share no state and need no call order.
 */
namespace SELTENIX.ERP.Biblioteka.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Row shape for a stored file: its key, name, path, binary content, size, two optional
	/// timestamps and extension.
	/// </summary>
	public class getbibPlikResult
	{
		
		private long _IdPliku;
		
		private string _NazwaPliku;
		
		private string _SciezkaDoPliku;
		
		/// <summary>
		/// Binary wraps the raw bytes of a VarBinary(MAX) column, so a whole file's content sits in
		/// memory once a row is read.
		/// </summary>
		private System.Data.Linq.Binary _Plik;
		
		/// <summary>
		/// Declared NOT NULL and held as a non-nullable long, so a row always carries a size;
		/// nothing here compares it with the length of Plik.
		/// </summary>
		private long _RozmiarPliku;
		
		/// <summary>
		/// Nullable because the DateTime column allows NULL; a missing timestamp stays null rather
		/// than becoming DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _DataUtworzeniaPliku;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private string _Rozszerzenie;
		
		public getbibPlikResult()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at _IdPliku, so reading a row bypasses this setter and its
		/// equality check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPliku", DbType="BigInt NOT NULL")]
		public long IdPliku
		{
			get
			{
				return this._IdPliku;
			}
			set
			{
				// The inequality guard only skips a redundant write; with no notification or
				// tracking attached, assigning an equal value has the same effect as assigning a
				// new one.
				if ((this._IdPliku != value))
				{
					this._IdPliku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaPliku", DbType="VarChar(255)")]
		public string NazwaPliku
		{
			get
			{
				return this._NazwaPliku;
			}
			set
			{
				if ((this._NazwaPliku != value))
				{
					this._NazwaPliku = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(1000) is only mapping metadata; a longer path assigned here is kept in full, and
		/// any length limit applies only on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDoPliku", DbType="VarChar(1000)")]
		public string SciezkaDoPliku
		{
			get
			{
				return this._SciezkaDoPliku;
			}
			set
			{
				if ((this._SciezkaDoPliku != value))
				{
					this._SciezkaDoPliku = value;
				}
			}
		}
		
		/// <summary>
		/// Binary and null both pass through the inequality check, so setting null on a null field
		/// is a no-op.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plik", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Plik
		{
			get
			{
				return this._Plik;
			}
			set
			{
				if ((this._Plik != value))
				{
					this._Plik = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RozmiarPliku", DbType="BigInt NOT NULL")]
		public long RozmiarPliku
		{
			get
			{
				return this._RozmiarPliku;
			}
			set
			{
				if ((this._RozmiarPliku != value))
				{
					this._RozmiarPliku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzeniaPliku", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzeniaPliku
		{
			get
			{
				return this._DataUtworzeniaPliku;
			}
			set
			{
				if ((this._DataUtworzeniaPliku != value))
				{
					this._DataUtworzeniaPliku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return this._DataOstatniejModyfikacji;
			}
			set
			{
				if ((this._DataOstatniejModyfikacji != value))
				{
					this._DataOstatniejModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rozszerzenie", DbType="VarChar(30)")]
		public string Rozszerzenie
		{
			get
			{
				return this._Rozszerzenie;
			}
			set
			{
				if ((this._Rozszerzenie != value))
				{
					this._Rozszerzenie = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for a library element: identity key, type id, creation time, name, thumbnail
	/// image, file extension, description and an optional group id.
	/// </summary>
	public class getbibElementResult
	{
		
		private long _IdElementu;
		
		private int _IdTypuElementu;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private string _Nazwa;
		
		private System.Data.Linq.Binary _Miniatura;
		
		private string _RozszerzeniePliku;
		
		private string _Opis;
		
		private System.Nullable<int> _IdGrupy;
		
		public getbibElementResult()
		{
		}
		
		/// <summary>
		/// The IDENTITY text in DbType describes the column as database-generated, but this class
		/// still exposes a public setter for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdElementu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				if ((this._IdElementu != value))
				{
					this._IdElementu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuElementu", DbType="Int NOT NULL")]
		public int IdTypuElementu
		{
			get
			{
				return this._IdTypuElementu;
			}
			set
			{
				if ((this._IdTypuElementu != value))
				{
					this._IdTypuElementu = value;
				}
			}
		}
		
		/// <summary>
		/// The column and _DataUtworzenia are nullable while the property is a plain DateTime, so
		/// callers never see null from this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime")]
		public System.DateTime DataUtworzenia
		{
			get
			{
				// GetValueOrDefault turns a NULL column into DateTime.MinValue (0001-01-01
				// 00:00:00), so a row with no creation date reads as that value.
				return this._DataUtworzenia.GetValueOrDefault();
			}
			set
			{
				// The DateTime value is lifted to nullable for the comparison, and assigning it
				// always stores a non-null value, so null can only reach the field through LINQ to
				// SQL filling Storage directly.
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		/// <summary>
		/// Image is a legacy SQL Server binary type; it maps to Binary the same way VarBinary does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miniatura", DbType="Image")]
		public System.Data.Linq.Binary Miniatura
		{
			get
			{
				return this._Miniatura;
			}
			set
			{
				if ((this._Miniatura != value))
				{
					this._Miniatura = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RozszerzeniePliku", DbType="VarChar(30)")]
		public string RozszerzeniePliku
		{
			get
			{
				return this._RozszerzeniePliku;
			}
			set
			{
				if ((this._RozszerzeniePliku != value))
				{
					this._RozszerzeniePliku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)")]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this._Opis = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; lets an element have no group; its Int type matches the IdGrupy key
		/// in getbibGrupaResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupy", DbType="Int")]
		public System.Nullable<int> IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				if ((this._IdGrupy != value))
				{
					this._IdGrupy = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for an element type: a name, an int key and a thumbnail.
	/// </summary>
	public class getbibTypElementuResult
	{
		
		private string _Nazwa;
		
		private int _IdTypu;
		
		private System.Data.Linq.Binary _Miniatura;
		
		public getbibTypElementuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL")]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					this._IdTypu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miniatura", DbType="Image")]
		public System.Data.Linq.Binary Miniatura
		{
			get
			{
				return this._Miniatura;
			}
			set
			{
				if ((this._Miniatura != value))
				{
					this._Miniatura = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for a note: a BigInt key and unbounded VarChar(MAX) text.
	/// </summary>
	public class getbibNotatkaResult
	{
		
		private long _IdNotatki;
		
		private string _Notatka;
		
		public getbibNotatkaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNotatki", DbType="BigInt NOT NULL")]
		public long IdNotatki
		{
			get
			{
				return this._IdNotatki;
			}
			set
			{
				if ((this._IdNotatki != value))
				{
					this._IdNotatki = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) means the whole note text is loaded into one string with no length cap on
		/// the client.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notatka", DbType="VarChar(MAX)")]
		public string Notatka
		{
			get
			{
				return this._Notatka;
			}
			set
			{
				if ((this._Notatka != value))
				{
					this._Notatka = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for a file type: identity key, a short extension, a name and a thumbnail.
	/// </summary>
	public class getbibTypPlikuResult
	{
		
		private int _IdTypuPliku;
		
		private string _Rozszerzenie;
		
		private string _Nazwa;
		
		private System.Data.Linq.Binary _Miniatura;
		
		public getbibTypPlikuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuPliku", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuPliku
		{
			get
			{
				return this._IdTypuPliku;
			}
			set
			{
				if ((this._IdTypuPliku != value))
				{
					this._IdTypuPliku = value;
				}
			}
		}
		
		/// <summary>
		/// This extension is mapped as VarChar(10), while the file and element rows map their
		/// extensions as VarChar(30), so values copied between them may not fit this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rozszerzenie", DbType="VarChar(10)")]
		public string Rozszerzenie
		{
			get
			{
				return this._Rozszerzenie;
			}
			set
			{
				if ((this._Rozszerzenie != value))
				{
					this._Rozszerzenie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miniatura", DbType="Image")]
		public System.Data.Linq.Binary Miniatura
		{
			get
			{
				return this._Miniatura;
			}
			set
			{
				if ((this._Miniatura != value))
				{
					this._Miniatura = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row of four non-null BigInt columns: an identity key plus TableId, Id and IdElementu.
	/// </summary>
	public class getbibInterElementObiektResult
	{
		
		private long _IdPk;
		
		private long _TableId;
		
		private long _Id;
		
		private long _IdElementu;
		
		public getbibInterElementObiektResult()
		{
		}
		
		/// <summary>
		/// IdPk is the only column marked IDENTITY here; the other three are plain NOT NULL values
		/// supplied with the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPk", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPk
		{
			get
			{
				return this._IdPk;
			}
			set
			{
				if ((this._IdPk != value))
				{
					this._IdPk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableId", DbType="BigInt NOT NULL")]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this._TableId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdElementu", DbType="BigInt NOT NULL")]
		public long IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				if ((this._IdElementu != value))
				{
					this._IdElementu = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape for a group: an int identity key and a name.
	/// </summary>
	public class getbibGrupaResult
	{
		
		private int _IdGrupy;
		
		private string _Nazwa;
		
		public getbibGrupaResult()
		{
		}
		
		/// <summary>
		/// Unlike getbibElementResult.IdGrupy this key is non-nullable, so an unset instance reads
		/// 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupy", DbType="Int NOT NULL IDENTITY")]
		public int IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				if ((this._IdGrupy != value))
				{
					this._IdGrupy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
