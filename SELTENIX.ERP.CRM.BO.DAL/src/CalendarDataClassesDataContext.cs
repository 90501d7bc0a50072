#pragma warning disable 1591

namespace SELTENIX.ERP.CRM.BO.DAL
{
	using System.Data.Linq;
		
	
	/// <summary>
	/// Holds one result row with eleven columns. The two Bit NOT NULL columns map to bool, and the
	/// three Int columns without NOT NULL map to int?, so those can be null.
	/// </summary>
	public class getcrmKalendarzResult
	{
		
		/// <summary>
		/// This is the field named by Storage on IdKalendarza below. When LINQ to SQL materializes
		/// a row it writes here directly and does not run the property setter.
		/// </summary>
		private int _IdKalendarza;
		
		private string _Nazwa;
		
		private System.Nullable<int> _Kolor;
		
		private System.Nullable<int> _IdUzytkownika;
		
		/// <summary>
		/// A Bit NOT NULL column maps to a plain bool, which is false on a fresh instance until a
		/// row fills it.
		/// </summary>
		private bool _SynchroGoogle;
		
		private System.Nullable<int> _IdKontaGoogle;
		
		private string _GoogleUri;
		
		private bool _SynchroOutlook;
		
		private string _KalendarzOutlook;
		
		private string _NazwaKomputera;
		
		private string _TypSynchroOutlook;
		
		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create the object before it
		/// writes the mapped fields.
		/// </summary>
		public getcrmKalendarzResult()
		{
		}
		
