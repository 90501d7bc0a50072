/*
 * Holds one row of a result set as a plain object. Each private field backs a public property, and
 * the ColumnAttribute on that property names the result column, the field LINQ to SQL fills and
 * the SQL type. The object keeps no connection and tracks no changes, so once it has been filled
 * it is only data for the caller to read or edit. The columns describe an element with text or
 * binary content, a path, type, version, checksum, activity flag and an IdRozwiazania of the same
 * BigInt type as the key of getextRozwiazanieResult.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Carries no TableAttribute, so it is not a table entity; result columns are matched to it
	/// only through the Name values below.
	/// </summary>
	public class getextElementRozwiazaniaResult
	{
		
		private int _IdElementu;
		
		private string _Nazwa;
		
		/// <summary>
		/// Nullable because the TinyInt column allows NULL; when a value is present it lies between
		/// 0 and 255.
		/// </summary>
		private System.Nullable<byte> _TypZawartosci;
		
		/// <summary>
		/// Binary wraps the VarBinary(MAX) bytes and is null when the column is NULL.
		/// </summary>
		private System.Data.Linq.Binary _ZawartoscBin;
		
		private string _ZawartoscTekst;
		
		private string _Typ;
		
		private string _Sciezka;
		
		private string _Podtyp;
		
		private string _Opis;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private string _SumaKontrolna;
		
		private string _Wersja;
		
		private System.Nullable<long> _IdRozwiazania;
		
		private System.Nullable<bool> _CzyAktywny;
		
		private string _Strona;

		private string _RodzajKlienta;

		private System.Nullable<int> _Kolejnosc;

		private string _KodModulu;

		private string _Konfiguracja;

		public getextElementRozwiazaniaResult()
		{
		}
		
		/// <summary>
		/// IDENTITY here is only column metadata; the number is copied from the result set. Because
		/// Storage names the field, LINQ to SQL writes _IdElementu directly when it reads a row, so
		/// the setter runs only when caller code assigns a value.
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
				// The setter skips the store when the value has not changed, and it raises no
				// event either way, so nothing can observe the change.
				if ((this._IdElementu != value))
				{
					this._IdElementu = value;
				}
			}
		}
		
		/// <summary>
		/// The VarChar lengths are not checked here: an 81-character Nazwa stays in memory
		/// unchanged, and only the database applies the limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(80)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypZawartosci", Storage="_TypZawartosci", DbType="TinyInt")]
		public System.Nullable<byte> TypZawartosci
		{
			get
			{
				return this._TypZawartosci;
			}
			set
			{
				if ((this._TypZawartosci != value))
				{
					this._TypZawartosci = value;
				}
			}
		}
		
		/// <summary>
		/// ZawartoscBin and ZawartoscTekst are separate columns for binary and text content.
		/// TypZawartosci sits beside them, but nothing in this class links the three or checks that
		/// only one content column is filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ZawartoscBin", Storage="_ZawartoscBin", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary ZawartoscBin
		{
			get
			{
				return this._ZawartoscBin;
			}
			set
			{
				if ((this._ZawartoscBin != value))
				{
					this._ZawartoscBin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ZawartoscTekst", Storage="_ZawartoscTekst", DbType="VarChar(MAX)")]
		public string ZawartoscTekst
		{
			get
			{
				return this._ZawartoscTekst;
			}
			set
			{
				if ((this._ZawartoscTekst != value))
				{
					this._ZawartoscTekst = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="VarChar(20)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this._Typ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sciezka", Storage="_Sciezka", DbType="VarChar(200)")]
		public string Sciezka
		{
			get
			{
				return this._Sciezka;
			}
			set
			{
				if ((this._Sciezka != value))
				{
					this._Sciezka = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Podtyp", Storage="_Podtyp", DbType="VarChar(30)")]
		public string Podtyp
		{
			get
			{
				return this._Podtyp;
			}
			set
			{
				if ((this._Podtyp != value))
				{
					this._Podtyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)")]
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
		/// DateTime columns map to nullable DateTime, so a NULL date stays null rather than
		/// becoming DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SumaKontrolna", Storage="_SumaKontrolna", DbType="VarChar(50)")]
		public string SumaKontrolna
		{
			get
			{
				return this._SumaKontrolna;
			}
			set
			{
				if ((this._SumaKontrolna != value))
				{
					this._SumaKontrolna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wersja", Storage="_Wersja", DbType="VarChar(15)")]
		public string Wersja
		{
			get
			{
				return this._Wersja;
			}
			set
			{
				if ((this._Wersja != value))
				{
					this._Wersja = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the NOT NULL key of the same name in getextRozwiazanieResult, this one is
		/// nullable, so an element row can hold null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRozwiazania", Storage="_IdRozwiazania", DbType="BigInt")]
		public System.Nullable<long> IdRozwiazania
		{
			get
			{
				return this._IdRozwiazania;
			}
			set
			{
				if ((this._IdRozwiazania != value))
				{
					this._IdRozwiazania = value;
				}
			}
		}
		
		/// <summary>
		/// A three-state flag: true, false, or null when the Bit column is NULL. Callers must
		/// decide how null counts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywny", Storage="_CzyAktywny", DbType="Bit")]
		public System.Nullable<bool> CzyAktywny
		{
			get
			{
				return this._CzyAktywny;
			}
			set
			{
				if ((this._CzyAktywny != value))
				{
					this._CzyAktywny = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) holds at most one character in the database, but the property is a string and
		/// accepts longer values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Strona", Storage="_Strona", DbType="VarChar(1)")]
		public string Strona
		{
			get
			{
				return this._Strona;
			}
			set
			{
				if ((this._Strona != value))
				{
					this._Strona = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RodzajKlienta", Storage="_RodzajKlienta", DbType="VarChar(10)")]
		public string RodzajKlienta
		{
			get
			{
				return this._RodzajKlienta;
			}
			set
			{
				if ((this._RodzajKlienta != value))
				{
					this._RodzajKlienta = value;
				}
			}
		}

		/// <summary>
		/// Rows without a Kolejnosc value hold null. When sorting with the default comparer in LINQ
		/// to Objects, null comes before every number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolejnosc", Storage="_Kolejnosc", DbType="Int")]
		public System.Nullable<int> Kolejnosc
		{
			get
			{
				return this._Kolejnosc;
			}
			set
			{
				if ((this._Kolejnosc != value))
				{
					this._Kolejnosc = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodModulu", Storage="_KodModulu", DbType="VarChar(50)")]
		public string KodModulu
		{
			get
			{
				return this._KodModulu;
			}
			set
			{
				if ((this._KodModulu != value))
				{
					this._KodModulu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Konfiguracja", Storage="_Konfiguracja", DbType="VarChar(MAX)")]
		public string Konfiguracja
		{
			get
			{
				return this._Konfiguracja;
			}
			set
			{
				if ((this._Konfiguracja != value))
				{
					this._Konfiguracja = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
