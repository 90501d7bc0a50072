/*
 * Declares five row shapes that LINQ to SQL fills from query results, one object per returned row,
 * with every column described by a ColumnAttribute that names its backing field and database type.
 * Because each attribute sets Storage, the materializer writes column values straight into the
 * private fields, so the property setters play no part when rows are loaded. No type holds a
 * reference to another; rows relate only through shared key columns such as IdParametru, IdTabeli,
 * IdKategorii and IdTypu, which callers must match themselves. Columns declared NOT NULL map to
 * plain value types and the rest to Nullable or string, so only the latter need null checks.
 */
using System;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data;

namespace SELTENIX.ERP.Par.BO.DAL
{
	public partial class getparParametrResult
	{
		
		/// <summary>
		/// LINQ to SQL fills this field through the Storage name in the IdParametru attribute, so
		/// renaming the field without updating that string breaks loading of this column.
		/// </summary>
		private long _IdParametru;
		
		private int _IdTabeli;
		
		/// <summary>
		/// Nullable because the IdKategorii column allows NULL, so a row without a category yields
		/// null rather than 0, whereas getparInterParametrKategoriaWykluczenieResult maps the same
		/// name as NOT NULL with a plain long.
		/// </summary>
		private System.Nullable<long> _IdKategorii;
		
		private string _Nazwa;
		
		private bool _CzyPoleDodatkowe;
		
		private string _TypDanych;
		
		private string _NazwaPolaDodatkowego;
		
		private bool _CzyMaSlownik;
		
		private bool _CzySlownikZewnetrzny;
		
		private System.Nullable<int> _IdTabeliSlownikaZewnetrznego;
		
		private string _NazwaTabeliSlownika;
		
		private bool _CzyDodacSlownikAutomatycznie;
		
		private bool _CzyMultiwybor;
		
		private string _WartoscDomyslna;
		
		private bool _CzyWymagany;
		
		private System.Nullable<int> _SposobPrezentacjiSlownika;
		
		/// <summary>
		/// Decimal(18,6) allows 18 digits in total with 6 after the point, which System.Decimal
		/// holds without loss.
		/// </summary>
		private System.Nullable<decimal> _Kolejnosc;
		
		private int _IdTypu;
		
		private System.Nullable<int> _LiczbaMiejscPoPrzecinku;
		
		private string _WartoscMin;
		
		private string _WartoscMax;
		
		private System.Nullable<int> _LiczbaZnakow;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before filling
		/// its fields; until then numbers are 0, flags false, and strings and nullables null.
		/// </summary>
		public getparParametrResult()
		{
		}
		
