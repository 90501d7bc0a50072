/*
 * Maps one row of the [dbo].[parInterRekordSlownik] table as a LINQ to SQL entity, keyed by
 * IdTabeli, IdRekordu and IdSlownika together, and implements IparInterRekordSlownikDal. Three
 * foreign keys (IdTabeli, IdSlownika and IdParametru) each pair a scalar property with an
 * EntityRef-backed association property. The association property keeps the key field, its own
 * reference and the parent's parInterRekordSlowniks collection in step. Every setter that changes
 * state raises PropertyChanging before the write and PropertyChanged after it, through the two
 * protected helpers at the end.
 */
namespace SELTENIX.ERP.Par.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parInterRekordSlownik]")]
	public class parInterRekordSlownik : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Par.Interfaces.IparInterRekordSlownikDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// raise, so handlers cannot tell which property is about to change; PropertyChanged, by
		/// contrast, names it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTabeli;
		
		private long _IdRekordu;
		
		private long _IdSlownika;
		
		private long _IdParametru;
		
		private System.Nullable<int> _IdTabeliSlownika;
		
		private System.Nullable<long> _IdKategorii;
		
		private EntityRef<parParametr> _parParametr;
		
		private EntityRef<parSlownik> _parSlownik;
		
		private EntityRef<parTabela> _parTabela;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Starts all three associations as default EntityRef values, so HasLoadedOrAssignedValue
		/// is false and the scalar key setters accept changes until an association is loaded or
		/// assigned.
		/// </summary>
		public parInterRekordSlownik()
		{
			this._parParametr = default(EntityRef<parParametr>);
			this._parSlownik = default(EntityRef<parSlownik>);
			this._parTabela = default(EntityRef<parTabela>);
		}
		
		/// <summary>
		/// Part of the three-column primary key; UpdateCheck.Never keeps this and every other
		/// column here out of the optimistic concurrency comparison on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeli", Storage="_IdTabeli", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					// Once parTabela is loaded or assigned, the key may only change through that
					// association, so a differing value throws here instead of leaving key and
					// reference out of agreement; writing the same value skips the block and never
					// throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRekordu", Storage="_IdRekordu", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this.SendPropertyChanging();
					this._IdRekordu = value;
					this.SendPropertyChanged("IdRekordu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSlownika", Storage="_IdSlownika", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._parSlownik.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdSlownika = value;
					this.SendPropertyChanged("IdSlownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdParametru", Storage="_IdParametru", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Nullable and tied to no association, so changes are never refused; the lifted != treats
		/// null and a value as different, so going from null to 5 or from 5 to null raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeliSlownika", Storage="_IdTabeliSlownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTabeliSlownika
		{
			get
			{
				return this._IdTabeliSlownika;
			}
			set
			{
				if ((this._IdTabeliSlownika != value))
				{
					this.SendPropertyChanging();
					this._IdTabeliSlownika = value;
					this.SendPropertyChanged("IdTabeliSlownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKategorii", Storage="_IdKategorii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				if ((this._IdKategorii != value))
				{
					this.SendPropertyChanging();
					this._IdKategorii = value;
					this.SendPropertyChanged("IdKategorii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parParametr_parInterRekordSlownik", Storage="_parParametr", ThisKey="IdParametru", OtherKey="IdParametru", IsForeignKey=true)]
		public parParametr parParametr
		{
			get
			{
				return this._parParametr.Entity;
			}
			set
			{
				parParametr previousValue = this._parParametr.Entity;
				// Runs for a different entity, or for the first assignment even when it equals the
				// current value (null on a fresh object, say), which marks the reference as
				// assigned and locks the IdParametru setter from then on.
				if (((previousValue != value) 
							|| (this._parParametr.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object leaves the old parent's
						// collection and set before it joins the new one, so it already agrees
						// with each collection change as it happens.
						this._parParametr.Entity = null;
						previousValue.parInterRekordSlowniks.Remove(this);
					}
					this._parParametr.Entity = value;
					if ((value != null))
					{
						value.parInterRekordSlowniks.Add(this);
						// Writes the field directly, bypassing the IdParametru setter's guard and
						// its events, so only parParametr is announced; a parametr with
						// IdParametru 42 stores 42, and null stores 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parSlownik_parInterRekordSlownik", Storage="_parSlownik", ThisKey="IdSlownika", OtherKey="IdSlownika", IsForeignKey=true)]
		public parSlownik parSlownik
		{
			get
			{
				return this._parSlownik.Entity;
			}
			set
			{
				parSlownik previousValue = this._parSlownik.Entity;
				if (((previousValue != value) 
							|| (this._parSlownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parSlownik.Entity = null;
						previousValue.parInterRekordSlowniks.Remove(this);
					}
					this._parSlownik.Entity = value;
					if ((value != null))
					{
						value.parInterRekordSlowniks.Add(this);
						this._IdSlownika = value.IdSlownika;
					}
					else
					{
						this._IdSlownika = default(long);
					}
					this.SendPropertyChanged("parSlownik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parInterRekordSlownik", Storage="_parTabela", ThisKey="IdTabeli", OtherKey="IdTabeli", IsForeignKey=true)]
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
						previousValue.parInterRekordSlowniks.Remove(this);
					}
					this._parTabela.Entity = value;
					if ((value != null))
					{
						value.parInterRekordSlowniks.Add(this);
						// IdTabeli is part of the primary key, so assigning or clearing parTabela
						// also changes this object's key, to 0 when cleared.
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
		
		/// <summary>
		/// Called before each field write so listeners see the old state; does nothing when no
		/// handler is attached.
		/// </summary>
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
