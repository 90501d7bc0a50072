/*
 * Holds two row-shaped classes that LINQ to SQL fills from query results, one for positions of a
 * warehouse document and one for positions of a stock-count document. Each class is a set of
 * private fields with a public property over each one. A ColumnAttribute on each property ties a
 * result column Name to a Storage field, so the mapper writes straight into that field rather than
 * calling the setter. The classes do no calculations or checks and share no state, and no call
 * order is required: a row exists once the parameterless constructor has run and the mapped fields
 * have been assigned.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// One row of a warehouse document position, with identifiers, agreed prices and discounts,
	/// VAT, quantities, dates and links to related positions. Every value stays exactly as the
	/// query returned it, and nothing here derives one column from another. For example,
	/// WartoscNetto is not recomputed from Ilosc and CenaNettoUzgodnionaPoRabacie. Setters raise no
	/// change notifications, so callers that edit a row must track those edits themselves.
	/// </summary>
	public class getmagPozycjaDokumentuMagazynowegoResult
	{
		
		/// <summary>
		/// Non-nullable because the column is declared NOT NULL, so a fresh instance reads 0 here
		/// until a row is loaded.
		/// </summary>
		private long _IdPozycji;
		
		private long _IdDokumentuMagazynowego;
		
		private long _IdTowaru;
		
		private string _Nazwa;
		
		/// <summary>
		/// Nullable byte matches the TinyInt column: 0 to 255, or null when the column is NULL.
		/// </summary>
		private System.Nullable<byte> _RodzajTowaru;
		
		private string _Opis;
		
		/// <summary>
		/// Every Decimal(18,6) column in this class maps to decimal?, so a NULL price stays null
		/// here and is never turned into 0.
		/// </summary>
		private System.Nullable<decimal> _CenaNettoUzgodniona;
		
		private System.Nullable<decimal> _CenaBruttoUzgodniona;
		
		private System.Nullable<decimal> _RabatUzgodniony;
		
		private System.Nullable<decimal> _RabatUzgodnionyDokumentu;
		
		private System.Nullable<decimal> _CenaNettoUzgodnionaPoRabacie;
		
		private System.Nullable<decimal> _CenaBruttoUzgodnionaPoRabacie;
		
		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _WartoscStawkiVat;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<decimal> _IloscWJednostcePodstawowej;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _LP;
		
		/// <summary>
		/// In this class the method id is a plain int from an Int NOT NULL column, but the
		/// stock-count class below maps the same column name as a nullable int, so code shared by
		/// the two must handle null only on that side.
		/// </summary>
		private int _IdMetodyWydawaniaTowaru;
		
		private System.Nullable<long> _IdPozycjiDoZwrotu;
		
		private System.Nullable<long> _IdPozycjiDokumentuHandlowego;
		
		private System.Nullable<long> _IdPozycjiRemanentu;
		
		private System.Nullable<long> _IdPartii;
		
		private System.Nullable<long> _IdPozycjiPrzesuniecia;
		
		private string _Indeks;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private System.Nullable<long> _IdPozycjiRozliczeniaOpakowan;
		
		/// <summary>
		/// LINQ to SQL builds result objects through a parameterless constructor and then fills
		/// them, so it must be kept. Fields keep their defaults (0 or null) until the mapper writes
		/// them.
		/// </summary>
		public getmagPozycjaDokumentuMagazynowegoResult()
		{
		}
		
		/// <summary>
		/// The IDENTITY text in DbType only describes the column here. The class reads results and
		/// never inserts, so nothing in this class generates or checks the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// Each setter assigns only when the new value differs. With no notifications or
				// dirty flags, the check has no visible effect beyond skipping a redundant write.
				if ((this._IdPozycji != value))
				{
					this._IdPozycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuMagazynowego", Storage="_IdDokumentuMagazynowego", DbType="BigInt NOT NULL")]
		public long IdDokumentuMagazynowego
		{
			get
			{
				return this._IdDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdDokumentuMagazynowego != value))
				{
					this._IdDokumentuMagazynowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt NOT NULL")]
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
		/// VarChar(200) is not enforced by the setter, so a longer string can be assigned in
		/// memory. The limit only matters if the value is later written back to a column of that
		/// size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)")]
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
		/// A value outside 0 to 255 cannot reach this property because byte cannot hold it, so any
		/// range check belongs where the value is produced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RodzajTowaru", Storage="_RodzajTowaru", DbType="TinyInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)")]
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
		/// Decimal(18,6) allows at most 12 digits before the decimal point and 6 after, for example
		/// 123456789012.123456. The C# decimal type can hold more, so larger values assigned in
		/// code would only fail if sent back to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoUzgodniona", Storage="_CenaNettoUzgodniona", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNettoUzgodniona
		{
			get
			{
				return this._CenaNettoUzgodniona;
			}
			set
			{
				// Decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
				// the two compare equal, no assignment happens, and the field keeps the scale of
				// 1.0m. The stored number is the same, but its text form differs.
				if ((this._CenaNettoUzgodniona != value))
				{
					this._CenaNettoUzgodniona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoUzgodniona", Storage="_CenaBruttoUzgodniona", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBruttoUzgodniona
		{
			get
			{
				return this._CenaBruttoUzgodniona;
			}
			set
			{
				if ((this._CenaBruttoUzgodniona != value))
				{
					this._CenaBruttoUzgodniona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RabatUzgodniony", Storage="_RabatUzgodniony", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> RabatUzgodniony
		{
			get
			{
				return this._RabatUzgodniony;
			}
			set
			{
				if ((this._RabatUzgodniony != value))
				{
					this._RabatUzgodniony = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RabatUzgodnionyDokumentu", Storage="_RabatUzgodnionyDokumentu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> RabatUzgodnionyDokumentu
		{
			get
			{
				return this._RabatUzgodnionyDokumentu;
			}
			set
			{
				if ((this._RabatUzgodnionyDokumentu != value))
				{
					this._RabatUzgodnionyDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoUzgodnionaPoRabacie", Storage="_CenaNettoUzgodnionaPoRabacie", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie
		{
			get
			{
				return this._CenaNettoUzgodnionaPoRabacie;
			}
			set
			{
				if ((this._CenaNettoUzgodnionaPoRabacie != value))
				{
					this._CenaNettoUzgodnionaPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoUzgodnionaPoRabacie", Storage="_CenaBruttoUzgodnionaPoRabacie", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie
		{
			get
			{
				return this._CenaBruttoUzgodnionaPoRabacie;
			}
			set
			{
				if ((this._CenaBruttoUzgodnionaPoRabacie != value))
				{
					this._CenaBruttoUzgodnionaPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVat", Storage="_IdStawkiVat", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscStawkiVat", Storage="_WartoscStawkiVat", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWJednostcePodstawowej", Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)")]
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
		
		/// <summary>
		/// The SQL DateTime column maps to DateTime?. A NULL gives null rather than
		/// DateTime.MinValue, so callers need to check HasValue before using it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LP", Storage="_LP", DbType="Int")]
		public System.Nullable<int> LP
		{
			get
			{
				return this._LP;
			}
			set
			{
				if ((this._LP != value))
				{
					this._LP = value;
				}
			}
		}
		
		/// <summary>
		/// Because this property is a plain int, a NULL in this column cannot be stored. The query
		/// must always return a value for every row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyWydawaniaTowaru", Storage="_IdMetodyWydawaniaTowaru", DbType="Int NOT NULL")]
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
		/// Nullable comparison treats null and null as equal and null and a number as different.
		/// Setting null on a field that is already null therefore does nothing, while setting 5 on
		/// a null field assigns it. The same rule applies to every nullable property in both
		/// classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDoZwrotu", Storage="_IdPozycjiDoZwrotu", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDoZwrotu
		{
			get
			{
				return this._IdPozycjiDoZwrotu;
			}
			set
			{
				if ((this._IdPozycjiDoZwrotu != value))
				{
					this._IdPozycjiDoZwrotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuHandlowego", Storage="_IdPozycjiDokumentuHandlowego", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentuHandlowego
		{
			get
			{
				return this._IdPozycjiDokumentuHandlowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuHandlowego != value))
				{
					this._IdPozycjiDokumentuHandlowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiRemanentu", Storage="_IdPozycjiRemanentu", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiRemanentu
		{
			get
			{
				return this._IdPozycjiRemanentu;
			}
			set
			{
				if ((this._IdPozycjiRemanentu != value))
				{
					this._IdPozycjiRemanentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPartii", Storage="_IdPartii", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiPrzesuniecia", Storage="_IdPozycjiPrzesuniecia", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiPrzesuniecia
		{
			get
			{
				return this._IdPozycjiPrzesuniecia;
			}
			set
			{
				if ((this._IdPozycjiPrzesuniecia != value))
				{
					this._IdPozycjiPrzesuniecia = value;
				}
			}
		}
		
		/// <summary>
		/// Like Nazwa and Opis, the VarChar(50) length is not checked on assignment, and null is
		/// accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indeks", Storage="_Indeks", DbType="VarChar(50)")]
		public string Indeks
		{
			get
			{
				return this._Indeks;
			}
			set
			{
				// String != compares contents, not references. Assigning an equal string held in a
				// different instance leaves the original instance in the field.
				if ((this._Indeks != value))
				{
					this._Indeks = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiRozliczeniaOpakowan", Storage="_IdPozycjiRozliczeniaOpakowan", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiRozliczeniaOpakowan
		{
			get
			{
				return this._IdPozycjiRozliczeniaOpakowan;
			}
			set
			{
				if ((this._IdPozycjiRozliczeniaOpakowan != value))
				{
					this._IdPozycjiRozliczeniaOpakowan = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of a stock-count position. It keeps the system quantity and the counted quantity
	/// side by side, along with unit, conversion factor, net and gross price and VAT id. Most
	/// columns here are nullable, including some that are non-nullable in the class above, and the
	/// class neither calculates nor validates anything.
	/// </summary>
	public class getmagPozycjaRemanentuResult
	{
		
		private long _IdPozycji;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<int> _LP;
		
		/// <summary>
		/// Unlike the document position class, the product id here is a nullable long from a BigInt
		/// column without NOT NULL, so callers must handle a row that has no product.
		/// </summary>
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<decimal> _IloscWedlugSystemu;
		
		private System.Nullable<decimal> _IloscStwierdzona;
		
		/// <summary>
		/// Nullable in this class, while the document position class uses a non-nullable int for
		/// the same column name.
		/// </summary>
		private System.Nullable<int> _IdMetodyWydawaniaTowaru;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _IloscWJednostceMiary;
		
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		/// <summary>
		/// Same requirement as the other class: the mapper needs this parameterless constructor,
		/// and every nullable field starts as null.
		/// </summary>
		public getmagPozycjaRemanentuResult()
		{
		}
		
		/// <summary>
		/// Same mapping as IdPozycji in the document position class: a non-nullable long that reads
		/// 0 on a fresh instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LP", Storage="_LP", DbType="Int")]
		public System.Nullable<int> LP
		{
			get
			{
				return this._LP;
			}
			set
			{
				if ((this._LP != value))
				{
					this._LP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt")]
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
		/// The system quantity and the counted quantity are stored separately. No difference
		/// between them is computed here, and either one may be null on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWedlugSystemu", Storage="_IloscWedlugSystemu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscWedlugSystemu
		{
			get
			{
				return this._IloscWedlugSystemu;
			}
			set
			{
				if ((this._IloscWedlugSystemu != value))
				{
					this._IloscWedlugSystemu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscStwierdzona", Storage="_IloscStwierdzona", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscStwierdzona
		{
			get
			{
				return this._IloscStwierdzona;
			}
			set
			{
				if ((this._IloscStwierdzona != value))
				{
					this._IloscStwierdzona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyWydawaniaTowaru", Storage="_IdMetodyWydawaniaTowaru", DbType="Int")]
		public System.Nullable<int> IdMetodyWydawaniaTowaru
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWJednostceMiary", Storage="_IloscWJednostceMiary", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscWJednostceMiary
		{
			get
			{
				return this._IloscWJednostceMiary;
			}
			set
			{
				if ((this._IloscWJednostceMiary != value))
				{
					this._IloscWJednostceMiary = value;
				}
			}
		}
		
		/// <summary>
		/// The conversion factor is stored as returned, with no check for zero or null, so any
		/// division by it elsewhere has to guard against both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNetto", Storage="_CenaNetto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVat", Storage="_IdStawkiVat", DbType="Int")]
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
		
		/// <summary>
		/// CenaBrutto is read from its own column, not derived from CenaNetto and IdStawkiVat. If
		/// the two prices disagree, this class keeps both unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBrutto", Storage="_CenaBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBrutto
		{
			get
			{
				return this._CenaBrutto;
			}
			set
			{
				// As in every setter in this file, a changed value is stored and nothing else
				// happens. There is no event or validation, and a decimal with the same value but
				// a different scale is not stored.
				if ((this._CenaBrutto != value))
				{
					this._CenaBrutto = value;
				}
			}
		}
	}
}
