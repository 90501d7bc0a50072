namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of [dbo].[hanLokalizacjaHistoria] as the other entities of this context join to it: its key, the keys it
	/// points through, and the associations those entities keep in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hanLokalizacjaHistoria")]
	public partial class hanLokalizacjaHistoria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdHistorii;
		private long _IdLokalizacji;
		private System.Nullable<long> _IdAdresu;
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		private EntityRef<wspAdres> _wspAdres;

		public hanLokalizacjaHistoria()
		{
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._wspAdres = default(EntityRef<wspAdres>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdHistorii", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdHistorii
		{
			get
			{
				return this._IdHistorii;
			}
			set
			{
				if ((this._IdHistorii != value))
				{
					this.SendPropertyChanging();
					this._IdHistorii = value;
					this.SendPropertyChanged("IdHistorii");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanLokalizacjaHistoria", Storage="_hanLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return this._hanLokalizacja.Entity;
			}
			set
			{
				hanLokalizacja previousValue = this._hanLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._hanLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanLokalizacja.Entity = null;
						previousValue.hanLokalizacjaHistorias.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanLokalizacjaHistorias.Add(this);
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(long);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_hanLokalizacjaHistoria", Storage="_wspAdres", ThisKey="IdAdresu", OtherKey="IdAdresu", IsForeignKey=true)]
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
						previousValue.hanLokalizacjaHistorias.Remove(this);
					}
					this._wspAdres.Entity = value;
					if ((value != null))
					{
						value.hanLokalizacjaHistorias.Add(this);
						this._IdAdresu = value.IdAdresu;
					}
					else
					{
						this._IdAdresu = default(System.Nullable<long>);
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
	}
}
