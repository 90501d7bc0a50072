/*
 * Maps four SQL Server tables to LINQ to SQL entity classes. Each property setter raises
 * PropertyChanging before it writes a new value and PropertyChanged after, which is how a
 * DataContext learns what was edited. Three classes hold a foreign-key EntityRef to a parent
 * entity and keep the raw key column in step with that reference. crmKontoGoogle instead owns an
 * EntitySet of crmKalendarz children, and its attach and detach callbacks set each child's back
 * reference. Setting a key column while its reference is loaded or assigned throws, so a parent
 * change has to go through the reference property.
 */
namespace SELTENIX.ERP.CRM.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The primary key is the pair IdKalendarza plus IdUzytkownika. UpdateCheck.Never on every
	/// column means no column's original value is compared when an update is submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[crmKalendarzUzytkownika]")]
	public class crmKalendarzUzytkownika : INotifyPropertyChanging, INotifyPropertyChanged, global::SELTENIX.ERP.CRM.Interfaces.IcrmKalendarzUzytkownikaDal
	{
		private int _IdKalendarza;
		private int _IdUzytkownika;
		private string _Nazwa;
		private System.Nullable<int> _Kolor;
		private bool _CzyZaznaczony;
		/// <summary>
		/// Holds the parent crmKalendarz. It starts empty, and the IdKalendarza setter checks that
		/// state before it allows a raw key change.
		/// </summary>
		private EntityRef<crmKalendarz> _crmKalendarz;
		public crmKalendarzUzytkownika()
		{
			// A default EntityRef has HasLoadedOrAssignedValue false until the DataContext loads a
			// parent or the crmKalendarz setter assigns one.
			this._crmKalendarz = default(EntityRef<crmKalendarz>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKalendarza", Storage="_IdKalendarza", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdKalendarza
		{
			get
			{
				return this._IdKalendarza;
			}
			set
			{
				// Assigning an equal value returns early, so no events fire and the tracker
				// records no change.
				if ((this._IdKalendarza != value))
				{
					// Once a parent is loaded or assigned, a new raw key would disagree with that
					// parent's IdKalendarza. LINQ to SQL therefore throws
					// ForeignKeyReferenceAlreadyHasValueException, and the change has to be made
					// by assigning crmKalendarz instead.
					if (this._crmKalendarz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field is written, so that a listening
					// tracker can still capture the original value.
					this.SendPropertyChanging();
					this._IdKalendarza = value;
					this.SendPropertyChanged("IdKalendarza");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdUzytkownika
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String != compares by value and accepts null on either side, so setting null
				// over null raises no events.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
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
				// Lifted nullable comparison treats null against 5 as different and null against
				// null as equal, so clearing an already-null Kolor is a no-op.
				if ((this._Kolor != value))
				{
					this.SendPropertyChanging();
					this._Kolor = value;
					this.SendPropertyChanged("Kolor");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyZaznaczony", Storage="_CzyZaznaczony", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyZaznaczony
		{
			get
			{
				return this._CzyZaznaczony;
			}
			set
			{
				if ((this._CzyZaznaczony != value))
				{
					this.SendPropertyChanging();
					this._CzyZaznaczony = value;
					this.SendPropertyChanged("CzyZaznaczony");
				}
			}
		}
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key: this entity's IdKalendarza is
		/// matched to the parent's IdKalendarza.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmKalendarz_crmKalendarzUzytkownika", Storage="_crmKalendarz", ThisKey="IdKalendarza", OtherKey="IdKalendarza", IsForeignKey=true)]
		public crmKalendarz crmKalendarz
		{
			get
			{
				return this._crmKalendarz.Entity;
			}
			set
			{
				crmKalendarz previousValue = this._crmKalendarz.Entity;
				// The second condition lets the first assignment go through even when the value
				// equals the current one, for example null over null on a new object. That
				// assignment marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._crmKalendarz.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old parent's collection is touched. If
					// that collection calls back into this setter with null, the call then finds
					// nothing to change and stops.
					if ((previousValue != null))
					{
						this._crmKalendarz.Entity = null;
						previousValue.crmKalendarzUzytkownikas.Remove(this);
					}
					// The reference is set before Add, so a callback from the new parent's
					// collection that reassigns this property finds the same value and does
					// nothing.
					this._crmKalendarz.Entity = value;
					if ((value != null))
					{
						value.crmKalendarzUzytkownikas.Add(this);
						// The key is written to the field directly, because the IdKalendarza
						// setter would now throw. For example, assigning a parent whose
						// IdKalendarza is 7 makes this row's key 7.
						this._IdKalendarza = value.IdKalendarza;
					}
					else
					{
						// Removing the parent resets the key to 0, the int default.
						this._IdKalendarza = default(int);
					}
					// Only "crmKalendarz" is reported; no separate changed event is raised for
					// IdKalendarza, even though its value moved.
					this.SendPropertyChanged("crmKalendarz");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Listeners receive the shared args with an empty property name, so they learn only that
		/// something on this object is about to change.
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
				// A new args object is created per call so that each notification carries the name
				// of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// One instance is shared by every crmKalendarzUzytkownika, because its empty name never
		/// varies.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	/// <summary>
	/// IdKonta is an identity column. AutoSync.OnInsert copies the database-assigned value back
	/// into the object after an insert. Child crmKalendarz rows link through their IdKontaGoogle
	/// column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[crmKontoGoogle]")]
	public class crmKontoGoogle : INotifyPropertyChanging, INotifyPropertyChanged, global::SELTENIX.ERP.CRM.Interfaces.IcrmKontoGoogleDal
	{
		private int _IdKonta;
		private string _NazwaKonta;
		private string _Haslo;
		private EntitySet<crmKalendarz> _crmKalendarzs;
		public crmKontoGoogle()
		{
			// The callbacks make any add to or remove from this collection also update the child's
			// crmKontoGoogle reference, keeping both sides consistent.
			this._crmKalendarzs = new EntitySet<crmKalendarz>(new Action<crmKalendarz>(this.attach_crmKalendarzs), new Action<crmKalendarz>(this.detach_crmKalendarzs));
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKonta", Storage="_IdKonta", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdKonta
		{
			get
			{
				return this._IdKonta;
			}
			set
			{
				// Unlike the foreign-key columns, IdKonta has no reference guard; after an insert
				// its value comes from the database through AutoSync.
				if ((this._IdKonta != value))
				{
					this.SendPropertyChanging();
					this._IdKonta = value;
					this.SendPropertyChanged("IdKonta");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKonta", Storage="_NazwaKonta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKonta
		{
			get
			{
				return this._NazwaKonta;
			}
			set
			{
				if ((this._NazwaKonta != value))
				{
					this.SendPropertyChanging();
					this._NazwaKonta = value;
					this.SendPropertyChanged("NazwaKonta");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Haslo", Storage="_Haslo", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Haslo
		{
			get
			{
				return this._Haslo;
			}
			set
			{
				if ((this._Haslo != value))
				{
					this.SendPropertyChanging();
					this._Haslo = value;
					this.SendPropertyChanged("Haslo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmKontoGoogle_crmKalendarz", Storage="_crmKalendarzs", ThisKey="IdKonta", OtherKey="IdKontaGoogle")]
		public EntitySet<crmKalendarz> crmKalendarzs
		{
			get
			{
				return this._crmKalendarzs;
			}
			set
			{
				// Assign replaces the collection's contents with the given entities rather than
				// swapping the set object, so the attach and detach callbacks still see the
				// changes.
				this._crmKalendarzs.Assign(value);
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

		/// <summary>
		/// Raises this account's PropertyChanging, then points the added child back at this
		/// account.
		/// </summary>
		private void attach_crmKalendarzs(crmKalendarz entity)
		{
			this.SendPropertyChanging();
			entity.crmKontoGoogle = this;
		}
		
		/// <summary>
		/// Clears the removed child's crmKontoGoogle reference so it no longer refers to this
		/// account.
		/// </summary>
		private void detach_crmKalendarzs(crmKalendarz entity)
		{
			this.SendPropertyChanging();
			entity.crmKontoGoogle = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	/// <summary>
	/// Id is a BigInt identity filled in on insert. IdWydarzenia links to a crmWydarzenie, while
	/// IdKontaktu has no association in this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[crmUczestnikWydarzenia]")]
	public class crmUczestnikWydarzenia : INotifyPropertyChanging, INotifyPropertyChanged, global::SELTENIX.ERP.CRM.Interfaces.IcrmUczestnikWydarzeniaDal
	{
		private long _Id;
		private long _IdWydarzenia;
		private long _IdKontaktu;
		private string _Email;
		private string _Telefon;
		private EntityRef<crmWydarzenie> _crmWydarzenie;
		public crmUczestnikWydarzenia()
		{
			// An empty reference allows IdWydarzenia to be set directly until a parent event is
			// loaded or assigned.
			this._crmWydarzenie = default(EntityRef<crmWydarzenie>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					// After a crmWydarzenie is loaded or assigned, the key can only change through
					// that reference; a direct write throws.
					if (this._crmWydarzenie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWydarzenia = value;
					this.SendPropertyChanged("IdWydarzenia");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontaktu", Storage="_IdKontaktu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdKontaktu
		{
			get
			{
				return this._IdKontaktu;
			}
			set
			{
				if ((this._IdKontaktu != value))
				{
					// IdKontaktu has no guard, so it can be changed at any time.
					this.SendPropertyChanging();
					this._IdKontaktu = value;
					this.SendPropertyChanged("IdKontaktu");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefon", Storage="_Telefon", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Telefon
		{
			get
			{
				return this._Telefon;
			}
			set
			{
				if ((this._Telefon != value))
				{
					this.SendPropertyChanging();
					this._Telefon = value;
					this.SendPropertyChanged("Telefon");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmWydarzenie_crmUczestnikWydarzenia", Storage="_crmWydarzenie", ThisKey="IdWydarzenia", OtherKey="IdWydarzenia", IsForeignKey=true)]
		public crmWydarzenie crmWydarzenie
		{
			get
			{
				return this._crmWydarzenie.Entity;
			}
			set
			{
				crmWydarzenie previousValue = this._crmWydarzenie.Entity;
				// As in the other reference setters, the HasLoadedOrAssignedValue test makes the
				// first assignment register even when the value is unchanged.
				if (((previousValue != value) 
							|| (this._crmWydarzenie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._crmWydarzenie.Entity = null;
						// The old parent's reference is cleared first, so a callback from its
						// collection setting null finds nothing to change.
						previousValue.crmUczestnikWydarzenias.Remove(this);
					}
					this._crmWydarzenie.Entity = value;
					if ((value != null))
					{
						value.crmUczestnikWydarzenias.Add(this);
						// The parent's IdWydarzenia is copied into the field directly, because the
						// guarded setter would now throw.
						this._IdWydarzenia = value.IdWydarzenia;
					}
					else
					{
						// With no parent, the key falls back to 0L, the long default.
						this._IdWydarzenia = default(long);
					}
					this.SendPropertyChanged("crmWydarzenie");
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	/// <summary>
	/// IdPk is the BigInt identity primary key. TableId and Id are ordinary BigInt columns with no
	/// association here, and IdWydarzenia links to a crmWydarzenie.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[crmObiektPowiazany]")]
	public class crmObiektPowiazany : INotifyPropertyChanging, INotifyPropertyChanged, global::SELTENIX.ERP.CRM.Interfaces.IcrmObiektPowiazanyDal
	{
		private long _IdPk;
		private long _TableId;
		private long _Id;
		private long _IdWydarzenia;
		private EntityRef<crmWydarzenie> _crmWydarzenie;
		public crmObiektPowiazany()
		{
			// The reference starts with no loaded or assigned value, so IdWydarzenia stays
			// directly settable until one is set.
			this._crmWydarzenie = default(EntityRef<crmWydarzenie>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPk", Storage="_IdPk", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPk
		{
			get
			{
				return this._IdPk;
			}
			set
			{
				if ((this._IdPk != value))
				{
					this.SendPropertyChanging();
					this._IdPk = value;
					this.SendPropertyChanged("IdPk");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TableId", Storage="_TableId", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this.SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWydarzenia", Storage="_IdWydarzenia", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdWydarzenia
		{
			get
			{
				return this._IdWydarzenia;
			}
			set
			{
				if ((this._IdWydarzenia != value))
				{
					// A direct key change is refused once a crmWydarzenie is loaded or assigned,
					// so the key cannot drift from that parent's IdWydarzenia.
					if (this._crmWydarzenie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWydarzenia = value;
					this.SendPropertyChanged("IdWydarzenia");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmWydarzenie_crmObiektPowiazany", Storage="_crmWydarzenie", ThisKey="IdWydarzenia", OtherKey="IdWydarzenia", IsForeignKey=true)]
		public crmWydarzenie crmWydarzenie
		{
			get
			{
				return this._crmWydarzenie.Entity;
			}
			set
			{
				crmWydarzenie previousValue = this._crmWydarzenie.Entity;
				if (((previousValue != value) 
							|| (this._crmWydarzenie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._crmWydarzenie.Entity = null;
						// The row is detached from the old event's crmObiektPowiazanys after the
						// reference is cleared, so any re-entrant null assignment stops
						// immediately.
						previousValue.crmObiektPowiazanys.Remove(this);
					}
					this._crmWydarzenie.Entity = value;
					if ((value != null))
					{
						value.crmObiektPowiazanys.Add(this);
						// For example, assigning an event whose IdWydarzenia is 42 sets this row's
						// key to 42 without raising a separate IdWydarzenia event.
						this._IdWydarzenia = value.IdWydarzenia;
					}
					else
					{
						// Clearing the event sets the key to 0.
						this._IdWydarzenia = default(long);
					}
					this.SendPropertyChanged("crmWydarzenie");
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

		/// <summary>
		/// Shared by every crmObiektPowiazany instance, because the empty-name args never change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
