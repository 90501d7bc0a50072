/*
 * Maps rows of the [dbo].[finTabelaKursow] table to finTabelaKursow objects for LINQ to SQL. It
 * exposes five columns as properties and three relations: two child collections and a parent
 * sloBank reference keyed by IdBanku. Every column setter follows one sequence: skip if unchanged,
 * run the Changing hook, raise PropertyChanging, store, raise PropertyChanged, then run the
 * Changed hook. Adding or removing items in either collection runs the attach/detach handlers,
 * which set or clear the child's finTabelaKursow, so both sides of each relation stay in step.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finTabelaKursow]")]
	public partial class finTabelaKursow : INotifyPropertyChanging, INotifyPropertyChanged, IfinTabelaKursowDal
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so listeners learn that something is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdTabeli;
		
		private System.Nullable<System.DateTime> _Data;
		
		private string _Numer;
		
		private System.Nullable<long> _IdBanku;
		
		private string _Nazwa;
		
		private EntitySet<finKursWalut> _finKursWaluts;
		
		private EntitySet<towTypCeny> _towTypCenys;
		
		/// <summary>
		/// Holds the parent bank, which IdBanku must agree with; once this is loaded or assigned,
		/// IdBanku can only change through the sloBank property.
		/// </summary>
		private EntityRef<sloBank> _sloBank;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Under C# partial-method rules, a hook that no other part of the class implements is
		/// removed together with every call to it.
		/// </summary>
		partial void OnCreated();
		partial void OnIdTabeliChanging(long value);
		partial void OnIdTabeliChanged();
		partial void OnDataChanging(System.Nullable<System.DateTime> value);
		partial void OnDataChanged();
		partial void OnNumerChanging(string value);
		partial void OnNumerChanged();
		partial void OnIdBankuChanging(System.Nullable<long> value);
		partial void OnIdBankuChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		#endregion
		
		public finTabelaKursow()
		{
			// The attach and detach callbacks run when an item is added to or removed from the
			// set, keeping each child's back-reference in step.
			this._finKursWaluts = new EntitySet<finKursWalut>(new Action<finKursWalut>(this.attach_finKursWaluts), new Action<finKursWalut>(this.detach_finKursWaluts));
			this._towTypCenys = new EntitySet<towTypCeny>(new Action<towTypCeny>(this.attach_towTypCenys), new Action<towTypCeny>(this.detach_towTypCenys));
			// Starts empty, so HasLoadedOrAssignedValue stays false until a bank is loaded or
			// assigned.
			this._sloBank = default(EntityRef<sloBank>);
			// Runs last, so an implementing part sees the collections already built.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads it back into the
		/// object after an insert. UpdateCheck.Never, set here and on every other column, keeps the
		/// columns out of optimistic-concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdTabeli")]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				// Setting the same value again does nothing and raises no events.
				if ((this._IdTabeli != value))
				{
					this.OnIdTabeliChanging(value);
					// PropertyChanging is raised before the store, so a change tracker can capture
					// the old state first.
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
					this.OnIdTabeliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never, Name="Data")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// This is a lifted nullable comparison, so null against null counts as equal and
				// clearing an already empty date is a no-op.
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never, Name="Numer")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this.OnNumerChanging(value);
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
					this.OnNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBanku", DbType="BigInt", UpdateCheck=UpdateCheck.Never, Name="IdBanku")]
		public System.Nullable<long> IdBanku
		{
			get
			{
				return this._IdBanku;
			}
			set
			{
				if ((this._IdBanku != value))
				{
					// Once the bank reference is loaded or assigned, the key may not be changed
					// directly; assign another sloBank instead, which updates the key itself.
					if (this._sloBank.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdBankuChanging(value);
					this.SendPropertyChanging();
					this._IdBanku = value;
					this.SendPropertyChanged("IdBanku");
					this.OnIdBankuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never, Name="Nazwa")]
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaKursow_finKursWalut", Storage="_finKursWaluts", ThisKey="IdTabeli", OtherKey="IdTabeli")]
		public EntitySet<finKursWalut> finKursWaluts
		{
			get
			{
				return this._finKursWaluts;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of replacing the set
				// object.
				this._finKursWaluts.Assign(value);
			}
		}
		
		/// <summary>
		/// On this relation the child side's key column is IdTabeliKursow, not IdTabeli.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaKursow_towTypCeny", Storage="_towTypCenys", ThisKey="IdTabeli", OtherKey="IdTabeliKursow")]
		public EntitySet<towTypCeny> towTypCenys
		{
			get
			{
				return this._towTypCenys;
			}
			set
			{
				this._towTypCenys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_finTabelaKursow", Storage="_sloBank", ThisKey="IdBanku", OtherKey="IdBanku", IsForeignKey=true)]
		public sloBank sloBank
		{
			get
			{
				return this._sloBank.Entity;
			}
			set
			{
				sloBank previousValue = this._sloBank.Entity;
				// The second test lets an unchanged value through when the reference was never
				// loaded, for example null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._sloBank.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old bank's collection is updated, so
						// during that call this object no longer points at the old bank.
						this._sloBank.Entity = null;
						previousValue.finTabelaKursows.Remove(this);
					}
					this._sloBank.Entity = value;
					if ((value != null))
					{
						value.finTabelaKursows.Add(this);
						// Writes the field rather than the IdBanku property, which avoids its
						// guard. Assigning a bank whose IdBanku is 7 sets the key to 7, and
						// assigning null sets it to null.
						this._IdBanku = value.IdBanku;
					}
					else
					{
						this._IdBanku = default(Nullable<long>);
					}
					this.SendPropertyChanged("sloBank");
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
				// A new args object is built on each call because it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item is added to finKursWaluts and points the item's finTabelaKursow at
		/// this table.
		/// </summary>
		private void attach_finKursWaluts(finKursWalut entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaKursow = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the set and clears the item's back-reference.
		/// </summary>
		private void detach_finKursWaluts(finKursWalut entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaKursow = null;
		}
		
		/// <summary>
		/// Same pattern as for finKursWaluts, applied to the towTypCenys set.
		/// </summary>
		private void attach_towTypCenys(towTypCeny entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaKursow = this;
		}
		
		private void detach_towTypCenys(towTypCeny entity)
		{
			this.SendPropertyChanging();
			entity.finTabelaKursow = null;
		}
	}
}
