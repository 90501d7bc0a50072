/*
 * Holds one repository row as a plain LINQ to SQL result object. The row has a full path, an
 * optional user, module and machine names, a binary element body, a modification date, a
 * rowversion and two version filters. LINQ to SQL writes each backing field named in Storage while
 * reading the result set. After that the object is plain data, with compare-then-assign setters
 * and no change tracking.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class getkonfRepozytoriumResult
	{
		
		private int _IdElementu;
		
		/// <summary>
		/// The database limits the full path to 300 characters, but the setter accepts any length.
		/// </summary>
		private string _PelnaSciezka;
		
		/// <summary>
		/// Null when the Int column is NULL.
		/// </summary>
		private System.Nullable<int> _IdUzytkownika;
		
		private string _NazwaModulu;
		
		private string _NazwaMaszyny;
		
		/// <summary>
		/// The element bytes arrive as a Binary; a NULL column gives null, not an empty Binary.
		/// </summary>
		private System.Data.Linq.Binary _Element;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private System.Data.Linq.Binary _ZnacznikModyfikacji;

		private System.Nullable<bool> _TylkoDlaAktualnejWersji;

		private string _TylkoDlaWersji;

		public getkonfRepozytoriumResult()
		{
		}
		
		/// <summary>
		/// IdElementu has the same name and Int type as in getextElementRozwiazaniaResult, but
		/// nothing in these classes links the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdElementu", Storage="_IdElementu", DbType="Int NOT NULL IDENTITY")]
		public int IdElementu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PelnaSciezka", Storage="_PelnaSciezka", DbType="VarChar(300)")]
		public string PelnaSciezka
		{
			get
			{
				return this._PelnaSciezka;
			}
			set
			{
				if ((this._PelnaSciezka != value))
				{
					this._PelnaSciezka = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int")]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaModulu", Storage="_NazwaModulu", DbType="VarChar(50)")]
		public string NazwaModulu
		{
			get
			{
				return this._NazwaModulu;
			}
			set
			{
				if ((this._NazwaModulu != value))
				{
					this._NazwaModulu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaMaszyny", Storage="_NazwaMaszyny", DbType="VarChar(50)")]
		public string NazwaMaszyny
		{
			get
			{
				return this._NazwaMaszyny;
			}
			set
			{
				if ((this._NazwaMaszyny != value))
				{
					this._NazwaMaszyny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Element", Storage="_Element", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Element
		{
			get
			{
				return this._Element;
			}
			set
			{
				if ((this._Element != value))
				{
					this._Element = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this._DataModyfikacji = value;
				}
			}
		}
		
		/// <summary>
		/// rowversion is an 8-byte value that SQL Server changes on every update of the row.
		/// Comparing two readings shows whether the row changed in between, whatever
		/// DataModyfikacji says.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ZnacznikModyfikacji", Storage="_ZnacznikModyfikacji", DbType="rowversion")]
		public System.Data.Linq.Binary ZnacznikModyfikacji
		{
			get
			{
				return this._ZnacznikModyfikacji;
			}
			set
			{
				if ((this._ZnacznikModyfikacji != value))
				{
					this._ZnacznikModyfikacji = value;
				}
			}
		}
		
		/// <summary>
		/// TylkoDlaAktualnejWersji (a nullable Bit) and TylkoDlaWersji (a VarChar(15)) are separate
		/// columns. This class does not check whether both are set or how they relate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TylkoDlaAktualnejWersji", Storage="_TylkoDlaAktualnejWersji", DbType="Bit")]
		public System.Nullable<bool> TylkoDlaAktualnejWersji
		{
			get
			{
				return this._TylkoDlaAktualnejWersji;
			}
			set
			{
				if ((this._TylkoDlaAktualnejWersji != value))
				{
					this._TylkoDlaAktualnejWersji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TylkoDlaWersji", Storage="_TylkoDlaWersji", DbType="VarChar(15)")]
		public string TylkoDlaWersji
		{
			get
			{
				return this._TylkoDlaWersji;
			}
			set
			{
				if ((this._TylkoDlaWersji != value))
				{
					this._TylkoDlaWersji = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
