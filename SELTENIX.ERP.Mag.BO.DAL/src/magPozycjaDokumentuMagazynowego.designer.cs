namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magPozycjaDokumentuMagazynowego]")]
	public class magPozycjaDokumentuMagazynowego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagPozycjaDokumentuMagazynowegoDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		
		private long _IdDokumentuMagazynowego;
		
		private long _IdTowaru;
		
		private string _Nazwa;
		
		private System.Nullable<byte> _RodzajTowaru;
		
		private string _Opis;
		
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
		
		private EntitySet<magPartia> _magPartias;
		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		private EntitySet<magPozycjaRozliczeniaOpakowan> _magPozycjaRozliczeniaOpakowans;
		
		private EntitySet<magSpecyfikacjaPartiiDokumentu> _magSpecyfikacjaPartiiDokumentus;
		
		private EntitySet<magTransakcja> _magTransakcjas;
		
		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego;
		
		private EntityRef<magDokumentMagazynowy> _magDokumentMagazynowy;
		
		private EntityRef<magPartia> _magPartia;
		
		private EntityRef<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego;
		
		private EntityRef<magPozycjaRemanentu> _magPozycjaRemanentu;
		
		private EntityRef<magPozycjaRozliczeniaOpakowan> _magPozycjaRozliczeniaOpakowan;
		
		private EntityRef<sloStawkaVat> _sloStawkaVat;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		
		private EntityRef<towMetodaWydawaniaTowaru> _towMetodaWydawaniaTowaru;
		
		private EntityRef<towTowar> _towTowar;
		
		public magPozycjaDokumentuMagazynowego()
		{
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magPozycjaRozliczeniaOpakowans = new EntitySet<magPozycjaRozliczeniaOpakowan>(new Action<magPozycjaRozliczeniaOpakowan>(this.attach_magPozycjaRozliczeniaOpakowans), new Action<magPozycjaRozliczeniaOpakowan>(this.detach_magPozycjaRozliczeniaOpakowans));
			this._magSpecyfikacjaPartiiDokumentus = new EntitySet<magSpecyfikacjaPartiiDokumentu>(new Action<magSpecyfikacjaPartiiDokumentu>(this.attach_magSpecyfikacjaPartiiDokumentus), new Action<magSpecyfikacjaPartiiDokumentu>(this.detach_magSpecyfikacjaPartiiDokumentus));
			this._magTransakcjas = new EntitySet<magTransakcja>(new Action<magTransakcja>(this.attach_magTransakcjas), new Action<magTransakcja>(this.detach_magTransakcjas));
			this._hanPozycjaDokumentuHandlowego = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._magDokumentMagazynowy = default(EntityRef<magDokumentMagazynowy>);
			this._magPartia = default(EntityRef<magPartia>);
			this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego = default(EntityRef<magPozycjaDokumentuMagazynowego>);
			this._magPozycjaRemanentu = default(EntityRef<magPozycjaRemanentu>);
			this._magPozycjaRozliczeniaOpakowan = default(EntityRef<magPozycjaRozliczeniaOpakowan>);
			this._sloStawkaVat = default(EntityRef<sloStawkaVat>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towMetodaWydawaniaTowaru = default(EntityRef<towMetodaWydawaniaTowaru>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuMagazynowego", Storage="_IdDokumentuMagazynowego", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magDokumentMagazynowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentuMagazynowego = value;
					this.SendPropertyChanged("IdDokumentuMagazynowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RodzajTowaru", Storage="_RodzajTowaru", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoUzgodniona", Storage="_CenaNettoUzgodniona", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaNettoUzgodniona
		{
			get
			{
				return this._CenaNettoUzgodniona;
			}
			set
			{
				if ((this._CenaNettoUzgodniona != value))
				{
					this.SendPropertyChanging();
					this._CenaNettoUzgodniona = value;
					this.SendPropertyChanged("CenaNettoUzgodniona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoUzgodniona", Storage="_CenaBruttoUzgodniona", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaBruttoUzgodniona = value;
					this.SendPropertyChanged("CenaBruttoUzgodniona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RabatUzgodniony", Storage="_RabatUzgodniony", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RabatUzgodniony = value;
					this.SendPropertyChanged("RabatUzgodniony");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RabatUzgodnionyDokumentu", Storage="_RabatUzgodnionyDokumentu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._RabatUzgodnionyDokumentu = value;
					this.SendPropertyChanged("RabatUzgodnionyDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoUzgodnionaPoRabacie", Storage="_CenaNettoUzgodnionaPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaNettoUzgodnionaPoRabacie = value;
					this.SendPropertyChanged("CenaNettoUzgodnionaPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoUzgodnionaPoRabacie", Storage="_CenaBruttoUzgodnionaPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaBruttoUzgodnionaPoRabacie = value;
					this.SendPropertyChanged("CenaBruttoUzgodnionaPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVat", Storage="_IdStawkiVat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscStawkiVat", Storage="_WartoscStawkiVat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWJednostcePodstawowej", Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LP", Storage="_LP", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyWydawaniaTowaru", Storage="_IdMetodyWydawaniaTowaru", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdMetodyWydawaniaTowaru = value;
					this.SendPropertyChanged("IdMetodyWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDoZwrotu", Storage="_IdPozycjiDoZwrotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdPozycjiDoZwrotu = value;
					this.SendPropertyChanged("IdPozycjiDoZwrotu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuHandlowego", Storage="_IdPozycjiDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiDokumentuHandlowego = value;
					this.SendPropertyChanged("IdPozycjiDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiRemanentu", Storage="_IdPozycjiRemanentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magPozycjaRemanentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiRemanentu = value;
					this.SendPropertyChanged("IdPozycjiRemanentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPartii", Storage="_IdPartii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiPrzesuniecia", Storage="_IdPozycjiPrzesuniecia", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiPrzesuniecia = value;
					this.SendPropertyChanged("IdPozycjiPrzesuniecia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indeks", Storage="_Indeks", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiRozliczeniaOpakowan", Storage="_IdPozycjiRozliczeniaOpakowan", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magPozycjaRozliczeniaOpakowan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiRozliczeniaOpakowan = value;
					this.SendPropertyChanged("IdPozycjiRozliczeniaOpakowan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magPartia", Storage="_magPartias", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentuMagazynowego")]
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
		
		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = this;
		}
		
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdPozycji", OtherKey="IdPozycjiPrzesuniecia")]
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
		
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magPozycjaRozliczeniaOpakowan", Storage="_magPozycjaRozliczeniaOpakowans", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentuMagazynowego")]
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
		
		private void attach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = this;
		}
		
		private void detach_magPozycjaRozliczeniaOpakowans(magPozycjaRozliczeniaOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magSpecyfikacjaPartiiDokumentu", Storage="_magSpecyfikacjaPartiiDokumentus", ThisKey="IdPozycji", OtherKey="IdPozycji")]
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
		
		private void attach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = this;
		}
		
		private void detach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magTransakcja", Storage="_magTransakcjas", ThisKey="IdPozycji", OtherKey="IdPozycjiDokumentu")]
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
		
		private void attach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = this;
		}
		
		private void detach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaDokumentuMagazynowego = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magPozycjaDokumentuMagazynowego", Storage="_hanPozycjaDokumentuHandlowego", ThisKey="IdPozycjiDokumentuHandlowego", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowego.Entity;
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanPozycjaDokumentuHandlowego.Entity = null;
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdPozycjiDokumentuHandlowego = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiDokumentuHandlowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magPozycjaDokumentuMagazynowego", Storage="_magDokumentMagazynowy", ThisKey="IdDokumentuMagazynowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public magDokumentMagazynowy magDokumentMagazynowy
		{
			get
			{
				return this._magDokumentMagazynowy.Entity;
			}
			set
			{
				magDokumentMagazynowy previousValue = this._magDokumentMagazynowy.Entity;
				if (((previousValue != value) 
							|| (this._magDokumentMagazynowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magDokumentMagazynowy.Entity = null;
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._magDokumentMagazynowy.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdDokumentuMagazynowego = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentuMagazynowego = default(long);
					}
					this.SendPropertyChanged("magDokumentMagazynowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magPozycjaDokumentuMagazynowego", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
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
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego", ThisKey="IdPozycjiPrzesuniecia", OtherKey="IdPozycji", IsForeignKey=true)]
		public magPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego.Entity;
			}
			set
			{
				magPozycjaDokumentuMagazynowego previousValue = this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego.Entity;
				if (((previousValue != value) 
							|| (this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego.Entity = null;
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdPozycjiPrzesuniecia = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiPrzesuniecia = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRemanentu_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaRemanentu", ThisKey="IdPozycjiRemanentu", OtherKey="IdPozycji", IsForeignKey=true)]
		public magPozycjaRemanentu magPozycjaRemanentu
		{
			get
			{
				return this._magPozycjaRemanentu.Entity;
			}
			set
			{
				magPozycjaRemanentu previousValue = this._magPozycjaRemanentu.Entity;
				if (((previousValue != value) 
							|| (this._magPozycjaRemanentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPozycjaRemanentu.Entity = null;
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._magPozycjaRemanentu.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdPozycjiRemanentu = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiRemanentu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPozycjaRemanentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRozliczeniaOpakowan_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaRozliczeniaOpakowan", ThisKey="IdPozycjiRozliczeniaOpakowan", OtherKey="IdPozycji", IsForeignKey=true)]
		public magPozycjaRozliczeniaOpakowan magPozycjaRozliczeniaOpakowan
		{
			get
			{
				return this._magPozycjaRozliczeniaOpakowan.Entity;
			}
			set
			{
				magPozycjaRozliczeniaOpakowan previousValue = this._magPozycjaRozliczeniaOpakowan.Entity;
				if (((previousValue != value) 
							|| (this._magPozycjaRozliczeniaOpakowan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPozycjaRozliczeniaOpakowan.Entity = null;
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._magPozycjaRozliczeniaOpakowan.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdPozycjiRozliczeniaOpakowan = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiRozliczeniaOpakowan = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPozycjaRozliczeniaOpakowan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_magPozycjaDokumentuMagazynowego", Storage="_sloStawkaVat", ThisKey="IdStawkiVat", OtherKey="IdStawkiVat", IsForeignKey=true)]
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
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._sloStawkaVat.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_magPozycjaDokumentuMagazynowego", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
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
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_magPozycjaDokumentuMagazynowego", Storage="_towMetodaWydawaniaTowaru", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru", IsForeignKey=true)]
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
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._towMetodaWydawaniaTowaru.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdMetodyWydawaniaTowaru = value.IdMetodyWydawaniaTowaru;
					}
					else
					{
						this._IdMetodyWydawaniaTowaru = default(int);
					}
					this.SendPropertyChanged("towMetodaWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPozycjaDokumentuMagazynowego", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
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
						previousValue.magPozycjaDokumentuMagazynowegos.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magPozycjaDokumentuMagazynowegos.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(long);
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
	}
}
#pragma warning restore 1591
