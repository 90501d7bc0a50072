#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPozycjaDokumentuHandlowego]")]
    public class hanPozycjaDokumentuHandlowego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuHandlowegoDal
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdPozycji;

		private long _IdDokumentu;

		private System.Nullable<long> _IdTowaru;

		private string _Nazwa;

		private System.Nullable<byte> _RodzajTowaru;

		private string _Opis;

		private System.Nullable<decimal> _CenaNetto;

		private System.Nullable<decimal> _CenaBrutto;

		private System.Nullable<decimal> _Rabat;

		private System.Nullable<decimal> _RabatDokumentu;

		private System.Nullable<decimal> _CenaNettoPoRabacie;

		private System.Nullable<decimal> _CenaBruttoPoRabacie;

		private System.Nullable<int> _IdStawkiVat;

		private System.Nullable<decimal> _WartoscStawkiVat;

		private System.Nullable<int> _IdJednostkiMiary;

		private System.Nullable<decimal> _Ilosc;

		private System.Nullable<decimal> _Przelicznik;

		private System.Nullable<decimal> _IloscWJednostcePodstawowej;

		private System.Nullable<long> _IdPozOryginalnej;

		private System.Nullable<long> _IdPozKorygowanej;

		private System.Nullable<long> _IdPozOstatniej;

		private System.Nullable<System.DateTime> _Data;

		private System.Nullable<int> _LP;

		private System.Nullable<long> _IdLokalizacjiMagazynu;

		private System.Nullable<long> _IdPartii;

		private int _IdMetodyWydawaniaTowaru;

		private string _IdS;

		private System.Nullable<long> _IdParagonu;

		private System.Nullable<decimal> _CenaBruttoZakupu;

		private string _Indeks;

		private System.Nullable<decimal> _WartoscNetto;

		private System.Nullable<decimal> _WartoscBrutto;

		private System.Nullable<decimal> _WartoscNettoBazowa;

		private System.Nullable<decimal> _WartoscBruttoBazowa;

		private bool _CzyPozycjaKosztowa;

		private System.Nullable<int> _IdFunduszuPromocji;

		private System.Nullable<decimal> _WagaBrutto;

		private System.Nullable<long> _IdGrupyPozycji;

		private string _KodPromocji;

		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;

		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego1s;

		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego2s;

		private EntitySet<hanPozycjaDokumentuHandlowegoDataVAT> _hanPozycjaDokumentuHandlowegoDataVATs;

		private EntitySet<magPartia> _magPartias;

		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;

		private EntitySet<magPozycjaRozliczeniaOpakowan> _magPozycjaRozliczeniaOpakowans;

		private EntitySet<magSpecyfikacjaPartiiDokumentu> _magSpecyfikacjaPartiiDokumentus;

		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;

		private EntityRef<hanGrupaPozycjiDokumentuHandlowego> _hanGrupaPozycjiDokumentuHandlowego;

		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego;

		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegoKorygowanej;

		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegoOryginalnej;

		private EntityRef<magLokalizacja> _magLokalizacja;

		private EntityRef<magPartia> _magPartia;

		private EntityRef<sloFunduszPromocji> _sloFunduszPromocji;

		private EntityRef<sloStawkaVat> _sloStawkaVat;

		private EntityRef<towJednostkaMiary> _towJednostkaMiary;

		private EntityRef<towTowar> _towTowar;

		public hanPozycjaDokumentuHandlowego()
		{
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPozycjaDokumentuHandlowego1s = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowego1s), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowego1s));
			this._hanPozycjaDokumentuHandlowego2s = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowego2s), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowego2s));
			this._hanPozycjaDokumentuHandlowegoDataVATs = new EntitySet<hanPozycjaDokumentuHandlowegoDataVAT>(new Action<hanPozycjaDokumentuHandlowegoDataVAT>(this.attach_hanPozycjaDokumentuHandlowegoDataVATs), new Action<hanPozycjaDokumentuHandlowegoDataVAT>(this.detach_hanPozycjaDokumentuHandlowegoDataVATs));
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magPozycjaRozliczeniaOpakowans = new EntitySet<magPozycjaRozliczeniaOpakowan>(new Action<magPozycjaRozliczeniaOpakowan>(this.attach_magPozycjaRozliczeniaOpakowans), new Action<magPozycjaRozliczeniaOpakowan>(this.detach_magPozycjaRozliczeniaOpakowans));
			this._magSpecyfikacjaPartiiDokumentus = new EntitySet<magSpecyfikacjaPartiiDokumentu>(new Action<magSpecyfikacjaPartiiDokumentu>(this.attach_magSpecyfikacjaPartiiDokumentus), new Action<magSpecyfikacjaPartiiDokumentu>(this.detach_magSpecyfikacjaPartiiDokumentus));
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._hanGrupaPozycjiDokumentuHandlowego = default(EntityRef<hanGrupaPozycjiDokumentuHandlowego>);
			this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._hanPozycjaDokumentuHandlowegoKorygowanej = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._hanPozycjaDokumentuHandlowegoOryginalnej = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magPartia = default(EntityRef<magPartia>);
			this._sloFunduszPromocji = default(EntityRef<sloFunduszPromocji>);
			this._sloStawkaVat = default(EntityRef<sloStawkaVat>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towTowar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajTowaru", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RodzajTowaru = value;
					this.SendPropertyChanged("RodzajTowaru");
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
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaNetto = value;
					this.SendPropertyChanged("CenaNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaBrutto = value;
					this.SendPropertyChanged("CenaBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Rabat = value;
					this.SendPropertyChanged("Rabat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RabatDokumentu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RabatDokumentu
		{
			get
			{
				return this._RabatDokumentu;
			}
			set
			{
				if ((this._RabatDokumentu != value))
				{
					this.SendPropertyChanging();
					this._RabatDokumentu = value;
					this.SendPropertyChanged("RabatDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaNettoPoRabacie = value;
					this.SendPropertyChanged("CenaNettoPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaBruttoPoRabacie = value;
					this.SendPropertyChanged("CenaBruttoPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._sloStawkaVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStawkiVat = value;
					this.SendPropertyChanged("IdStawkiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscStawkiVat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WartoscStawkiVat = value;
					this.SendPropertyChanged("WartoscStawkiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towJednostkaMiary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdJednostkiMiary = value;
					this.SendPropertyChanged("IdJednostkiMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Ilosc = value;
					this.SendPropertyChanged("Ilosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Przelicznik = value;
					this.SendPropertyChanged("Przelicznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IloscWJednostcePodstawowej = value;
					this.SendPropertyChanged("IloscWJednostcePodstawowej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozOryginalnej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozOryginalnej
		{
			get
			{
				return this._IdPozOryginalnej;
			}
			set
			{
				if ((this._IdPozOryginalnej != value))
				{
					if (this._hanPozycjaDokumentuHandlowegoOryginalnej.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozOryginalnej = value;
					this.SendPropertyChanged("IdPozOryginalnej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozKorygowanej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozKorygowanej
		{
			get
			{
				return this._IdPozKorygowanej;
			}
			set
			{
				if ((this._IdPozKorygowanej != value))
				{
					if (this._hanPozycjaDokumentuHandlowegoKorygowanej.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozKorygowanej = value;
					this.SendPropertyChanged("IdPozKorygowanej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozOstatniej", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozOstatniej
		{
			get
			{
				return this._IdPozOstatniej;
			}
			set
			{
				if ((this._IdPozOstatniej != value))
				{
					this.SendPropertyChanging();
					this._IdPozOstatniej = value;
					this.SendPropertyChanged("IdPozOstatniej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LP", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._LP = value;
					this.SendPropertyChanged("LP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiMagazynu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacjiMagazynu = value;
					this.SendPropertyChanged("IdLokalizacjiMagazynu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magPartia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPartii = value;
					this.SendPropertyChanged("IdPartii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyWydawaniaTowaru", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdMetodyWydawaniaTowaru = value;
					this.SendPropertyChanged("IdMetodyWydawaniaTowaru");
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
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParagonu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdParagonu
		{
			get
			{
				return this._IdParagonu;
			}
			set
			{
				if ((this._IdParagonu != value))
				{
					this.SendPropertyChanging();
					this._IdParagonu = value;
					this.SendPropertyChanged("IdParagonu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoZakupu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaBruttoZakupu = value;
					this.SendPropertyChanged("CenaBruttoZakupu");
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
					this.SendPropertyChanging();
					this._Indeks = value;
					this.SendPropertyChanged("Indeks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPozycjaKosztowa", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPozycjaKosztowa
		{
			get
			{
				return this._CzyPozycjaKosztowa;
			}
			set
			{
				if ((this._CzyPozycjaKosztowa != value))
				{
					this.SendPropertyChanging();
					this._CzyPozycjaKosztowa = value;
					this.SendPropertyChanged("CzyPozycjaKosztowa");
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
					this.SendPropertyChanging();
					this._IdFunduszuPromocji = value;
					this.SendPropertyChanged("IdFunduszuPromocji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._WagaBrutto = value;
					this.SendPropertyChanged("WagaBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupyPozycji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdGrupyPozycji
		{
			get
			{
				return this._IdGrupyPozycji;
			}
			set
			{
				if ((this._IdGrupyPozycji != value))
				{
					if (this._hanGrupaPozycjiDokumentuHandlowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdGrupyPozycji = value;
					this.SendPropertyChanged("IdGrupyPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPromocji", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodPromocji
		{
			get
			{
				return this._KodPromocji;
			}
			set
			{
				if ((this._KodPromocji != value))
				{
					this.SendPropertyChanging();
					this._KodPromocji = value;
					this.SendPropertyChanged("KodPromocji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdPozycji", OtherKey="IdPozycji")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowego1", Storage="_hanPozycjaDokumentuHandlowego1s", ThisKey="IdPozycji", OtherKey="IdPozKorygowanej")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowego1s
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego1s;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowego1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowego2", Storage="_hanPozycjaDokumentuHandlowego2s", ThisKey="IdPozycji", OtherKey="IdPozOryginalnej")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowego2s
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego2s;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowego2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowegoDataVAT", Storage="_hanPozycjaDokumentuHandlowegoDataVATs", ThisKey="IdPozycji", OtherKey="IdPozycji")]
		public EntitySet<hanPozycjaDokumentuHandlowegoDataVAT> hanPozycjaDokumentuHandlowegoDataVATs
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegoDataVATs;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowegoDataVATs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magPartia", Storage="_magPartias", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentuHandlowego")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentuHandlowego")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magPozycjaRozliczeniaOpakowan", Storage="_magPozycjaRozliczeniaOpakowans", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentuHandlowego")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magSpecyfikacjaPartiiDokumentu", Storage="_magSpecyfikacjaPartiiDokumentus", ThisKey="IdPozycji", OtherKey="IdPozycji")]
		public EntitySet<magSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus
		{
			get
			{
				return this._magSpecyfikacjaPartiiDokumentus;
			}
			set
			{
				this._magSpecyfikacjaPartiiDokumentus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanPozycjaDokumentuHandlowego", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentHandlowy
		{
			get
			{
				return this._hanDokumentHandlowy.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentHandlowy.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentHandlowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanDokumentHandlowy.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanGrupaPozycjiDokumentuHandlowego_hanPozycjaDokumentuHandlowego", Storage="_hanGrupaPozycjiDokumentuHandlowego", ThisKey="IdGrupyPozycji", OtherKey="IdGrupyPozycji", IsForeignKey=true)]
		public hanGrupaPozycjiDokumentuHandlowego hanGrupaPozycjiDokumentuHandlowego
		{
			get
			{
				return this._hanGrupaPozycjiDokumentuHandlowego.Entity;
			}
			set
			{
				hanGrupaPozycjiDokumentuHandlowego previousValue = this._hanGrupaPozycjiDokumentuHandlowego.Entity;
				if (((previousValue != value) 
							|| (this._hanGrupaPozycjiDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanGrupaPozycjiDokumentuHandlowego.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._hanGrupaPozycjiDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdGrupyPozycji = value.IdGrupyPozycji;
					}
					else
					{
						this._IdGrupyPozycji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanGrupaPozycjiDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego", ThisKey="IdPozycji", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdPozycji = value.IdPozycji;
					}
					else
					{
						this._IdPozycji = default(long);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowego1", Storage="_hanPozycjaDokumentuHandlowegoKorygowanej", ThisKey="IdPozKorygowanej", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegoKorygowanej
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegoKorygowanej.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowegoKorygowanej.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowegoKorygowanej.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanPozycjaDokumentuHandlowegoKorygowanej.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowego1s.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowegoKorygowanej.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowego1s.Add(this);
						this._IdPozKorygowanej = value.IdPozycji;
					}
					else
					{
						this._IdPozKorygowanej = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowegoKorygowanej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_hanPozycjaDokumentuHandlowego2", Storage="_hanPozycjaDokumentuHandlowegoOryginalnej", ThisKey="IdPozOryginalnej", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegoOryginalnej
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegoOryginalnej.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowegoOryginalnej.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowegoOryginalnej.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanPozycjaDokumentuHandlowegoOryginalnej.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowego2s.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowegoOryginalnej.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowego2s.Add(this);
						this._IdPozOryginalnej = value.IdPozycji;
					}
					else
					{
						this._IdPozOryginalnej = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowegoOryginalnej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_hanPozycjaDokumentuHandlowego", Storage="_magLokalizacja", ThisKey="IdLokalizacjiMagazynu", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magLokalizacja.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdLokalizacjiMagazynu = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacjiMagazynu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_hanPozycjaDokumentuHandlowego", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
		public magPartia magPartia
		{
			get
			{
				return this._magPartia.Entity;
			}
			set
			{
				magPartia previousValue = this._magPartia.Entity;
				if (((previousValue != value) 
							|| (this._magPartia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPartia.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdPartii = value.IdPartii;
					}
					else
					{
						this._IdPartii = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPartia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloFunduszPromocji_hanPozycjaDokumentuHandlowego", Storage="_sloFunduszPromocji", ThisKey="IdFunduszuPromocji", OtherKey="IdFunduszu", IsForeignKey=true)]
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
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._sloFunduszPromocji.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanPozycjaDokumentuHandlowego", Storage="_sloStawkaVat", ThisKey="IdStawkiVat", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVat
		{
			get
			{
				return this._sloStawkaVat.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVat.Entity;
				if (((previousValue != value) 
							|| (this._sloStawkaVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVat.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._sloStawkaVat.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdStawkiVat = value.IdStawkiVat;
					}
					else
					{
						this._IdStawkiVat = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloStawkaVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_hanPozycjaDokumentuHandlowego", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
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
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiMiary = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_hanPozycjaDokumentuHandlowego", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.hanPozycjaDokumentuHandlowegos.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaDokumentuHandlowegos.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(Nullable<long>);
					}
					this.SendPropertyChanged("towTowar");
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
		
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego = null;
		}
		
		private void attach_hanPozycjaDokumentuHandlowego1s(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowegoKorygowanej = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowego1s(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowegoKorygowanej = null;
		}
		
		private void attach_hanPozycjaDokumentuHandlowego2s(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowegoOryginalnej = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowego2s(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowegoOryginalnej = null;
		}
		
		private void attach_hanPozycjaDokumentuHandlowegoDataVATs(hanPozycjaDokumentuHandlowegoDataVAT entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = this;
		}
		
		private void detach_hanPozycjaDokumentuHandlowegoDataVATs(hanPozycjaDokumentuHandlowegoDataVAT entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = null;
		}
		
		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = this;
		}
		
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = null;
		}
		
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = null;
		}
		
		private void attach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = this;
		}
		
		private void detach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = null;
		}
		
		private void attach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = this;
		}
		
		private void detach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaDokumentuHandlowego = null;
		}
    }
}
#pragma warning restore 1591
