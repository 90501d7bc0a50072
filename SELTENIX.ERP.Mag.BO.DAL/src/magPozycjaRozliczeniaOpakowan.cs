/*
 * A LINQ to SQL entity for one row of the magPozycjaRozliczeniaOpakowan table, with every column
 * kept in a private field behind a property. Each setter first checks that the value really
 * changes. It then raises PropertyChanging before writing and PropertyChanged after, so a
 * DataContext that tracks the object can record the original values. A foreign-key column cannot
 * be set directly once its EntityRef has been loaded or assigned; the association property must be
 * used instead. That property keeps both sides consistent: it removes this row from the old
 * parent's collection, adds it to the new one and copies the parent's key into the column field.
 * The child collection is an EntitySet whose attach and detach callbacks set or clear each child's
 * back-reference.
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
	/// Every column below is mapped with UpdateCheck.Never, so no column takes part in optimistic
	/// concurrency checks and updates are matched on the primary key alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magPozycjaRozliczeniaOpakowan]")]
	public class magPozycjaRozliczeniaOpakowan : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagPozycjaRozliczeniaOpakowanDal
	{
		
		/// <summary>
		/// A single shared instance with an empty property name, reused by SendPropertyChanging for
		/// every property and every object, so PropertyChanging listeners are never told which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<long> _IdPozycjiDokumentuMagazynowego;
		
		private System.Nullable<long> _IdPozycjiDokumentuHandlowego;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdLokalizacjiMagazynu;
		
		private string _Opis;
		
		private System.Nullable<decimal> _Kaucja;
		
		private System.Nullable<decimal> _WartoscKaucji;
		
		private bool _CzyPozycjaModyfikowana;
		
		private System.Nullable<decimal> _Mnoznik;

		private System.Nullable<decimal> _Wydano;

		private System.Nullable<decimal> _Przyjeto;

		/// <summary>
		/// Holds the child rows of the one-to-many association declared on
		/// magPozycjaDokumentuMagazynowegos.
		/// </summary>
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		/// <summary>
		/// Each EntityRef holds one parent row; its HasLoadedOrAssignedValue flag stays false until
		/// the reference is loaded or assigned, and the foreign-key setters check that flag.
		/// </summary>
		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowego;
		
		private EntityRef<magRozliczenieOpakowan> _magRozliczenieOpakowan;

		private EntityRef<towTowar> _towTowar;

		public magPozycjaRozliczeniaOpakowan()
		{
			// The callbacks run when an entity is added to or removed from the set, so each
			// child's back-reference follows its membership.
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			// default(EntityRef) means the reference is neither loaded nor assigned, so the
			// foreign-key id columns can still be set directly right after construction.
			this._hanPozycjaDokumentuHandlowego = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magPozycjaDokumentuMagazynowego = default(EntityRef<magPozycjaDokumentuMagazynowego>);
			this._magRozliczenieOpakowan = default(EntityRef<magRozliczenieOpakowan>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// The identity value is generated by the database and read back after insert
		/// (AutoSync.OnInsert), so a new object keeps 0 here until its insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// Assigning an equal value raises no events and leaves the change tracker
				// untouched.
				if ((this._IdPozycji != value))
				{
					// The changing notice must come before the field is written, so a tracker can
					// capture the old value.
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// For nullable values, null compared with null counts as equal, so setting null
				// over null does nothing.
				if ((this._IdDokumentu != value))
				{
					// Once magRozliczenieOpakowan has been loaded or assigned, this key may only
					// change through that association property, which writes _IdDokumentu
					// directly; setting the id here would leave the two out of step, so it throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._magRozliczenieOpakowan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuMagazynowego", Storage="_IdPozycjiDokumentuMagazynowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiDokumentuMagazynowego
		{
			get
			{
				return this._IdPozycjiDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuMagazynowego != value))
				{
					// Guarded the same way, by the magPozycjaDokumentuMagazynowego reference.
					if (this._magPozycjaDokumentuMagazynowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiDokumentuMagazynowego = value;
					this.SendPropertyChanged("IdPozycjiDokumentuMagazynowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuHandlowego", Storage="_IdPozycjiDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiDokumentuHandlowego
		{
			get
			{
				return this._IdPozycjiDokumentuHandlowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuHandlowego != value))
				{
					// Guarded the same way, by the hanPozycjaDokumentuHandlowego reference.
					if (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiDokumentuHandlowego = value;
					this.SendPropertyChanged("IdPozycjiDokumentuHandlowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					// Guarded the same way, by the towTowar reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiMagazynu", Storage="_IdLokalizacjiMagazynu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get
			{
				return this._IdLokalizacjiMagazynu;
			}
			set
			{
				if ((this._IdLokalizacjiMagazynu != value))
				{
					// Guarded the same way, by the magLokalizacja reference.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacjiMagazynu = value;
					this.SendPropertyChanged("IdLokalizacjiMagazynu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._Opis != value))
				{
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kaucja", Storage="_Kaucja", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kaucja
		{
			get
			{
				return this._Kaucja;
			}
			set
			{
				// Decimal equality ignores scale: replacing 1.0m with 1.00m counts as no change
				// and raises no events.
				if ((this._Kaucja != value))
				{
					this.SendPropertyChanging();
					this._Kaucja = value;
					this.SendPropertyChanged("Kaucja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscKaucji", Storage="_WartoscKaucji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscKaucji
		{
			get
			{
				return this._WartoscKaucji;
			}
			set
			{
				if ((this._WartoscKaucji != value))
				{
					this.SendPropertyChanging();
					this._WartoscKaucji = value;
					this.SendPropertyChanged("WartoscKaucji");
				}
			}
		}
		
		/// <summary>
		/// The column is Bit NOT NULL, so the property is a plain bool, not a nullable one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyPozycjaModyfikowana", Storage="_CzyPozycjaModyfikowana", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPozycjaModyfikowana
		{
			get
			{
				return this._CzyPozycjaModyfikowana;
			}
			set
			{
				if ((this._CzyPozycjaModyfikowana != value))
				{
					this.SendPropertyChanging();
					this._CzyPozycjaModyfikowana = value;
					this.SendPropertyChanged("CzyPozycjaModyfikowana");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Mnoznik", Storage = "_Mnoznik", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<decimal> Mnoznik
		{
			get
			{
				return this._Mnoznik;
			}
			set
			{
				if ((this._Mnoznik != value))
				{
					this.SendPropertyChanging();
					this._Mnoznik = value;
					this.SendPropertyChanged("Mnoznik");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Wydano", Storage = "_Wydano", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<decimal> Wydano
		{
			get
			{
				return this._Wydano;
			}
			set
			{
				if ((this._Wydano != value))
				{
					this.SendPropertyChanging();
					this._Wydano = value;
					this.SendPropertyChanged("Wydano");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Przyjeto", Storage = "_Przyjeto", DbType = "Decimal(18,6)", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<decimal> Przyjeto
		{
			get
			{
				return this._Przyjeto;
			}
			set
			{
				if ((this._Przyjeto != value))
				{
					this.SendPropertyChanging();
					this._Przyjeto = value;
					this.SendPropertyChanged("Przyjeto");
				}
			}
		}

		/// <summary>
		/// One-to-many association: the children are the magPozycjaDokumentuMagazynowego rows whose
		/// IdPozycjiRozliczeniaOpakowan equals this row's IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRozliczeniaOpakowan_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdPozycji", OtherKey="IdPozycjiRozliczeniaOpakowan")]
		public EntitySet<magPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowegos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// instance, so the callbacks wired in the constructor stay in place.
				this._magPozycjaDokumentuMagazynowegos.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added; the changing notice comes first, then the
		/// child is pointed at this row.
		/// </summary>
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaRozliczeniaOpakowan = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed; it clears the child's reference to this
		/// row.
		/// </summary>
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaRozliczeniaOpakowan = null;
		}
		
		/// <summary>
		/// Many-to-one association: IdPozycjiDokumentuHandlowego refers to the parent's IdPozycji.
		/// Reading .Entity returns the held parent, which may be loaded on first access.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magPozycjaRozliczeniaOpakowan", Storage="_hanPozycjaDokumentuHandlowego", ThisKey="IdPozycjiDokumentuHandlowego", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowego.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null go through on
				// a fresh object. Afterwards the reference counts as assigned, which locks the id
				// setter.
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if Remove re-enters this
						// setter with null it finds null already held on an assigned reference and
						// returns without action.
						this._hanPozycjaDokumentuHandlowego.Entity = null;
						previousValue.magPozycjaRozliczeniaOpakowans.Remove(this);
					}
					// The new entity is stored before Add for the same reason: a re-entrant call
					// with the same value becomes a no-op.
					this._hanPozycjaDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRozliczeniaOpakowans.Add(this);
						// The key is written to the field, not through the property, which avoids
						// the id setter's exception. For example, a parent with IdPozycji 42 sets
						// the column to 42, and null resets it to null.
						this._IdPozycjiDokumentuHandlowego = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiDokumentuHandlowego = default(Nullable<long>);
					}
					// Only the association name is reported as changed; no PropertyChanged is
					// raised for the id column itself.
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowego");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as above: IdLokalizacjiMagazynu refers to the parent's IdLokalizacji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magPozycjaRozliczeniaOpakowan", Storage="_magLokalizacja", ThisKey="IdLokalizacjiMagazynu", OtherKey="IdLokalizacji", IsForeignKey=true)]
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
						previousValue.magPozycjaRozliczeniaOpakowans.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRozliczeniaOpakowans.Add(this);
						this._IdLokalizacjiMagazynu = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacjiMagazynu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// Same pattern: IdPozycjiDokumentuMagazynowego refers to the parent's IdPozycji. This is
		/// separate from the child collection above, which uses a different key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magPozycjaRozliczeniaOpakowan", Storage="_magPozycjaDokumentuMagazynowego", ThisKey="IdPozycjiDokumentuMagazynowego", OtherKey="IdPozycji", IsForeignKey=true)]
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
						previousValue.magPozycjaRozliczeniaOpakowans.Remove(this);
					}
					this._magPozycjaDokumentuMagazynowego.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRozliczeniaOpakowans.Add(this);
						this._IdPozycjiDokumentuMagazynowego = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiDokumentuMagazynowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPozycjaDokumentuMagazynowego");
				}
			}
		}
		
		/// <summary>
		/// Same pattern: this row's IdDokumentu refers to the parent's IdDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magRozliczenieOpakowan_magPozycjaRozliczeniaOpakowan", Storage="_magRozliczenieOpakowan", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public magRozliczenieOpakowan magRozliczenieOpakowan
		{
			get
			{
				return this._magRozliczenieOpakowan.Entity;
			}
			set
			{
				magRozliczenieOpakowan previousValue = this._magRozliczenieOpakowan.Entity;
				if (((previousValue != value) 
							|| (this._magRozliczenieOpakowan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magRozliczenieOpakowan.Entity = null;
						previousValue.magPozycjaRozliczeniaOpakowans.Remove(this);
					}
					this._magRozliczenieOpakowan.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRozliczeniaOpakowans.Add(this);
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magRozliczenieOpakowan");
				}
			}
		}

		/// <summary>
		/// Same pattern: IdTowaru refers to the parent's IdTowaru, and the value is copied into
		/// _IdTowaru on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPozycjaRozliczeniaOpakowan", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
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
						previousValue.magPozycjaRozliczeniaOpakowans.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRozliczeniaOpakowans.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(Nullable<long>);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}

		/// <summary>
		/// Raised before any column or association changes, always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, carrying the name of the changed property or association.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when there are subscribers. It is virtual, so a subclass can add behaviour to
		/// every change notice.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created for each call because each one carries the specific
		/// property name.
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