		/// <summary>
		/// IDENTITY marks the value as generated by the database. On this result type it is only
		/// read back, and the setter runs only when calling code assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKalendarza", Storage="_IdKalendarza", DbType="Int NOT NULL IDENTITY")]
		public int IdKalendarza
		{
			get
			{
				return this._IdKalendarza;
			}
			set
			{
				// The inequality check skips writing an equal value. No event is raised either
				// way, so the outcome is the same as a plain assignment.
				if ((this._IdKalendarza != value))
				{
					this._IdKalendarza = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolor", Storage="_Kolor", DbType="Int")]
		public System.Nullable<int> Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null versus a number as
				// different. So setting null over 5 assigns, while setting null over null does
				// not.
				if ((this._Kolor != value))
				{
					this._Kolor = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SynchroGoogle", Storage="_SynchroGoogle", DbType="Bit NOT NULL")]
		public bool SynchroGoogle
		{
			get
			{
				return this._SynchroGoogle;
			}
			set
			{
				if ((this._SynchroGoogle != value))
				{
					this._SynchroGoogle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontaGoogle", Storage="_IdKontaGoogle", DbType="Int")]
		public System.Nullable<int> IdKontaGoogle
		{
			get
			{
				return this._IdKontaGoogle;
			}
			set
			{
				if ((this._IdKontaGoogle != value))
				{
					this._IdKontaGoogle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GoogleUri", Storage="_GoogleUri", DbType="VarChar(500)")]
		public string GoogleUri
		{
			get
			{
				return this._GoogleUri;
			}
			set
			{
				if ((this._GoogleUri != value))
				{
					this._GoogleUri = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SynchroOutlook", Storage="_SynchroOutlook", DbType="Bit NOT NULL")]
		public bool SynchroOutlook
		{
			get
			{
				return this._SynchroOutlook;
			}
			set
			{
				if ((this._SynchroOutlook != value))
				{
					this._SynchroOutlook = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KalendarzOutlook", Storage="_KalendarzOutlook", DbType="VarChar(200)")]
		public string KalendarzOutlook
		{
			get
			{
				return this._KalendarzOutlook;
			}
			set
			{
				if ((this._KalendarzOutlook != value))
				{
					this._KalendarzOutlook = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKomputera", Storage="_NazwaKomputera", DbType="VarChar(100)")]
		public string NazwaKomputera
		{
			get
			{
				return this._NazwaKomputera;
			}
			set
			{
				if ((this._NazwaKomputera != value))
				{
					this._NazwaKomputera = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) is fixed length, so a non-null value read from the column is a one-character
		/// string. The property itself accepts a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypSynchroOutlook", Storage="_TypSynchroOutlook", DbType="Char(1)")]
		public string TypSynchroOutlook
		{
			get
			{
				return this._TypSynchroOutlook;
			}
			set
			{
				if ((this._TypSynchroOutlook != value))
				{
					this._TypSynchroOutlook = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with sixteen columns. Its key IdWydarzenia is a BigInt and therefore a
	/// long, and the other classes here that carry IdWydarzenia also declare it as long.
	/// </summary>
	public class getcrmWydarzenieResult
	{
		
		private long _IdWydarzenia;
		
		private int _IdKalendarza;
		
		private int _Typ;
		
		/// <summary>
		/// The start and end times are both nullable. Nothing in this class requires the end to
		/// follow the start, or requires either to be set.
		/// </summary>
		private System.Nullable<System.DateTime> _DataRozpoczecia;
		
		private System.Nullable<System.DateTime> _DataZakonczenia;
		
		private bool _CzyCalodniowe;
		
		private string _Temat;
		
		private string _Opis;
		
		private System.Nullable<int> _Kolor;
		
		private string _Lokalizacja;
		
		private string _PowtarzanieInfo;
		
		private string _PrzypomnienieInfo;
		
		private string _OutlookId;
		
		/// <summary>
		/// Unlike the two nullable DateTime fields above, this one and _DataModyfikacji are plain
		/// DateTime. They hold default(DateTime) until a row is materialized.
		/// </summary>
		private System.DateTime _DataUtworzenia;
		
		private System.DateTime _DataModyfikacji;
		
		private bool _CzyUsuniete;
		
		public getcrmWydarzenieResult()
		{
		}
		
		/// <summary>
		/// BigInt maps to long, covering values up to 9,223,372,036,854,775,807, well beyond the
		/// int keys used by the calendar classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL IDENTITY")]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					this._IdWydarzenia = value;
				}
			}
		}
		
		/// <summary>
		/// This column is an int NOT NULL here, the same type as the IDENTITY key of
		/// getcrmKalendarzResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKalendarza", Storage="_IdKalendarza", DbType="Int NOT NULL")]
		public int IdKalendarza
		{
			get
			{
				return this._IdKalendarza;
			}
			set
			{
				if ((this._IdKalendarza != value))
				{
					this._IdKalendarza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataRozpoczecia", Storage="_DataRozpoczecia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataRozpoczecia
		{
			get
			{
				return this._DataRozpoczecia;
			}
			set
			{
				// The comparison on DateTime? looks at HasValue and then Ticks only. A value that
				// differs only in DateTimeKind counts as equal and is not written.
				if ((this._DataRozpoczecia != value))
				{
					this._DataRozpoczecia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataZakonczenia", Storage="_DataZakonczenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataZakonczenia
		{
			get
			{
				return this._DataZakonczenia;
			}
			set
			{
				if ((this._DataZakonczenia != value))
				{
					this._DataZakonczenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyCalodniowe", Storage="_CzyCalodniowe", DbType="Bit NOT NULL")]
		public bool CzyCalodniowe
		{
			get
			{
				return this._CzyCalodniowe;
			}
			set
			{
				if ((this._CzyCalodniowe != value))
				{
					this._CzyCalodniowe = value;
				}
			}
		}
		
		/// <summary>
		/// The length in VarChar(50) is not checked by the property. A longer string is stored in
		/// the field unchanged, and only the database side applies the limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Temat", Storage="_Temat", DbType="VarChar(50)")]
		public string Temat
		{
			get
			{
				return this._Temat;
			}
			set
			{
				// String != is an ordinal value comparison. "abc" versus "ABC" assigns, and so
				// does null versus "", because null and the empty string differ.
				if ((this._Temat != value))
				{
					this._Temat = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) is a non-Unicode SQL Server type. PowtarzanieInfo and PrzypomnienieInfo
		/// below are NvarChar(MAX), which stores Unicode. All three map to string.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolor", Storage="_Kolor", DbType="Int")]
		public System.Nullable<int> Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				if ((this._Kolor != value))
				{
					this._Kolor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Lokalizacja", Storage="_Lokalizacja", DbType="VarChar(50)")]
		public string Lokalizacja
		{
			get
			{
				return this._Lokalizacja;
			}
			set
			{
				if ((this._Lokalizacja != value))
				{
					this._Lokalizacja = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PowtarzanieInfo", Storage="_PowtarzanieInfo", DbType="NvarChar(MAX)")]
		public string PowtarzanieInfo
		{
			get
			{
				return this._PowtarzanieInfo;
			}
			set
			{
				if ((this._PowtarzanieInfo != value))
				{
					this._PowtarzanieInfo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PrzypomnienieInfo", Storage="_PrzypomnienieInfo", DbType="NvarChar(MAX)")]
		public string PrzypomnienieInfo
		{
			get
			{
				return this._PrzypomnienieInfo;
			}
			set
			{
				if ((this._PrzypomnienieInfo != value))
				{
					this._PrzypomnienieInfo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OutlookId", Storage="_OutlookId", DbType="NvarChar(256)")]
		public string OutlookId
		{
			get
			{
				return this._OutlookId;
			}
			set
			{
				if ((this._OutlookId != value))
				{
					this._OutlookId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime")]
		public System.DateTime DataUtworzenia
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
		public System.DateTime DataModyfikacji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyUsuniete", Storage="_CzyUsuniete", DbType="Bit NOT NULL")]
		public bool CzyUsuniete
		{
			get
			{
				return this._CzyUsuniete;
			}
			set
			{
				if ((this._CzyUsuniete != value))
				{
					this._CzyUsuniete = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with five columns. Here IdKalendarza is not IDENTITY, and IdUzytkownika
	/// is a non-nullable int, unlike the nullable IdUzytkownika in getcrmKalendarzResult.
	/// </summary>
	public class getcrmKalendarzUzytkownikaResult
	{
		
		private int _IdKalendarza;
		
		private int _IdUzytkownika;
		
		private string _Nazwa;
		
		private System.Nullable<int> _Kolor;
		
		private bool _CzyZaznaczony;
		
		public getcrmKalendarzUzytkownikaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKalendarza", Storage="_IdKalendarza", DbType="Int NOT NULL")]
		public int IdKalendarza
		{
			get
			{
				return this._IdKalendarza;
			}
			set
			{
				if ((this._IdKalendarza != value))
				{
					this._IdKalendarza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int NOT NULL")]
		public int IdUzytkownika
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolor", Storage="_Kolor", DbType="Int")]
		public System.Nullable<int> Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				if ((this._Kolor != value))
				{
					this._Kolor = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to bool, so every row materialized into this class carries an
		/// explicit true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyZaznaczony", Storage="_CzyZaznaczony", DbType="Bit NOT NULL")]
		public bool CzyZaznaczony
		{
			get
			{
				return this._CzyZaznaczony;
			}
			set
			{
				if ((this._CzyZaznaczony != value))
				{
					this._CzyZaznaczony = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with three columns. The IDENTITY key IdKonta is an int, the same type
	/// as the nullable IdKontaGoogle on getcrmKalendarzResult.
	/// </summary>
	public class getcrmKontoGoogleResult
	{
		
		private int _IdKonta;
		
		private string _NazwaKonta;
		
		private string _Haslo;
		
		public getcrmKontoGoogleResult()
		{
		}
		
		/// <summary>
		/// IDENTITY marks the key as generated by the database. On this result type it is only read
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKonta", Storage="_IdKonta", DbType="Int NOT NULL IDENTITY")]
		public int IdKonta
		{
			get
			{
				return this._IdKonta;
			}
			set
			{
				if ((this._IdKonta != value))
				{
					this._IdKonta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKonta", Storage="_NazwaKonta", DbType="VarChar(50)")]
		public string NazwaKonta
		{
			get
			{
				return this._NazwaKonta;
			}
			set
			{
				if ((this._NazwaKonta != value))
				{
					this._NazwaKonta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Haslo", Storage="_Haslo", DbType="VarChar(50)")]
		public string Haslo
		{
			get
			{
				return this._Haslo;
			}
			set
			{
				if ((this._Haslo != value))
				{
					this._Haslo = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with five columns. All three ids are BigInt NOT NULL and so map to
	/// long, while the two VarChar columns can come back as null strings.
	/// </summary>
	public class getcrmUczestnikWydarzeniaResult
	{
		
		private long _Id;
		
		private long _IdWydarzenia;
		
		private long _IdKontaktu;
		
		private string _Email;
		
		private string _Telefon;
		
		public getcrmUczestnikWydarzeniaResult()
		{
		}
		
		/// <summary>
		/// The row's own key is generated by the database. IdWydarzenia and IdKontaktu below are
		/// plain NOT NULL references, not IDENTITY.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL")]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					this._IdWydarzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontaktu", Storage="_IdKontaktu", DbType="BigInt NOT NULL")]
		public long IdKontaktu
		{
			get
			{
				return this._IdKontaktu;
			}
			set
			{
				if ((this._IdKontaktu != value))
				{
					this._IdKontaktu = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) bounds only the database column. The property accepts any string or null
		/// without checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email", DbType="VarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefon", Storage="_Telefon", DbType="VarChar(50)")]
		public string Telefon
		{
			get
			{
				return this._Telefon;
			}
			set
			{
				if ((this._Telefon != value))
				{
					this._Telefon = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with four columns. All are BigInt NOT NULL, so every property is a
	/// non-nullable long that reads 0 on a fresh instance until filled.
	/// </summary>
	public class getcrmObiektPowiazanyResult
	{
		
		private long _IdPk;
		
		private long _TableId;
		
		private long _Id;
		
		private long _IdWydarzenia;
		
		public getcrmObiektPowiazanyResult()
		{
		}
		
		/// <summary>
		/// IdPk is the only IDENTITY column in this class. TableId, Id and IdWydarzenia are
		/// ordinary values supplied with the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPk", Storage="_IdPk", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL")]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					this._IdWydarzenia = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row with six columns. Only the IDENTITY key and IdWydarzenia are NOT NULL,
	/// so the other four can each come back as null.
	/// </summary>
	public class getcrmPrzypomnienieResult
	{
		
		private long _IdPrzypomnienia;
		
		private long _IdWydarzenia;
		
		private string _Typ;
		
		private System.Nullable<short> _CzasPrzed;
		
		private string _JednostkaCzasu;
		
		private System.Nullable<System.DateTime> _CzasAlarmu;
		
		public getcrmPrzypomnienieResult()
		{
		}
		
		/// <summary>
		/// The key is a BigInt IDENTITY mapped to long, matching the long IdWydarzenia used by the
		/// other event-related classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPrzypomnienia", Storage="_IdPrzypomnienia", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPrzypomnienia
		{
			get
			{
				return this._IdPrzypomnienia;
			}
			set
			{
				if ((this._IdPrzypomnienia != value))
				{
					this._IdPrzypomnienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL")]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					this._IdWydarzenia = value;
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
		
		/// <summary>
		/// A SmallInt column bounds this to -32768..32767. Null when the reminder stores only an
		/// absolute alarm time (CzasAlarmu).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzasPrzed", Storage="_CzasPrzed", DbType="SmallInt")]
		public System.Nullable<short> CzasPrzed
		{
			get
			{
				return this._CzasPrzed;
			}
			set
			{
				// The field is short?, so calling code holding an int must cast it before
				// assigning. In an unchecked context an out-of-range cast wraps: (short)40000
				// gives -25536.
				if ((this._CzasPrzed != value))
				{
					this._CzasPrzed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="JednostkaCzasu", Storage="_JednostkaCzasu", DbType="VarChar(20)")]
		public string JednostkaCzasu
		{
			get
			{
				return this._JednostkaCzasu;
			}
			set
			{
				if ((this._JednostkaCzasu != value))
				{
					this._JednostkaCzasu = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime that can be set independently of CzasPrzed and JednostkaCzasu. This
		/// class does not require any one of the three to be filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzasAlarmu", Storage="_CzasAlarmu", DbType="DateTime")]
		public System.Nullable<System.DateTime> CzasAlarmu
		{
			get
			{
				return this._CzasAlarmu;
			}
			set
			{
				if ((this._CzasAlarmu != value))
				{
					this._CzasAlarmu = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
