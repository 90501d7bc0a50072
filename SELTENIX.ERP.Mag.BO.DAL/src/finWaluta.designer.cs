namespace SELTENIX.ERP.Mag.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Symboliczny kod i nazwa waluty funkcjonującej na rynku wewnętrznym lub zagranicznym.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finWaluta]")]
	public partial class finWaluta : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IdWaluty;

		private string _Symbol;

		private string _Nazwa;

		private string _Kraj;

		private System.Data.Linq.Binary _WersjaRekordu;

		private System.Nullable<decimal> _Przelicznik;

		private bool _CzyWalutaBazowa;

		private EntitySet<hanDokumentFinansowy> _finDokumentFinansowys;

		private EntitySet<finDokumentWindykacyjny> _finDokumentWindykacyjnys;

		private EntitySet<finKasa> _finKasas;

		private EntitySet<finKursWalut> _finKursWaluts;

		private EntitySet<finRaportKasowySaldo> _finRaportKasowySaldos;

		private EntitySet<finStanKasy> _finStanKasys;

		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;

		private EntitySet<hanRozrachunek> _hanRozrachuneks;

		private EntitySet<hanTransakcja> _hanTransakcjas;

		private EntitySet<hanZamowienie> _hanZamowienies;

		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;

		private EntitySet<sloPanstwo> _sloPanstwos;

		private EntitySet<towTypCeny> _towTypCenys;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdWalutyChanging(int value);
    partial void OnIdWalutyChanged();
    partial void OnSymbolChanging(string value);
    partial void OnSymbolChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    partial void OnKrajChanging(string value);
    partial void OnKrajChanged();
    partial void OnWersjaRekorduChanging(System.Data.Linq.Binary value);
    partial void OnWersjaRekorduChanged();
    partial void OnPrzelicznikChanging(System.Nullable<decimal> value);
    partial void OnPrzelicznikChanged();
    partial void OnCzyWalutaBazowaChanging(bool value);
    partial void OnCzyWalutaBazowaChanged();
    #endregion

		public finWaluta()
		{
			this._finDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_finDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_finDokumentFinansowys));
			this._finDokumentWindykacyjnys = new EntitySet<finDokumentWindykacyjny>(new Action<finDokumentWindykacyjny>(this.attach_finDokumentWindykacyjnys), new Action<finDokumentWindykacyjny>(this.detach_finDokumentWindykacyjnys));
			this._finKasas = new EntitySet<finKasa>(new Action<finKasa>(this.attach_finKasas), new Action<finKasa>(this.detach_finKasas));
			this._finKursWaluts = new EntitySet<finKursWalut>(new Action<finKursWalut>(this.attach_finKursWaluts), new Action<finKursWalut>(this.detach_finKursWaluts));
			this._finRaportKasowySaldos = new EntitySet<finRaportKasowySaldo>(new Action<finRaportKasowySaldo>(this.attach_finRaportKasowySaldos), new Action<finRaportKasowySaldo>(this.detach_finRaportKasowySaldos));
			this._finStanKasys = new EntitySet<finStanKasy>(new Action<finStanKasy>(this.attach_finStanKasys), new Action<finStanKasy>(this.detach_finStanKasys));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanRozrachuneks = new EntitySet<hanRozrachunek>(new Action<hanRozrachunek>(this.attach_hanRozrachuneks), new Action<hanRozrachunek>(this.detach_hanRozrachuneks));
			this._hanTransakcjas = new EntitySet<hanTransakcja>(new Action<hanTransakcja>(this.attach_hanTransakcjas), new Action<hanTransakcja>(this.detach_hanTransakcjas));
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			this._sloPanstwos = new EntitySet<sloPanstwo>(new Action<sloPanstwo>(this.attach_sloPanstwos), new Action<sloPanstwo>(this.detach_sloPanstwos));
			this._towTypCenys = new EntitySet<towTypCeny>(new Action<towTypCeny>(this.attach_towTypCenys), new Action<towTypCeny>(this.detach_towTypCenys));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					this.OnIdWalutyChanging(value);
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
					this.OnIdWalutyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Symbol", Storage="_Symbol", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnSymbolChanging(value);
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
					this.OnSymbolChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kraj", Storage="_Kraj", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnKrajChanging(value);
					this.SendPropertyChanging();
					this._Kraj = value;
					this.SendPropertyChanged("Kraj");
					this.OnKrajChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnWersjaRekorduChanging(value);
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
					this.OnWersjaRekorduChanged();
				}
			}
		}

		byte[] SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal.WersjaRekordu
		{
			get
			{
				if (_WersjaRekordu == null)
					return null;
				else
					return this._WersjaRekordu.ToArray();
			}
			set
			{
				if ((this._WersjaRekordu != (System.Data.Linq.Binary)value))
				{
					this.OnWersjaRekorduChanging((System.Data.Linq.Binary)value);
					this.SendPropertyChanging();
					this._WersjaRekordu = (System.Data.Linq.Binary)value;
					this.SendPropertyChanged("WersjaRekordu");
					this.OnWersjaRekorduChanged();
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
					this.OnPrzelicznikChanging(value);
					this.SendPropertyChanging();
					this._Przelicznik = value;
					this.SendPropertyChanged("Przelicznik");
					this.OnPrzelicznikChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyWalutaBazowa", Storage="_CzyWalutaBazowa", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCzyWalutaBazowaChanging(value);
					this.SendPropertyChanging();
					this._CzyWalutaBazowa = value;
					this.SendPropertyChanged("CzyWalutaBazowa");
					this.OnCzyWalutaBazowaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanDokumentFinansowy", Storage="_finDokumentFinansowys", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<hanDokumentFinansowy> finDokumentFinansowys
		{
			get
			{
				return this._finDokumentFinansowys;
			}
			set
			{
				this._finDokumentFinansowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finDokumentWindykacyjny", Storage="_finDokumentWindykacyjnys", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<finDokumentWindykacyjny> finDokumentWindykacyjnys
		{
			get
			{
				return this._finDokumentWindykacyjnys;
			}
			set
			{
				this._finDokumentWindykacyjnys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finKasa", Storage="_finKasas", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<finKasa> finKasas
		{
			get
			{
				return this._finKasas;
			}
			set
			{
				this._finKasas.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finKursWalut", Storage="_finKursWaluts", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<finKursWalut> finKursWaluts
		{
			get
			{
				return this._finKursWaluts;
			}
			set
			{
				this._finKursWaluts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finRaportKasowySaldo", Storage="_finRaportKasowySaldos", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<finRaportKasowySaldo> finRaportKasowySaldos
		{
			get
			{
				return this._finRaportKasowySaldos;
			}
			set
			{
				this._finRaportKasowySaldos.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finStanKasy", Storage="_finStanKasys", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<finStanKasy> finStanKasys
		{
			get
			{
				return this._finStanKasys;
			}
			set
			{
				this._finStanKasys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowys
		{
			get
			{
				return this._hanDokumentHandlowys;
			}
			set
			{
				this._hanDokumentHandlowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanRozrachunek", Storage="_hanRozrachuneks", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<hanRozrachunek> hanRozrachuneks
		{
			get
			{
				return this._hanRozrachuneks;
			}
			set
			{
				this._hanRozrachuneks.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanTransakcja", Storage="_hanTransakcjas", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<hanTransakcja> hanTransakcjas
		{
			get
			{
				return this._hanTransakcjas;
			}
			set
			{
				this._hanTransakcjas.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<hanZamowienie> hanZamowienies
		{
			get
			{
				return this._hanZamowienies;
			}
			set
			{
				this._hanZamowienies.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<magDokumentMagazynowy> magDokumentMagazynowys
		{
			get
			{
				return this._magDokumentMagazynowys;
			}
			set
			{
				this._magDokumentMagazynowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_sloPanstwo", Storage="_sloPanstwos", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<sloPanstwo> sloPanstwos
		{
			get
			{
				return this._sloPanstwos;
			}
			set
			{
				this._sloPanstwos.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_towTypCeny", Storage="_towTypCenys", ThisKey="IdWaluty", OtherKey="IdWaluty")]
		public EntitySet<towTypCeny> towTypCenys
		{
			get
			{
				return this._towTypCenys;
			}
			set
			{
				this._towTypCenys.Assign(value);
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

		private void attach_finDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_finDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_finDokumentWindykacyjnys(finDokumentWindykacyjny entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_finKursWaluts(finKursWalut entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_finKursWaluts(finKursWalut entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_finRaportKasowySaldos(finRaportKasowySaldo entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_finRaportKasowySaldos(finRaportKasowySaldo entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_finStanKasys(finStanKasy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_finStanKasys(finStanKasy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_hanTransakcjas(hanTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_sloPanstwos(sloPanstwo entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_sloPanstwos(sloPanstwo entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}

		private void attach_towTypCenys(towTypCeny entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = this;
		}

		private void detach_towTypCenys(towTypCeny entity)
		{
			this.SendPropertyChanging();
			entity.finWaluta = null;
		}
	}
}
#pragma warning restore 1591
