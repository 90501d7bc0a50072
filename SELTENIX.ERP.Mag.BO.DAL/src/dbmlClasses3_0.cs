/*
 * Defines two plain row classes that LINQ to SQL fills from query results, one per column set,
 * with each public property mapped by a ColumnAttribute to a result column of the same name. When
 * rows are materialized, LINQ to SQL writes the private field named in Storage directly, so the
 * property setters are only used by other code that changes a row afterwards. Neither class
 * carries a TableAttribute or raises change events, so instances are detached value holders that a
 * DataContext does not track or write back. The two classes share no state and can be filled in
 * any order.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	
	/// <summary>
	/// Holds one result row of seven columns; the column names and DbType strings must match the
	/// result set that is read into it, because LINQ to SQL pairs them by name.
	/// </summary>
	public class getfinWalutaResult {
		
		private int _IdWaluty;
		
		private string _Symbol;
		
		private string _Nazwa;
		
		private string _Kraj;
		
		/// <summary>
		/// Filled from a rowversion column, which SQL Server changes on every update of its row, so
		/// the value read here reflects the row only as of the moment of the query.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		/// <summary>
		/// Nullable because the column allows NULL, while IdWaluty and CzyWalutaBazowa are declared
		/// NOT NULL and so use non-nullable value types.
		/// </summary>
		private System.Nullable<decimal> _Przelicznik;
		
		private bool _CzyWalutaBazowa;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before it writes
		/// the column values into the fields.
		/// </summary>
		public getfinWalutaResult()
		{
		}
		
		/// <summary>
		/// The IDENTITY in DbType only describes the column; without IsPrimaryKey or IsDbGenerated,
		/// nothing here treats the value as a key or as generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int NOT NULL IDENTITY")]
		public int IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				// The comparison skips only a redundant write, since no change event is raised
				// either way.
				if ((this._IdWaluty != value))
				{
					this._IdWaluty = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(3) limits the column to three characters, so a Symbol read from the database has
		/// at most three.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Symbol", Storage="_Symbol", DbType="VarChar(3)")]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this._Symbol = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kraj", Storage="_Kraj", DbType="VarChar(100)")]
		public string Kraj
		{
			get
			{
				return this._Kraj;
			}
			set
			{
				if ((this._Kraj != value))
				{
					this._Kraj = value;
				}
			}
		}
		
		/// <summary>
		/// Binary is a reference type, so the value is null when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", DbType="rowversion")]
		public System.Data.Linq.Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				// Storing a Binary keeps the reference the caller passed in, so a later change
				// made through that reference shows here too.
				if ((this._WersjaRekordu != value))
				{
					this._WersjaRekordu = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps six fractional digits, so a value such as 4.123456 arrives exactly,
		/// while the C# decimal itself could hold more.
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
				// The lifted != treats two nulls as equal and null against 4.5 as different, so
				// assigning null over a value still clears it.
				if ((this._Przelicznik != value))
				{
					this._Przelicznik = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to a plain bool, which is false in a freshly constructed
		/// instance until LINQ to SQL writes the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyWalutaBazowa", Storage="_CzyWalutaBazowa", DbType="Bit NOT NULL")]
		public bool CzyWalutaBazowa
		{
			get
			{
				return this._CzyWalutaBazowa;
			}
			set
			{
				if ((this._CzyWalutaBazowa != value))
				{
					this._CzyWalutaBazowa = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row of twenty-eight columns, built the same way as getfinWalutaResult:
	/// private fields, Storage-mapped properties, and setters that only assign when the value
	/// differs.
	/// </summary>
	public class gethanDokumentFinansowyResult {
		
		/// <summary>
		/// Every other Id field is nullable, but this one is the only BigInt NOT NULL column, so it
		/// always holds a number once a row is read, and 0 before that.
		/// </summary>
		private long _IdDokumentu;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		/// <summary>
		/// Both DateTime fields are nullable, and a NULL in the database arrives as null, not as
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		/// <summary>
		/// Int NOT NULL makes this a plain int, so a row read from the database always carries a
		/// value here.
		/// </summary>
		private int _StatusPotwierdzenia;
		
		private string _Numer;
		
		private System.Nullable<decimal> _Wartosc;
		
		private string _NumerKontaPlatnika;
		
		private string _NazwaBankuPlatnika;
		
		private string _NazwaPlatnika;
		
		private string _NumerWyciagu;
		
		private string _NipPlatnika;
		
		private string _UlicaLokalPlatnika;
		
		private string _MiejscowoscPlatnika;
		
		private string _KodPocztowyPlatnika;
		
		private System.Nullable<long> _IdKasy;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Wystawil;
		
		private string _Przyjal;
		
		private string _Uwagi;
		
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<long> _IdZamowienia;
		
		private System.Nullable<int> _IdRodzajuOperacji;
		
		/// <summary>
		/// Like StatusPotwierdzenia, a NOT NULL Int column, so it is never null.
		/// </summary>
		private int _TypIdentVATPlatnika;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _WartoscBazowa;
		
		/// <summary>
		/// One of the two NOT NULL columns besides the Int ones; like CzyWalutaBazowa, it defaults
		/// to false until it is filled.
		/// </summary>
		private bool _NieTworzRozrachunku;
		
		/// <summary>
		/// Needed for materialization in the same way as the constructor of getfinWalutaResult.
		/// </summary>
		public gethanDokumentFinansowyResult()
		{
		}
		
		/// <summary>
		/// The name matches the column exactly, and renaming the property is allowed because Name
		/// and Storage pin both the column and the field.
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
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int")]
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
		
		/// <summary>
		/// Storage names the private field that the materializer sets, so the setter logic below
		/// does not run while the row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StatusPotwierdzenia", Storage="_StatusPotwierdzenia", DbType="Int NOT NULL")]
		public int StatusPotwierdzenia
		{
			get
			{
				return this._StatusPotwierdzenia;
			}
			set
			{
				if ((this._StatusPotwierdzenia != value))
				{
					this._StatusPotwierdzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Wartosc, KursWaluty and WartoscBazowa share Decimal(18,6), so each keeps six fractional
		/// digits; nothing in this class computes one from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Wartosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerKontaPlatnika", Storage="_NumerKontaPlatnika", DbType="VarChar(50)")]
		public string NumerKontaPlatnika
		{
			get
			{
				return this._NumerKontaPlatnika;
			}
			set
			{
				if ((this._NumerKontaPlatnika != value))
				{
					this._NumerKontaPlatnika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaBankuPlatnika", Storage="_NazwaBankuPlatnika", DbType="VarChar(100)")]
		public string NazwaBankuPlatnika
		{
			get
			{
				return this._NazwaBankuPlatnika;
			}
			set
			{
				if ((this._NazwaBankuPlatnika != value))
				{
					this._NazwaBankuPlatnika = value;
				}
			}
		}
		
		/// <summary>
		/// The NvarChar columns keep Unicode text, while VarChar columns such as NipPlatnika depend
		/// on the database code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaPlatnika", Storage="_NazwaPlatnika", DbType="NvarChar(200)")]
		public string NazwaPlatnika
		{
			get
			{
				return this._NazwaPlatnika;
			}
			set
			{
				if ((this._NazwaPlatnika != value))
				{
					this._NazwaPlatnika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerWyciagu", Storage="_NumerWyciagu", DbType="VarChar(50)")]
		public string NumerWyciagu
		{
			get
			{
				return this._NumerWyciagu;
			}
			set
			{
				if ((this._NumerWyciagu != value))
				{
					this._NumerWyciagu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipPlatnika", Storage="_NipPlatnika", DbType="VarChar(20)")]
		public string NipPlatnika
		{
			get
			{
				return this._NipPlatnika;
			}
			set
			{
				if ((this._NipPlatnika != value))
				{
					this._NipPlatnika = value;
				}
			}
		}
		
		/// <summary>
		/// The lengths in DbType are not checked in C#, so a longer string can be assigned here
		/// without error.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalPlatnika", Storage="_UlicaLokalPlatnika", DbType="NvarChar(100)")]
		public string UlicaLokalPlatnika
		{
			get
			{
				return this._UlicaLokalPlatnika;
			}
			set
			{
				if ((this._UlicaLokalPlatnika != value))
				{
					this._UlicaLokalPlatnika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscPlatnika", Storage="_MiejscowoscPlatnika", DbType="NvarChar(100)")]
		public string MiejscowoscPlatnika
		{
			get
			{
				return this._MiejscowoscPlatnika;
			}
			set
			{
				if ((this._MiejscowoscPlatnika != value))
				{
					this._MiejscowoscPlatnika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyPlatnika", Storage="_KodPocztowyPlatnika", DbType="VarChar(10)")]
		public string KodPocztowyPlatnika
		{
			get
			{
				return this._KodPocztowyPlatnika;
			}
			set
			{
				if ((this._KodPocztowyPlatnika != value))
				{
					this._KodPocztowyPlatnika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt")]
		public System.Nullable<long> IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					this._IdKasy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuHandlowego", Storage="_IdDokumentuHandlowego", DbType="BigInt")]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				if ((this._IdDokumentuHandlowego != value))
				{
					this._IdDokumentuHandlowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataTransakcji", Storage="_DataTransakcji", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(50)")]
		public string Wystawil
		{
			get
			{
				return this._Wystawil;
			}
			set
			{
				if ((this._Wystawil != value))
				{
					this._Wystawil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przyjal", Storage="_Przyjal", DbType="VarChar(50)")]
		public string Przyjal
		{
			get
			{
				return this._Przyjal;
			}
			set
			{
				if ((this._Przyjal != value))
				{
					this._Przyjal = value;
				}
			}
		}
		
		/// <summary>
		/// NvarChar(2000) is the widest text column in this row, and like every other string it may
		/// be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="NvarChar(2000)")]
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
		/// Like the rowversion in getfinWalutaResult, a copy of the value from the time of the
		/// read, with no UpdateCheck attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", DbType="rowversion")]
		public System.Data.Linq.Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				if ((this._WersjaRekordu != value))
				{
					this._WersjaRekordu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", DbType="BigInt")]
		public System.Nullable<long> IdZamowienia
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRodzajuOperacji", Storage="_IdRodzajuOperacji", DbType="Int")]
		public System.Nullable<int> IdRodzajuOperacji
		{
			get
			{
				return this._IdRodzajuOperacji;
			}
			set
			{
				if ((this._IdRodzajuOperacji != value))
				{
					this._IdRodzajuOperacji = value;
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL Int, so it reads as 0 in a new instance before the row is filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATPlatnika", Storage="_TypIdentVATPlatnika", DbType="Int NOT NULL")]
		public int TypIdentVATPlatnika
		{
			get
			{
				return this._TypIdentVATPlatnika;
			}
			set
			{
				if ((this._TypIdentVATPlatnika != value))
				{
					this._TypIdentVATPlatnika = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row with no value in this column keeps null, and any code that combines
		/// it with Wartosc has to handle that case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)")]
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
		
		/// <summary>
		/// Mapped independently of Wartosc and KursWaluty; the value is exactly what the result
		/// column holds, with nothing derived here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBazowa", Storage="_WartoscBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBazowa
		{
			get
			{
				return this._WartoscBazowa;
			}
			set
			{
				if ((this._WartoscBazowa != value))
				{
					this._WartoscBazowa = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column mapped to bool, so it is never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NieTworzRozrachunku", Storage="_NieTworzRozrachunku", DbType="Bit NOT NULL")]
		public bool NieTworzRozrachunku
		{
			get
			{
				return this._NieTworzRozrachunku;
			}
			set
			{
				// Same change-only assignment as every other setter here, and it ends the last of
				// the mapped columns.
				if ((this._NieTworzRozrachunku != value))
				{
					this._NieTworzRozrachunku = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
