/*
 * Maps SQL Server tables to LINQ to SQL entity classes: a definition row, and child rows that
 * point back to it through a nullable IdDefinicji foreign key. The parent holds one EntitySet per
 * child table, and each child holds an EntityRef to its parent. The two sides keep each other in
 * step: adding to or removing from a parent's set runs an attach or detach callback that assigns
 * the child's intDefinicja property, and that setter updates the parent's set and copies the key.
 * Every column setter raises PropertyChanging before a real change and PropertyChanged after it,
 * and change tracking relies on these events.
 */
namespace SELTENIX.ERP.Int.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Parent entity for the [dbo].[intDefinicja] table; its key is the target of the IdDefinicji
	/// foreign keys held by the child entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[intDefinicja]")]
	public class intDefinicja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Int.Interfaces.IintDefinicjaDal
	{
		private int _IdDefinicji;
		
		private string _Nazwa;
		
		private string _Typ;
		
		private bool? _CzyAktywna;
		
		private string _Opis;
		
		/// <summary>
		/// Each child collection is created once in the constructor and never replaced; the
		/// property setters copy content into it with Assign instead of swapping the instance.
		/// </summary>
		private EntitySet<intMapowaniePlatnosci> _intMapowaniePlatnoscis;
		
		private EntitySet<intMapowanieStatusow> _intMapowanieStatusows;
		
		private EntitySet<intPozycjaDefinicji> _intPozycjaDefinicjis;
		
		public intDefinicja()
		{
			// The attach/detach delegates passed here are what make the child-to-parent link
			// follow membership: an Add on this set ends in the child's intDefinicja pointing
			// here, and a Remove clears it.
			this._intMapowaniePlatnoscis = new EntitySet<intMapowaniePlatnosci>(new Action<intMapowaniePlatnosci>(this.attach_intMapowaniePlatnoscis), new Action<intMapowaniePlatnosci>(this.detach_intMapowaniePlatnoscis));
			this._intMapowanieStatusows = new EntitySet<intMapowanieStatusow>(new Action<intMapowanieStatusow>(this.attach_intMapowanieStatusows), new Action<intMapowanieStatusow>(this.detach_intMapowanieStatusows));
			this._intPozycjaDefinicjis = new EntitySet<intPozycjaDefinicji>(new Action<intPozycjaDefinicji>(this.attach_intPozycjaDefinicjis), new Action<intPozycjaDefinicji>(this.detach_intPozycjaDefinicjis));
		}
		
		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert reads the new value
		/// back after insert, so before saving it holds the int default 0. UpdateCheck.Never, used
		/// on every column here, keeps columns out of optimistic concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				// Assigning the current value raises no events, so change tracking sees nothing;
				// the same guard is used by every column setter in these classes.
				if ((this._IdDefinicji != value))
				{
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit column; the setter's comparison treats null and false as different, so
		/// going from null to false counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywna", Storage="_CzyAktywna", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public bool? CzyAktywna
		{
			get
			{
				return this._CzyAktywna;
			}
			set
			{
				if ((this._CzyAktywna != value))
				{
					this.SendPropertyChanging();
					this._CzyAktywna = value;
					this.SendPropertyChanged("CzyAktywna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link matched on IdDefinicji on both sides; the child side marks itself as
		/// the foreign key holder.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="intDefinicja_intMapowaniePlatnosci", Storage="_intMapowaniePlatnoscis", ThisKey="IdDefinicji", OtherKey="IdDefinicji")]
		public EntitySet<intMapowaniePlatnosci> intMapowaniePlatnoscis
		{
			get
			{
				return this._intMapowaniePlatnoscis;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of storing the
				// passed sequence, so the attach/detach callbacks still run for the items
				// involved.
				this._intMapowaniePlatnoscis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="intDefinicja_intMapowanieStatusow", Storage="_intMapowanieStatusows", ThisKey="IdDefinicji", OtherKey="IdDefinicji")]
		public EntitySet<intMapowanieStatusow> intMapowanieStatusows
		{
			get
			{
				return this._intMapowanieStatusows;
			}
			set
			{
				this._intMapowanieStatusows.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="intDefinicja_intPozycjaDefinicji", Storage="_intPozycjaDefinicjis", ThisKey="IdDefinicji", OtherKey="IdDefinicji")]
		public EntitySet<intPozycjaDefinicji> intPozycjaDefinicjis
		{
			get
			{
				return this._intPozycjaDefinicjis;
			}
			set
			{
				this._intPozycjaDefinicjis.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every changing
		/// notification, because the changing event here only signals that some edit is about to
		/// happen.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
				
		/// <summary>
		/// Copies nothing and does nothing when no handler is subscribed; it is virtual so a
		/// subclass can change how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property that changed and allocates new
		/// event args on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a child is added to this parent's set; it marks the parent as changing, then
		/// assigns the back reference, whose setter also copies this parent's IdDefinicji into the
		/// child.
		/// </summary>
		private void attach_intMapowaniePlatnoscis(intMapowaniePlatnosci entity)
		{
			this.SendPropertyChanging();
			entity.intDefinicja = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set; assigning null through the child's setter also resets
		/// the child's IdDefinicji to null.
		/// </summary>
		private void detach_intMapowaniePlatnoscis(intMapowaniePlatnosci entity)
		{
			this.SendPropertyChanging();
			entity.intDefinicja = null;
		}
		
		private void attach_intMapowanieStatusows(intMapowanieStatusow entity)
		{
			this.SendPropertyChanging();
			entity.intDefinicja = this;
		}
		
		private void detach_intMapowanieStatusows(intMapowanieStatusow entity)
		{
			this.SendPropertyChanging();
			entity.intDefinicja = null;
		}
		
		private void attach_intPozycjaDefinicjis(intPozycjaDefinicji entity)
		{
			this.SendPropertyChanging();
			entity.intDefinicja = this;
		}
		
		private void detach_intPozycjaDefinicjis(intPozycjaDefinicji entity)
		{
			this.SendPropertyChanging();
			entity.intDefinicja = null;
		}
	}
}
namespace SELTENIX.ERP.Int.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Child entity for [dbo].[intPozycjaDefinicji]; each row belongs to at most one definition
	/// through IdDefinicji.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[intPozycjaDefinicji]")]
	public class intPozycjaDefinicji : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal
	{
		
		private int _IdPozycjiDefinicji;
		
		/// <summary>
		/// Nullable, so an item can exist with no parent; this field is written both by its own
		/// setter and directly by the intDefinicja setter.
		/// </summary>
		private int? _IdDefinicji;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		private string _Guids;
		
		/// <summary>
		/// Holds the loaded or assigned parent; default(EntityRef) means nothing is loaded or
		/// assigned yet, which is the only state in which IdDefinicji may be set directly.
		/// </summary>
		private EntityRef<intDefinicja> _intDefinicja;
		
		public intPozycjaDefinicji()
		{
			this._intDefinicja = default(EntityRef<intDefinicja>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDefinicji", Storage="_IdPozycjiDefinicji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdPozycjiDefinicji
		{
			get
			{
				return this._IdPozycjiDefinicji;
			}
			set
			{
				if ((this._IdPozycjiDefinicji != value))
				{
					this.SendPropertyChanging();
					this._IdPozycjiDefinicji = value;
					this.SendPropertyChanged("IdPozycjiDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					// Once the parent reference is loaded or assigned, the key may only change
					// through intDefinicja. Example: on a new item, setting IdDefinicji to 5
					// works; after assigning a parent, setting it to 6 throws.
					if (this._intDefinicja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Guids", Storage="_Guids", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Guids
		{
			get
			{
				return this._Guids;
			}
			set
			{
				if ((this._Guids != value))
				{
					this.SendPropertyChanging();
					this._Guids = value;
					this.SendPropertyChanged("Guids");
				}
			}
		}
		
		/// <summary>
		/// Setting this property is the way to move an item between definitions; it keeps the old
		/// parent's set, the new parent's set and the stored key consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="intDefinicja_intPozycjaDefinicji", Storage="_intDefinicja", ThisKey="IdDefinicji", OtherKey="IdDefinicji", IsForeignKey=true)]
		public intDefinicja intDefinicja
		{
			get
			{
				return this._intDefinicja.Entity;
			}
			set
			{
				intDefinicja previousValue = this._intDefinicja.Entity;
				// The second test lets a first assignment of null go through on a never-touched
				// reference. A repeat assignment of the same parent does nothing, which is what
				// ends the round trip between this setter and the parent's attach callback.
				if (((previousValue != value) 
							|| (this._intDefinicja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove call, so when the old
						// parent's detach callback assigns null back here, previousValue is
						// already null and the guard skips that nested assignment.
						this._intDefinicja.Entity = null;
						previousValue.intPozycjaDefinicjis.Remove(this);
					}
					this._intDefinicja.Entity = value;
					if ((value != null))
					{
						value.intPozycjaDefinicjis.Add(this);
						// Copies the parent's current key; for a parent not yet inserted this is
						// still 0 until the database generates its identity.
						this._IdDefinicji = value.IdDefinicji;
					}
					else
					{
						// Removing the parent also clears the foreign key, so the row is saved
						// with a null IdDefinicji.
						this._IdDefinicji = default(Nullable<int>);
					}
					this.SendPropertyChanged("intDefinicja");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
				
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
namespace SELTENIX.ERP.Int.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Child entity for [dbo].[intMapowanieStatusow], linking a status value to a status id and
	/// name stored as strings, under an optional definition.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[intMapowanieStatusow]")]
	public class intMapowanieStatusow : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Int.Interfaces.IintMapowanieStatusowDal
	{
		private int _Id;
		
		private int? _IdDefinicji;
		
		/// <summary>
		/// Required 64-bit column (BigInt NOT NULL); unlike the foreign key it cannot be null, so a
		/// new row saves 0 unless it is set.
		/// </summary>
		private long _IdStatusu;
		
		private string _IdStatusuWSklepie;
		
		private string _NazwaStatusuWSklepie;
		
		/// <summary>
		/// Plain nullable column with no association mapped to it here, so setting it never throws
		/// and touches no other entity.
		/// </summary>
		private int? _IdTypuIntegracji;
		
		private EntityRef<intDefinicja> _intDefinicja;
		
		public intMapowanieStatusow()
		{
			this._intDefinicja = default(EntityRef<intDefinicja>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicji", Storage="_IdDefinicji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					// Same rule as on the position entity: after the parent reference is loaded or
					// assigned, changing the key directly throws, and intDefinicja must be used.
					if (this._intDefinicja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDefinicji = value;
					this.SendPropertyChanged("IdDefinicji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusu", Storage="_IdStatusu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdStatusu
		{
			get
			{
				return this._IdStatusu;
			}
			set
			{
				if ((this._IdStatusu != value))
				{
					this.SendPropertyChanging();
					this._IdStatusu = value;
					this.SendPropertyChanged("IdStatusu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusuWSklepie", Storage="_IdStatusuWSklepie", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string IdStatusuWSklepie
		{
			get
			{
				return this._IdStatusuWSklepie;
			}
			set
			{
				if ((this._IdStatusuWSklepie != value))
				{
					this.SendPropertyChanging();
					this._IdStatusuWSklepie = value;
					this.SendPropertyChanged("IdStatusuWSklepie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaStatusuWSklepie", Storage="_NazwaStatusuWSklepie", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaStatusuWSklepie
		{
			get
			{
				return this._NazwaStatusuWSklepie;
			}
			set
			{
				if ((this._NazwaStatusuWSklepie != value))
				{
					this.SendPropertyChanging();
					this._NazwaStatusuWSklepie = value;
					this.SendPropertyChanged("NazwaStatusuWSklepie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuIntegracji", Storage="_IdTypuIntegracji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? IdTypuIntegracji
		{
			get
			{
				return this._IdTypuIntegracji;
			}
			set
			{
				if ((this._IdTypuIntegracji != value))
				{
					this.SendPropertyChanging();
					this._IdTypuIntegracji = value;
					this.SendPropertyChanged("IdTypuIntegracji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="intDefinicja_intMapowanieStatusow", Storage="_intDefinicja", ThisKey="IdDefinicji", OtherKey="IdDefinicji", IsForeignKey=true)]
		public intDefinicja intDefinicja
		{
			get
			{
				return this._intDefinicja.Entity;
			}
			set
			{
				// Same synchronisation as the position entity, but against the parent's
				// intMapowanieStatusows set: detach from the old parent, attach to the new one,
				// then copy or clear the key.
				intDefinicja previousValue = this._intDefinicja.Entity;
				if (((previousValue != value) 
							|| (this._intDefinicja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._intDefinicja.Entity = null;
						previousValue.intMapowanieStatusows.Remove(this);
					}
					this._intDefinicja.Entity = value;
					if ((value != null))
					{
						value.intMapowanieStatusows.Add(this);
						this._IdDefinicji = value.IdDefinicji;
					}
					else
					{
						this._IdDefinicji = default(Nullable<int>);
					}
					this.SendPropertyChanged("intDefinicja");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each entity class keeps its own shared empty-name args; nothing is shared across the
		/// classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
				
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
