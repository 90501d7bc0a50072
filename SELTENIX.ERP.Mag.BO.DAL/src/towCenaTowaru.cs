/*
 * Maps dbo.towCenaTowaru rows, one price entry per pair of IdTowaru and IdTypuCeny, with net and
 * gross price, Marza, Narzut and KursWaluty held as nullable decimals. Both key columns are also
 * foreign keys, each paired with an EntityRef to its parent towTowar or towTypCeny. Assigning a
 * parent through its reference property moves this row between the parents' towCenaTowarus
 * collections and copies the parent's key into the field. Once a reference is loaded or assigned,
 * the key properties refuse direct changes, so key and reference cannot disagree.
 */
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

	[Table(Name="[dbo].[towCenaTowaru]")]
	public class towCenaTowaru : INotifyPropertyChanging, INotifyPropertyChanged, ItowCenaTowaruDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdTowaru;
		
		private int _IdTypuCeny;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Marza;
		
		private System.Nullable<decimal> _Narzut;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private EntityRef<towTowar> _towTowar;
		
		private EntityRef<towTypCeny> _towTypCeny;
		
		public towCenaTowaru()
		{
			// A default EntityRef holds no entity and reports no loaded or assigned value, which
			// is the state the key setters and reference setters test.
			this._towTowar = default(EntityRef<towTowar>);
			this._towTypCeny = default(EntityRef<towTypCeny>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// After the reference has been loaded or assigned, a differing key throws. To
					// move this price to another towTowar, assign towTowar instead, which updates
					// the key itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuCeny", Storage="_IdTypuCeny", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypuCeny
		{
			get
			{
				return this._IdTypuCeny;
			}
			set
			{
				if ((this._IdTypuCeny != value))
				{
					// Same guard as IdTowaru, tied to the towTypCeny reference.
					if (this._towTypCeny.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuCeny = value;
					this.SendPropertyChanged("IdTypuCeny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNetto", Storage="_CenaNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaNetto
		{
			get
			{
				return this._CenaNetto;
			}
			set
			{
				// The lifted != treats two nulls as equal but null and 0 as different. Setting 0
				// on an empty price raises both events, while setting null again does nothing.
				if ((this._CenaNetto != value))
				{
					this.SendPropertyChanging();
					this._CenaNetto = value;
					this.SendPropertyChanged("CenaNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBrutto", Storage="_CenaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaBrutto
		{
			get
			{
				return this._CenaBrutto;
			}
			set
			{
				if ((this._CenaBrutto != value))
				{
					this.SendPropertyChanging();
					this._CenaBrutto = value;
					this.SendPropertyChanged("CenaBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Marza", Storage="_Marza", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Marza
		{
			get
			{
				return this._Marza;
			}
			set
			{
				if ((this._Marza != value))
				{
					this.SendPropertyChanging();
					this._Marza = value;
					this.SendPropertyChanged("Marza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Narzut", Storage="_Narzut", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Narzut
		{
			get
			{
				return this._Narzut;
			}
			set
			{
				if ((this._Narzut != value))
				{
					this.SendPropertyChanging();
					this._Narzut = value;
					this.SendPropertyChanged("Narzut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this.SendPropertyChanging();
					this._KursWaluty = value;
					this.SendPropertyChanged("KursWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towCenaTowaru", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// The second condition lets the body run even when value equals the current
				// entity, null included, as long as the reference has not yet been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection. If that removal calls back into this setter, it
						// finds no previous value and goes no further.
						this._towTowar.Entity = null;
						previousValue.towCenaTowarus.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towCenaTowarus.Add(this);
						// The key is written to the field, not through IdTowaru, because that
						// setter would now throw. For example, assigning a towTowar whose IdTowaru
						// is 42 leaves IdTowaru at 42 without a separate IdTowaru event.
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._IdTowaru = default(long);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towCenaTowaru", Storage="_towTypCeny", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny", IsForeignKey=true)]
		public towTypCeny towTypCeny
		{
			get
			{
				return this._towTypCeny.Entity;
			}
			set
			{
				// Same steps as the towTowar setter, for the price type side: leave the old
				// towTypCeny collection, join the new one, then copy IdTypuCeny or reset it to 0.
				towTypCeny previousValue = this._towTypCeny.Entity;
				if (((previousValue != value) 
							|| (this._towTypCeny.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTypCeny.Entity = null;
						previousValue.towCenaTowarus.Remove(this);
					}
					this._towTypCeny.Entity = value;
					if ((value != null))
					{
						value.towCenaTowarus.Add(this);
						this._IdTypuCeny = value.IdTypuCeny;
					}
					else
					{
						this._IdTypuCeny = default(int);
					}
					this.SendPropertyChanged("towTypCeny");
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
