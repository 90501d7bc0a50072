#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magTransakcja]")]
    public class magTransakcja : INotifyPropertyChanging, INotifyPropertyChanged, ImagTransakcjaDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdTransakcji;
		
		private long _IdTowaru;
		
		private long _IdPartii;
		
		private long _IdLokalizacji;
		
		private System.Nullable<long> _Z_IdLokalizacji;
		
		private System.Nullable<long> _DoIdLokalizacji;
		
		private decimal _Ilosc;
		
		private long _IdPozycjiDokumentu;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<decimal> _IloscPoTransakcji;
		
		private System.Nullable<decimal> _CenaNettoZakupu;
		
		private System.Nullable<decimal> _CenaBruttoZakupu;
		
		private System.Nullable<decimal> _DodatkowyKosztNetto;
		
		private System.Nullable<decimal> _DodatkowyKosztBrutto;
		
		private EntityRef<magLokalizacja> _magDoLokalizacja;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<magPartia> _magPartia;
		
		private EntityRef<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowego;
		
		private EntityRef<magLokalizacja> _magZLokalizacja;
		
		private EntityRef<towTowar> _towTowar;

		public magTransakcja()
		{
			this._magDoLokalizacja = default(EntityRef<magLokalizacja>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magPartia = default(EntityRef<magPartia>);
			this._magPozycjaDokumentuMagazynowego = default(EntityRef<magPozycjaDokumentuMagazynowego>);
			this._magZLokalizacja = default(EntityRef<magLokalizacja>);
			this._towTowar = default(EntityRef<towTowar>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTransakcji", Storage="_IdTransakcji", IsDbGenerated=true, AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public long IdTransakcji
		{
			get
			{
				return this._IdTransakcji;
			}
			set
			{
				if ((this._IdTransakcji != value))
				{
					this.SendPropertyChanging();
					this._IdTransakcji = value;
					this.SendPropertyChanged("IdTransakcji");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPartii", Storage="_IdPartii", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public long IdPartii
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdLokalizacji", Storage="_Z_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<long> Z_IdLokalizacji
		{
			get
			{
				return this._Z_IdLokalizacji;
			}
			set
			{
				if ((this._Z_IdLokalizacji != value))
				{
					if (this._magZLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Z_IdLokalizacji = value;
					this.SendPropertyChanged("Z_IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoIdLokalizacji", Storage="_DoIdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<long> DoIdLokalizacji
		{
			get
			{
				return this._DoIdLokalizacji;
			}
			set
			{
				if ((this._DoIdLokalizacji != value))
				{
					if (this._magDoLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DoIdLokalizacji = value;
					this.SendPropertyChanged("DoIdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public decimal Ilosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentu", Storage="_IdPozycjiDokumentu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public long IdPozycjiDokumentu
		{
			get
			{
				return this._IdPozycjiDokumentu;
			}
			set
			{
				if ((this._IdPozycjiDokumentu != value))
				{
					if (this._magPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiDokumentu = value;
					this.SendPropertyChanged("IdPozycjiDokumentu");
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
		
		/// <summary>
		/// The business objects read an empty Data (a transaction with no date) as DateTime.MinValue.
		/// </summary>
		System.DateTime ImagTransakcjaDal.Data
		{
			get { return this.Data.GetValueOrDefault(); }
			set { this.Data = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscPoTransakcji", Storage="_IloscPoTransakcji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> IloscPoTransakcji
		{
			get
			{
				return this._IloscPoTransakcji;
			}
			set
			{
				if ((this._IloscPoTransakcji != value))
				{
					this.SendPropertyChanging();
					this._IloscPoTransakcji = value;
					this.SendPropertyChanged("IloscPoTransakcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNettoZakupu", Storage="_CenaNettoZakupu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> CenaNettoZakupu
		{
			get
			{
				return this._CenaNettoZakupu;
			}
			set
			{
				if ((this._CenaNettoZakupu != value))
				{
					this.SendPropertyChanging();
					this._CenaNettoZakupu = value;
					this.SendPropertyChanged("CenaNettoZakupu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBruttoZakupu", Storage="_CenaBruttoZakupu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> CenaBruttoZakupu
		{
			get
			{
				return this._CenaBruttoZakupu;
			}
			set
			{
				if ((this._CenaBruttoZakupu != value))
				{
					this.SendPropertyChanging();
					this._CenaBruttoZakupu = value;
					this.SendPropertyChanged("CenaBruttoZakupu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DodatkowyKosztNetto", Storage="_DodatkowyKosztNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> DodatkowyKosztNetto
		{
			get
			{
				return this._DodatkowyKosztNetto;
			}
			set
			{
				if ((this._DodatkowyKosztNetto != value))
				{
					this.SendPropertyChanging();
					this._DodatkowyKosztNetto = value;
					this.SendPropertyChanged("DodatkowyKosztNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DodatkowyKosztBrutto", Storage="_DodatkowyKosztBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> DodatkowyKosztBrutto
		{
			get
			{
				return this._DodatkowyKosztBrutto;
			}
			set
			{
				if ((this._DodatkowyKosztBrutto != value))
				{
					this.SendPropertyChanging();
					this._DodatkowyKosztBrutto = value;
					this.SendPropertyChanged("DodatkowyKosztBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magTransakcja", Storage="_magDoLokalizacja", ThisKey="DoIdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
        public magLokalizacja magDoLokalizacja
		{
			get
			{
				return this._magDoLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magDoLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magDoLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magDoLokalizacja.Entity = null;
						previousValue.magTransakcjas.Remove(this);
					}
					this._magDoLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magTransakcjas.Add(this);
						this._DoIdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._DoIdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magDoLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magTransakcja1", Storage="_magLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
        public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magLokalizacja.Entity = null;
						previousValue.magTransakcja1s.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magTransakcja1s.Add(this);
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(long);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magTransakcja", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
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
						previousValue.magTransakcjas.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.magTransakcjas.Add(this);
						this._IdPartii = value.IdPartii;
					}
					else
					{
						this._IdPartii = default(long);
					}
					this.SendPropertyChanged("magPartia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magTransakcja", Storage="_magPozycjaDokumentuMagazynowego", ThisKey="IdPozycjiDokumentu", OtherKey="IdPozycji", IsForeignKey=true)]
        public magPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowego
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowego.Entity;
			}
			set
			{
				magPozycjaDokumentuMagazynowego previousValue = this._magPozycjaDokumentuMagazynowego.Entity;
				if (((previousValue != value) 
							|| (this._magPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPozycjaDokumentuMagazynowego.Entity = null;
						previousValue.magTransakcjas.Remove(this);
					}
					this._magPozycjaDokumentuMagazynowego.Entity = value;
					if ((value != null))
					{
						value.magTransakcjas.Add(this);
						this._IdPozycjiDokumentu = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiDokumentu = default(long);
					}
					this.SendPropertyChanged("magPozycjaDokumentuMagazynowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magTransakcja2", Storage="_magZLokalizacja", ThisKey="Z_IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
        public magLokalizacja magZLokalizacja
		{
			get
			{
				return this._magZLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magZLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magZLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magZLokalizacja.Entity = null;
						previousValue.magTransakcja2s.Remove(this);
					}
					this._magZLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magTransakcja2s.Add(this);
						this._Z_IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._Z_IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magZLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magTransakcja", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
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
						previousValue.magTransakcjas.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magTransakcjas.Add(this);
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
