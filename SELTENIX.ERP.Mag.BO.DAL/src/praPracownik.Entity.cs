namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of [dbo].[praPracownik] as the other entities of this context join to it: its key, the keys it
	/// points through, and the associations those entities keep in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.praPracownik")]
	public partial class praPracownik : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdPracownika;
		private System.Nullable<long> _IdAdresuZameldowania;
		private System.Nullable<long> _IdAdresuDoKorespondencji;
		private System.Nullable<long> _IdUrzeduSkarbowego;
		private EntitySet<wspElementKontaktu> _wspElementKontaktus;
		private EntitySet<hanRozrachunek> _hanRozrachuneks;
		private EntitySet<prdZlecenie> _prdZlecenies;
		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
		private EntitySet<hanZamowienie> _hanZamowienies;
		private EntitySet<wspAdres> _wspAdress;
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		private EntityRef<sloUrzad> _sloUrzadSkarbowy;
		private EntityRef<wspAdres> _wspAdresDoKorespondencji;
		private EntityRef<wspAdres> _wspAdresZameldowania;

		public praPracownik()
		{
			this._wspElementKontaktus = new EntitySet<wspElementKontaktu>(new Action<wspElementKontaktu>(this.attach_wspElementKontaktus), new Action<wspElementKontaktu>(this.detach_wspElementKontaktus));
			this._hanRozrachuneks = new EntitySet<hanRozrachunek>(new Action<hanRozrachunek>(this.attach_hanRozrachuneks), new Action<hanRozrachunek>(this.detach_hanRozrachuneks));
			this._prdZlecenies = new EntitySet<prdZlecenie>(new Action<prdZlecenie>(this.attach_prdZlecenies), new Action<prdZlecenie>(this.detach_prdZlecenies));
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
			this._wspAdress = new EntitySet<wspAdres>(new Action<wspAdres>(this.attach_wspAdress), new Action<wspAdres>(this.detach_wspAdress));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._sloUrzadSkarbowy = default(EntityRef<sloUrzad>);
			this._wspAdresDoKorespondencji = default(EntityRef<wspAdres>);
			this._wspAdresZameldowania = default(EntityRef<wspAdres>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPracownika", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPracownika
		{
			get
			{
				return this._IdPracownika;
			}
			set
			{
				if ((this._IdPracownika != value))
				{
					this.SendPropertyChanging();
					this._IdPracownika = value;
					this.SendPropertyChanged("IdPracownika");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresuZameldowania", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresuZameldowania
		{
			get
			{
				return this._IdAdresuZameldowania;
			}
			set
			{
				if ((this._IdAdresuZameldowania != value))
				{
					if (this._wspAdresZameldowania.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresuZameldowania = value;
					this.SendPropertyChanged("IdAdresuZameldowania");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresuDoKorespondencji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresuDoKorespondencji
		{
			get
			{
				return this._IdAdresuDoKorespondencji;
			}
			set
			{
				if ((this._IdAdresuDoKorespondencji != value))
				{
					if (this._wspAdresDoKorespondencji.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresuDoKorespondencji = value;
					this.SendPropertyChanged("IdAdresuDoKorespondencji");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUrzeduSkarbowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdUrzeduSkarbowego
		{
			get
			{
				return this._IdUrzeduSkarbowego;
			}
			set
			{
				if ((this._IdUrzeduSkarbowego != value))
				{
					if (this._sloUrzadSkarbowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdUrzeduSkarbowego = value;
					this.SendPropertyChanged("IdUrzeduSkarbowego");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_wspElementKontaktu", Storage="_wspElementKontaktus", ThisKey="IdPracownika", OtherKey="IdPodmiotu")]
		public EntitySet<wspElementKontaktu> wspElementKontaktus
		{
			get
			{
				return this._wspElementKontaktus;
			}
			set
			{
				this._wspElementKontaktus.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanRozrachunek", Storage="_hanRozrachuneks", ThisKey="IdPracownika", OtherKey="IdPodmiotu")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_prdZlecenie", Storage="_prdZlecenies", ThisKey="IdPracownika", OtherKey="IdPracownika")]
		public EntitySet<prdZlecenie> prdZlecenies
		{
			get
			{
				return this._prdZlecenies;
			}
			set
			{
				this._prdZlecenies.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdPracownika", OtherKey="IdPodmiotu")]
		public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
		{
			get
			{
				return this._hanDokumentFinansowys;
			}
			set
			{
				this._hanDokumentFinansowys.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdPracownika", OtherKey="IdOpiekuna")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdPracownika", OtherKey="IdOpiekuna")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_wspAdres", Storage="_wspAdress", ThisKey="IdPracownika", OtherKey="IdPodmiotu")]
		public EntitySet<wspAdres> wspAdress
		{
			get
			{
				return this._wspAdress;
			}
			set
			{
				this._wspAdress.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdPracownika", OtherKey="IdOpiekuna")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_praPracownik", Storage="_sloUrzadSkarbowy", ThisKey="IdUrzeduSkarbowego", OtherKey="IdUrzedu", IsForeignKey=true)]
		public sloUrzad sloUrzadSkarbowy
		{
			get
			{
				return this._sloUrzadSkarbowy.Entity;
			}
			set
			{
				sloUrzad previousValue = this._sloUrzadSkarbowy.Entity;
				if (((previousValue != value) 
							|| (this._sloUrzadSkarbowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloUrzadSkarbowy.Entity = null;
						previousValue.praPracowniks.Remove(this);
					}
					this._sloUrzadSkarbowy.Entity = value;
					if ((value != null))
					{
						value.praPracowniks.Add(this);
						this._IdUrzeduSkarbowego = value.IdUrzedu;
					}
					else
					{
						this._IdUrzeduSkarbowego = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("sloUrzadSkarbowy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_praPracownik", Storage="_wspAdresDoKorespondencji", ThisKey="IdAdresuDoKorespondencji", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdresDoKorespondencji
		{
			get
			{
				return this._wspAdresDoKorespondencji.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdresDoKorespondencji.Entity;
				if (((previousValue != value) 
							|| (this._wspAdresDoKorespondencji.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdresDoKorespondencji.Entity = null;
						previousValue.praPracowniks.Remove(this);
					}
					this._wspAdresDoKorespondencji.Entity = value;
					if ((value != null))
					{
						value.praPracowniks.Add(this);
						this._IdAdresuDoKorespondencji = value.IdAdresu;
					}
					else
					{
						this._IdAdresuDoKorespondencji = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("wspAdresDoKorespondencji");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_praPracownik1", Storage="_wspAdresZameldowania", ThisKey="IdAdresuZameldowania", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdresZameldowania
		{
			get
			{
				return this._wspAdresZameldowania.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdresZameldowania.Entity;
				if (((previousValue != value) 
							|| (this._wspAdresZameldowania.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdresZameldowania.Entity = null;
						previousValue.praPracownik1s.Remove(this);
					}
					this._wspAdresZameldowania.Entity = value;
					if ((value != null))
					{
						value.praPracownik1s.Add(this);
						this._IdAdresuZameldowania = value.IdAdresu;
					}
					else
					{
						this._IdAdresuZameldowania = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("wspAdresZameldowania");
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

		private void attach_wspElementKontaktus(wspElementKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = this;
		}

		private void detach_wspElementKontaktus(wspElementKontaktu entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = null;
		}

		private void attach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = this;
		}

		private void detach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = null;
		}

		private void attach_prdZlecenies(prdZlecenie entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = this;
		}

		private void detach_prdZlecenies(prdZlecenie entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = null;
		}

		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = this;
		}

		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = null;
		}

		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.Opiekun = this;
		}

		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.Opiekun = null;
		}

		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.Opiekun = this;
		}

		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.Opiekun = null;
		}

		private void attach_wspAdress(wspAdres entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = this;
		}

		private void detach_wspAdress(wspAdres entity)
		{
			this.SendPropertyChanging();
			entity.praPracownik = null;
		}

		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.Opiekun = this;
		}

		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.Opiekun = null;
		}
	}
}
