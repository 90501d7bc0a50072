/*
 * Defines plain row classes that LINQ to SQL fills from database query results, one class for each
 * result shape. Each class pairs a private field per result column with a public property whose
 * ColumnAttribute gives the column name, the backing field (Storage) and the SQL type. Because
 * Storage is set, LINQ to SQL writes the fields directly while reading rows, so the property
 * setters run only when other code assigns a value. The setters only compare and assign. The
 * classes share no state and need no call order, and being partial they can be extended elsewhere
 * in the program.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class getmagRemanentResult
	{
		
		/// <summary>
		/// Backing field for the BigInt NOT NULL column, so it is a non-nullable long. It stays 0
		/// on an instance built by hand until something sets it.
		/// </summary>
		private long _IdDokumentu;
		
		private int _IdTypuDokumentu;
		
		/// <summary>
		/// Nullable because the mapped column allows NULL. A row with no value here reads back as
		/// null, not as 0.
		/// </summary>
		private System.Nullable<long> _IdLokalizacji;
		
		private string _Numer;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private string _Wystawi;
		
		private string _Uwagi;
		
		private System.Nullable<long> _IdSesji;
		
		private int _IdStatusu;
		
		/// <summary>
		/// The three decimal fields match Decimal(18,6) NOT NULL columns, so they never hold null
		/// and default to 0m on a new instance.
		/// </summary>
		private decimal _Wartosc;
		
		private decimal _Nadwyzki;
		
		private decimal _Niedobory;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create each row object before it fills
		/// the fields named in Storage, so this constructor must stay public and take no arguments.
		/// </summary>
		public getmagRemanentResult()
		{
		}
		
		/// <summary>
		/// The IDENTITY and NOT NULL text in DbType is column metadata only. Nothing in this class
		/// generates or checks identity values; the number comes from the result row or from
		/// whoever assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// Assigns only when the value differs. Setting the current value again leaves the
				// field untouched, and no other side effect follows either way.
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int NOT NULL")]
		public int IdTypuDokumentu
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
		
		/// <summary>
		/// IdLokalizacji is long? here, while getmagStanMagazynuResult and
		/// getmagStanRezerwacjiTowaruResult map a column of the same name as plain long. Code that
		/// matches rows across these results must handle the null case on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				// Uses lifted inequality on Nullable<long>. Going from null to 5 counts as
				// different and assigns, null to null counts as equal and skips, and 5 to null
				// assigns null.
				if ((this._IdLokalizacji != value))
				{
					this._IdLokalizacji = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) describes the column, but the setter does not check length. A 60-character
		/// string is accepted here, and only the database side would reject or cut it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string from
				// another instance skips the write.
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime for a nullable DateTime column. SQL DateTime covers a narrower range
		/// than System.DateTime, so values set by hand may not round-trip to the database
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawi", Storage="_Wystawi", DbType="VarChar(50)")]
		public string Wystawi
		{
			get
			{
				return this._Wystawi;
			}
			set
			{
				if ((this._Wystawi != value))
				{
					this._Wystawi = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped to VarChar(2000), the longest text column in these classes. As with Numer, no
		/// length rule is enforced in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="VarChar(2000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSesji", Storage="_IdSesji", DbType="BigInt")]
		public System.Nullable<long> IdSesji
		{
			get
			{
				return this._IdSesji;
			}
			set
			{
				if ((this._IdSesji != value))
				{
					this._IdSesji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="Int NOT NULL")]
		public int IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows 18 digits, 6 of them after the point. For example,
		/// 123456789012.123456 fits exactly. The setter neither rounds nor range-checks, so a value
		/// with seven decimal places stays as-is in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="Decimal(18,6) NOT NULL")]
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
		
		/// <summary>
		/// Stored as a non-nullable decimal like Wartosc. A row read from the database always has a
		/// number here, 0 at least.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nadwyzki", Storage="_Nadwyzki", DbType="Decimal(18,6) NOT NULL")]
		public decimal Nadwyzki
		{
			get
			{
				return this._Nadwyzki;
			}
			set
			{
				if ((this._Nadwyzki != value))
				{
					this._Nadwyzki = value;
				}
			}
		}
		
		/// <summary>
		/// Same mapping as Nadwyzki. The three decimals are independent fields; nothing in this
		/// class keeps them consistent with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Niedobory", Storage="_Niedobory", DbType="Decimal(18,6) NOT NULL")]
		public decimal Niedobory
		{
			get
			{
				return this._Niedobory;
			}
			set
			{
				if ((this._Niedobory != value))
				{
					this._Niedobory = value;
				}
			}
		}
	}
	
	public partial class getmagSpecyfikacjaPartiiDokumentuResult
	{
		
		/// <summary>
		/// This is the only non-nullable field in this class. It holds the IDENTITY column, and
		/// every other column here may come back as null.
		/// </summary>
		private long _IdSpecyfikacji;
		
		/// <summary>
		/// The link columns here are all long?, so a row can lack a document, line or batch
		/// reference. Callers need to check HasValue before using them as keys.
		/// </summary>
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<long> _IdPozycji;
		
		private System.Nullable<long> _IdPartii;
		
		/// <summary>
		/// The quantities are decimal? fields. Lifted arithmetic on them yields null if either side
		/// is null, so 5 + null gives null, not 5. Totals need a null check or a fallback such as
		/// ?? 0.
		/// </summary>
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _IloscZrealizowana;
		
		private System.Nullable<decimal> _IloscZarezerwowana;
		
		private System.Nullable<long> _IdKodu;
		
		/// <summary>
		/// Parameterless constructor used by LINQ to SQL when it creates each row of this result.
		/// </summary>
		public getmagSpecyfikacjaPartiiDokumentuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSpecyfikacji", Storage="_IdSpecyfikacji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdSpecyfikacji
		{
			get
			{
				return this._IdSpecyfikacji;
			}
			set
			{
				if ((this._IdSpecyfikacji != value))
				{
					this._IdSpecyfikacji = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt")]
		public System.Nullable<long> IdPozycji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				// Same lifted comparison as the other nullable setters. Changing Ilosc from null
				// to 0 is a real change and assigns.
				if ((this._Ilosc != value))
				{
					this._Ilosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZrealizowana", Storage="_IloscZrealizowana", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZarezerwowana", Storage="_IloscZarezerwowana", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKodu", Storage="_IdKodu", DbType="BigInt")]
		public System.Nullable<long> IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				if ((this._IdKodu != value))
				{
					this._IdKodu = value;
				}
			}
		}
	}
	
	public partial class getmagStanMagazynuResult
	{
		
		/// <summary>
		/// Every column in this result is NOT NULL, so all fields are non-nullable value types.
		/// Reading a NULL into one of them cannot be stored.
		/// </summary>
		private long _IdLokalizacji;
		
		private long _IdPartii;
		
		/// <summary>
		/// The four quantity fields (Ilosc, IloscZablokowana, IloscZarezerwowana, IloscWEdycji) are
		/// read separately from the row. This class does not derive any of them from the others.
		/// </summary>
		private decimal _Ilosc;
		
		private decimal _IloscZablokowana;
		
		private decimal _IloscZarezerwowana;
		
		private long _IdTowaru;
		
		/// <summary>
		/// Decimal(18,6) NOT NULL like the other quantities in this class, so it defaults to 0m
		/// when built by hand.
		/// </summary>
		private decimal _IloscWEdycji;
		
		/// <summary>
		/// The IDENTITY column of this result. It is separate from IdLokalizacji, IdPartii and
		/// IdTowaru, which are plain NOT NULL keys.
		/// </summary>
		private long _IdRekordu;
		
		public getmagStanMagazynuResult()
		{
		}
		
		/// <summary>
		/// The setter pattern is the same as elsewhere in the file: compare, then assign only on
		/// change, with no notification or validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt NOT NULL")]
		public long IdLokalizacji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPartii", Storage="_IdPartii", DbType="BigInt NOT NULL")]
		public long IdPartii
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL")]
		public decimal Ilosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZablokowana", Storage="_IloscZablokowana", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				if ((this._IloscZablokowana != value))
				{
					this._IloscZablokowana = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZarezerwowana", Storage="_IloscZarezerwowana", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscZarezerwowana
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWEdycji", Storage="_IloscWEdycji", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				if ((this._IloscWEdycji != value))
				{
					this._IloscWEdycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRekordu", Storage="_IdRekordu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
	}
	
	public partial class getmagStanRezerwacjiTowaruResult
	{
		
		/// <summary>
		/// Shares IdLokalizacji, IdTowaru, IloscZarezerwowana, IloscZablokowana and IloscWEdycji
		/// with getmagStanMagazynuResult, with the same non-nullable types. It has no IdPartii and
		/// adds IloscDostepna.
		/// </summary>
		private long _IdLokalizacji;
		
		private long _IdTowaru;
		
		/// <summary>
		/// IloscDostepna is read straight from the result column. This class does not compute it
		/// from the other quantities.
		/// </summary>
		private decimal _IloscDostepna;
		
		private decimal _IloscZarezerwowana;
		
		private decimal _IloscZablokowana;
		
		private decimal _IloscWEdycji;
		
		/// <summary>
		/// The IDENTITY column of this result, mapped as a non-nullable long.
		/// </summary>
		private long _IdRekordu;
		
		/// <summary>
		/// Parameterless constructor required for LINQ to SQL materialization.
		/// </summary>
		public getmagStanRezerwacjiTowaruResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt NOT NULL")]
		public long IdLokalizacji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscDostepna", Storage="_IloscDostepna", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscDostepna
		{
			get
			{
				return this._IloscDostepna;
			}
			set
			{
				if ((this._IloscDostepna != value))
				{
					this._IloscDostepna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZarezerwowana", Storage="_IloscZarezerwowana", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscZarezerwowana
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscZablokowana", Storage="_IloscZablokowana", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				if ((this._IloscZablokowana != value))
				{
					this._IloscZablokowana = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWEdycji", Storage="_IloscWEdycji", DbType="Decimal(18,6) NOT NULL")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				if ((this._IloscWEdycji != value))
				{
					this._IloscWEdycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRekordu", Storage="_IdRekordu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
	}
	
	public partial class getmagStatusMagazynuResult
	{
		
		/// <summary>
		/// The IdStatusu, Nazwa and Opis fields have the same shape as in
		/// getmagStatusRemanentuResult.
		/// </summary>
		private int _IdStatusu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public getmagStatusMagazynuResult()
		{
		}
		
		/// <summary>
		/// Here IdStatusu is marked IDENTITY, while the same-named column in
		/// getmagStatusRemanentuResult is plain Int NOT NULL. This affects only the metadata; both
		/// map to int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="Int NOT NULL IDENTITY")]
		public int IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		/// <summary>
		/// Nazwa is VarChar(50) and Opis is VarChar(200). Both are nullable strings, so either may
		/// be null on a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(200)")]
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
	}
	
	public partial class getmagStatusRemanentuResult
	{
		
		private int _IdStatusu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public getmagStatusRemanentuResult()
		{
		}
		
		/// <summary>
		/// Int NOT NULL without IDENTITY. The value always comes from the result row or from an
		/// explicit assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="Int NOT NULL")]
		public int IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this._IdStatusu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)")]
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
		/// Opis is capped at VarChar(200) by the column only. The setter accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(200)")]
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
	}
	
	public partial class getmagTransakcjaResult
	{
		
		/// <summary>
		/// The IDENTITY column of this result and one of its five non-nullable long fields;
		/// IdTowaru, IdPartii, IdLokalizacji and IdPozycjiDokumentu are NOT NULL as well.
		/// </summary>
		private long _IdTransakcji;
		
		private long _IdTowaru;
		
		private long _IdPartii;
		
		private long _IdLokalizacji;
		
		/// <summary>
		/// Z_IdLokalizacji and DoIdLokalizacji are both long?, while IdLokalizacji is a
		/// non-nullable long. A row always has IdLokalizacji, but either of these two may be null.
		/// </summary>
		private System.Nullable<long> _Z_IdLokalizacji;
		
		private System.Nullable<long> _DoIdLokalizacji;
		
		/// <summary>
		/// Ilosc is NOT NULL here, unlike IloscPoTransakcji below. The quantity itself is always
		/// present.
		/// </summary>
		private decimal _Ilosc;
		
		private long _IdPozycjiDokumentu;
		
		/// <summary>
		/// Data is nullable even though the other identifying columns are not, so date filters or
		/// sorts must handle rows without a date.
		/// </summary>
		private System.Nullable<System.DateTime> _Data;
		
		/// <summary>
		/// Nullable Decimal(18,6). It is read from the row, not computed from Ilosc, so the two can
		/// be compared but are not tied together by this class.
		/// </summary>
		private System.Nullable<decimal> _IloscPoTransakcji;
		
		/// <summary>
		/// The four price and cost fields are all decimal?. As with the other nullable decimals,
		/// adding CenaNettoZakupu to DodatkowyKosztNetto gives null if either is null.
		/// </summary>
		private System.Nullable<decimal> _CenaNettoZakupu;
		
		private System.Nullable<decimal> _CenaBruttoZakupu;
		
		private System.Nullable<decimal> _DodatkowyKosztNetto;
		
		private System.Nullable<decimal> _DodatkowyKosztBrutto;
		
		/// <summary>
		/// Parameterless constructor that LINQ to SQL calls before filling each row of this result.
		/// </summary>
		public getmagTransakcjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTransakcji", Storage="_IdTransakcji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdTransakcji
		{
			get
			{
				return this._IdTransakcji;
			}
			set
			{
				if ((this._IdTransakcji != value))
				{
					this._IdTransakcji = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPartii", Storage="_IdPartii", DbType="BigInt NOT NULL")]
		public long IdPartii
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt NOT NULL")]
		public long IdLokalizacji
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
		
		/// <summary>
		/// The column name Z_IdLokalizacji is used exactly as given, in both the Name and the
		/// Storage mapping, so renaming the property does not change which column is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdLokalizacji", Storage="_Z_IdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> Z_IdLokalizacji
		{
			get
			{
				return this._Z_IdLokalizacji;
			}
			set
			{
				if ((this._Z_IdLokalizacji != value))
				{
					this._Z_IdLokalizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoIdLokalizacji", Storage="_DoIdLokalizacji", DbType="BigInt")]
		public System.Nullable<long> DoIdLokalizacji
		{
			get
			{
				return this._DoIdLokalizacji;
			}
			set
			{
				if ((this._DoIdLokalizacji != value))
				{
					this._DoIdLokalizacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL")]
		public decimal Ilosc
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
		
		/// <summary>
		/// IdPozycjiDokumentu is a BigInt NOT NULL column, so every row of this result carries a
		/// value for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentu", Storage="_IdPozycjiDokumentu", DbType="BigInt NOT NULL")]
		public long IdPozycjiDokumentu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscPoTransakcji", Storage="_IloscPoTransakcji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscPoTransakcji
		{
			get
			{
				return this._IloscPoTransakcji;
			}
			set
			{
				if ((this._IloscPoTransakcji != value))
				{
					this._IloscPoTransakcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoZakupu", Storage="_CenaNettoZakupu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNettoZakupu
		{
			get
			{
				return this._CenaNettoZakupu;
			}
			set
			{
				if ((this._CenaNettoZakupu != value))
				{
					this._CenaNettoZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoZakupu", Storage="_CenaBruttoZakupu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBruttoZakupu
		{
			get
			{
				return this._CenaBruttoZakupu;
			}
			set
			{
				if ((this._CenaBruttoZakupu != value))
				{
					this._CenaBruttoZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DodatkowyKosztNetto", Storage="_DodatkowyKosztNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> DodatkowyKosztNetto
		{
			get
			{
				return this._DodatkowyKosztNetto;
			}
			set
			{
				if ((this._DodatkowyKosztNetto != value))
				{
					this._DodatkowyKosztNetto = value;
				}
			}
		}
		
		/// <summary>
		/// The last nullable cost field. It uses the same compare-then-assign setter with lifted
		/// null handling as the rest of the file.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DodatkowyKosztBrutto", Storage="_DodatkowyKosztBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> DodatkowyKosztBrutto
		{
			get
			{
				return this._DodatkowyKosztBrutto;
			}
			set
			{
				if ((this._DodatkowyKosztBrutto != value))
				{
					this._DodatkowyKosztBrutto = value;
				}
			}
		}
	}
}
