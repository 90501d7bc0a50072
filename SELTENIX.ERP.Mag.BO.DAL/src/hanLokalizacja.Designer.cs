namespace SELTENIX.ERP.Mag.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanLokalizacja]")]
	public class hanLokalizacja : INotifyPropertyChanging, INotifyPropertyChanged, IhanLokalizacjaDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdLokalizacji;

		private string _Nazwa;

		private string _NazwaKrotka;

		private string _NIP;

		private string _Regon;

		private string _KRS;

		private System.Nullable<bool> _CzyPodatnikUE;

		private System.Nullable<long> _IdAdresu;

		private System.Nullable<long> _IdNadlokalizacji;

		private string _SciezkaDrzewka;

		private string _NumerGLN;

		private System.Nullable<long> _IdKonfiguracji;

		private string _Symbol;

		private string _Kod;

		private EntitySet<finKasa> _finKasas;

		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;

		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;

		private EntitySet<hanKonfiguracjaLokalizacji> _hanKonfiguracjaLokalizacjis;

		private EntitySet<hanLokalizacja> _hanLokalizacjas;

		private EntitySet<hanLokalizacjaHistoria> _hanLokalizacjaHistorias;

		private EntitySet<hanRozrachunek> _hanRozrachuneks;

		private EntitySet<hanZamowienie> _hanZamowienies;

		private EntitySet<magLokalizacja> _magLokalizacjas;

		private EntityRef<hanKonfiguracjaLokalizacji> _hanKonfiguracjaLokalizacji;

		private EntityRef<hanLokalizacja> _hanLokalizacjahanLokalizacja;

		private EntityRef<wspAdres> _wspAdres;
		
		public hanLokalizacja()
		{
			this._finKasas = new EntitySet<finKasa>(new Action<finKasa>(this.attach_finKasas), new Action<finKasa>(this.detach_finKasas));
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanKonfiguracjaLokalizacjis = new EntitySet<hanKonfiguracjaLokalizacji>(new Action<hanKonfiguracjaLokalizacji>(this.attach_hanKonfiguracjaLokalizacjis), new Action<hanKonfiguracjaLokalizacji>(this.detach_hanKonfiguracjaLokalizacjis));
			this._hanLokalizacjas = new EntitySet<hanLokalizacja>(new Action<hanLokalizacja>(this.attach_hanLokalizacjas), new Action<hanLokalizacja>(this.detach_hanLokalizacjas));
			this._hanLokalizacjaHistorias = new EntitySet<hanLokalizacjaHistoria>(new Action<hanLokalizacjaHistoria>(this.attach_hanLokalizacjaHistorias), new Action<hanLokalizacjaHistoria>(this.detach_hanLokalizacjaHistorias));
			this._hanRozrachuneks = new EntitySet<hanRozrachunek>(new Action<hanRozrachunek>(this.attach_hanRozrachuneks), new Action<hanRozrachunek>(this.detach_hanRozrachuneks));
			this._hanZamowienies = new EntitySet<hanZamowienie>(new Action<hanZamowienie>(this.attach_hanZamowienies), new Action<hanZamowienie>(this.detach_hanZamowienies));
			this._magLokalizacjas = new EntitySet<magLokalizacja>(new Action<magLokalizacja>(this.attach_magLokalizacjas), new Action<magLokalizacja>(this.detach_magLokalizacjas));
			this._hanKonfiguracjaLokalizacji = default(EntityRef<hanKonfiguracjaLokalizacji>);
			this._hanLokalizacjahanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._wspAdres = default(EntityRef<wspAdres>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(255)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKrotka", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKrotka
		{
			get
			{
				return this._NazwaKrotka;
			}
			set
			{
				if ((this._NazwaKrotka != value))
				{
					this.SendPropertyChanging();
					this._NazwaKrotka = value;
					this.SendPropertyChanged("NazwaKrotka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIP", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NIP
		{
			get
			{
				return this._NIP;
			}
			set
			{
				if ((this._NIP != value))
				{
					this.SendPropertyChanging();
					this._NIP = value;
					this.SendPropertyChanged("NIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regon", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Regon
		{
			get
			{
				return this._Regon;
			}
			set
			{
				if ((this._Regon != value))
				{
					this.SendPropertyChanging();
					this._Regon = value;
					this.SendPropertyChanged("Regon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KRS", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KRS
		{
			get
			{
				return this._KRS;
			}
			set
			{
				if ((this._KRS != value))
				{
					this.SendPropertyChanging();
					this._KRS = value;
					this.SendPropertyChanged("KRS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPodatnikUE", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyPodatnikUE
		{
			get
			{
				return this._CzyPodatnikUE;
			}
			set
			{
				if ((this._CzyPodatnikUE != value))
				{
					this.SendPropertyChanging();
					this._CzyPodatnikUE = value;
					this.SendPropertyChanged("CzyPodatnikUE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdAdresu
		{
			get
			{
				return this._IdAdresu;
			}
			set
			{
				if ((this._IdAdresu != value))
				{
					if (this._wspAdres.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAdresu = value;
					this.SendPropertyChanged("IdAdresu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadlokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdNadlokalizacji
		{
			get
			{
				return this._IdNadlokalizacji;
			}
			set
			{
				if ((this._IdNadlokalizacji != value))
				{
					if (this._hanLokalizacjahanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdNadlokalizacji = value;
					this.SendPropertyChanged("IdNadlokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDrzewka", DbType="VarChar(900)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerGLN", DbType="VarChar(13)", UpdateCheck=UpdateCheck.Never)]
		public string NumerGLN
		{
			get
			{
				return this._NumerGLN;
			}
			set
			{
				if ((this._NumerGLN != value))
				{
					this.SendPropertyChanging();
					this._NumerGLN = value;
					this.SendPropertyChanged("NumerGLN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKonfiguracji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKonfiguracji
		{
			get
			{
				return this._IdKonfiguracji;
			}
			set
			{
				if ((this._IdKonfiguracji != value))
				{
					if (this._hanKonfiguracjaLokalizacji.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKonfiguracji = value;
					this.SendPropertyChanged("IdKonfiguracji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kod", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string Kod
		{
			get
			{
				return this._Kod;
			}
			set
			{
				if ((this._Kod != value))
				{
					this.SendPropertyChanging();
					this._Kod = value;
					this.SendPropertyChanged("Kod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_finKasa", Storage="_finKasas", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiHandlowej")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiSprzedazy")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanKonfiguracjaLokalizacji", Storage="_hanKonfiguracjaLokalizacjis", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<hanKonfiguracjaLokalizacji> hanKonfiguracjaLokalizacjis
		{
			get
			{
				return this._hanKonfiguracjaLokalizacjis;
			}
			set
			{
				this._hanKonfiguracjaLokalizacjis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanLokalizacja", Storage="_hanLokalizacjas", ThisKey="IdLokalizacji", OtherKey="IdNadlokalizacji")]
		public EntitySet<hanLokalizacja> hanLokalizacjas
		{
			get
			{
				return this._hanLokalizacjas;
			}
			set
			{
				this._hanLokalizacjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanLokalizacjaHistoria", Storage="_hanLokalizacjaHistorias", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
		public EntitySet<hanLokalizacjaHistoria> hanLokalizacjaHistorias
		{
			get
			{
				return this._hanLokalizacjaHistorias;
			}
			set
			{
				this._hanLokalizacjaHistorias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanRozrachunek", Storage="_hanRozrachuneks", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanZamowienie", Storage="_hanZamowienies", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_magLokalizacja", Storage="_magLokalizacjas", ThisKey="IdLokalizacji", OtherKey="IdLokalizacjiHandlowej")]
		public EntitySet<magLokalizacja> magLokalizacjas
		{
			get
			{
				return this._magLokalizacjas;
			}
			set
			{
				this._magLokalizacjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanKonfiguracjaLokalizacji_hanLokalizacja", Storage="_hanKonfiguracjaLokalizacji", ThisKey="IdKonfiguracji", OtherKey="IdKonfiguracji", IsForeignKey=true)]
		public hanKonfiguracjaLokalizacji hanKonfiguracjaLokalizacji
		{
			get
			{
				return this._hanKonfiguracjaLokalizacji.Entity;
			}
			set
			{
				hanKonfiguracjaLokalizacji previousValue = this._hanKonfiguracjaLokalizacji.Entity;
				if (((previousValue != value) 
							|| (this._hanKonfiguracjaLokalizacji.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanKonfiguracjaLokalizacji.Entity = null;
						previousValue.hanLokalizacjas.Remove(this);
					}
					this._hanKonfiguracjaLokalizacji.Entity = value;
					if ((value != null))
					{
						value.hanLokalizacjas.Add(this);
						this._IdKonfiguracji = value.IdKonfiguracji;
					}
					else
					{
						this._IdKonfiguracji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanKonfiguracjaLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanLokalizacja", Storage="_hanLokalizacjahanLokalizacja", ThisKey="IdNadlokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public hanLokalizacja hanLokalizacjahanLokalizacja
		{
			get
			{
				return this._hanLokalizacjahanLokalizacja.Entity;
			}
			set
			{
				hanLokalizacja previousValue = this._hanLokalizacjahanLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._hanLokalizacjahanLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanLokalizacjahanLokalizacja.Entity = null;
						previousValue.hanLokalizacjas.Remove(this);
					}
					this._hanLokalizacjahanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanLokalizacjas.Add(this);
						this._IdNadlokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdNadlokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacjahanLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_hanLokalizacja", Storage="_wspAdres", ThisKey="IdAdresu", OtherKey="IdAdresu", IsForeignKey=true)]
		public wspAdres wspAdres
		{
			get
			{
				return this._wspAdres.Entity;
			}
			set
			{
				wspAdres previousValue = this._wspAdres.Entity;
				if (((previousValue != value) 
							|| (this._wspAdres.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspAdres.Entity = null;
						previousValue.hanLokalizacjas.Remove(this);
					}
					this._wspAdres.Entity = value;
					if ((value != null))
					{
						value.hanLokalizacjas.Add(this);
						this._IdAdresu = value.IdAdresu;
					}
					else
					{
						this._IdAdresu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspAdres");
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
		
		private void attach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_finKasas(finKasa entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_hanKonfiguracjaLokalizacjis(hanKonfiguracjaLokalizacji entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_hanKonfiguracjaLokalizacjis(hanKonfiguracjaLokalizacji entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_hanLokalizacjas(hanLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacjahanLokalizacja = this;
		}
		
		private void detach_hanLokalizacjas(hanLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacjahanLokalizacja = null;
		}
		
		private void attach_hanLokalizacjaHistorias(hanLokalizacjaHistoria entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_hanLokalizacjaHistorias(hanLokalizacjaHistoria entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_hanRozrachuneks(hanRozrachunek entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_hanZamowienies(hanZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
		
		private void attach_magLokalizacjas(magLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = this;
		}
		
		private void detach_magLokalizacjas(magLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanLokalizacja = null;
		}
	}
}
#pragma warning restore 1591
