using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SELTENIX.ERP.Sta.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[staStatus]")]
	public class staStatus : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Sta.Interfaces.IstaStatusDal
	{
		private long _IdStatusu;
		
		private System.Nullable<long> _IdTabeli;
		
		private string _KodStatusu;
		
		private bool _CzySystemowy;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private bool _CzyPropozycja;
		
		private System.Nullable<int> _Kolor;
		
		private System.Nullable<int> _KolorTla;

		private EntitySet<staStatusHistoria> _staStatusHistorias;
		
		private EntitySet<staStatusRekordu> _staStatusRekordus;
		
		private EntitySet<staStatusSortowanie> _staStatusSortowanies;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

		public staStatus()
		{
			this._staStatusHistorias = new EntitySet<staStatusHistoria>(new Action<staStatusHistoria>(this.attach_staStatusHistorias), new Action<staStatusHistoria>(this.detach_staStatusHistorias));
			this._staStatusRekordus = new EntitySet<staStatusRekordu>(new Action<staStatusRekordu>(this.attach_staStatusRekordus), new Action<staStatusRekordu>(this.detach_staStatusRekordus));
			this._staStatusSortowanies = new EntitySet<staStatusSortowanie>(new Action<staStatusSortowanie>(this.attach_staStatusSortowanies), new Action<staStatusSortowanie>(this.detach_staStatusSortowanies));
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this.SendPropertyChanging();
					this._IdStatusu = value;
					this.SendPropertyChanged("IdStatusu");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeli", Storage="_IdTabeli", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdTabeli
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodStatusu", Storage="_KodStatusu", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodStatusu
		{
			get
			{
				return this._KodStatusu;
			}
			set
			{
				if ((this._KodStatusu != value))
				{
					this.SendPropertyChanging();
					this._KodStatusu = value;
					this.SendPropertyChanged("KodStatusu");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzySystemowy", Storage="_CzySystemowy", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzySystemowy
		{
			get
			{
				return this._CzySystemowy;
			}
			set
			{
				if ((this._CzySystemowy != value))
				{
					this.SendPropertyChanging();
					this._CzySystemowy = value;
					this.SendPropertyChanged("CzySystemowy");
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPropozycja", Storage="_CzyPropozycja", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPropozycja
		{
			get
			{
				return this._CzyPropozycja;
			}
			set
			{
				if ((this._CzyPropozycja != value))
				{
					this.SendPropertyChanging();
					this._CzyPropozycja = value;
					this.SendPropertyChanged("CzyPropozycja");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kolor", Storage="_Kolor", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				if ((this._Kolor != value))
				{
					this.SendPropertyChanging();
					this._Kolor = value;
					this.SendPropertyChanged("Kolor");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KolorTla", Storage="_KolorTla", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> KolorTla
		{
			get
			{
				return this._KolorTla;
			}
			set
			{
				if ((this._KolorTla != value))
				{
					this.SendPropertyChanging();
					this._KolorTla = value;
					this.SendPropertyChanged("KolorTla");
				}
			}
		}

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatus_staStatusHistoria", Storage="_staStatusHistorias", ThisKey="IdStatusu", OtherKey="IdStatusu")]
		public EntitySet<staStatusHistoria> staStatusHistorias
		{
			get
			{
				return this._staStatusHistorias;
			}
			set
			{
				this._staStatusHistorias.Assign(value);
			}
		}

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatus_staStatusRekordu", Storage="_staStatusRekordus", ThisKey="IdStatusu", OtherKey="IdStatusu")]
		public EntitySet<staStatusRekordu> staStatusRekordus
		{
			get
			{
				return this._staStatusRekordus;
			}
			set
			{
				this._staStatusRekordus.Assign(value);
			}
		}

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatus_staStatusSortowanie", Storage="_staStatusSortowanies", ThisKey="IdStatusu", OtherKey="IdStatusu")]
		public EntitySet<staStatusSortowanie> staStatusSortowanies
		{
			get
			{
				return this._staStatusSortowanies;
			}
			set
			{
				this._staStatusSortowanies.Assign(value);
			}
		}

		private void attach_staStatusHistorias(staStatusHistoria entity)
		{
			this.SendPropertyChanging();
			entity.staStatus = this;
		}
		
		private void detach_staStatusHistorias(staStatusHistoria entity)
		{
			this.SendPropertyChanging();
			entity.staStatus = null;
		}

		private void attach_staStatusRekordus(staStatusRekordu entity)
		{
			this.SendPropertyChanging();
			entity.staStatus = this;
		}
		
		private void detach_staStatusRekordus(staStatusRekordu entity)
		{
			this.SendPropertyChanging();
			entity.staStatus = null;
		}

		private void attach_staStatusSortowanies(staStatusSortowanie entity)
		{
			this.SendPropertyChanging();
			entity.staStatus = this;
		}
		
		private void detach_staStatusSortowanies(staStatusSortowanie entity)
		{
			this.SendPropertyChanging();
			entity.staStatus = null;
		}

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
