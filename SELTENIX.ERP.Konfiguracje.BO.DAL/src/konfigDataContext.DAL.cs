#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Konfiguracje.Interfaces;

	/// <summary>
	/// Each instance stands for one row of [dbo].[extRozwiazanie]; implementing IextRozwiazanieDal
	/// lets callers work with it through that interface instead of the concrete class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[extRozwiazanie]")]
	public class extRozwiazanie : INotifyPropertyChanging, INotifyPropertyChanged, IextRozwiazanieDal
	{
		
		/// <summary>
		/// One shared instance serves every setter of every object, so raising PropertyChanging
		/// never allocates; as a consequence the event carries no property name, and listeners
		/// learn only that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named by the Storage values below; LINQ to SQL writes these fields
		/// directly when loading a row, bypassing the setters, so a freshly read object raises no
		/// change events.
		/// </summary>
		private long _IdRozwiazania;
		private System.Nullable<System.Guid> _Guid;
		private string _Nazwa;
		private System.Nullable<System.DateTime> _DataUtworzenia;
		private System.Nullable<System.DateTime> _DataModyfikacji;
		private string _Tworca;
		private string _Typ;
		private string _Konfiguracja;
		private string _Opis;
		private System.Nullable<bool> _CzyAktywne;
		private string _Wersja;
		private string _NazwaKodowa;
		private string _KonfiguracjaClient;
		private string _KonfiguracjaServer;
		
		/// <summary>
		/// Created once in the constructor and never replaced, because the property setter copies
		/// into it with Assign; the attach and detach callbacks therefore stay wired for the
		/// object's lifetime.
		/// </summary>
		private EntitySet<extElementRozwiazania> _extElementRozwiazanias;
		
		public extRozwiazanie()
		{
			// The first callback runs when an element is added to the set and the second when one
			// is removed; both must be passed here because EntitySet has no other way to reach
			// this parent.
			this._extElementRozwiazanias = new EntitySet<extElementRozwiazania>(new Action<extElementRozwiazania>(this.attach_extElementRozwiazanias), new Action<extElementRozwiazania>(this.detach_extElementRozwiazanias));
		}

		/// <summary>
		/// The database assigns this key (IDENTITY) and AutoSync.OnInsert copies it back after the
		/// insert, so a new object holds 0 until SubmitChanges and then, say, 57.
		/// UpdateCheck.Never, used on every column, keeps all columns out of the optimistic
		/// concurrency check, so an update proceeds whatever another writer stored meanwhile.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozwiazania", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRozwiazania
		{
			get
			{
				return this._IdRozwiazania;
			}
			set
			{
				// Assigning the value already held raises no events, so the object is not reported
				// as changed.
				if ((this._IdRozwiazania != value))
				{
					// PropertyChanging must fire while the field still holds the old value, so a
					// listener can capture the original before it is overwritten; reversing these
					// lines would hand it the new value.
					this.SendPropertyChanging();
					this._IdRozwiazania = value;
					this.SendPropertyChanged("IdRozwiazania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				// Lifted Nullable comparison: null to null counts as equal and fires nothing,
				// while null to any Guid, or the reverse, fires both events.
				if ((this._Guid != value))
				{
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) limit is not checked in the setter; an over-long string is held in
		/// memory and meets the limit only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String inequality compares content ordinally and case-sensitively, so changing
				// "abc" to "ABC" raises both events.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		/// <summary>
		/// SQL Server's datetime type starts in the year 1753 while .NET DateTime starts at year 1;
		/// nothing here checks the range, so a value like DateTime.MinValue only fails when the row
		/// is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tworca", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Tworca
		{
			get
			{
				return this._Tworca;
			}
			set
			{
				if ((this._Tworca != value))
				{
					this.SendPropertyChanging();
					this._Tworca = value;
					this.SendPropertyChanged("Tworca");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), the narrowest text column here; the same unchecked length rule applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) has no small length limit, but as VarChar it stores non-Unicode text like
		/// the other string columns of this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Konfiguracja", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Konfiguracja = value;
					this.SendPropertyChanged("Konfiguracja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit gives three states: true, false and null, and each move between them counts
		/// as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyAktywne", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyAktywne
		{
			get
			{
				return this._CzyAktywne;
			}
			set
			{
				if ((this._CzyAktywne != value))
				{
					this.SendPropertyChanging();
					this._CzyAktywne = value;
					this.SendPropertyChanged("CzyAktywne");
				}
			}
		}
		
		/// <summary>
		/// VarChar(15) is held as a plain string; the setter does not parse or validate its
		/// content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wersja", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Wersja = value;
					this.SendPropertyChanged("Wersja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKodowa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKodowa
		{
			get
			{
				return this._NazwaKodowa;
			}
			set
			{
				if ((this._NazwaKodowa != value))
				{
					this.SendPropertyChanging();
					this._NazwaKodowa = value;
					this.SendPropertyChanged("NazwaKodowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonfiguracjaClient", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string KonfiguracjaClient
		{
			get
			{
				return this._KonfiguracjaClient;
			}
			set
			{
				if ((this._KonfiguracjaClient != value))
				{
					this.SendPropertyChanging();
					this._KonfiguracjaClient = value;
					this.SendPropertyChanged("KonfiguracjaClient");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonfiguracjaServer", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string KonfiguracjaServer
		{
			get
			{
				return this._KonfiguracjaServer;
			}
			set
			{
				if ((this._KonfiguracjaServer != value))
				{
					this.SendPropertyChanging();
					this._KonfiguracjaServer = value;
					this.SendPropertyChanged("KonfiguracjaServer");
				}
			}
		}
		
		/// <summary>
		/// Pairs this row's IdRozwiazania with the IdRozwiazania column of extElementRozwiazania
		/// rows; the association name joins this side to the matching association on the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="extRozwiazanie_extElementRozwiazania", Storage="_extElementRozwiazanias", ThisKey="IdRozwiazania", OtherKey="IdRozwiazania")]
		public EntitySet<extElementRozwiazania> extElementRozwiazanias
		{
			get
			{
				return this._extElementRozwiazanias;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the callbacks wired in the constructor still run for every element that is
				// added or removed.
				this._extElementRozwiazanias.Assign(value);
			}
		}
		
		/// <summary>
		/// Subscribed to by the change tracker when the object is attached to a DataContext; raised
		/// before each real change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises this parent's PropertyChanging first so the tracker sees the parent as changing,
		/// then points the added child back at this object so both sides of the relation agree.
		/// </summary>
		private void attach_extElementRozwiazanias(extElementRozwiazania entity)
		{
			this.SendPropertyChanging();
			entity.extRozwiazanie = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: signals the change on this parent, then clears the
		/// removed child's reference to it.
		/// </summary>
		private void detach_extElementRozwiazanias(extElementRozwiazania entity)
		{
			this.SendPropertyChanging();
			entity.extRozwiazanie = null;
		}
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, as for an object that was never attached to a DataContext,
			// setters only write their fields.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new argument object is built on each call so it can
				// carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Holds one result row; setters only write when the value differs and raise no events, so
	/// edits are neither tracked nor submitted.
	/// </summary>
	public class getkonfLicznikResult
	{
		
		private int _IdLicznika;
		
		private string _NazwaLicznika;
		
		private int _Licznik;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOstatniegoUzycja;
		
		public getkonfLicznikResult()
		{
		}
		
		/// <summary>
		/// Without TableAttribute or IsDbGenerated, the IDENTITY text in DbType describes the
		/// column only; nothing is generated or read back for this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLicznika", DbType="Int NOT NULL IDENTITY")]
		public int IdLicznika
		{
			get
			{
				return this._IdLicznika;
			}
			set
			{
				if ((this._IdLicznika != value))
				{
					this._IdLicznika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaLicznika", DbType="VarChar(200)")]
		public string NazwaLicznika
		{
			get
			{
				return this._NazwaLicznika;
			}
			set
			{
				if ((this._NazwaLicznika != value))
				{
					this._NazwaLicznika = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a non-nullable int, so an unset value reads as 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Licznik", DbType="Int NOT NULL")]
		public int Licznik
		{
			get
			{
				return this._Licznik;
			}
			set
			{
				if ((this._Licznik != value))
				{
					this._Licznik = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime")]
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
		
		/// <summary>
		/// Nullable DateTime: null stands for a missing value in the returned column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniegoUzycja", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstatniegoUzycja
		{
			get
			{
				return this._DataOstatniegoUzycja;
			}
			set
			{
				if ((this._DataOstatniegoUzycja != value))
				{
					this._DataOstatniegoUzycja = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Another untracked result-row holder built on the same pattern of private field plus guarded
	/// setter.
	/// </summary>
	public class getkonfListaWartosciParametrowResult
	{
		
		private int _IdListyWartosci;
		
		private string _MiejsceWSystemie;
		
		private string _Nazwa;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private System.Nullable<bool> _Domyslna;
		
		public getkonfListaWartosciParametrowResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdListyWartosci", DbType="Int NOT NULL IDENTITY")]
		public int IdListyWartosci
		{
			get
			{
				return this._IdListyWartosci;
			}
			set
			{
				if ((this._IdListyWartosci != value))
				{
					this._IdListyWartosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWSystemie", DbType="VarChar(200)")]
		public string MiejsceWSystemie
		{
			get
			{
				return this._MiejsceWSystemie;
			}
			set
			{
				if ((this._MiejsceWSystemie != value))
				{
					this._MiejsceWSystemie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)")]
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
		/// Nullable int here, while getkonfWartoscKonfiguracjiResult declares its IdUzytkownika as
		/// Int NOT NULL; code that reads both must handle null only for this one.
		/// </summary>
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
		
		/// <summary>
		/// Nullable Bit keeps three states, unlike the Bit NOT NULL columns that map to plain bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domyslna", DbType="Bit")]
		public System.Nullable<bool> Domyslna
		{
			get
			{
				return this._Domyslna;
			}
			set
			{
				if ((this._Domyslna != value))
				{
					this._Domyslna = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Result row with the most columns in this file; like the others it is filled field by field
	/// through Storage and has no change tracking.
	/// </summary>
	public class getkonfStrukturaKonfiguracjiResult
	{
		
		private long _IdKonfiguracji;
		
		private string _Klucz;
		
		private string _Folder;
		
		private string _Modul;
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a row lacking the value reads as false.
		/// </summary>
		private bool _CzyKontekstUzytkownika;
		
		private bool _CzyKontekstMaszyny;
		
		private string _DomyslnaWartosc;
		
		private string _TypWartosci;
		
		private string _TypKontrolera;
		
		private string _ParametryKontrolera;
		
		private System.Nullable<bool> _CzyPosiadaWartosc;
		
		private string _Wartosc;
		
		/// <summary>
		/// Nullable long: null when the row carries no value in this column, otherwise a BigInt id.
		/// </summary>
		private System.Nullable<long> _IdNadkonfiguracji;
		
		private string _SciezkaDrzewka;
		
		private bool _CzyWidocznaWUI;
		
		private decimal _Sortowanie;
		
		private string _Tagi;
		
		public getkonfStrukturaKonfiguracjiResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKonfiguracji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKonfiguracji
		{
			get
			{
				return this._IdKonfiguracji;
			}
			set
			{
				if ((this._IdKonfiguracji != value))
				{
					this._IdKonfiguracji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Klucz", DbType="VarChar(200)")]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this._Klucz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Folder", DbType="VarChar(200)")]
		public string Folder
		{
			get
			{
				return this._Folder;
			}
			set
			{
				if ((this._Folder != value))
				{
					this._Folder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modul", DbType="VarChar(50)")]
		public string Modul
		{
			get
			{
				return this._Modul;
			}
			set
			{
				if ((this._Modul != value))
				{
					this._Modul = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyKontekstUzytkownika", DbType="Bit NOT NULL")]
		public bool CzyKontekstUzytkownika
		{
			get
			{
				return this._CzyKontekstUzytkownika;
			}
			set
			{
				if ((this._CzyKontekstUzytkownika != value))
				{
					this._CzyKontekstUzytkownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyKontekstMaszyny", DbType="Bit NOT NULL")]
		public bool CzyKontekstMaszyny
		{
			get
			{
				return this._CzyKontekstMaszyny;
			}
			set
			{
				if ((this._CzyKontekstMaszyny != value))
				{
					this._CzyKontekstMaszyny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DomyslnaWartosc", DbType="VarChar(MAX)")]
		public string DomyslnaWartosc
		{
			get
			{
				return this._DomyslnaWartosc;
			}
			set
			{
				if ((this._DomyslnaWartosc != value))
				{
					this._DomyslnaWartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypWartosci", DbType="VarChar(200)")]
		public string TypWartosci
		{
			get
			{
				return this._TypWartosci;
			}
			set
			{
				if ((this._TypWartosci != value))
				{
					this._TypWartosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypKontrolera", DbType="VarChar(200)")]
		public string TypKontrolera
		{
			get
			{
				return this._TypKontrolera;
			}
			set
			{
				if ((this._TypKontrolera != value))
				{
					this._TypKontrolera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParametryKontrolera", DbType="VarChar(MAX)")]
		public string ParametryKontrolera
		{
			get
			{
				return this._ParametryKontrolera;
			}
			set
			{
				if ((this._ParametryKontrolera != value))
				{
					this._ParametryKontrolera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPosiadaWartosc", DbType="Bit")]
		public System.Nullable<bool> CzyPosiadaWartosc
		{
			get
			{
				return this._CzyPosiadaWartosc;
			}
			set
			{
				if ((this._CzyPosiadaWartosc != value))
				{
					this._CzyPosiadaWartosc = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadkonfiguracji", DbType="BigInt")]
		public System.Nullable<long> IdNadkonfiguracji
		{
			get
			{
				return this._IdNadkonfiguracji;
			}
			set
			{
				if ((this._IdNadkonfiguracji != value))
				{
					this._IdNadkonfiguracji = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(900) bounds the text length; the setter does not check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDrzewka", DbType="VarChar(900)")]
		public string SciezkaDrzewka
		{
			get
			{
				return this._SciezkaDrzewka;
			}
			set
			{
				if ((this._SciezkaDrzewka != value))
				{
					this._SciezkaDrzewka = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyWidocznaWUI", DbType="Bit NOT NULL")]
		public bool CzyWidocznaWUI
		{
			get
			{
				return this._CzyWidocznaWUI;
			}
			set
			{
				if ((this._CzyWidocznaWUI != value))
				{
					this._CzyWidocznaWUI = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows 12 digits before the point and 6 after, so 1.5 comes back as
		/// 1.500000 and 1234567890123 (13 integer digits) cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sortowanie", DbType="Decimal(18,6) NOT NULL")]
		public decimal Sortowanie
		{
			get
			{
				return this._Sortowanie;
			}
			set
			{
				if ((this._Sortowanie != value))
				{
					this._Sortowanie = value;
				}
			}
		}
		
		/// <summary>
		/// Held as a single string; nothing here splits or interprets its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tagi", DbType="VarChar(900)")]
		public string Tagi
		{
			get
			{
				return this._Tagi;
			}
			set
			{
				if ((this._Tagi != value))
				{
					this._Tagi = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Result row whose IdUzytkownika is nullable, so its rows may have no user id, unlike
	/// getkonfWartoscKonfiguracjiResult.
	/// </summary>
	public class getkonfWartoscBezStrukturyResult
	{
		
		private int _IdWartosci;
		
		private string _Klucz;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private string _NazwaMaszyny;
		
		private string _Wartosc;
		
		public getkonfWartoscBezStrukturyResult()
		{
		}
		
		/// <summary>
		/// Int NOT NULL without IDENTITY, unlike the other id columns in these result classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWartosci", DbType="Int NOT NULL")]
		public int IdWartosci
		{
			get
			{
				return this._IdWartosci;
			}
			set
			{
				if ((this._IdWartosci != value))
				{
					this._IdWartosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Klucz", DbType="VarChar(200)")]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this._Klucz = value;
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
		
		/// <summary>
		/// VarChar(100), shared in length with NazwaMaszyny of getkonfWartoscKonfiguracjiResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaMaszyny", DbType="VarChar(100)")]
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
	/// Result row mixing an int user id with a BigInt value id; callers must use long for
	/// IdWartosciKonfiguracji.
	/// </summary>
	public class getkonfWartoscKonfiguracjiResult
	{
		
		private int _IdUzytkownika;
		
		private string _Wartosc;
		
		private string _NazwaMaszyny;
		
		private string _Klucz;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private long _IdWartosciKonfiguracji;
		
		private string _Guids;
		
		public getkonfWartoscKonfiguracjiResult()
		{
		}
		
		/// <summary>
		/// Non-nullable here, so a row always carries an int user id, where 0 is simply the default
		/// of an unset field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaMaszyny", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Klucz", DbType="VarChar(200)")]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this._Klucz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataModyfikacji", DbType="DateTime")]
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
		/// BigInt maps to long; assigning it to an int would need an explicit narrowing cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWartosciKonfiguracji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdWartosciKonfiguracji
		{
			get
			{
				return this._IdWartosciKonfiguracji;
			}
			set
			{
				if ((this._IdWartosciKonfiguracji != value))
				{
					this._IdWartosciKonfiguracji = value;
				}
			}
		}
		
		/// <summary>
		/// Typed as a plain string rather than Guid values, so nothing here parses or validates it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guids", DbType="VarChar(MAX)")]
		public string Guids
		{
			get
			{
				return this._Guids;
			}
			set
			{
				if ((this._Guids != value))
				{
					this._Guids = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
