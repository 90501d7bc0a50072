/*
 * Maps one row of the dbo.prdInterKosztPozycjiZlecenia table to an object that links a
 * prdZleceniePozycja row and a towRecepturaPozycja row and carries a Koszt amount for that pair.
 * Each column property writes its field only when the value differs, raising PropertyChanging
 * before and PropertyChanged after, so a LINQ to SQL DataContext can track edits. The two foreign
 * key ids can be set directly only while their reference is neither loaded nor assigned. Once a
 * reference is in play, the reference setter owns the id and updates the related entity's
 * collection.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL {
	[Table(Name="[dbo].[prdInterKosztPozycjiZlecenia]")]
	public class prdInterKosztPozycjiZlecenia : INotifyPropertyChanging, INotifyPropertyChanged, IprdInterKosztPozycjiZleceniaDal {
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// call, so announcing a change allocates nothing, but listeners learn only that the object
		/// is changing, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdIntersekcji;
		
		private System.Nullable<long> _IdRecepturaPozycja;
		
		private System.Nullable<long> _IdZleceniePozycja;
		
		private System.Nullable<decimal> _Koszt;
		
		private EntityRef<prdZleceniePozycja> _prdZleceniePozycja;
		
		private EntityRef<towRecepturaPozycja> _towRecepturaPozycja;
    
		public prdInterKosztPozycjiZlecenia()
		{
			// Both references start unloaded, so HasLoadedOrAssignedValue is false and the id
			// setters accept values on a new object.
			this._prdZleceniePozycja = default(EntityRef<prdZleceniePozycja>);
			this._towRecepturaPozycja = default(EntityRef<towRecepturaPozycja>);
		}
		
		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert reads it back into the
		/// object after the row is inserted, so a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdIntersekcji", Storage="_IdIntersekcji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdIntersekcji
		{
			get
			{
				return this._IdIntersekcji;
			}
			set
			{
				// Equal values skip both events, so assigning the current key raises nothing.
				if ((this._IdIntersekcji != value))
				{
					this.SendPropertyChanging();
					this._IdIntersekcji = value;
					this.SendPropertyChanged("IdIntersekcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRecepturaPozycja", Storage="_IdRecepturaPozycja", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRecepturaPozycja
		{
			get
			{
				return this._IdRecepturaPozycja;
			}
			set
			{
				if ((this._IdRecepturaPozycja != value))
				{
					// After the reference is loaded or assigned, changing the raw id alone would
					// make the two disagree, so the setter throws and the change must go through
					// towRecepturaPozycja.
					if (this._towRecepturaPozycja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRecepturaPozycja = value;
					this.SendPropertyChanged("IdRecepturaPozycja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZleceniePozycja", Storage="_IdZleceniePozycja", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdZleceniePozycja
		{
			get
			{
				return this._IdZleceniePozycja;
			}
			set
			{
				if ((this._IdZleceniePozycja != value))
				{
					// Same rule as IdRecepturaPozycja: once prdZleceniePozycja is loaded or
					// assigned, only that reference setter may change this id.
					if (this._prdZleceniePozycja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdZleceniePozycja = value;
					this.SendPropertyChanged("IdZleceniePozycja");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) holds up to 12 digits before the point and 6 after; null means no cost is
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Koszt", Storage="_Koszt", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Koszt
		{
			get
			{
				return this._Koszt;
			}
			set
			{
				if ((this._Koszt != value))
				{
					this.SendPropertyChanging();
					this._Koszt = value;
					this.SendPropertyChanged("Koszt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="prdZleceniePozycja_prdInterKosztPozycjiZlecenia", Storage="_prdZleceniePozycja", ThisKey="IdZleceniePozycja", OtherKey="IdPozycji", IsForeignKey=true)]
		public prdZleceniePozycja prdZleceniePozycja
		{
			get
			{
				return this._prdZleceniePozycja.Entity;
			}
			set
			{
				prdZleceniePozycja previousValue = this._prdZleceniePozycja.Entity;
				// The second test lets the first assignment through even when it matches the
				// current entity, e.g. assigning null to an unloaded reference still marks it
				// assigned and clears the id.
				if (((previousValue != value) 
							|| (this._prdZleceniePozycja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old order item drops this row, so a
						// call back into this setter from that Remove sees no previous value.
						this._prdZleceniePozycja.Entity = null;
						previousValue.prdInterKosztPozycjiZlecenias.Remove(this);
					}
					// Storing the new entity before Add means a call back into this setter with
					// the same value fails the guard and does nothing.
					this._prdZleceniePozycja.Entity = value;
					if ((value != null))
					{
						value.prdInterKosztPozycjiZlecenias.Add(this);
						// The field is written directly, bypassing the id setter that would now
						// throw; e.g. an order item with IdPozycji 42 makes IdZleceniePozycja 42,
						// with no separate IdZleceniePozycja event.
						this._IdZleceniePozycja = value.IdPozycji;
					}
					else
					{
						this._IdZleceniePozycja = default(Nullable<long>);
					}
					this.SendPropertyChanged("prdZleceniePozycja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towRecepturaPozycja_prdInterKosztPozycjiZlecenia", Storage="_towRecepturaPozycja", ThisKey="IdRecepturaPozycja", OtherKey="IdPozycjiReceptury", IsForeignKey=true)]
		public towRecepturaPozycja towRecepturaPozycja
		{
			get
			{
				return this._towRecepturaPozycja.Entity;
			}
			set
			{
				// Mirrors prdZleceniePozycja: a recipe item with IdPozycjiReceptury 7 sets
				// IdRecepturaPozycja to 7, null resets it to null, and the row moves between the
				// two items' collections.
				towRecepturaPozycja previousValue = this._towRecepturaPozycja.Entity;
				if (((previousValue != value) 
							|| (this._towRecepturaPozycja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towRecepturaPozycja.Entity = null;
						previousValue.prdInterKosztPozycjiZlecenias.Remove(this);
					}
					this._towRecepturaPozycja.Entity = value;
					if ((value != null))
					{
						value.prdInterKosztPozycjiZlecenias.Add(this);
						this._IdRecepturaPozycja = value.IdPozycjiReceptury;
					}
					else
					{
						this._IdRecepturaPozycja = default(Nullable<long>);
					}
					this.SendPropertyChanged("towRecepturaPozycja");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written, so a listener can still read the old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new arguments that name the property.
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
