using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SELTENIX.ERP.Sta.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[staKomentarz]")]
	public class staKomentarz : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Sta.Interfaces.IstaKomentarzDal
	{
		
		private long _IdKomentarza;
		
		private System.Nullable<long> _Id;
		
		private System.Nullable<long> _IdHistorii;
		
		private System.Nullable<System.DateTime> _Data;
		
		private string _Komentarz;
		
		private System.Nullable<int> _IdUzytkownika;

		private EntityRef<staStatusHistoria> _staStatusHistoria;
		
		private EntityRef<staStatusRekordu> _staStatusRekordu;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

		public staKomentarz()
		{
			this._staStatusHistoria = default(EntityRef<staStatusHistoria>);
			this._staStatusRekordu = default(EntityRef<staStatusRekordu>);
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKomentarza", Storage="_IdKomentarza", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKomentarza
		{
			get
			{
				return this._IdKomentarza;
			}
			set
			{
				if ((this._IdKomentarza != value))
				{
					this.SendPropertyChanging();
					this._IdKomentarza = value;
					this.SendPropertyChanged("IdKomentarza");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					if (this._staStatusRekordu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdHistorii", Storage="_IdHistorii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				if ((this._IdHistorii != value))
				{
					if (this._staStatusHistoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdHistorii = value;
					this.SendPropertyChanged("IdHistorii");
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Komentarz", Storage="_Komentarz", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Komentarz
		{
			get
			{
				return this._Komentarz;
			}
			set
			{
				if ((this._Komentarz != value))
				{
					this.SendPropertyChanging();
					this._Komentarz = value;
					this.SendPropertyChanged("Komentarz");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusHistoria_staKomentarz", Storage="_staStatusHistoria", ThisKey="IdHistorii", OtherKey="IdHistorii", IsForeignKey=true)]
		public staStatusHistoria staStatusHistoria
		{
			get
			{
				return this._staStatusHistoria.Entity;
			}
			set
			{
				staStatusHistoria previousValue = this._staStatusHistoria.Entity;
				if (((previousValue != value) 
							|| (this._staStatusHistoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._staStatusHistoria.Entity = null;
						previousValue.staKomentarzs.Remove(this);
					}
					this._staStatusHistoria.Entity = value;
					if ((value != null))
					{
						value.staKomentarzs.Add(this);
						this._IdHistorii = value.IdHistorii;
					}
					else
					{
						this._IdHistorii = default(Nullable<long>);
					}
					this.SendPropertyChanged("staStatusHistoria");
				}
			}
		}

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="staStatusRekordu_staKomentarz", Storage="_staStatusRekordu", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public staStatusRekordu staStatusRekordu
		{
			get
			{
				return this._staStatusRekordu.Entity;
			}
			set
			{
				staStatusRekordu previousValue = this._staStatusRekordu.Entity;
				if (((previousValue != value) 
							|| (this._staStatusRekordu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._staStatusRekordu.Entity = null;
						previousValue.staKomentarzs.Remove(this);
					}
					this._staStatusRekordu.Entity = value;
					if ((value != null))
					{
						value.staKomentarzs.Add(this);
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(Nullable<long>);
					}
					this.SendPropertyChanged("staStatusRekordu");
				}
			}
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
