namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of [dbo].[prdPlanPozycja] as the other entities of this context join to it: its key, the keys it
	/// points through, and the associations those entities keep in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.prdPlanPozycja")]
	public partial class prdPlanPozycja : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdPozycji;
		private long _IdReceptury;
		private System.Nullable<int> _IdJednostkiMiary;
		private System.Nullable<long> _IdKoduKreskowego;
		private EntityRef<towReceptura> _towReceptura;
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		private EntityRef<towKodKreskowy> _towKodKreskowy;

		public prdPlanPozycja()
		{
			this._towReceptura = default(EntityRef<towReceptura>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towKodKreskowy = default(EntityRef<towKodKreskowy>);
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
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceptury", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towReceptura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdReceptury = value;
					this.SendPropertyChanged("IdReceptury");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					if (this._towKodKreskowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKoduKreskowego = value;
					this.SendPropertyChanged("IdKoduKreskowego");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towReceptura_prdPlanPozycja", Storage="_towReceptura", ThisKey="IdReceptury", OtherKey="IdReceptury", IsForeignKey=true)]
		public towReceptura towReceptura
		{
			get
			{
				return this._towReceptura.Entity;
			}
			set
			{
				towReceptura previousValue = this._towReceptura.Entity;
				if (((previousValue != value) 
							|| (this._towReceptura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towReceptura.Entity = null;
						previousValue.prdPlanPozycjas.Remove(this);
					}
					this._towReceptura.Entity = value;
					if ((value != null))
					{
						value.prdPlanPozycjas.Add(this);
						this._IdReceptury = value.IdReceptury;
					}
					else
					{
						this._IdReceptury = default(long);
					}
					this.SendPropertyChanged("towReceptura");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_prdPlanPozycja", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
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
						previousValue.prdPlanPozycjas.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.prdPlanPozycjas.Add(this);
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiMiary = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_prdPlanPozycja", Storage="_towKodKreskowy", ThisKey="IdKoduKreskowego", OtherKey="IdKodu", IsForeignKey=true)]
		public towKodKreskowy towKodKreskowy
		{
			get
			{
				return this._towKodKreskowy.Entity;
			}
			set
			{
				towKodKreskowy previousValue = this._towKodKreskowy.Entity;
				if (((previousValue != value) 
							|| (this._towKodKreskowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towKodKreskowy.Entity = null;
						previousValue.prdPlanPozycjas.Remove(this);
					}
					this._towKodKreskowy.Entity = value;
					if ((value != null))
					{
						value.prdPlanPozycjas.Add(this);
						this._IdKoduKreskowego = value.IdKodu;
					}
					else
					{
						this._IdKoduKreskowego = default(System.Nullable<long>);
					}
					this.SendPropertyChanged("towKodKreskowy");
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
