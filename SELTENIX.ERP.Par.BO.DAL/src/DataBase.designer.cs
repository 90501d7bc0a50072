#pragma warning disable 1591

namespace SELTENIX.ERP.Par.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parSlownik]")]
	public class parSlownik : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Par.Interfaces.IparSlownikDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdSlownika;
		
		private int _IdTabeli;
		
		private long _IdParametru;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		private System.Nullable<decimal> _Kolejnosc;
		
		private EntitySet<parInterRekordSlownik> _parInterRekordSlowniks;
		
		private EntitySet<parInterSlownikKategoriaWykluczenie> _parInterSlownikKategoriaWykluczenies;
		
		private EntityRef<parParametr> _parParametr;
		
		private EntityRef<parTabela> _parTabela;
		
		public parSlownik()
		{
			this._parInterRekordSlowniks = new EntitySet<parInterRekordSlownik>(new Action<parInterRekordSlownik>(this.attach_parInterRekordSlowniks), new Action<parInterRekordSlownik>(this.detach_parInterRekordSlowniks));
			this._parInterSlownikKategoriaWykluczenies = new EntitySet<parInterSlownikKategoriaWykluczenie>(new Action<parInterSlownikKategoriaWykluczenie>(this.attach_parInterSlownikKategoriaWykluczenies), new Action<parInterSlownikKategoriaWykluczenie>(this.detach_parInterSlownikKategoriaWykluczenies));
			this._parParametr = default(EntityRef<parParametr>);
			this._parTabela = default(EntityRef<parTabela>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSlownika", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdSlownika
		{
			get
			{
				return this._IdSlownika;
			}
			set
			{
				if ((this._IdSlownika != value))
				{
					this.SendPropertyChanging();
					this._IdSlownika = value;
					this.SendPropertyChanged("IdSlownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					if (this._parTabela.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParametru", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				if ((this._IdParametru != value))
				{
					if (this._parParametr.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdParametru = value;
					this.SendPropertyChanged("IdParametru");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kolejnosc
		{
			get
			{
				return this._Kolejnosc;
			}
			set
			{
				if ((this._Kolejnosc != value))
				{
					this.SendPropertyChanging();
					this._Kolejnosc = value;
					this.SendPropertyChanged("Kolejnosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parSlownik_parInterRekordSlownik", Storage="_parInterRekordSlowniks", ThisKey="IdSlownika", OtherKey="IdSlownika")]
		public EntitySet<parInterRekordSlownik> parInterRekordSlowniks
		{
			get
			{
				return this._parInterRekordSlowniks;
			}
			set
			{
				this._parInterRekordSlowniks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parSlownik_parInterSlownikKategoriaWykluczenie", Storage="_parInterSlownikKategoriaWykluczenies", ThisKey="IdSlownika", OtherKey="IdSlownika")]
		public EntitySet<parInterSlownikKategoriaWykluczenie> parInterSlownikKategoriaWykluczenies
		{
			get
			{
				return this._parInterSlownikKategoriaWykluczenies;
			}
			set
			{
				this._parInterSlownikKategoriaWykluczenies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parParametr_parSlownik", Storage="_parParametr", ThisKey="IdParametru", OtherKey="IdParametru", IsForeignKey=true)]
		public parParametr parParametr
		{
			get
			{
				return this._parParametr.Entity;
			}
			set
			{
				parParametr previousValue = this._parParametr.Entity;
				if (((previousValue != value) 
							|| (this._parParametr.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parParametr.Entity = null;
						previousValue.parSlowniks.Remove(this);
					}
					this._parParametr.Entity = value;
					if ((value != null))
					{
						value.parSlowniks.Add(this);
						this._IdParametru = value.IdParametru;
					}
					else
					{
						this._IdParametru = default(long);
					}
					this.SendPropertyChanged("parParametr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parSlownik", Storage="_parTabela", ThisKey="IdTabeli", OtherKey="IdTabeli", IsForeignKey=true)]
		public parTabela parTabela
		{
			get
			{
				return this._parTabela.Entity;
			}
			set
			{
				parTabela previousValue = this._parTabela.Entity;
				if (((previousValue != value) 
							|| (this._parTabela.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parTabela.Entity = null;
						previousValue.parSlowniks.Remove(this);
					}
					this._parTabela.Entity = value;
					if ((value != null))
					{
						value.parSlowniks.Add(this);
						this._IdTabeli = value.IdTabeli;
					}
					else
					{
						this._IdTabeli = default(int);
					}
					this.SendPropertyChanged("parTabela");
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
		
		private void attach_parInterRekordSlowniks(parInterRekordSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parSlownik = this;
		}
		
		private void detach_parInterRekordSlowniks(parInterRekordSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parSlownik = null;
		}
		
		private void attach_parInterSlownikKategoriaWykluczenies(parInterSlownikKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parSlownik = this;
		}
		
		private void detach_parInterSlownikKategoriaWykluczenies(parInterSlownikKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parSlownik = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parTabela]")]
	public class parTabela : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Par.Interfaces.IparTabelaDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTabeli;
		
		private string _Nazwa;

        private string _NazwaRozszerzona;
		
		private EntitySet<parInterRekordSlownik> _parInterRekordSlowniks;
		
		private EntitySet<parKategoria> _parKategorias;
		
		private EntitySet<parParametr> _parParametrs;
		
		private EntitySet<parSlownik> _parSlowniks;
		
		public parTabela()
		{
			this._parInterRekordSlowniks = new EntitySet<parInterRekordSlownik>(new Action<parInterRekordSlownik>(this.attach_parInterRekordSlowniks), new Action<parInterRekordSlownik>(this.detach_parInterRekordSlowniks));
			this._parKategorias = new EntitySet<parKategoria>(new Action<parKategoria>(this.attach_parKategorias), new Action<parKategoria>(this.detach_parKategorias));
			this._parParametrs = new EntitySet<parParametr>(new Action<parParametr>(this.attach_parParametrs), new Action<parParametr>(this.detach_parParametrs));
			this._parSlowniks = new EntitySet<parSlownik>(new Action<parSlownik>(this.attach_parSlowniks), new Action<parSlownik>(this.detach_parSlowniks));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NazwaRozszerzona", DbType = "VarChar(200)", UpdateCheck = UpdateCheck.Never)]
        public string NazwaRozszerzona
        {
            get
            {
                return this._NazwaRozszerzona;
            }
            set
            {
                if ((this._NazwaRozszerzona != value))
                {
                    this.SendPropertyChanging();
                    this._NazwaRozszerzona = value;
                    this.SendPropertyChanged("NazwaRozszerzona");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parInterRekordSlownik", Storage="_parInterRekordSlowniks", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<parInterRekordSlownik> parInterRekordSlowniks
		{
			get
			{
				return this._parInterRekordSlowniks;
			}
			set
			{
				this._parInterRekordSlowniks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parKategoria", Storage="_parKategorias", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<parKategoria> parKategorias
		{
			get
			{
				return this._parKategorias;
			}
			set
			{
				this._parKategorias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parParametr", Storage="_parParametrs", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<parParametr> parParametrs
		{
			get
			{
				return this._parParametrs;
			}
			set
			{
				this._parParametrs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parSlownik", Storage="_parSlowniks", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<parSlownik> parSlowniks
		{
			get
			{
				return this._parSlowniks;
			}
			set
			{
				this._parSlowniks.Assign(value);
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
		
		private void attach_parInterRekordSlowniks(parInterRekordSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = this;
		}
		
		private void detach_parInterRekordSlowniks(parInterRekordSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = null;
		}
		
		private void attach_parKategorias(parKategoria entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = this;
		}
		
		private void detach_parKategorias(parKategoria entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = null;
		}
		
		private void attach_parParametrs(parParametr entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = this;
		}
		
		private void detach_parParametrs(parParametr entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = null;
		}
		
		private void attach_parSlowniks(parSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = this;
		}
		
		private void detach_parSlowniks(parSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parTabela = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parTypParametru]")]
	public class parTypParametru : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Par.Interfaces.IparTypParametruDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypu;
		
		private string _Nazwa;
		
		private EntitySet<parParametr> _parParametrs;
		
		public parTypParametru()
		{
			this._parParametrs = new EntitySet<parParametr>(new Action<parParametr>(this.attach_parParametrs), new Action<parParametr>(this.detach_parParametrs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					this.SendPropertyChanging();
					this._IdTypu = value;
					this.SendPropertyChanged("IdTypu");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTypParametru_parParametr", Storage="_parParametrs", ThisKey="IdTypu", OtherKey="IdTypu")]
		public EntitySet<parParametr> parParametrs
		{
			get
			{
				return this._parParametrs;
			}
			set
			{
				this._parParametrs.Assign(value);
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
		
		private void attach_parParametrs(parParametr entity)
		{
			this.SendPropertyChanging();
			entity.parTypParametru = this;
		}
		
		private void detach_parParametrs(parParametr entity)
		{
			this.SendPropertyChanging();
			entity.parTypParametru = null;
		}
	}
}
#pragma warning restore 1591
