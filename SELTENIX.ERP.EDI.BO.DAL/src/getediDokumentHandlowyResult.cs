/*
 * Holds one result row for LINQ to SQL carrying a document's header values: its id, Numer, Status,
 * dates, flattened Kontrahent name and address fields, payment and discount amounts, and links to
 * other ids. Each property is bound through the Storage field in its ColumnAttribute. Because no
 * Name is given, each result column is matched by the member name. There is no TableAttribute and
 * no change notification, so a DataContext does not track instances for updates. Setters store
 * only differing values and do nothing else.
 */
namespace SELTENIX.ERP.EDI.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class getediDokumentHandlowyResult
	{
		
		/// <summary>
		/// Fields are declared in a different order from the properties below: _Status and _Numer
		/// come late here but early there. Since binding is by name, either order can be changed
		/// without affecting mapping.
		/// </summary>
		private long _IdDokumentu;
		
		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<System.DateTime> _DataSprzedazy;
		
		private System.Nullable<System.DateTime> _DataPlatnosci;
		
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
		
		private int _Status;
		
		private string _Numer;

		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private System.Nullable<int> _IdWariantu;
		
		private System.Nullable<decimal> _Rabat;
		
		private string _FormaPlatnosci;

		private System.Nullable<decimal> _Zaplacono;

		private System.Nullable<byte> _SposobWyliczaniaDokumentu;
		
		private System.Nullable<decimal> _WartoscNettoZrodlowa;
		
		private System.Nullable<decimal> _WartoscBruttoZrodlowa;

		private System.Nullable<long> _IdDokumentuZaimportowanego;
		
		public getediDokumentHandlowyResult()
		{
		}
		
		/// <summary>
		/// IdDokumentu is the only non-nullable id here, and the line result type carries the same
		/// value in its own IdDokumentu, so rows of the two types can be matched on it.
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
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		/// <summary>
		/// Status is a non-nullable int, so it cannot hold a NULL. A freshly constructed object
		/// also reads 0 here, which looks the same as a row whose Status is 0.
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
		
		/// <summary>
		/// The three dates are nullable, and the setters use lifted comparison. DateTime equality
		/// compares ticks only, so assigning a value with the same ticks but a different Kind
		/// counts as no change, and the old Kind is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDokumentu", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				if ((this._DataDokumentu != value))
				{
					this._DataDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSprzedazy", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataSprzedazy
		{
			get
			{
				return this._DataSprzedazy;
			}
			set
			{
				if ((this._DataSprzedazy != value))
				{
					this._DataSprzedazy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPlatnosci", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataPlatnosci
		{
			get
			{
				return this._DataPlatnosci;
			}
			set
			{
				if ((this._DataPlatnosci != value))
				{
					this._DataPlatnosci = value;
				}
			}
		}
		
		/// <summary>
		/// Uwagi here is VarChar(2000), twice the width of the line-level Uwagi, and neither setter
		/// checks the width.
		/// </summary>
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
		/// Waluta is VarChar(3), but the setter accepts any string, including null or longer text.
		/// String != compares by value, so assigning an equal string from another instance counts
		/// as no change.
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
		/// The Kontrahent fields come flattened into the row rather than as a nested object. Each
		/// of them can be null independently of IdKontrahenta below.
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

		/// <summary>
		/// SciezkaDoPliku is a plain string of up to 300 characters in the column, and nothing here
		/// opens or checks it.
		/// </summary>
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
		
		/// <summary>
		/// IdKontrahenta, IdUzytkownika and IdWariantu are all nullable here. IdWariantu is an int,
		/// as is IdWariantu in ediWariantKontrahenta, where the column is NOT NULL.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormaPlatnosci", DbType="VarChar(50)")]
		public string FormaPlatnosci
		{
			get
			{
				return this._FormaPlatnosci;
			}
			set
			{
				if ((this._FormaPlatnosci != value))
				{
					this._FormaPlatnosci = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zaplacono", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Zaplacono
		{
			get
			{
				return this._Zaplacono;
			}
			set
			{
				if ((this._Zaplacono != value))
				{
					this._Zaplacono = value;
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so a value ranges from 0 to 255, and null means the column was
		/// NULL.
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
		
		/// <summary>
		/// The two Zrodlowa totals are stored as given, with scale 6 from Decimal(18,6), and
		/// nothing here checks them against the line prices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoZrodlowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscNettoZrodlowa
		{
			get
			{
				return this._WartoscNettoZrodlowa;
			}
			set
			{
				if ((this._WartoscNettoZrodlowa != value))
				{
					this._WartoscNettoZrodlowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoZrodlowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBruttoZrodlowa
		{
			get
			{
				return this._WartoscBruttoZrodlowa;
			}
			set
			{
				if ((this._WartoscBruttoZrodlowa != value))
				{
					this._WartoscBruttoZrodlowa = value;
				}
			}
		}

		/// <summary>
		/// IdDokumentuZaimportowanego is a nullable BigInt separate from IdDokumentu, so a row
		/// carries its own id and may also carry a second document id.
		/// </summary>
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
	}
}
#pragma warning restore 1591
