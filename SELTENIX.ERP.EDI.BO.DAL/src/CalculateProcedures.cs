/*
 * Holds five plain row classes that LINQ to SQL fills from query results: a document header, its
 * lines, a variant, a variant entry, and a variant-to-contractor link. Each property's
 * ColumnAttribute names its backing field through Storage, so materialization writes the private
 * field directly and skips the setter. The DbType strings only describe the source columns;
 * nothing in these classes checks lengths or ranges. The classes hold no references to each other.
 * Any relation between rows goes only through equal key values such as IdDokumentu or IdWariantu,
 * which callers must match themselves.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;

namespace SELTENIX.ERP.EDI.BO.DAL
{
	/// <summary>
	/// Header row with 21 columns. Only IdDokumentu and Status are non-nullable value types; every
	/// other value may come back as null.
	/// </summary>
	public class getediZamowienieResult
	{
		
		/// <summary>
		/// A newly constructed instance holds 0 here until a row is loaded or the property is set.
		/// </summary>
		private long _IdDokumentu;
		
		private int _Status;
		
		private string _Numer;
		
		/// <summary>
		/// Nullable so that a database NULL arrives as null rather than DateTime.MinValue; callers
		/// must check HasValue before using the date.
		/// </summary>
		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<System.DateTime> _ZadanaDataDostawy;
		
		private string _Uwagi;
		
		private string _Waluta;
		
		private string _KontrahentGLN;
		
		private string _KontrahentNIP;
		
		private string _KontrahentNazwa;
		
		private string _KontrahentUlicaLokal;
		
		private string _KontrahentMiejscowosc;
		
		private string _KontrahentKodPocztowy;
		
		private string _KontrahentKraj;
		
		private string _KontrahentKontoBankowe;
		
		private string _SciezkaDoPliku;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private System.Nullable<int> _IdWariantu;
		
		private System.Nullable<long> _IdDokumentuZaimportowanego;
		
		/// <summary>
		/// TinyInt maps to byte, so any stored value lies in 0..255 or is null.
		/// </summary>
		private System.Nullable<byte> _SposobWyliczaniaDokumentu;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create the object before it writes
		/// column values into the fields.
		/// </summary>
		public getediZamowienieResult()
		{
		}
		
		/// <summary>
		/// IDENTITY marks a server-generated key; these classes only read it and never produce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// No change notification is raised, so this comparison only skips writing an equal
				// value and behaves like a plain assignment; the same holds for every setter in
				// these classes.
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a non-nullable int, unlike the nullable Id columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) length is only a column description; the setter accepts a string of any
		/// length, so callers writing back must trim it themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDokumentu", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				// Lifted != on Nullable treats null and null as equal and null versus a date as
				// unequal, so setting null twice writes only once.
				if ((this._DataDokumentu != value))
				{
					this._DataDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZadanaDataDostawy", DbType="DateTime")]
		public System.Nullable<System.DateTime> ZadanaDataDostawy
		{
			get
			{
				return this._ZadanaDataDostawy;
			}
			set
			{
				if ((this._ZadanaDataDostawy != value))
				{
					this._ZadanaDataDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(2000)")]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this._Uwagi = value;
				}
			}
		}
		
		/// <summary>
		/// Three-character column; the string type does not enforce that width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waluta", DbType="VarChar(3)")]
		public string Waluta
		{
			get
			{
				return this._Waluta;
			}
			set
			{
				if ((this._Waluta != value))
				{
					this._Waluta = value;
				}
			}
		}
		
		/// <summary>
		/// Thirteen-character column. Digits are kept as a string, so leading zeros survive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentGLN", DbType="VarChar(13)")]
		public string KontrahentGLN
		{
			get
			{
				return this._KontrahentGLN;
			}
			set
			{
				if ((this._KontrahentGLN != value))
				{
					this._KontrahentGLN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentNIP", DbType="VarChar(20)")]
		public string KontrahentNIP
		{
			get
			{
				return this._KontrahentNIP;
			}
			set
			{
				if ((this._KontrahentNIP != value))
				{
					this._KontrahentNIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentNazwa", DbType="VarChar(200)")]
		public string KontrahentNazwa
		{
			get
			{
				return this._KontrahentNazwa;
			}
			set
			{
				if ((this._KontrahentNazwa != value))
				{
					this._KontrahentNazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentUlicaLokal", DbType="VarChar(100)")]
		public string KontrahentUlicaLokal
		{
			get
			{
				return this._KontrahentUlicaLokal;
			}
			set
			{
				if ((this._KontrahentUlicaLokal != value))
				{
					this._KontrahentUlicaLokal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentMiejscowosc", DbType="VarChar(100)")]
		public string KontrahentMiejscowosc
		{
			get
			{
				return this._KontrahentMiejscowosc;
			}
			set
			{
				if ((this._KontrahentMiejscowosc != value))
				{
					this._KontrahentMiejscowosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentKodPocztowy", DbType="VarChar(9)")]
		public string KontrahentKodPocztowy
		{
			get
			{
				return this._KontrahentKodPocztowy;
			}
			set
			{
				if ((this._KontrahentKodPocztowy != value))
				{
					this._KontrahentKodPocztowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentKraj", DbType="VarChar(9)")]
		public string KontrahentKraj
		{
			get
			{
				return this._KontrahentKraj;
			}
			set
			{
				if ((this._KontrahentKraj != value))
				{
					this._KontrahentKraj = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(35) column, also stored as text and not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentKontoBankowe", DbType="VarChar(35)")]
		public string KontrahentKontoBankowe
		{
			get
			{
				return this._KontrahentKontoBankowe;
			}
			set
			{
				if ((this._KontrahentKontoBankowe != value))
				{
					this._KontrahentKontoBankowe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDoPliku", DbType="VarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt")]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					this._IdKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int")]
		public System.Nullable<int> IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					this._IdWariantu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuZaimportowanego", DbType="BigInt")]
		public System.Nullable<long> IdDokumentuZaimportowanego
		{
			get
			{
				return this._IdDokumentuZaimportowanego;
			}
			set
			{
				if ((this._IdDokumentuZaimportowanego != value))
				{
					this._IdDokumentuZaimportowanego = value;
				}
			}
		}
		
		/// <summary>
		/// Same byte range as its field; a null means the column was NULL in the result.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt")]
		public System.Nullable<byte> SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				if ((this._SposobWyliczaniaDokumentu != value))
				{
					this._SposobWyliczaniaDokumentu = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Line row of a document. IdPozycji and IdDokumentu are the only non-nullable members; all
	/// quantities, prices and references may be null.
	/// </summary>
	public class getediZamowieniePozycjaResult
	{
		
		private long _IdPozycji;
		
		/// <summary>
		/// Non-nullable, so every line carries the document key it belongs to; a header with the
		/// same IdDokumentu value is the matching one.
		/// </summary>
		private long _IdDokumentu;
		
		private System.Nullable<int> _NrLinii;
		
		private string _KodKreskowy;
		
		private string _NazwaProduktu;
		
		/// <summary>
		/// Decimal(18,6) allows 12 integer digits and 6 fractional digits, e.g.
		/// 123456789012.123456; C# decimal can hold more than that, and nothing here rounds it.
		/// </summary>
		private System.Nullable<decimal> _IloscZamawiana;
		
		private string _JednostkaMiary;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private string _Uwagi;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdJednostki;
		
		private string _IndeksProduktu;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		public getediZamowieniePozycjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				if ((this._IdPozycji != value))
				{
					this._IdPozycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrLinii", DbType="Int")]
		public System.Nullable<int> NrLinii
		{
			get
			{
				return this._NrLinii;
			}
			set
			{
				if ((this._NrLinii != value))
				{
					this._NrLinii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKreskowy", DbType="VarChar(20)")]
		public string KodKreskowy
		{
			get
			{
				return this._KodKreskowy;
			}
			set
			{
				if ((this._KodKreskowy != value))
				{
					this._KodKreskowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaProduktu", DbType="VarChar(200)")]
		public string NazwaProduktu
		{
			get
			{
				return this._NazwaProduktu;
			}
			set
			{
				if ((this._NazwaProduktu != value))
				{
					this._NazwaProduktu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZamawiana", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscZamawiana
		{
			get
			{
				return this._IloscZamawiana;
			}
			set
			{
				// Decimal equality ignores scale: with the field at 1.0m, assigning 1.00m compares
				// equal, so the old 1.0m and its scale are kept.
				if ((this._IloscZamawiana != value))
				{
					this._IloscZamawiana = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JednostkaMiary", DbType="VarChar(10)")]
		public string JednostkaMiary
		{
			get
			{
				return this._JednostkaMiary;
			}
			set
			{
				if ((this._JednostkaMiary != value))
				{
					this._JednostkaMiary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNetto
		{
			get
			{
				return this._CenaNetto;
			}
			set
			{
				if ((this._CenaNetto != value))
				{
					this._CenaNetto = value;
				}
			}
		}
		
		/// <summary>
		/// This line column is declared VarChar(1000), half the 2000 of the header's Uwagi,
		/// although both are plain strings here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(1000)")]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this._Uwagi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					this._IdTowaru = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable long; null means the column was NULL in the result.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostki", DbType="BigInt")]
		public System.Nullable<long> IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				if ((this._IdJednostki != value))
				{
					this._IdJednostki = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndeksProduktu", DbType="VarChar(50)")]
		public string IndeksProduktu
		{
			get
			{
				return this._IndeksProduktu;
			}
			set
			{
				if ((this._IndeksProduktu != value))
				{
					this._IndeksProduktu = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,6) shape as CenaNetto. The two prices are stored independently, and no
		/// code here derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBrutto
		{
			get
			{
				return this._CenaBrutto;
			}
			set
			{
				if ((this._CenaBrutto != value))
				{
					this._CenaBrutto = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Variant row keyed by an int IDENTITY, unlike the long keys of the document classes.
	/// </summary>
	public class getediWariantResult
	{
		
		private int _IdWariantu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		/// <summary>
		/// Bit maps to bool?, giving three states: true, false, or null when the column is NULL.
		/// Callers testing "== true" treat null as false.
		/// </summary>
		private System.Nullable<bool> _CzyDomyslny;
		
		private string _Typ;
		
		public getediWariantResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int NOT NULL IDENTITY")]
		public int IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					this._IdWariantu = value;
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
		/// VarChar(MAX) has no fixed length, so the string may be arbitrarily long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDomyslny", DbType="Bit")]
		public System.Nullable<bool> CzyDomyslny
		{
			get
			{
				return this._CzyDomyslny;
			}
			set
			{
				if ((this._CzyDomyslny != value))
				{
					this._CzyDomyslny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(50)")]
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
	}
	
	/// <summary>
	/// Entry row holding one Nazwa/Wartosc text pair, tied to a variant only by the IdWariantu
	/// value.
	/// </summary>
	public class getediWariantPozycjaResult
	{
		
		private int _IdPozycji;
		
		private int _IdWariantu;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		public getediWariantPozycjaResult()
		{
		}
		
		/// <summary>
		/// Int IDENTITY key; separate from the long IdPozycji of document lines despite the same
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="Int NOT NULL IDENTITY")]
		public int IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				if ((this._IdPozycji != value))
				{
					this._IdPozycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int NOT NULL")]
		public int IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					this._IdWariantu = value;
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
		
		/// <summary>
		/// Wartosc is stored as unbounded text whatever it represents; any parsing into other types
		/// happens outside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(MAX)")]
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
	}
	
	/// <summary>
	/// Link row pairing one IdWariantu with one IdKontrahenta; all three columns are non-nullable,
	/// so no member can be null.
	/// </summary>
	public class getediWariantKontrahentaResult
	{
		
		private long _Id;
		
		private int _IdWariantu;
		
		private long _IdKontrahenta;
		
		public getediWariantKontrahentaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int NOT NULL")]
		public int IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					this._IdWariantu = value;
				}
			}
		}
		
		/// <summary>
		/// BigInt NOT NULL gives a plain long here, while the header's IdKontrahenta is long? and
		/// may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt NOT NULL")]
		public long IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					this._IdKontrahenta = value;
				}
			}
		}
	}
}