		/// <summary>
		/// DbType only describes the database column to LINQ to SQL; it does not validate what the
		/// setter accepts, so any long can be assigned here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParametru", DbType="BigInt NOT NULL IDENTITY")]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				// The inequality test only skips storing an identical value; no change event is
				// raised either way, so nothing is told about updates.
				if ((this._IdParametru != value))
				{
					this._IdParametru = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL")]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKategorii", DbType="BigInt")]
		public System.Nullable<long> IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				// Comparison on Nullable<long> is lifted: null against null counts as equal and
				// skips the store, while null against 5 counts as different and assigns 5.
				if ((this._IdKategorii != value))
				{
					this._IdKategorii = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) limits the database column, not this property; the setter accepts null or a
		/// string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String inequality compares contents, so assigning a different instance holding
				// the same text keeps the existing reference.
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a loaded row holds only true or false, never an
		/// unknown state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPoleDodatkowe", DbType="Bit NOT NULL")]
		public bool CzyPoleDodatkowe
		{
			get
			{
				return this._CzyPoleDodatkowe;
			}
			set
			{
				if ((this._CzyPoleDodatkowe != value))
				{
					this._CzyPoleDodatkowe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypDanych", DbType="VarChar(200)")]
		public string TypDanych
		{
			get
			{
				return this._TypDanych;
			}
			set
			{
				if ((this._TypDanych != value))
				{
					this._TypDanych = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaPolaDodatkowego", DbType="VarChar(200)")]
		public string NazwaPolaDodatkowego
		{
			get
			{
				return this._NazwaPolaDodatkowego;
			}
			set
			{
				if ((this._NazwaPolaDodatkowego != value))
				{
					this._NazwaPolaDodatkowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyMaSlownik", DbType="Bit NOT NULL")]
		public bool CzyMaSlownik
		{
			get
			{
				return this._CzyMaSlownik;
			}
			set
			{
				if ((this._CzyMaSlownik != value))
				{
					this._CzyMaSlownik = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzySlownikZewnetrzny", DbType="Bit NOT NULL")]
		public bool CzySlownikZewnetrzny
		{
			get
			{
				return this._CzySlownikZewnetrzny;
			}
			set
			{
				if ((this._CzySlownikZewnetrzny != value))
				{
					this._CzySlownikZewnetrzny = value;
				}
			}
		}
		
		/// <summary>
		/// Uses the same int type as IdTabeli, so it can be compared with
		/// getparTabelaResult.IdTabeli once HasValue has been checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeliSlownikaZewnetrznego", DbType="Int")]
		public System.Nullable<int> IdTabeliSlownikaZewnetrznego
		{
			get
			{
				return this._IdTabeliSlownikaZewnetrznego;
			}
			set
			{
				if ((this._IdTabeliSlownikaZewnetrznego != value))
				{
					this._IdTabeliSlownikaZewnetrznego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaTabeliSlownika", DbType="VarChar(200)")]
		public string NazwaTabeliSlownika
		{
			get
			{
				return this._NazwaTabeliSlownika;
			}
			set
			{
				if ((this._NazwaTabeliSlownika != value))
				{
					this._NazwaTabeliSlownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDodacSlownikAutomatycznie", DbType="Bit NOT NULL")]
		public bool CzyDodacSlownikAutomatycznie
		{
			get
			{
				return this._CzyDodacSlownikAutomatycznie;
			}
			set
			{
				if ((this._CzyDodacSlownikAutomatycznie != value))
				{
					this._CzyDodacSlownikAutomatycznie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyMultiwybor", DbType="Bit NOT NULL")]
		public bool CzyMultiwybor
		{
			get
			{
				return this._CzyMultiwybor;
			}
			set
			{
				if ((this._CzyMultiwybor != value))
				{
					this._CzyMultiwybor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscDomyslna", DbType="VarChar(200)")]
		public string WartoscDomyslna
		{
			get
			{
				return this._WartoscDomyslna;
			}
			set
			{
				if ((this._WartoscDomyslna != value))
				{
					this._WartoscDomyslna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyWymagany", DbType="Bit NOT NULL")]
		public bool CzyWymagany
		{
			get
			{
				return this._CzyWymagany;
			}
			set
			{
				if ((this._CzyWymagany != value))
				{
					this._CzyWymagany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobPrezentacjiSlownika", DbType="Int")]
		public System.Nullable<int> SposobPrezentacjiSlownika
		{
			get
			{
				return this._SposobPrezentacjiSlownika;
			}
			set
			{
				if ((this._SposobPrezentacjiSlownika != value))
				{
					this._SposobPrezentacjiSlownika = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores trailing zeros: a loaded 2.500000 equals an assigned 2.5, so
		/// the setter stores nothing and the loaded scale of six digits is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Kolejnosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LiczbaMiejscPoPrzecinku", DbType="Int")]
		public System.Nullable<int> LiczbaMiejscPoPrzecinku
		{
			get
			{
				return this._LiczbaMiejscPoPrzecinku;
			}
			set
			{
				if ((this._LiczbaMiejscPoPrzecinku != value))
				{
					this._LiczbaMiejscPoPrzecinku = value;
				}
			}
		}
		
		/// <summary>
		/// Kept as text like the other VarChar columns; nothing in this class parses it or checks
		/// it against WartoscMax.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscMin", DbType="VarChar(200)")]
		public string WartoscMin
		{
			get
			{
				return this._WartoscMin;
			}
			set
			{
				if ((this._WartoscMin != value))
				{
					this._WartoscMin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscMax", DbType="VarChar(200)")]
		public string WartoscMax
		{
			get
			{
				return this._WartoscMax;
			}
			set
			{
				if ((this._WartoscMax != value))
				{
					this._WartoscMax = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable like LiczbaMiejscPoPrzecinku, so a NULL column arrives as null rather than 0,
		/// and HasValue tells the two apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LiczbaZnakow", DbType="Int")]
		public System.Nullable<int> LiczbaZnakow
		{
			get
			{
				return this._LiczbaZnakow;
			}
			set
			{
				if ((this._LiczbaZnakow != value))
				{
					this._LiczbaZnakow = value;
				}
			}
		}
	}

	public partial class getparSlownikResult
	{
		
		/// <summary>
		/// Maps a BigInt IDENTITY column; as with every field here, LINQ to SQL writes it through
		/// the Storage name rather than the property.
		/// </summary>
		private long _IdSlownika;
		
		private int _IdTabeli;
		
		/// <summary>
		/// Declared BigInt NOT NULL without IDENTITY, unlike IdParametru in getparParametrResult;
		/// the shared name and type let rows of the two shapes be matched on it.
		/// </summary>
		private long _IdParametru;
		
		private string _Nazwa;

		private string _Wartosc;

		/// <summary>
		/// decimal? is the same type as the System.Nullable&lt;decimal&gt; used for Kolejnosc in
		/// getparParametrResult, and it maps the same Decimal(18,6) column.
		/// </summary>
		private decimal? _Kolejnosc;

		/// <summary>
		/// Required by LINQ to SQL for the same reason as the other result shapes; fields start at
		/// 0, null or false until the row is filled.
		/// </summary>
		public getparSlownikResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSlownika", DbType="BigInt NOT NULL IDENTITY")]
		public long IdSlownika
		{
			get
			{
				return this._IdSlownika;
			}
			set
			{
				if ((this._IdSlownika != value))
				{
					this._IdSlownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL")]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParametru", DbType="BigInt NOT NULL")]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				if ((this._IdParametru != value))
				{
					this._IdParametru = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(200)")]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Decimal(18,6)")]
		public decimal? Kolejnosc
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
	}

	public partial class getparTabelaResult
	{
		
		/// <summary>
		/// Non-nullable int matching IdTabeli in the parameter and dictionary shapes, so those rows
		/// can be joined to this one by equality.
		/// </summary>
		private int _IdTabeli;
		
		private string _Nazwa;

		private string _NazwaRozszerzona;
		
		public getparTabelaResult()
		{
		}
		
		/// <summary>
		/// Int NOT NULL guarantees every loaded row carries a concrete IdTabeli, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL")]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaRozszerzona", DbType="VarChar(200)")]
		public string NazwaRozszerzona
		{
			get
			{
				return this._NazwaRozszerzona;
			}
			set
			{
				if ((this._NazwaRozszerzona != value))
				{
					this._NazwaRozszerzona = value;
				}
			}
		}
	}
	
	public partial class getparTypParametruResult
	{
		
		/// <summary>
		/// Same name and type as getparParametrResult.IdTypu, which lets a parameter row be matched
		/// with the Nazwa held in this shape.
		/// </summary>
		private int _IdTypu;
		
		private string _Nazwa;
		
		public getparTypParametruResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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

	public partial class getparInterParametrKategoriaWykluczenieResult
	{
		
		/// <summary>
		/// Both key fields are NOT NULL here, so each row of this shape always carries a concrete
		/// pair of IdKategorii and IdParametru.
		/// </summary>
		private long _IdKategorii;
		
		private long _IdParametru;
		
		public getparInterParametrKategoriaWykluczenieResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKategorii", DbType="BigInt NOT NULL")]
		public long IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				// As elsewhere, the guard only avoids rewriting an equal long; assigning the same
				// value twice leaves the object unchanged.
				if ((this._IdKategorii != value))
				{
					this._IdKategorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParametru", DbType="BigInt NOT NULL")]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				if ((this._IdParametru != value))
				{
					this._IdParametru = value;
				}
			}
		}
	}
}
