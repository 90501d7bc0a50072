namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towReceptura]")]
	public class towReceptura : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowRecepturaDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private EntitySet<prdPlanPozycja> _prdPlanPozycjas;
		
		private EntitySet<prdZleceniePozycja> _prdZleceniePozycjas;
		
		private EntitySet<towRecepturaPozycja> _towRecepturaPozycjas;
		
		private EntityRef<towTowar> _towTowar;
		
		private EntityRef<towTypReceptury> _towTypReceptury;
		
		public towReceptura()
		{
			this._prdPlanPozycjas = new EntitySet<prdPlanPozycja>(new Action<prdPlanPozycja>(this.attach_prdPlanPozycjas), new Action<prdPlanPozycja>(this.detach_prdPlanPozycjas));
			this._prdZleceniePozycjas = new EntitySet<prdZleceniePozycja>(new Action<prdZleceniePozycja>(this.attach_prdZleceniePozycjas), new Action<prdZleceniePozycja>(this.detach_prdZleceniePozycjas));
			this._towRecepturaPozycjas = new EntitySet<towRecepturaPozycja>(new Action<towRecepturaPozycja>(this.attach_towRecepturaPozycjas), new Action<towRecepturaPozycja>(this.detach_towRecepturaPozycjas));
			this._towTowar = default(EntityRef<towTowar>);
			this._towTypReceptury = default(EntityRef<towTypReceptury>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceptury", Name="IdReceptury", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._IdReceptury = value;
                    this.SendPropertyChanged("IdReceptury");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdTypuReceptury", Name = "IdTypuReceptury", DbType = "Int", UpdateCheck=UpdateCheck.Never)]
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
                    if (this._towTypReceptury.HasLoadedOrAssignedValue)
					{
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._IdTypuReceptury = value;
                    this.SendPropertyChanged("IdTypuReceptury");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdTowaru", Name = "IdTowaru", DbType = "BigInt", UpdateCheck=UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaReceptury", Name="NazwaReceptury", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._NazwaReceptury = value;
                    this.SendPropertyChanged("NazwaReceptury");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDrzewka", Name="SciezkaDrzewka", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._SciezkaDrzewka = value;
                    this.SendPropertyChanged("SciezkaDrzewka");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMagazynu", Name="IdMagazynu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._IdMagazynu = value;
                    this.SendPropertyChanged("IdMagazynu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", Name="Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDomyslna", Name="CzyDomyslna", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CzyDomyslna = value;
					this.SendPropertyChanged("CzyDomyslna");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Aktywna", Name = "Aktywna", DbType = "BigInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._Aktywna = value;
                    this.SendPropertyChanged("Aktywna");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdJednostki", Name = "IdJednostki", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._IdJednostki = value;
                    this.SendPropertyChanged("IdJednostki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", Name="Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", Name="IdKoduKreskowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdKoduKreskowego = value;
					this.SendPropertyChanged("IdKoduKreskowego");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataUtworzenia", Name = "DataUtworzenia", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdRecepturySzablonu", Name = "IdRecepturySzablonu", DbType = "BigInt", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._IdRecepturySzablonu = value;
                    this.SendPropertyChanged("IdRecepturySzablonu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towReceptura_prdPlanPozycja", Storage="_prdPlanPozycjas", ThisKey="IdReceptury", OtherKey="IdReceptury")]
		public EntitySet<prdPlanPozycja> prdPlanPozycjas
		{
			get
			{
				return this._prdPlanPozycjas;
			}
			set
			{
				this._prdPlanPozycjas.Assign(value);
			}
		}
		
		private void attach_prdPlanPozycjas(prdPlanPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towReceptura = this;
		}
		
		private void detach_prdPlanPozycjas(prdPlanPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towReceptura = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towReceptura_prdZleceniePozycja", Storage="_prdZleceniePozycjas", ThisKey="IdReceptury", OtherKey="IdReceptury")]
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
		
		private void attach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towReceptura = this;
		}
		
		private void detach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towReceptura = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towReceptura_towRecepturaPozycja", Storage="_towRecepturaPozycjas", ThisKey="IdReceptury", OtherKey="IdReceptury")]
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
		
		private void attach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towReceptura = this;
		}
		
		private void detach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towReceptura = null;
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "towTowar_towReceptura", Storage = "_towTowar", ThisKey = "IdTowaru", OtherKey = "IdTowaru", IsForeignKey = true)]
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
                        previousValue.towRecepturas.Remove(this);
					}
                    this._towTowar.Entity = value;
                    if ((value != null))
					{
                        value.towRecepturas.Add(this);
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "towTypReceptury_towReceptura", Storage = "_towTypReceptury", ThisKey = "IdTypuReceptury", OtherKey = "IdTypuReceptury", IsForeignKey = true)]
        public towTypReceptury towTypReceptury
        {
			get
			{
                return this._towTypReceptury.Entity;
			}
			set
			{
                towTypReceptury previousValue = this._towTypReceptury.Entity;
                if (((previousValue != value) 
                            || (this._towTypReceptury.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
                    if ((previousValue != null))
					{
                        this._towTypReceptury.Entity = null;
                        previousValue.towRecepturas.Remove(this);
					}
                    this._towTypReceptury.Entity = value;
                    if ((value != null))
					{
                        value.towRecepturas.Add(this);
                        this._IdTypuReceptury = value.IdTypuReceptury;
					}
					else
					{
                        this._IdTypuReceptury = default(Nullable<int>);
					}
                    this.SendPropertyChanged("towTypReceptury");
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
