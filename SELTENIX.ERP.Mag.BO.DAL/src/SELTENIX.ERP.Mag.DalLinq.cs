/*
 * Defines plain row classes that receive the results of LINQ to SQL query or procedure calls, one
 * class per result shape. Each class pairs a private field with a public property, and the
 * ColumnAttribute on the property names the result column, its SQL type and the field to fill.
 * When LINQ to SQL reads a row, it creates the object with the parameterless constructor. It then
 * writes each column into the field named by Storage, so the property setters are not part of
 * loading. None of the classes carries a Table attribute or raises change events, so editing a
 * property changes only the object in memory.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	/// <summary>
	/// One result row with identifiers, text, byte, integer and many Decimal(18,6) columns. Only
	/// the columns declared NOT NULL use plain long or int; every other value type is Nullable so a
	/// database NULL can arrive as null instead of failing the load.
	/// </summary>
	public class gethanPozycjaZamowieniaResult
	{
		
		/// <summary>
		/// The Storage value "_IdPozycji" refers to this field by name as a string. Renaming the
		/// field without changing Storage makes loading fail at run time, not at compile time. The
		/// same holds for every field in this document.
		/// </summary>
		private long _IdPozycji;
		
		private long _IdZamowienia;
		
		/// <summary>
		/// Nullable because the LP column is plain Int without NOT NULL. A missing value reads as
		/// null, not as 0.
		/// </summary>
		private System.Nullable<int> _LP;
		
		private long _IdTowaru;
		
		private string _Nazwa;
		
		/// <summary>
		/// Column type TinyInt maps to byte, so values run from 0 to 255. A SQL NULL becomes null
		/// here.
		/// </summary>
		private System.Nullable<byte> _RodzajTowaru;

		private string _Opis;
		
		/// <summary>
		/// The decimal columns in this class are Decimal(18,6). That gives at most twelve digits
		/// before the point and six after, well inside the range of C# decimal.
		/// </summary>
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Rabat;
		
		private System.Nullable<decimal> _CenaNettoPoRabacie;
		
		private System.Nullable<decimal> _CenaBruttoPoRabacie;

		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _WartoscStawkiVat;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<decimal> _IloscWJednostcePodstawowej;
		
		private System.Nullable<decimal> _IloscZrealizowana;
		
		private System.Nullable<decimal> _IloscZarezerwowana;
		
		/// <summary>
		/// The column is Int NOT NULL, so this is a plain int. On an object built by hand rather
		/// than loaded, it stays 0 until set.
		/// </summary>
		private int _IdMetodyWydawaniaTowaru;
		
		private System.Nullable<long> _IdLokalizacjiMagazynu;
		
		private System.Nullable<long> _IdPartii;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private string _Indeks;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		/// <summary>
		/// LINQ to SQL calls this parameterless constructor for each row before it fills the
		/// fields. Adding only constructors with parameters would stop the class from loading.
		/// </summary>
		public gethanPozycjaZamowieniaResult()
		{
		}
		
		/// <summary>
		/// IDENTITY means the server generates this value. In a result row it is only read, and the
		/// setter does not guard or validate it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", Name="IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// Assigns only when the new value differs. With no notification or other side
				// effect, the check changes nothing observable. Every setter in this document
				// follows the same pattern.
				if ((this._IdPozycji != value))
				{
					this._IdPozycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZamowienia", Name="IdZamowienia", DbType="BigInt NOT NULL")]
		public long IdZamowienia
		{
			get
			{
				return this._IdZamowienia;
			}
			set
			{
				if ((this._IdZamowienia != value))
				{
					this._IdZamowienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LP", Name="LP", DbType="Int")]
		public System.Nullable<int> LP
		{
			get
			{
				return this._LP;
			}
			set
			{
				// The comparison is lifted over Nullable: null != null is false, so nothing is
				// assigned. null != 3 is true, so _LP becomes 3.
				if ((this._LP != value))
				{
					this._LP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", Name="IdTowaru", DbType="BigInt NOT NULL")]
		public long IdTowaru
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
		/// VarChar(200) describes the column only. The setter accepts strings of any length,
		/// including null, and compares them by value with the string != operator.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", Name="Nazwa", DbType="VarChar(200)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// A string with the same characters as the stored one counts as equal, so the
				// reference kept is the old one.
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajTowaru", Name="RodzajTowaru", DbType="TinyInt")]
		public System.Nullable<byte> RodzajTowaru
		{
			get
			{
				return this._RodzajTowaru;
			}
			set
			{
				if ((this._RodzajTowaru != value))
				{
					this._RodzajTowaru = value;
				}
			}
		}
		
		/// <summary>
		/// Opis is VarChar(1000); as with Nazwa, the length is not enforced by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", Name="Opis", DbType="VarChar(1000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", Name="CenaNetto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", Name="CenaBrutto", DbType="Decimal(18,6)")]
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
		
		/// <summary>
		/// Rabat shares the Decimal(18,6) type with the price columns. This class computes nothing
		/// from it, so any relation to the other price fields comes from the query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", Name="Rabat", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Rabat
		{
			get
			{
				return this._Rabat;
			}
			set
			{
				if ((this._Rabat != value))
				{
					this._Rabat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie", Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNettoPoRabacie
		{
			get
			{
				return this._CenaNettoPoRabacie;
			}
			set
			{
				if ((this._CenaNettoPoRabacie != value))
				{
					this._CenaNettoPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie", Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBruttoPoRabacie
		{
			get
			{
				return this._CenaBruttoPoRabacie;
			}
			set
			{
				if ((this._CenaBruttoPoRabacie != value))
				{
					this._CenaBruttoPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat", Name="IdStawkiVat", DbType="Int")]
		public System.Nullable<int> IdStawkiVat
		{
			get
			{
				return this._IdStawkiVat;
			}
			set
			{
				if ((this._IdStawkiVat != value))
				{
					this._IdStawkiVat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscStawkiVat", Name="WartoscStawkiVat", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscStawkiVat
		{
			get
			{
				return this._WartoscStawkiVat;
			}
			set
			{
				if ((this._WartoscStawkiVat != value))
				{
					this._WartoscStawkiVat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", Name="IdJednostkiMiary", DbType="Int")]
		public System.Nullable<int> IdJednostkiMiary
		{
			get
			{
				return this._IdJednostkiMiary;
			}
			set
			{
				if ((this._IdJednostkiMiary != value))
				{
					this._IdJednostkiMiary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", Name="Ilosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				if ((this._Ilosc != value))
				{
					this._Ilosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik", Name="Przelicznik", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Przelicznik
		{
			get
			{
				return this._Przelicznik;
			}
			set
			{
				if ((this._Przelicznik != value))
				{
					this._Przelicznik = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as returned from the query. This class does not compute it from Ilosc and
		/// Przelicznik.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWJednostcePodstawowej", Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get
			{
				return this._IloscWJednostcePodstawowej;
			}
			set
			{
				if ((this._IloscWJednostcePodstawowej != value))
				{
					this._IloscWJednostcePodstawowej = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZrealizowana", Name="IloscZrealizowana", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscZrealizowana
		{
			get
			{
				return this._IloscZrealizowana;
			}
			set
			{
				if ((this._IloscZrealizowana != value))
				{
					this._IloscZrealizowana = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana", Name="IloscZarezerwowana", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				if ((this._IloscZarezerwowana != value))
				{
					this._IloscZarezerwowana = value;
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, like IdPozycji, IdZamowienia and IdTowaru. These columns are declared NOT
		/// NULL in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyWydawaniaTowaru", Name="IdMetodyWydawaniaTowaru", DbType="Int NOT NULL")]
		public int IdMetodyWydawaniaTowaru
		{
			get
			{
				return this._IdMetodyWydawaniaTowaru;
			}
			set
			{
				if ((this._IdMetodyWydawaniaTowaru != value))
				{
					this._IdMetodyWydawaniaTowaru = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable BigInt maps to long?, so a row without a value gives null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiMagazynu", Name="IdLokalizacjiMagazynu", DbType="BigInt")]
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get
			{
				return this._IdLokalizacjiMagazynu;
			}
			set
			{
				if ((this._IdLokalizacjiMagazynu != value))
				{
					this._IdLokalizacjiMagazynu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", Name="IdPartii", DbType="BigInt")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				if ((this._IdPartii != value))
				{
					this._IdPartii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", Name="WartoscNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this._WartoscNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", Name="WartoscBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this._WartoscBrutto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa", Name="WartoscNettoBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get
			{
				return this._WartoscNettoBazowa;
			}
			set
			{
				if ((this._WartoscNettoBazowa != value))
				{
					this._WartoscNettoBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa", Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get
			{
				return this._WartoscBruttoBazowa;
			}
			set
			{
				if ((this._WartoscBruttoBazowa != value))
				{
					this._WartoscBruttoBazowa = value;
				}
			}
		}

		/// <summary>
		/// Indeks is VarChar(50), a shorter text column than Nazwa or Opis. The length is again not
		/// checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indeks", Name="Indeks", DbType="VarChar(50)")]
		public string Indeks
		{
			get
			{
				return this._Indeks;
			}
			set
			{
				if ((this._Indeks != value))
				{
					this._Indeks = value;
				}
			}
		}
		
		/// <summary>
		/// The last column of this class. Like the other Decimal(18,6) columns it is nullable, so
		/// callers must handle null before arithmetic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBrutto", Name="WagaBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WagaBrutto
		{
			get
			{
				return this._WagaBrutto;
			}
			set
			{
				if ((this._WagaBrutto != value))
				{
					this._WagaBrutto = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A small result row whose key is an IDENTITY BigInt. The other four identifiers are nullable,
	/// so any of them may be absent in a given row.
	/// </summary>
	public class gethanPozycjaZamowieniaRealizacjaResult
	{
		
		private long _IdRealizacji;
		
		/// <summary>
		/// BigInt without NOT NULL, so long? here, while the matching IdPozycji in
		/// gethanPozycjaZamowieniaResult is a non-nullable long. Comparing the two needs a lifted
		/// or null-checked comparison.
		/// </summary>
		private System.Nullable<long> _IdPozycjiZamowienia;
		
		private System.Nullable<long> _IdPozycjiDokumentu;
		
		private System.Nullable<long> _IdDokumentu;
		
		/// <summary>
		/// Mapped as BigInt and long? here. In gethanRozrachunekResult the column of the same name
		/// is Int and int?, so copying from this class to that one needs an explicit conversion.
		/// </summary>
		private System.Nullable<long> _IdTypuDokumentu;
		
		/// <summary>
		/// Required by LINQ to SQL to build each row; it sets nothing, so every nullable field
		/// starts as null.
		/// </summary>
		public gethanPozycjaZamowieniaRealizacjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRealizacji", Name="IdRealizacji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRealizacji
		{
			get
			{
				return this._IdRealizacji;
			}
			set
			{
				if ((this._IdRealizacji != value))
				{
					this._IdRealizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiZamowienia", Name="IdPozycjiZamowienia", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiZamowienia
		{
			get
			{
				return this._IdPozycjiZamowienia;
			}
			set
			{
				// A null-to-null assignment is skipped and a null-to-value assignment stores the
				// value.
				if ((this._IdPozycjiZamowienia != value))
				{
					this._IdPozycjiZamowienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentu", Name="IdPozycjiDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentu
		{
			get
			{
				return this._IdPozycjiDokumentu;
			}
			set
			{
				if ((this._IdPozycjiDokumentu != value))
				{
					this._IdPozycjiDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", Name="IdDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdDokumentu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", Name="IdTypuDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this._IdTypuDokumentu = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Every column of this row is declared NOT NULL, so no field is Nullable. A NULL from the
	/// database in any of these columns cannot be stored in these fields.
	/// </summary>
	public class gethanPrzedplataDokumentuHandlowegoResult
	{
		
		/// <summary>
		/// The field and column are named IdPrzeplaty, spelled as shown. The Storage and Name
		/// strings must keep this exact spelling for the mapping to resolve.
		/// </summary>
		private long _IdPrzeplaty;
		
		private long _IdDokumentu;
		
		/// <summary>
		/// The value is carried as given; this class does not look it up.
		/// </summary>
		private long _IdRozrachunku;

		private decimal _Wartosc;
		
		public gethanPrzedplataDokumentuHandlowegoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPrzeplaty", Name="IdPrzeplaty", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPrzeplaty
		{
			get
			{
				return this._IdPrzeplaty;
			}
			set
			{
				if ((this._IdPrzeplaty != value))
				{
					this._IdPrzeplaty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", Name="IdDokumentu", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku", Name="IdRozrachunku", DbType="BigInt NOT NULL")]
		public long IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				if ((this._IdRozrachunku != value))
				{
					this._IdRozrachunku = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) NOT NULL maps to a plain decimal. On a hand-built object it starts at 0m,
		/// which cannot be told apart from a real zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", Name="Wartosc", DbType="Decimal(18,6) NOT NULL")]
		public decimal Wartosc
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
	/// A wider result row mixing identifiers, dates, text, amounts and a rowversion. Only
	/// IdRozrachunku and Typ are non-nullable.
	/// </summary>
	public class gethanRozrachunekResult
	{
		
		private long _IdRozrachunku;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private System.Nullable<long> _IdDokumentu;
		
		/// <summary>
		/// This column is Int and int?, unlike the BigInt and long? mapping of the same name in
		/// gethanPozycjaZamowieniaRealizacjaResult.
		/// </summary>
		private System.Nullable<int> _IdTypuDokumentu;
		
		/// <summary>
		/// Int NOT NULL, so a plain int. The meaning of its values is not defined in this class.
		/// </summary>
		private int _Typ;
		
		/// <summary>
		/// The SQL DateTime type holds dates from 1753 to 9999, with steps of about 3.33 ms. Values
		/// read from it fit a .NET DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		/// <summary>
		/// VarChar(50) text; the length is not checked by the setter.
		/// </summary>
		private string _Numer;
		
		private System.Nullable<decimal> _Kwota;
		
		private System.Nullable<decimal> _Saldo;
		
		private System.Nullable<System.DateTime> _TerminPlatnosci;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Uwagi;
		
		/// <summary>
		/// Holds a rowversion value as System.Data.Linq.Binary. SQL Server rowversion is an 8-byte
		/// value that the server changes each time the row is updated.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<int> _IdWaluty;
		
		/// <summary>
		/// Decimal(18,6) like the amount columns. This class derives nothing from it, so any link
		/// with KwotaBazowa or SaldoBazowe comes from the query.
		/// </summary>
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _KwotaBazowa;
		
		private System.Nullable<decimal> _SaldoBazowe;
		
		private System.Nullable<long> _IdLokalizacji;
		
		public gethanRozrachunekResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku", Name="IdRozrachunku", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				if ((this._IdRozrachunku != value))
				{
					this._IdRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", Name="IdPodmiotu", DbType="BigInt")]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					this._IdPodmiotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", Name="IdDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdDokumentu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", Name="IdTypuDokumentu", DbType="Int")]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this._IdTypuDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", Name="Typ", DbType="Int NOT NULL")]
		public int Typ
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia", Name="DataWystawienia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				if ((this._DataWystawienia != value))
				{
					this._DataWystawienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", Name="Numer", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kwota", Name="Kwota", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this._Kwota = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo", Name="Saldo", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Saldo
		{
			get
			{
				return this._Saldo;
			}
			set
			{
				if ((this._Saldo != value))
				{
					this._Saldo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminPlatnosci", Name="TerminPlatnosci", DbType="DateTime")]
		public System.Nullable<System.DateTime> TerminPlatnosci
		{
			get
			{
				return this._TerminPlatnosci;
			}
			set
			{
				if ((this._TerminPlatnosci != value))
				{
					this._TerminPlatnosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTransakcji", Name="DataTransakcji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get
			{
				return this._DataTransakcji;
			}
			set
			{
				if ((this._DataTransakcji != value))
				{
					this._DataTransakcji = value;
				}
			}
		}
		
		/// <summary>
		/// Uwagi is the widest text column here at VarChar(2000). As elsewhere, the setter accepts
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", Name="Uwagi", DbType="VarChar(2000)")]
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
		/// The attribute gives DbType rowversion but does not set IsVersion. For LINQ to SQL this
		/// property is therefore an ordinary column value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WersjaRekordu", Name="WersjaRekordu", DbType="rowversion")]
		public System.Data.Linq.Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				// Binary overloads != to compare contents, so another Binary with the same bytes
				// is treated as equal and is not stored.
				if ((this._WersjaRekordu != value))
				{
					this._WersjaRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty", Name="IdWaluty", DbType="Int")]
		public System.Nullable<int> IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					this._IdWaluty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursWaluty", Name="KursWaluty", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this._KursWaluty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaBazowa", Name="KwotaBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KwotaBazowa
		{
			get
			{
				return this._KwotaBazowa;
			}
			set
			{
				if ((this._KwotaBazowa != value))
				{
					this._KwotaBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaldoBazowe", Name="SaldoBazowe", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> SaldoBazowe
		{
			get
			{
				return this._SaldoBazowe;
			}
			set
			{
				if ((this._SaldoBazowe != value))
				{
					this._SaldoBazowe = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable BigInt like the other optional identifiers. This is the last column of the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", Name="IdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					this._IdLokalizacji = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A two-column result row: a required integer and optional text.
	/// </summary>
	public class gethanStatusPotwierdzeniaDokumentuFinansowegoResult
	{
		/// <summary>
		/// Int NOT NULL maps to a plain int, so it is never null after loading.
		/// </summary>
		private int _Status;
		
		private string _Nazwa;

		/// <summary>
		/// Required by LINQ to SQL to create each row; Nazwa stays null until a value is loaded or
		/// set.
		/// </summary>
		public gethanStatusPotwierdzeniaDokumentuFinansowegoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", Name="Status", DbType="Int NOT NULL")]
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
		/// VarChar(30), the shortest text column in this document. The setter does not check
		/// length, so a longer string set in code stays in memory unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", Name="Nazwa", DbType="VarChar(30)")]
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
