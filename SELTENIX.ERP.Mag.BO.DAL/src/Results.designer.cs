#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class gettowJednostkaMiaryResult
	{
		
		private int _IdJednostkiMiary;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<int> _IdJednostkiPodstawowej;
		
		private bool _CzyPodzielna;
		
		private decimal _Przelicznik;
		
		private string _Opis;
		
		private string _IdS;
		
		private System.Nullable<decimal> _Wysokosc;
		
		private System.Nullable<decimal> _Szerokosc;
		
		private System.Nullable<decimal> _Glebokosc;
		
		private System.Nullable<decimal> _WagaNetto;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private bool _CzyMaOpakowanie;
		
		public gettowJednostkaMiaryResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int NOT NULL IDENTITY")]
		public int IdJednostkiMiary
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiPodstawowej", Storage="_IdJednostkiPodstawowej", DbType="Int")]
		public System.Nullable<int> IdJednostkiPodstawowej
		{
			get
			{
				return this._IdJednostkiPodstawowej;
			}
			set
			{
				if ((this._IdJednostkiPodstawowej != value))
				{
					this._IdJednostkiPodstawowej = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPodzielna", Storage="_CzyPodzielna", DbType="Bit NOT NULL")]
		public bool CzyPodzielna
		{
			get
			{
				return this._CzyPodzielna;
			}
			set
			{
				if ((this._CzyPodzielna != value))
				{
					this._CzyPodzielna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6) NOT NULL")]
		public decimal Przelicznik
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)")]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				if ((this._IdS != value))
				{
					this._IdS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wysokosc", Storage="_Wysokosc", DbType="Decimal(12,3)")]
		public System.Nullable<decimal> Wysokosc
		{
			get
			{
				return this._Wysokosc;
			}
			set
			{
				if ((this._Wysokosc != value))
				{
					this._Wysokosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Szerokosc", Storage="_Szerokosc", DbType="Decimal(12,3)")]
		public System.Nullable<decimal> Szerokosc
		{
			get
			{
				return this._Szerokosc;
			}
			set
			{
				if ((this._Szerokosc != value))
				{
					this._Szerokosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Glebokosc", Storage="_Glebokosc", DbType="Decimal(12,3)")]
		public System.Nullable<decimal> Glebokosc
		{
			get
			{
				return this._Glebokosc;
			}
			set
			{
				if ((this._Glebokosc != value))
				{
					this._Glebokosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaNetto", Storage="_WagaNetto", DbType="Decimal(12,3)")]
		public System.Nullable<decimal> WagaNetto
		{
			get
			{
				return this._WagaNetto;
			}
			set
			{
				if ((this._WagaNetto != value))
				{
					this._WagaNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(12,3)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyMaOpakowanie", Storage="_CzyMaOpakowanie", DbType="Bit NOT NULL")]
		public bool CzyMaOpakowanie
		{
			get
			{
				return this._CzyMaOpakowanie;
			}
			set
			{
				if ((this._CzyMaOpakowanie != value))
				{
					this._CzyMaOpakowanie = value;
				}
			}
		}
	}
	
	public class gettowKodKreskowyResult
	{
		
		private long _IdKodu;
		
		private string _KodKreskowy;
		
		private long _IdTowaru;
		
		private System.Nullable<int> _IdJednostki;
		
		private decimal _Ilosc;
		
		private string _KodWariantu;
		
		private bool _CzyCenaIndywidualna;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public gettowKodKreskowyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKodu", Storage="_IdKodu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKodu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKreskowy", Storage="_KodKreskowy", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostki", Storage="_IdJednostki", DbType="Int")]
		public System.Nullable<int> IdJednostki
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodWariantu", Storage="_KodWariantu", DbType="VarChar(20)")]
		public string KodWariantu
		{
			get
			{
				return this._KodWariantu;
			}
			set
			{
				if ((this._KodWariantu != value))
				{
					this._KodWariantu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyCenaIndywidualna", Storage="_CzyCenaIndywidualna", DbType="Bit NOT NULL")]
		public bool CzyCenaIndywidualna
		{
			get
			{
				return this._CzyCenaIndywidualna;
			}
			set
			{
				if ((this._CzyCenaIndywidualna != value))
				{
					this._CzyCenaIndywidualna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
	}
	
	public class gettowMetodaWydawaniaTowaruResult
	{
		
		private int _IdMetodyWydawaniaTowaru;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private string _Symbol;
		
		public gettowMetodaWydawaniaTowaruResult()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Symbol", Storage="_Symbol", DbType="VarChar(50)")]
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
	}
	
	public class gettowRecepturaResult
	{
		
		private long _IdReceptury;
		
		private System.Nullable<int> _IdTypuReceptury;
		
		private System.Nullable<long> _IdTowaru;
		
		private string _NazwaReceptury;
		
		private string _SciezkaDrzewka;
		
		private System.Nullable<int> _IdMagazynu;
		
		private string _Opis;
		
		private bool _CzyDomyslna;
		
		private System.Nullable<long> _Aktywna;
		
		private System.Nullable<int> _IdJednostki;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<long> _IdRecepturySzablonu;
		
		public gettowRecepturaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdReceptury", Storage="_IdReceptury", DbType="BigInt NOT NULL IDENTITY")]
		public long IdReceptury
		{
			get
			{
				return this._IdReceptury;
			}
			set
			{
				if ((this._IdReceptury != value))
				{
					this._IdReceptury = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuReceptury", Storage="_IdTypuReceptury", DbType="Int")]
		public System.Nullable<int> IdTypuReceptury
		{
			get
			{
				return this._IdTypuReceptury;
			}
			set
			{
				if ((this._IdTypuReceptury != value))
				{
					this._IdTypuReceptury = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaReceptury", Storage="_NazwaReceptury", DbType="VarChar(100)")]
		public string NazwaReceptury
		{
			get
			{
				return this._NazwaReceptury;
			}
			set
			{
				if ((this._NazwaReceptury != value))
				{
					this._NazwaReceptury = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SciezkaDrzewka", Storage="_SciezkaDrzewka", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMagazynu", Storage="_IdMagazynu", DbType="Int")]
		public System.Nullable<int> IdMagazynu
		{
			get
			{
				return this._IdMagazynu;
			}
			set
			{
				if ((this._IdMagazynu != value))
				{
					this._IdMagazynu = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyDomyslna", Storage="_CzyDomyslna", DbType="Bit NOT NULL")]
		public bool CzyDomyslna
		{
			get
			{
				return this._CzyDomyslna;
			}
			set
			{
				if ((this._CzyDomyslna != value))
				{
					this._CzyDomyslna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aktywna", Storage="_Aktywna", DbType="BigInt")]
		public System.Nullable<long> Aktywna
		{
			get
			{
				return this._Aktywna;
			}
			set
			{
				if ((this._Aktywna != value))
				{
					this._Aktywna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostki", Storage="_IdJednostki", DbType="Int")]
		public System.Nullable<int> IdJednostki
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKoduKreskowego", Storage="_IdKoduKreskowego", DbType="BigInt")]
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return this._IdKoduKreskowego;
			}
			set
			{
				if ((this._IdKoduKreskowego != value))
				{
					this._IdKoduKreskowego = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRecepturySzablonu", Storage="_IdRecepturySzablonu", DbType="BigInt")]
		public System.Nullable<long> IdRecepturySzablonu
		{
			get
			{
				return this._IdRecepturySzablonu;
			}
			set
			{
				if ((this._IdRecepturySzablonu != value))
				{
					this._IdRecepturySzablonu = value;
				}
			}
		}
	}
	
	public class gettowRecepturaPozycjaResult
	{
		
		private long _IdPozycjiReceptury;
		
		private System.Nullable<long> _IdReceptury;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _CenaSprzedazy;
		
		private System.Nullable<long> _IdMagazynu;
		
		private decimal _CenaZakupuNetto;
		
		private System.Nullable<int> _IdJednostki;
		
		private decimal _Przelicznik;
		
		private System.Nullable<int> _Lp;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		private string _Opis;
		
		public gettowRecepturaPozycjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiReceptury", Storage="_IdPozycjiReceptury", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPozycjiReceptury
		{
			get
			{
				return this._IdPozycjiReceptury;
			}
			set
			{
				if ((this._IdPozycjiReceptury != value))
				{
					this._IdPozycjiReceptury = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdReceptury", Storage="_IdReceptury", DbType="BigInt")]
		public System.Nullable<long> IdReceptury
		{
			get
			{
				return this._IdReceptury;
			}
			set
			{
				if ((this._IdReceptury != value))
				{
					this._IdReceptury = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaSprzedazy", Storage="_CenaSprzedazy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaSprzedazy
		{
			get
			{
				return this._CenaSprzedazy;
			}
			set
			{
				if ((this._CenaSprzedazy != value))
				{
					this._CenaSprzedazy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMagazynu", Storage="_IdMagazynu", DbType="BigInt")]
		public System.Nullable<long> IdMagazynu
		{
			get
			{
				return this._IdMagazynu;
			}
			set
			{
				if ((this._IdMagazynu != value))
				{
					this._IdMagazynu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaZakupuNetto", Storage="_CenaZakupuNetto", DbType="Decimal(18,6) NOT NULL")]
		public decimal CenaZakupuNetto
		{
			get
			{
				return this._CenaZakupuNetto;
			}
			set
			{
				if ((this._CenaZakupuNetto != value))
				{
					this._CenaZakupuNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostki", Storage="_IdJednostki", DbType="Int")]
		public System.Nullable<int> IdJednostki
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6) NOT NULL")]
		public decimal Przelicznik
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Lp", Storage="_Lp", DbType="Int")]
		public System.Nullable<int> Lp
		{
			get
			{
				return this._Lp;
			}
			set
			{
				if ((this._Lp != value))
				{
					this._Lp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKoduKreskowego", Storage="_IdKoduKreskowego", DbType="BigInt")]
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return this._IdKoduKreskowego;
			}
			set
			{
				if ((this._IdKoduKreskowego != value))
				{
					this._IdKoduKreskowego = value;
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
	}
	
	public class gettowRodzajTowaruResult
	{
		
		private byte _Rodzaj;
		
		private string _Nazwa;
		
		public gettowRodzajTowaruResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rodzaj", Storage="_Rodzaj", DbType="TinyInt NOT NULL")]
		public byte Rodzaj
		{
			get
			{
				return this._Rodzaj;
			}
			set
			{
				if ((this._Rodzaj != value))
				{
					this._Rodzaj = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(30)")]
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
#pragma warning restore 1591
