/*
 * Maps one row of the [dbo].[towCenaKoduKreskowego] table to an object that LINQ to SQL can track.
 * Each column setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging, writes the field and then raises PropertyChanged, and a change tracker relies
 * on that order. The foreign keys IdKodu and IdTypuCeny are paired with EntityRef references. The
 * reference setters keep the key fields and the other side's towCenaKoduKreskowegos collections in
 * step. Once a reference is loaded or assigned, the raw key setters throw, so keys must then be
 * changed through the reference properties.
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

	/// <summary>
	/// Every column is mapped with UpdateCheck.Never, so none of these values takes part in
	/// optimistic concurrency checks on update or delete.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towCenaKoduKreskowego]")]
	public class towCenaKoduKreskowego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowCenaKoduKreskowegoDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no new object is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdCenyKodu;
		
		private long _IdKodu;
		
		private int _IdTypuCeny;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Marza;
		
		private System.Nullable<decimal> _Narzut;
		
		private System.Nullable<decimal> _KursWaluty;
		
		/// <summary>
		/// Until a value is loaded or assigned, HasLoadedOrAssignedValue is false; the IdKodu
		/// setter and the towKodKreskowy setter both test it.
		/// </summary>
		private EntityRef<towKodKreskowy> _towKodKreskowy;
		
		private EntityRef<towTypCeny> _towTypCeny;

		public towCenaKoduKreskowego()
		{
			// A default EntityRef holds no value and counts as not loaded, so the first assignment
			// to either reference always runs the setter body, even when the value is null.
			this._towKodKreskowy = default(EntityRef<towKodKreskowy>);
			this._towTypCeny = default(EntityRef<towTypCeny>);
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert reads it back into the
		/// field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdCenyKodu", Storage="_IdCenyKodu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdCenyKodu
		{
			get
			{
				return this._IdCenyKodu;
			}
			set
			{
				// Equal values are ignored, so assigning the same id raises no events and marks
				// nothing as changed.
				if ((this._IdCenyKodu != value))
				{
					this.SendPropertyChanging();
					this._IdCenyKodu = value;
					this.SendPropertyChanged("IdCenyKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKodu", Storage="_IdKodu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				if ((this._IdKodu != value))
				{
					// Once towKodKreskowy has been loaded or assigned, changing the raw key would
					// make key and reference disagree, so any different value throws instead.
					if (this._towKodKreskowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKodu = value;
					this.SendPropertyChanged("IdKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuCeny", Storage="_IdTypuCeny", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
				// Nullable comparison treats null and null as equal, but null and 0 as different,
				// so replacing null with 0 raises both events.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_towCenaKoduKreskowego", Storage="_towKodKreskowy", ThisKey="IdKodu", OtherKey="IdKodu", IsForeignKey=true)]
		public towKodKreskowy towKodKreskowy
		{
			get
			{
				return this._towKodKreskowy.Entity;
			}
			set
			{
				towKodKreskowy previousValue = this._towKodKreskowy.Entity;
				// When no value has been loaded or assigned yet, the body runs even if the new
				// value matches, so an explicit null is still recorded.
				if (((previousValue != value) 
							|| (this._towKodKreskowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated,
						// so any re-entry into this setter during Remove finds no previous value.
						this._towKodKreskowy.Entity = null;
						previousValue.towCenaKoduKreskowegos.Remove(this);
					}
					this._towKodKreskowy.Entity = value;
					if ((value != null))
					{
						value.towCenaKoduKreskowegos.Add(this);
						// The key is written straight to the field: the IdKodu setter would throw
						// here, because the reference now has an assigned value.
						this._IdKodu = value.IdKodu;
					}
					else
					{
						// Clearing the reference resets the key to 0, the default for long.
						this._IdKodu = default(long);
					}
					this.SendPropertyChanged("towKodKreskowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towCenaKoduKreskowego", Storage="_towTypCeny", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny", IsForeignKey=true)]
		public towTypCeny towTypCeny
		{
			get
			{
				return this._towTypCeny.Entity;
			}
			set
			{
				towTypCeny previousValue = this._towTypCeny.Entity;
				// Works the same way as the towKodKreskowy setter, with IdTypuCeny as the key
				// field.
				if (((previousValue != value) 
							|| (this._towTypCeny.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTypCeny.Entity = null;
						previousValue.towCenaKoduKreskowegos.Remove(this);
					}
					this._towTypCeny.Entity = value;
					if ((value != null))
					{
						value.towCenaKoduKreskowegos.Add(this);
						// The field is set directly because the IdTypuCeny setter would throw once
						// _towTypCeny has an assigned value.
						this._IdTypuCeny = value.IdTypuCeny;
					}
					else
					{
						// A null type resets IdTypuCeny to 0, the default for int.
						this._IdTypuCeny = default(int);
					}
					this.SendPropertyChanged("towTypCeny");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Listeners are told that some property will change but not which one, since the shared
		/// arguments carry an empty name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one allocates arguments on each call so it can carry the
		/// specific property name.
		/// </summary>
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
