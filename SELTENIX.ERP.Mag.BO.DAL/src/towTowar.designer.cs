#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTowar]")]
	public partial class towTowar : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowTowarDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private EntitySet<hanGrupaPozycjiDokumentuHandlowego> _hanGrupaPozycjiDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;
		
		private EntitySet<magPartia> _magPartias;
		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		private EntitySet<magPozycjaRemanentu> _magPozycjaRemanentus;
		
		private EntitySet<magPozycjaRozliczeniaOpakowan> _magPozycjaRozliczeniaOpakowans;
		
		private EntitySet<magStanMagazynu> _magStanMagazynus;
		
		private EntitySet<magStanRezerwacjiTowaru> _magStanRezerwacjiTowarus;
		
		private EntitySet<magTransakcja> _magTransakcjas;
		
		private EntitySet<prdZleceniePozycja> _prdZleceniePozycjas;
		
		private EntitySet<towCenaTowaru> _towCenaTowarus;
		
		private EntitySet<towJednostkaMiary> _towJednostkaMiaryDodatkowas;
		
		private EntitySet<towKodKreskowy> _towKodKreskowys;
		
		private EntitySet<towOpakowanieJednostkiMiary> _towOpakowanieJednostkiMiarys;
		
		private EntitySet<towPozycjaTabeliCen> _towPozycjaTabeliCens;
		
		private EntitySet<towReceptura> _towRecepturas;
		
		private EntitySet<towRecepturaPozycja> _towRecepturaPozycjas;
		
		private EntitySet<towTowarEc> _towTowarEcs;
		
		private EntitySet<towTowarMagazyn> _towTowarMagazyns;
		
		private EntitySet<wspPozycjaDokumentuEdytowanego> _wspPozycjaDokumentuEdytowanegos;
		
		private EntityRef<konKontrahent> _konDostawca;
		
		private EntityRef<konKontrahent> _konProducent;
		
		private EntityRef<sloFunduszPromocji> _sloFunduszPromocji;
		
		private EntityRef<sloStawkaVat> _sloStawkaVatSprzedazy;
		
		private EntityRef<sloStawkaVat> _sloStawkaVatZakupu;
		
		private EntityRef<towDefinicjaKalkulatoraCen> _towDefinicjaKalkulatoraCen;
		
		private EntityRef<towGrupaTowaru> _towGrupaTowaru;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiarySprzedazy;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiaryZakupu;
		
		private EntityRef<towMetodaWydawaniaTowaru> _towMetodaWydawaniaTowaru;
		
		private EntityRef<towTypTowaru> _towTypTowaru;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdTowaruChanging(long value);
    partial void OnIdTowaruChanged();
    partial void OnIndeksChanging(string value);
    partial void OnIndeksChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    partial void OnRodzajChanging(System.Nullable<byte> value);
    partial void OnRodzajChanged();
    partial void OnOpisChanging(string value);
    partial void OnOpisChanged();
    partial void OnIdStawkiVatZakupuChanging(System.Nullable<int> value);
    partial void OnIdStawkiVatZakupuChanged();
    partial void OnIdStawkiVatSprzedazyChanging(System.Nullable<int> value);
    partial void OnIdStawkiVatSprzedazyChanged();
    partial void OnPKWiUChanging(string value);
    partial void OnPKWiUChanged();
    partial void OnSWWChanging(string value);
    partial void OnSWWChanged();
    partial void OnIdJednostkiPodstawowejChanging(System.Nullable<int> value);
    partial void OnIdJednostkiPodstawowejChanged();
    partial void OnIdJednostkiZakupuChanging(System.Nullable<int> value);
    partial void OnIdJednostkiZakupuChanged();
    partial void OnIdJednostkiSprzedazyChanging(System.Nullable<int> value);
    partial void OnIdJednostkiSprzedazyChanged();
    partial void OnIdGrupyChanging(System.Nullable<int> value);
    partial void OnIdGrupyChanged();
    partial void OnStanMinimalnyChanging(System.Nullable<decimal> value);
    partial void OnStanMinimalnyChanged();
    partial void OnStanMaksymalnyChanging(System.Nullable<decimal> value);
    partial void OnStanMaksymalnyChanged();
    partial void OnIdProducentaChanging(System.Nullable<long> value);
    partial void OnIdProducentaChanged();
    partial void OnIndeksProducentaChanging(string value);
    partial void OnIndeksProducentaChanged();
    partial void OnWwwProducentaChanging(string value);
    partial void OnWwwProducentaChanged();
    partial void OnCenaBazowaChanging(System.Nullable<decimal> value);
    partial void OnCenaBazowaChanged();
    partial void OnZdjecieChanging(System.Data.Linq.Binary value);
    partial void OnZdjecieChanged();
    partial void OnIdDostawcyChanging(System.Nullable<long> value);
    partial void OnIdDostawcyChanged();
    partial void OnIndeksDostawcyChanging(string value);
    partial void OnIndeksDostawcyChanged();
    partial void OnWwwDostawcyChanging(string value);
    partial void OnWwwDostawcyChanged();
    partial void OnIdMetodyWydawaniaTowaruChanging(System.Nullable<int> value);
    partial void OnIdMetodyWydawaniaTowaruChanged();
    partial void OnIdSChanging(string value);
    partial void OnIdSChanged();
    partial void OnIdKoduKreskowegoChanging(System.Nullable<long> value);
    partial void OnIdKoduKreskowegoChanged();
    partial void OnCzyVATMarzaChanging(bool value);
    partial void OnCzyVATMarzaChanged();
    partial void OnIdTypuTowaruChanging(int value);
    partial void OnIdTypuTowaruChanged();
    partial void OnCzasRealizacjiDostawyChanging(int value);
    partial void OnCzasRealizacjiDostawyChanged();
    partial void OnIdFunduszuPromocjiChanging(System.Nullable<int> value);
    partial void OnIdFunduszuPromocjiChanged();
    partial void OnIdDomyslnejKalkulacjiChanging(System.Nullable<int> value);
    partial void OnIdDomyslnejKalkulacjiChanged();
    partial void OnCzyPojedynczaPartiaChanging(bool value);
    partial void OnCzyPojedynczaPartiaChanged();
    partial void OnAktywnyChanging(System.Nullable<long> value);
    partial void OnAktywnyChanged();
    partial void OnCzyWariantWymaganyChanging(System.Nullable<bool> value);
    partial void OnCzyWariantWymaganyChanged();
    #endregion
		
		public towTowar()
		{
			this._hanGrupaPozycjiDokumentuHandlowegos = new EntitySet<hanGrupaPozycjiDokumentuHandlowego>(new Action<hanGrupaPozycjiDokumentuHandlowego>(this.attach_hanGrupaPozycjiDokumentuHandlowegos), new Action<hanGrupaPozycjiDokumentuHandlowego>(this.detach_hanGrupaPozycjiDokumentuHandlowegos));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magPozycjaRemanentus = new EntitySet<magPozycjaRemanentu>(new Action<magPozycjaRemanentu>(this.attach_magPozycjaRemanentus), new Action<magPozycjaRemanentu>(this.detach_magPozycjaRemanentus));
			this._magPozycjaRozliczeniaOpakowans = new EntitySet<magPozycjaRozliczeniaOpakowan>(new Action<magPozycjaRozliczeniaOpakowan>(this.attach_magPozycjaRozliczeniaOpakowans), new Action<magPozycjaRozliczeniaOpakowan>(this.detach_magPozycjaRozliczeniaOpakowans));
			this._magStanMagazynus = new EntitySet<magStanMagazynu>(new Action<magStanMagazynu>(this.attach_magStanMagazynus), new Action<magStanMagazynu>(this.detach_magStanMagazynus));
			this._magStanRezerwacjiTowarus = new EntitySet<magStanRezerwacjiTowaru>(new Action<magStanRezerwacjiTowaru>(this.attach_magStanRezerwacjiTowarus), new Action<magStanRezerwacjiTowaru>(this.detach_magStanRezerwacjiTowarus));
			this._magTransakcjas = new EntitySet<magTransakcja>(new Action<magTransakcja>(this.attach_magTransakcjas), new Action<magTransakcja>(this.detach_magTransakcjas));
			this._prdZleceniePozycjas = new EntitySet<prdZleceniePozycja>(new Action<prdZleceniePozycja>(this.attach_prdZleceniePozycjas), new Action<prdZleceniePozycja>(this.detach_prdZleceniePozycjas));
			this._towCenaTowarus = new EntitySet<towCenaTowaru>(new Action<towCenaTowaru>(this.attach_towCenaTowarus), new Action<towCenaTowaru>(this.detach_towCenaTowarus));
			this._towJednostkaMiaryDodatkowas = new EntitySet<towJednostkaMiary>(new Action<towJednostkaMiary>(this.attach_towJednostkaMiaryDodatkowas), new Action<towJednostkaMiary>(this.detach_towJednostkaMiaryDodatkowas));
			this._towKodKreskowys = new EntitySet<towKodKreskowy>(new Action<towKodKreskowy>(this.attach_towKodKreskowys), new Action<towKodKreskowy>(this.detach_towKodKreskowys));
			this._towOpakowanieJednostkiMiarys = new EntitySet<towOpakowanieJednostkiMiary>(new Action<towOpakowanieJednostkiMiary>(this.attach_towOpakowanieJednostkiMiarys), new Action<towOpakowanieJednostkiMiary>(this.detach_towOpakowanieJednostkiMiarys));
			this._towPozycjaTabeliCens = new EntitySet<towPozycjaTabeliCen>(new Action<towPozycjaTabeliCen>(this.attach_towPozycjaTabeliCens), new Action<towPozycjaTabeliCen>(this.detach_towPozycjaTabeliCens));
			this._towRecepturas = new EntitySet<towReceptura>(new Action<towReceptura>(this.attach_towRecepturas), new Action<towReceptura>(this.detach_towRecepturas));
			this._towRecepturaPozycjas = new EntitySet<towRecepturaPozycja>(new Action<towRecepturaPozycja>(this.attach_towRecepturaPozycjas), new Action<towRecepturaPozycja>(this.detach_towRecepturaPozycjas));
			this._towTowarEcs = new EntitySet<towTowarEc>(new Action<towTowarEc>(this.attach_towTowarEcs), new Action<towTowarEc>(this.detach_towTowarEcs));
			this._towTowarMagazyns = new EntitySet<towTowarMagazyn>(new Action<towTowarMagazyn>(this.attach_towTowarMagazyns), new Action<towTowarMagazyn>(this.detach_towTowarMagazyns));
			this._wspPozycjaDokumentuEdytowanegos = new EntitySet<wspPozycjaDokumentuEdytowanego>(new Action<wspPozycjaDokumentuEdytowanego>(this.attach_wspPozycjaDokumentuEdytowanegos), new Action<wspPozycjaDokumentuEdytowanego>(this.detach_wspPozycjaDokumentuEdytowanegos));
			this._konDostawca = default(EntityRef<konKontrahent>);
			this._konProducent = default(EntityRef<konKontrahent>);
			this._sloFunduszPromocji = default(EntityRef<sloFunduszPromocji>);
			this._sloStawkaVatSprzedazy = default(EntityRef<sloStawkaVat>);
			this._sloStawkaVatZakupu = default(EntityRef<sloStawkaVat>);
			this._towDefinicjaKalkulatoraCen = default(EntityRef<towDefinicjaKalkulatoraCen>);
			this._towGrupaTowaru = default(EntityRef<towGrupaTowaru>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towJednostkaMiarySprzedazy = default(EntityRef<towJednostkaMiary>);
			this._towJednostkaMiaryZakupu = default(EntityRef<towJednostkaMiary>);
			this._towMetodaWydawaniaTowaru = default(EntityRef<towMetodaWydawaniaTowaru>);
			this._towTypTowaru = default(EntityRef<towTypTowaru>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdTowaruChanging(value);
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
					this.OnIdTowaruChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indeks", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIndeksChanging(value);
					this.SendPropertyChanging();
					this._Indeks = value;
					this.SendPropertyChanged("Indeks");
					this.OnIndeksChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodzaj", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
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
					this.OnRodzajChanging(value);
					this.SendPropertyChanging();
					this._Rodzaj = value;
					this.SendPropertyChanged("Rodzaj");
					this.OnRodzajChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnOpisChanging(value);
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
					this.OnOpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVatZakupu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._sloStawkaVatZakupu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdStawkiVatZakupuChanging(value);
					this.SendPropertyChanging();
					this._IdStawkiVatZakupu = value;
					this.SendPropertyChanged("IdStawkiVatZakupu");
					this.OnIdStawkiVatZakupuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVatSprzedazy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._sloStawkaVatSprzedazy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdStawkiVatSprzedazyChanging(value);
					this.SendPropertyChanging();
					this._IdStawkiVatSprzedazy = value;
					this.SendPropertyChanged("IdStawkiVatSprzedazy");
					this.OnIdStawkiVatSprzedazyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PKWiU", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnPKWiUChanging(value);
					this.SendPropertyChanging();
					this._PKWiU = value;
					this.SendPropertyChanged("PKWiU");
					this.OnPKWiUChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SWW", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnSWWChanging(value);
					this.SendPropertyChanging();
					this._SWW = value;
					this.SendPropertyChanged("SWW");
					this.OnSWWChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiPodstawowej", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towJednostkaMiary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdJednostkiPodstawowejChanging(value);
					this.SendPropertyChanging();
					this._IdJednostkiPodstawowej = value;
					this.SendPropertyChanged("IdJednostkiPodstawowej");
					this.OnIdJednostkiPodstawowejChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiZakupu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towJednostkaMiaryZakupu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdJednostkiZakupuChanging(value);
					this.SendPropertyChanging();
					this._IdJednostkiZakupu = value;
					this.SendPropertyChanged("IdJednostkiZakupu");
					this.OnIdJednostkiZakupuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiSprzedazy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towJednostkaMiarySprzedazy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdJednostkiSprzedazyChanging(value);
					this.SendPropertyChanging();
					this._IdJednostkiSprzedazy = value;
					this.SendPropertyChanged("IdJednostkiSprzedazy");
					this.OnIdJednostkiSprzedazyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towGrupaTowaru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdGrupyChanging(value);
					this.SendPropertyChanging();
					this._IdGrupy = value;
					this.SendPropertyChanged("IdGrupy");
					this.OnIdGrupyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StanMinimalny", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnStanMinimalnyChanging(value);
					this.SendPropertyChanging();
					this._StanMinimalny = value;
					this.SendPropertyChanged("StanMinimalny");
					this.OnStanMinimalnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StanMaksymalny", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnStanMaksymalnyChanging(value);
					this.SendPropertyChanging();
					this._StanMaksymalny = value;
					this.SendPropertyChanged("StanMaksymalny");
					this.OnStanMaksymalnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdProducenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._konProducent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdProducentaChanging(value);
					this.SendPropertyChanging();
					this._IdProducenta = value;
					this.SendPropertyChanged("IdProducenta");
					this.OnIdProducentaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndeksProducenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIndeksProducentaChanging(value);
					this.SendPropertyChanging();
					this._IndeksProducenta = value;
					this.SendPropertyChanged("IndeksProducenta");
					this.OnIndeksProducentaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WwwProducenta", DbType="VarChar(2048)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnWwwProducentaChanging(value);
					this.SendPropertyChanging();
					this._WwwProducenta = value;
					this.SendPropertyChanged("WwwProducenta");
					this.OnWwwProducentaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCenaBazowaChanging(value);
					this.SendPropertyChanging();
					this._CenaBazowa = value;
					this.SendPropertyChanged("CenaBazowa");
					this.OnCenaBazowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zdjecie", DbType="Image", UpdateCheck=UpdateCheck.Never)]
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
					this.OnZdjecieChanging(value);
					this.SendPropertyChanging();
					this._Zdjecie = value;
					this.SendPropertyChanged("Zdjecie");
					this.OnZdjecieChanged();
				}
			}
		}

        byte[] SELTENIX.ERP.Mag.Interfaces.ItowTowarDal.Zdjecie
        {
            get
            {
                if (this._Zdjecie == null) return null;
                return this._Zdjecie.ToArray();
            }
            set
            {
                if ((this._Zdjecie != value))
                {
                    this.OnZdjecieChanging(value);
                    this.SendPropertyChanging();
                    this._Zdjecie = value;
                    this.SendPropertyChanged("Zdjecie");
                    this.OnZdjecieChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDostawcy", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._konDostawca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdDostawcyChanging(value);
					this.SendPropertyChanging();
					this._IdDostawcy = value;
					this.SendPropertyChanged("IdDostawcy");
					this.OnIdDostawcyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndeksDostawcy", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIndeksDostawcyChanging(value);
					this.SendPropertyChanging();
					this._IndeksDostawcy = value;
					this.SendPropertyChanged("IndeksDostawcy");
					this.OnIndeksDostawcyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WwwDostawcy", DbType="VarChar(2048)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnWwwDostawcyChanging(value);
					this.SendPropertyChanging();
					this._WwwDostawcy = value;
					this.SendPropertyChanged("WwwDostawcy");
					this.OnWwwDostawcyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyWydawaniaTowaru", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdMetodyWydawaniaTowaruChanging(value);
					this.SendPropertyChanging();
					this._IdMetodyWydawaniaTowaru = value;
					this.SendPropertyChanged("IdMetodyWydawaniaTowaru");
					this.OnIdMetodyWydawaniaTowaruChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdSChanging(value);
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
					this.OnIdSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdKoduKreskowegoChanging(value);
					this.SendPropertyChanging();
					this._IdKoduKreskowego = value;
					this.SendPropertyChanged("IdKoduKreskowego");
					this.OnIdKoduKreskowegoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyVATMarza", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCzyVATMarzaChanging(value);
					this.SendPropertyChanging();
					this._CzyVATMarza = value;
					this.SendPropertyChanged("CzyVATMarza");
					this.OnCzyVATMarzaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuTowaru", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towTypTowaru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTypuTowaruChanging(value);
					this.SendPropertyChanging();
					this._IdTypuTowaru = value;
					this.SendPropertyChanged("IdTypuTowaru");
					this.OnIdTypuTowaruChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzasRealizacjiDostawy", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCzasRealizacjiDostawyChanging(value);
					this.SendPropertyChanging();
					this._CzasRealizacjiDostawy = value;
					this.SendPropertyChanged("CzasRealizacjiDostawy");
					this.OnCzasRealizacjiDostawyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFunduszuPromocji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._sloFunduszPromocji.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdFunduszuPromocjiChanging(value);
					this.SendPropertyChanging();
					this._IdFunduszuPromocji = value;
					this.SendPropertyChanged("IdFunduszuPromocji");
					this.OnIdFunduszuPromocjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDomyslnejKalkulacji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towDefinicjaKalkulatoraCen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdDomyslnejKalkulacjiChanging(value);
					this.SendPropertyChanging();
					this._IdDomyslnejKalkulacji = value;
					this.SendPropertyChanged("IdDomyslnejKalkulacji");
					this.OnIdDomyslnejKalkulacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPojedynczaPartia", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCzyPojedynczaPartiaChanging(value);
					this.SendPropertyChanging();
					this._CzyPojedynczaPartia = value;
					this.SendPropertyChanged("CzyPojedynczaPartia");
					this.OnCzyPojedynczaPartiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aktywny", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					this.OnAktywnyChanging(value);
					this.SendPropertyChanging();
					this._Aktywny = value;
					this.SendPropertyChanged("Aktywny");
					this.OnAktywnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyWariantWymagany", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCzyWariantWymaganyChanging(value);
					this.SendPropertyChanging();
					this._CzyWariantWymagany = value;
					this.SendPropertyChanged("CzyWariantWymagany");
					this.OnCzyWariantWymaganyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_hanGrupaPozycjiDokumentuHandlowego", Storage="_hanGrupaPozycjiDokumentuHandlowegos", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<hanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos
		{
			get
			{
				return this._hanGrupaPozycjiDokumentuHandlowegos;
			}
			set
			{
				this._hanGrupaPozycjiDokumentuHandlowegos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegos;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowegos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<hanPozycjaZamowienia> hanPozycjaZamowienias
		{
			get
			{
				return this._hanPozycjaZamowienias;
			}
			set
			{
				this._hanPozycjaZamowienias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPartia", Storage="_magPartias", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magPartia> magPartias
		{
			get
			{
				return this._magPartias;
			}
			set
			{
				this._magPartias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowegos;
			}
			set
			{
				this._magPozycjaDokumentuMagazynowegos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPozycjaRemanentu", Storage="_magPozycjaRemanentus", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magPozycjaRemanentu> magPozycjaRemanentus
		{
			get
			{
				return this._magPozycjaRemanentus;
			}
			set
			{
				this._magPozycjaRemanentus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPozycjaRozliczeniaOpakowan", Storage="_magPozycjaRozliczeniaOpakowans", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magPozycjaRozliczeniaOpakowan> magPozycjaRozliczeniaOpakowans
		{
			get
			{
				return this._magPozycjaRozliczeniaOpakowans;
			}
			set
			{
				this._magPozycjaRozliczeniaOpakowans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magStanMagazynu", Storage="_magStanMagazynus", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magStanMagazynu> magStanMagazynus
		{
			get
			{
				return this._magStanMagazynus;
			}
			set
			{
				this._magStanMagazynus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magStanRezerwacjiTowaru", Storage="_magStanRezerwacjiTowarus", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magStanRezerwacjiTowaru> magStanRezerwacjiTowarus
		{
			get
			{
				return this._magStanRezerwacjiTowarus;
			}
			set
			{
				this._magStanRezerwacjiTowarus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magTransakcja", Storage="_magTransakcjas", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<magTransakcja> magTransakcjas
		{
			get
			{
				return this._magTransakcjas;
			}
			set
			{
				this._magTransakcjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_prdZleceniePozycja", Storage="_prdZleceniePozycjas", ThisKey="IdTowaru", OtherKey="IdProduktu")]
		public EntitySet<prdZleceniePozycja> prdZleceniePozycjas
		{
			get
			{
				return this._prdZleceniePozycjas;
			}
			set
			{
				this._prdZleceniePozycjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towCenaTowaru", Storage="_towCenaTowarus", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towCenaTowaru> towCenaTowarus
		{
			get
			{
				return this._towCenaTowarus;
			}
			set
			{
				this._towCenaTowarus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towJednostkaMiary", Storage="_towJednostkaMiaryDodatkowas", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towJednostkaMiary> towJednostkaMiaryDodatkowas
		{
			get
			{
				return this._towJednostkaMiaryDodatkowas;
			}
			set
			{
				this._towJednostkaMiaryDodatkowas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towKodKreskowy", Storage="_towKodKreskowys", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towKodKreskowy> towKodKreskowys
		{
			get
			{
				return this._towKodKreskowys;
			}
			set
			{
				this._towKodKreskowys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towOpakowanieJednostkiMiary", Storage="_towOpakowanieJednostkiMiarys", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towOpakowanieJednostkiMiary> towOpakowanieJednostkiMiarys
		{
			get
			{
				return this._towOpakowanieJednostkiMiarys;
			}
			set
			{
				this._towOpakowanieJednostkiMiarys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towPozycjaTabeliCen", Storage="_towPozycjaTabeliCens", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towPozycjaTabeliCen> towPozycjaTabeliCens
		{
			get
			{
				return this._towPozycjaTabeliCens;
			}
			set
			{
				this._towPozycjaTabeliCens.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towReceptura", Storage="_towRecepturas", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towReceptura> towRecepturas
		{
			get
			{
				return this._towRecepturas;
			}
			set
			{
				this._towRecepturas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towRecepturaPozycja", Storage="_towRecepturaPozycjas", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towRecepturaPozycja> towRecepturaPozycjas
		{
			get
			{
				return this._towRecepturaPozycjas;
			}
			set
			{
				this._towRecepturaPozycjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towTowarEc", Storage="_towTowarEcs", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towTowarEc> towTowarEcs
		{
			get
			{
				return this._towTowarEcs;
			}
			set
			{
				this._towTowarEcs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towTowarMagazyn", Storage="_towTowarMagazyns", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<towTowarMagazyn> towTowarMagazyns
		{
			get
			{
				return this._towTowarMagazyns;
			}
			set
			{
				this._towTowarMagazyns.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_wspPozycjaDokumentuEdytowanego", Storage="_wspPozycjaDokumentuEdytowanegos", ThisKey="IdTowaru", OtherKey="IdTowaru")]
		public EntitySet<wspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos
		{
			get
			{
				return this._wspPozycjaDokumentuEdytowanegos;
			}
			set
			{
				this._wspPozycjaDokumentuEdytowanegos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_towTowar", Storage="_konDostawca", ThisKey="IdDostawcy", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konDostawca
		{
			get
			{
				return this._konDostawca.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konDostawca.Entity;
				if (((previousValue != value) 
							|| (this._konDostawca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konDostawca.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._konDostawca.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdDostawcy = value.IdKontrahenta;
					}
					else
					{
						this._IdDostawcy = default(Nullable<long>);
					}
					this.SendPropertyChanged("konDostawca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_towTowar1", Storage="_konProducent", ThisKey="IdProducenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konProducent
		{
			get
			{
				return this._konProducent.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konProducent.Entity;
				if (((previousValue != value) 
							|| (this._konProducent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konProducent.Entity = null;
						previousValue.towTowar1s.Remove(this);
					}
					this._konProducent.Entity = value;
					if ((value != null))
					{
						value.towTowar1s.Add(this);
						this._IdProducenta = value.IdKontrahenta;
					}
					else
					{
						this._IdProducenta = default(Nullable<long>);
					}
					this.SendPropertyChanged("konProducent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloFunduszPromocji_towTowar", Storage="_sloFunduszPromocji", ThisKey="IdFunduszuPromocji", OtherKey="IdFunduszu", IsForeignKey=true)]
		public sloFunduszPromocji sloFunduszPromocji
		{
			get
			{
				return this._sloFunduszPromocji.Entity;
			}
			set
			{
				sloFunduszPromocji previousValue = this._sloFunduszPromocji.Entity;
				if (((previousValue != value) 
							|| (this._sloFunduszPromocji.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloFunduszPromocji.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._sloFunduszPromocji.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdFunduszuPromocji = value.IdFunduszu;
					}
					else
					{
						this._IdFunduszuPromocji = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloFunduszPromocji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_towTowar", Storage="_sloStawkaVatSprzedazy", ThisKey="IdStawkiVatSprzedazy", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVatSprzedazy
		{
			get
			{
				return this._sloStawkaVatSprzedazy.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVatSprzedazy.Entity;
				if (((previousValue != value) 
							|| (this._sloStawkaVatSprzedazy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVatSprzedazy.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._sloStawkaVatSprzedazy.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdStawkiVatSprzedazy = value.IdStawkiVat;
					}
					else
					{
						this._IdStawkiVatSprzedazy = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloStawkaVatSprzedazy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_towTowar1", Storage="_sloStawkaVatZakupu", ThisKey="IdStawkiVatZakupu", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVatZakupu
		{
			get
			{
				return this._sloStawkaVatZakupu.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVatZakupu.Entity;
				if (((previousValue != value) 
							|| (this._sloStawkaVatZakupu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVatZakupu.Entity = null;
						previousValue.towTowar1s.Remove(this);
					}
					this._sloStawkaVatZakupu.Entity = value;
					if ((value != null))
					{
						value.towTowar1s.Add(this);
						this._IdStawkiVatZakupu = value.IdStawkiVat;
					}
					else
					{
						this._IdStawkiVatZakupu = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloStawkaVatZakupu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towDefinicjaKalkulatoraCen_towTowar", Storage="_towDefinicjaKalkulatoraCen", ThisKey="IdDomyslnejKalkulacji", OtherKey="IdDefinicji", IsForeignKey=true)]
		public towDefinicjaKalkulatoraCen towDefinicjaKalkulatoraCen
		{
			get
			{
				return this._towDefinicjaKalkulatoraCen.Entity;
			}
			set
			{
				towDefinicjaKalkulatoraCen previousValue = this._towDefinicjaKalkulatoraCen.Entity;
				if (((previousValue != value) 
							|| (this._towDefinicjaKalkulatoraCen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towDefinicjaKalkulatoraCen.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._towDefinicjaKalkulatoraCen.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdDomyslnejKalkulacji = value.IdDefinicji;
					}
					else
					{
						this._IdDomyslnejKalkulacji = default(Nullable<int>);
					}
					this.SendPropertyChanged("towDefinicjaKalkulatoraCen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towGrupaTowaru_towTowar", Storage="_towGrupaTowaru", ThisKey="IdGrupy", OtherKey="IdGrupy", IsForeignKey=true)]
		public towGrupaTowaru towGrupaTowaru
		{
			get
			{
				return this._towGrupaTowaru.Entity;
			}
			set
			{
				towGrupaTowaru previousValue = this._towGrupaTowaru.Entity;
				if (((previousValue != value) 
							|| (this._towGrupaTowaru.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towGrupaTowaru.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._towGrupaTowaru.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdGrupy = value.IdGrupy;
					}
					else
					{
						this._IdGrupy = default(Nullable<int>);
					}
					this.SendPropertyChanged("towGrupaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towTowar", Storage="_towJednostkaMiary", ThisKey="IdJednostkiPodstawowej", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiary
		{
			get
			{
				return this._towJednostkaMiary.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiary.Entity;
				if (((previousValue != value) 
							|| (this._towJednostkaMiary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towJednostkaMiary.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdJednostkiPodstawowej = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiPodstawowej = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towTowar1", Storage="_towJednostkaMiarySprzedazy", ThisKey="IdJednostkiSprzedazy", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiarySprzedazy
		{
			get
			{
				return this._towJednostkaMiarySprzedazy.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiarySprzedazy.Entity;
				if (((previousValue != value) 
							|| (this._towJednostkaMiarySprzedazy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towJednostkaMiarySprzedazy.Entity = null;
						previousValue.towTowar1s.Remove(this);
					}
					this._towJednostkaMiarySprzedazy.Entity = value;
					if ((value != null))
					{
						value.towTowar1s.Add(this);
						this._IdJednostkiSprzedazy = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiSprzedazy = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiarySprzedazy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towTowar2", Storage="_towJednostkaMiaryZakupu", ThisKey="IdJednostkiZakupu", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiaryZakupu
		{
			get
			{
				return this._towJednostkaMiaryZakupu.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiaryZakupu.Entity;
				if (((previousValue != value) 
							|| (this._towJednostkaMiaryZakupu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towJednostkaMiaryZakupu.Entity = null;
						previousValue.towTowar2s.Remove(this);
					}
					this._towJednostkaMiaryZakupu.Entity = value;
					if ((value != null))
					{
						value.towTowar2s.Add(this);
						this._IdJednostkiZakupu = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiZakupu = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiaryZakupu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_towTowar", Storage="_towMetodaWydawaniaTowaru", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru", IsForeignKey=true)]
		public towMetodaWydawaniaTowaru towMetodaWydawaniaTowaru
		{
			get
			{
				return this._towMetodaWydawaniaTowaru.Entity;
			}
			set
			{
				towMetodaWydawaniaTowaru previousValue = this._towMetodaWydawaniaTowaru.Entity;
				if (((previousValue != value) 
							|| (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towMetodaWydawaniaTowaru.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._towMetodaWydawaniaTowaru.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdMetodyWydawaniaTowaru = value.IdMetodyWydawaniaTowaru;
					}
					else
					{
						this._IdMetodyWydawaniaTowaru = default(Nullable<int>);
					}
					this.SendPropertyChanged("towMetodaWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypTowaru_towTowar", Storage="_towTypTowaru", ThisKey="IdTypuTowaru", OtherKey="IdTypu", IsForeignKey=true)]
		public towTypTowaru towTypTowaru
		{
			get
			{
				return this._towTypTowaru.Entity;
			}
			set
			{
				towTypTowaru previousValue = this._towTypTowaru.Entity;
				if (((previousValue != value) 
							|| (this._towTypTowaru.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTypTowaru.Entity = null;
						previousValue.towTowars.Remove(this);
					}
					this._towTypTowaru.Entity = value;
					if ((value != null))
					{
						value.towTowars.Add(this);
						this._IdTypuTowaru = value.IdTypu;
					}
					else
					{
						this._IdTypuTowaru = default(int);
					}
					this.SendPropertyChanged("towTypTowaru");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magPozycjaRemanentus(magPozycjaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magStanMagazynus(magStanMagazynu entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magStanMagazynus(magStanMagazynu entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magStanRezerwacjiTowarus(magStanRezerwacjiTowaru entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magStanRezerwacjiTowarus(magStanRezerwacjiTowaru entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towProdukt = this;
		}
		
		private void detach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towProdukt = null;
		}
		
		private void attach_towCenaTowarus(towCenaTowaru entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towCenaTowarus(towCenaTowaru entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towJednostkaMiaryDodatkowas(towJednostkaMiary entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towJednostkaMiaryDodatkowas(towJednostkaMiary entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towKodKreskowys(towKodKreskowy entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towKodKreskowys(towKodKreskowy entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towOpakowanieJednostkiMiarys(towOpakowanieJednostkiMiary entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towOpakowanieJednostkiMiarys(towOpakowanieJednostkiMiary entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towPozycjaTabeliCens(towPozycjaTabeliCen entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towPozycjaTabeliCens(towPozycjaTabeliCen entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towRecepturas(towReceptura entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towRecepturas(towReceptura entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towTowarEcs(towTowarEc entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towTowarEcs(towTowarEc entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_towTowarMagazyns(towTowarMagazyn entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_towTowarMagazyns(towTowarMagazyn entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
		
		private void attach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = this;
		}
		
		private void detach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			this.SendPropertyChanging();
			entity.towTowar = null;
		}
	}
}
#pragma warning restore 1591
