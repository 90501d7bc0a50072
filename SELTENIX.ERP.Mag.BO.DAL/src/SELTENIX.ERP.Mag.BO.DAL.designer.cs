namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class gettowTowarResult
	{
		
		private long _IdTowaru;
		
		private string _Indeks;
		
		private string _Nazwa;
		
		private System.Nullable<byte> _Rodzaj;
		
		private string _Opis;
		
		private System.Nullable<int> _IdStawkiVatZakupu;
		
		private System.Nullable<int> _IdStawkiVatSprzedazy;
		
		private string _PKWiU;
		
		private string _SWW;
		
		private System.Nullable<int> _IdJednostkiPodstawowej;
		
		private System.Nullable<int> _IdJednostkiZakupu;
		
		private System.Nullable<int> _IdJednostkiSprzedazy;
		
		private System.Nullable<int> _IdGrupy;
		
		private System.Nullable<decimal> _StanMinimalny;
		
		private System.Nullable<decimal> _StanMaksymalny;
		
		private System.Nullable<long> _IdProducenta;
		
		private string _IndeksProducenta;
		
		private string _WwwProducenta;
		
		private System.Nullable<decimal> _CenaBazowa;
		
		private System.Data.Linq.Binary _Zdjecie;
		
		private System.Nullable<long> _IdDostawcy;
		
		private string _IndeksDostawcy;
		
		private string _WwwDostawcy;
		
		private System.Nullable<int> _IdMetodyWydawaniaTowaru;
		
		private string _IdS;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		private bool _CzyVATMarza;
		
		private int _IdTypuTowaru;
		
		private int _CzasRealizacjiDostawy;
		
		private System.Nullable<int> _IdFunduszuPromocji;
		
		private System.Nullable<int> _IdDomyslnejKalkulacji;
		
		private bool _CzyPojedynczaPartia;
		
		private System.Nullable<long> _Aktywny;
		
		private System.Nullable<bool> _CzyWariantWymagany;
		
    public gettowTowarResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indeks", Storage="_Indeks", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rodzaj", Storage="_Rodzaj", DbType="TinyInt")]
		public System.Nullable<byte> Rodzaj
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVatZakupu", Storage="_IdStawkiVatZakupu", DbType="Int")]
		public System.Nullable<int> IdStawkiVatZakupu
		{
			get
			{
				return this._IdStawkiVatZakupu;
			}
			set
			{
				if ((this._IdStawkiVatZakupu != value))
				{
					this._IdStawkiVatZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVatSprzedazy", Storage="_IdStawkiVatSprzedazy", DbType="Int")]
		public System.Nullable<int> IdStawkiVatSprzedazy
		{
			get
			{
				return this._IdStawkiVatSprzedazy;
			}
			set
			{
				if ((this._IdStawkiVatSprzedazy != value))
				{
					this._IdStawkiVatSprzedazy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PKWiU", Storage="_PKWiU", DbType="VarChar(50)")]
		public string PKWiU
		{
			get
			{
				return this._PKWiU;
			}
			set
			{
				if ((this._PKWiU != value))
				{
					this._PKWiU = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SWW", Storage="_SWW", DbType="VarChar(50)")]
		public string SWW
		{
			get
			{
				return this._SWW;
			}
			set
			{
				if ((this._SWW != value))
				{
					this._SWW = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiZakupu", Storage="_IdJednostkiZakupu", DbType="Int")]
		public System.Nullable<int> IdJednostkiZakupu
		{
			get
			{
				return this._IdJednostkiZakupu;
			}
			set
			{
				if ((this._IdJednostkiZakupu != value))
				{
					this._IdJednostkiZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiSprzedazy", Storage="_IdJednostkiSprzedazy", DbType="Int")]
		public System.Nullable<int> IdJednostkiSprzedazy
		{
			get
			{
				return this._IdJednostkiSprzedazy;
			}
			set
			{
				if ((this._IdJednostkiSprzedazy != value))
				{
					this._IdJednostkiSprzedazy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupy", Storage="_IdGrupy", DbType="Int")]
		public System.Nullable<int> IdGrupy
		{
			get
			{
				return this._IdGrupy;
			}
			set
			{
				if ((this._IdGrupy != value))
				{
					this._IdGrupy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StanMinimalny", Storage="_StanMinimalny", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StanMinimalny
		{
			get
			{
				return this._StanMinimalny;
			}
			set
			{
				if ((this._StanMinimalny != value))
				{
					this._StanMinimalny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StanMaksymalny", Storage="_StanMaksymalny", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StanMaksymalny
		{
			get
			{
				return this._StanMaksymalny;
			}
			set
			{
				if ((this._StanMaksymalny != value))
				{
					this._StanMaksymalny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdProducenta", Storage="_IdProducenta", DbType="BigInt")]
		public System.Nullable<long> IdProducenta
		{
			get
			{
				return this._IdProducenta;
			}
			set
			{
				if ((this._IdProducenta != value))
				{
					this._IdProducenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IndeksProducenta", Storage="_IndeksProducenta", DbType="VarChar(50)")]
		public string IndeksProducenta
		{
			get
			{
				return this._IndeksProducenta;
			}
			set
			{
				if ((this._IndeksProducenta != value))
				{
					this._IndeksProducenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WwwProducenta", Storage="_WwwProducenta", DbType="VarChar(2048)")]
		public string WwwProducenta
		{
			get
			{
				return this._WwwProducenta;
			}
			set
			{
				if ((this._WwwProducenta != value))
				{
					this._WwwProducenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBazowa", Storage="_CenaBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBazowa
		{
			get
			{
				return this._CenaBazowa;
			}
			set
			{
				if ((this._CenaBazowa != value))
				{
					this._CenaBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zdjecie", Storage="_Zdjecie", DbType="Image")]
		public System.Data.Linq.Binary Zdjecie
		{
			get
			{
				return this._Zdjecie;
			}
			set
			{
				if ((this._Zdjecie != value))
				{
					this._Zdjecie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDostawcy", Storage="_IdDostawcy", DbType="BigInt")]
		public System.Nullable<long> IdDostawcy
		{
			get
			{
				return this._IdDostawcy;
			}
			set
			{
				if ((this._IdDostawcy != value))
				{
					this._IdDostawcy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IndeksDostawcy", Storage="_IndeksDostawcy", DbType="VarChar(50)")]
		public string IndeksDostawcy
		{
			get
			{
				return this._IndeksDostawcy;
			}
			set
			{
				if ((this._IndeksDostawcy != value))
				{
					this._IndeksDostawcy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WwwDostawcy", Storage="_WwwDostawcy", DbType="VarChar(2048)")]
		public string WwwDostawcy
		{
			get
			{
				return this._WwwDostawcy;
			}
			set
			{
				if ((this._WwwDostawcy != value))
				{
					this._WwwDostawcy = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyVATMarza", Storage="_CzyVATMarza", DbType="Bit NOT NULL")]
		public bool CzyVATMarza
		{
			get
			{
				return this._CzyVATMarza;
			}
			set
			{
				if ((this._CzyVATMarza != value))
				{
					this._CzyVATMarza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuTowaru", Storage="_IdTypuTowaru", DbType="Int NOT NULL")]
		public int IdTypuTowaru
		{
			get
			{
				return this._IdTypuTowaru;
			}
			set
			{
				if ((this._IdTypuTowaru != value))
				{
					this._IdTypuTowaru = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzasRealizacjiDostawy", Storage="_CzasRealizacjiDostawy", DbType="Int NOT NULL")]
		public int CzasRealizacjiDostawy
		{
			get
			{
				return this._CzasRealizacjiDostawy;
			}
			set
			{
				if ((this._CzasRealizacjiDostawy != value))
				{
					this._CzasRealizacjiDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFunduszuPromocji", Storage="_IdFunduszuPromocji", DbType="Int")]
		public System.Nullable<int> IdFunduszuPromocji
		{
			get
			{
				return this._IdFunduszuPromocji;
			}
			set
			{
				if ((this._IdFunduszuPromocji != value))
				{
					this._IdFunduszuPromocji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDomyslnejKalkulacji", Storage="_IdDomyslnejKalkulacji", DbType="Int")]
		public System.Nullable<int> IdDomyslnejKalkulacji
		{
			get
			{
				return this._IdDomyslnejKalkulacji;
			}
			set
			{
				if ((this._IdDomyslnejKalkulacji != value))
				{
					this._IdDomyslnejKalkulacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPojedynczaPartia", Storage="_CzyPojedynczaPartia", DbType="Bit NOT NULL")]
		public bool CzyPojedynczaPartia
		{
			get
			{
				return this._CzyPojedynczaPartia;
			}
			set
			{
				if ((this._CzyPojedynczaPartia != value))
				{
					this._CzyPojedynczaPartia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aktywny", Storage="_Aktywny", DbType="BigInt")]
		public System.Nullable<long> Aktywny
		{
			get
			{
				return this._Aktywny;
			}
			set
			{
				if ((this._Aktywny != value))
				{
					this._Aktywny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyWariantWymagany", Storage="_CzyWariantWymagany", DbType="Bit")]
		public System.Nullable<bool> CzyWariantWymagany
		{
			get
			{
				return this._CzyWariantWymagany;
			}
			set
			{
				if ((this._CzyWariantWymagany != value))
				{
					this._CzyWariantWymagany = value;
				}
			}
		}
	}
	
	public class gettowTypCenyResult
	{
		
		private int _IdTypuCeny;
		
		private string _Nazwa;
		
		private decimal _DomyslnyNarzut;
		
		private string _Opis;
		
		private string _IdS;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<long> _IdTabeliKursow;
		
		private System.Nullable<int> _RodzajKursu;
		
		private System.Nullable<long> _IdBanku;
		
		private bool _CzyStalaCena;
		
    public gettowTypCenyResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuCeny", Storage="_IdTypuCeny", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuCeny
		{
			get
			{
				return this._IdTypuCeny;
			}
			set
			{
				if ((this._IdTypuCeny != value))
				{
					this._IdTypuCeny = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DomyslnyNarzut", Storage="_DomyslnyNarzut", DbType="Decimal(18,6) NOT NULL")]
		public decimal DomyslnyNarzut
		{
			get
			{
				return this._DomyslnyNarzut;
			}
			set
			{
				if ((this._DomyslnyNarzut != value))
				{
					this._DomyslnyNarzut = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeliKursow", Storage="_IdTabeliKursow", DbType="BigInt")]
		public System.Nullable<long> IdTabeliKursow
		{
			get
			{
				return this._IdTabeliKursow;
			}
			set
			{
				if ((this._IdTabeliKursow != value))
				{
					this._IdTabeliKursow = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RodzajKursu", Storage="_RodzajKursu", DbType="Int")]
		public System.Nullable<int> RodzajKursu
		{
			get
			{
				return this._RodzajKursu;
			}
			set
			{
				if ((this._RodzajKursu != value))
				{
					this._RodzajKursu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdBanku", Storage="_IdBanku", DbType="BigInt")]
		public System.Nullable<long> IdBanku
		{
			get
			{
				return this._IdBanku;
			}
			set
			{
				if ((this._IdBanku != value))
				{
					this._IdBanku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyStalaCena", Storage="_CzyStalaCena", DbType="Bit NOT NULL")]
		public bool CzyStalaCena
		{
			get
			{
				return this._CzyStalaCena;
			}
			set
			{
				if ((this._CzyStalaCena != value))
				{
					this._CzyStalaCena = value;
				}
			}
		}
	}
	
	public class gettowTypRecepturyResult
	{
		
		private int _IdTypuReceptury;
		
		private string _Nazwa;
		
		private string _TypReceptury;
		
    public gettowTypRecepturyResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuReceptury", Storage="_IdTypuReceptury", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuReceptury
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypReceptury", Storage="_TypReceptury", DbType="VarChar(50)")]
		public string TypReceptury
		{
			get
			{
				return this._TypReceptury;
			}
			set
			{
				if ((this._TypReceptury != value))
				{
					this._TypReceptury = value;
				}
			}
		}
	}
	
	public class getwspAdresResult
	{
		
		private long _IdAdresu;
		
		private string _UlicaLokal;
		
		private string _Ulica;
		
		private string _Numer;
		
		private string _Lokal;
		
		private string _KodPocztowy;
		
		private string _Miejscowosc;
		
		private string _Wojewodztwo;
		
		private string _KodKraju;
		
		private System.Nullable<long> _IdPodmiotu;
		
    public getwspAdresResult()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdAdresu", Storage="_IdAdresu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdAdresu
		{
			get
			{
				return this._IdAdresu;
			}
			set
			{
				if ((this._IdAdresu != value))
				{
					this._IdAdresu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokal", Storage="_UlicaLokal", DbType="NvarChar(200)")]
		public string UlicaLokal
		{
			get
			{
				return this._UlicaLokal;
			}
			set
			{
				if ((this._UlicaLokal != value))
				{
					this._UlicaLokal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ulica", Storage="_Ulica", DbType="NvarChar(100)")]
		public string Ulica
		{
			get
			{
				return this._Ulica;
			}
			set
			{
				if ((this._Ulica != value))
				{
					this._Ulica = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="NvarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Lokal", Storage="_Lokal", DbType="NvarChar(50)")]
		public string Lokal
		{
			get
			{
				return this._Lokal;
			}
			set
			{
				if ((this._Lokal != value))
				{
					this._Lokal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowy", Storage="_KodPocztowy", DbType="VarChar(10)")]
		public string KodPocztowy
		{
			get
			{
				return this._KodPocztowy;
			}
			set
			{
				if ((this._KodPocztowy != value))
				{
					this._KodPocztowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Miejscowosc", Storage="_Miejscowosc", DbType="NvarChar(100)")]
		public string Miejscowosc
		{
			get
			{
				return this._Miejscowosc;
			}
			set
			{
				if ((this._Miejscowosc != value))
				{
					this._Miejscowosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wojewodztwo", Storage="_Wojewodztwo", DbType="NvarChar(100)")]
		public string Wojewodztwo
		{
			get
			{
				return this._Wojewodztwo;
			}
			set
			{
				if ((this._Wojewodztwo != value))
				{
					this._Wojewodztwo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKraju", Storage="_KodKraju", DbType="VarChar(10)")]
		public string KodKraju
		{
			get
			{
				return this._KodKraju;
			}
			set
			{
				if ((this._KodKraju != value))
				{
					this._KodKraju = value;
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
	}
}
#pragma warning restore 1591
