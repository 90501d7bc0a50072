/*
 * Maps each row of the [dbo].[magPozycjaRemanentu] table to a LINQ to SQL entity whose column
 * values live in private fields behind notifying properties. Five nullable key columns each pair
 * with an EntityRef to a parent entity, and three EntitySets hold child rows that point back
 * through this row's IdPozycji. A key column can be set directly only while its EntityRef has not
 * been loaded or assigned; after that, the reference property must be used, and it rewrites the
 * key field itself. Every change raises PropertyChanging before the field is written and
 * PropertyChanged after it, which is what lets a DataContext track the entity.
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
	/// Every column below uses UpdateCheck.Never, so generated updates and deletes find the row by
	/// its primary key alone, without comparing original column values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magPozycjaRemanentu]")]
	public class magPozycjaRemanentu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagPozycjaRemanentuDal
	{
		
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event, so no allocation is
		/// made per change; its empty name tells listeners only that some property is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<int> _LP;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<decimal> _IloscWedlugSystemu;
		
		private System.Nullable<decimal> _IloscStwierdzona;
		
		private System.Nullable<int> _IdMetodyWydawaniaTowaru;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _IloscWJednostceMiary;
		
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		/// <summary>
		/// These are child collections keyed on this row's IdPozycji; their attach and detach
		/// callbacks keep each child's back-reference in step with membership.
		/// </summary>
		private EntitySet<magPartia> _magPartias;
		
		private EntitySet<magPartiaRemanentu> _magPartiaRemanentus;
		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		/// <summary>
		/// These are references to parent rows, each paired with one of the nullable key fields
		/// above; while one reports no loaded or assigned value, its key field may still be set
		/// directly.
		/// </summary>
		private EntityRef<magRemanent> _magRemanent;

		private EntityRef<sloStawkaVat> _sloStawkaVat;

		private EntityRef<towJednostkaMiary> _towJednostkaMiary;

		private EntityRef<towMetodaWydawaniaTowaru> _towMetodaWydawaniaTowaru;
		
		private EntityRef<towTowar> _towTowar;
		
		public magPozycjaRemanentu()
		{
			// Because the attach and detach callbacks are passed here, every Add, Remove or Assign
			// on a set also rewrites the child's magPozycjaRemanentu reference.
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magPartiaRemanentus = new EntitySet<magPartiaRemanentu>(new Action<magPartiaRemanentu>(this.attach_magPartiaRemanentus), new Action<magPartiaRemanentu>(this.detach_magPartiaRemanentus));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			// Default EntityRef values start with no loaded or assigned parent, so setters such as
			// IdDokumentu accept new keys until a reference is loaded or set.
			this._magRemanent = default(EntityRef<magRemanent>);
			this._sloStawkaVat = default(EntityRef<sloStawkaVat>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towMetodaWydawaniaTowaru = default(EntityRef<towMetodaWydawaniaTowaru>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// The database generates this identity primary key; AutoSync.OnInsert reads the new value
		/// back after an insert, so a new instance holds 0 until its insert has been submitted.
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
				// Skipping equal values keeps an unchanged assignment from raising events or being
				// recorded as a change.
				if ((this._IdPozycji != value))
				{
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
				// Nullable comparison treats null against null as equal and null against 7 as
				// different, so clearing an already empty key does nothing.
				if ((this._IdDokumentu != value))
				{
					// Once the magRemanent reference is loaded or assigned, the key may change
					// only through that reference, which keeps the key and the parent object from
					// disagreeing.
					if (this._magRemanent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LP", Storage="_LP", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LP
		{
			get
			{
				return this._LP;
			}
			set
			{
				if ((this._LP != value))
				{
					this.SendPropertyChanging();
					this._LP = value;
					this.SendPropertyChanged("LP");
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
					// This follows the same rule as IdDokumentu: after towTowar is loaded or
					// assigned, change the product key through that reference instead.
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
		
		/// <summary>
		/// Decimal(18,6) columns hold up to 12 digits before the point and 6 after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWedlugSystemu", Storage="_IloscWedlugSystemu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscWedlugSystemu
		{
			get
			{
				return this._IloscWedlugSystemu;
			}
			set
			{
				if ((this._IloscWedlugSystemu != value))
				{
					this.SendPropertyChanging();
					this._IloscWedlugSystemu = value;
					this.SendPropertyChanged("IloscWedlugSystemu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscStwierdzona", Storage="_IloscStwierdzona", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscStwierdzona
		{
			get
			{
				return this._IloscStwierdzona;
			}
			set
			{
				if ((this._IloscStwierdzona != value))
				{
					this.SendPropertyChanging();
					this._IloscStwierdzona = value;
					this.SendPropertyChanged("IloscStwierdzona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyWydawaniaTowaru", Storage="_IdMetodyWydawaniaTowaru", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdMetodyWydawaniaTowaru
		{
			get
			{
				return this._IdMetodyWydawaniaTowaru;
			}
			set
			{
				if ((this._IdMetodyWydawaniaTowaru != value))
				{
					// After towMetodaWydawaniaTowaru is loaded or assigned, this key can change
					// only through that reference.
					if (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdMetodyWydawaniaTowaru = value;
					this.SendPropertyChanged("IdMetodyWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					// After towJednostkaMiary is loaded or assigned, this key can change only
					// through that reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWJednostceMiary", Storage="_IloscWJednostceMiary", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscWJednostceMiary
		{
			get
			{
				return this._IloscWJednostceMiary;
			}
			set
			{
				if ((this._IloscWJednostceMiary != value))
				{
					this.SendPropertyChanging();
					this._IloscWJednostceMiary = value;
					this.SendPropertyChanged("IloscWJednostceMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Przelicznik
		{
			get
			{
				return this._Przelicznik;
			}
			set
			{
				if ((this._Przelicznik != value))
				{
					this.SendPropertyChanging();
					this._Przelicznik = value;
					this.SendPropertyChanged("Przelicznik");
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
				if ((this._CenaNetto != value))
				{
					this.SendPropertyChanging();
					this._CenaNetto = value;
					this.SendPropertyChanged("CenaNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStawkiVat", Storage="_IdStawkiVat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdStawkiVat
		{
			get
			{
				return this._IdStawkiVat;
			}
			set
			{
				if ((this._IdStawkiVat != value))
				{
					// After sloStawkaVat is loaded or assigned, this key can change only through
					// that reference.
					if (this._sloStawkaVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStawkiVat = value;
					this.SendPropertyChanged("IdStawkiVat");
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
		
		/// <summary>
		/// Children match when their IdPozycjiRemanentu equals this row's IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRemanentu_magPartia", Storage="_magPartias", ThisKey="IdPozycji", OtherKey="IdPozycjiRemanentu")]
		public EntitySet<magPartia> magPartias
		{
			get
			{
				return this._magPartias;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the constructor's callbacks run for each item added or removed.
				this._magPartias.Assign(value);
			}
		}
		
		private void attach_magPartias(magPartia entity)
		{
			// PropertyChanging is raised on this entity before the child's reference is rewritten,
			// so the change is seen on both sides; setting the child's reference makes this row
			// its parent.
			this.SendPropertyChanging();
			entity.magPozycjaRemanentu = this;
		}
		
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			// Detaching only clears the child's reference; whether the child row is later deleted
			// or kept with a null key is left to the child's own mapping.
			entity.magPozycjaRemanentu = null;
		}
		
		/// <summary>
		/// Unlike the other two sets, these children match on a column that is also named
		/// IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRemanentu_magPartiaRemanentu", Storage="_magPartiaRemanentus", ThisKey="IdPozycji", OtherKey="IdPozycji")]
		public EntitySet<magPartiaRemanentu> magPartiaRemanentus
		{
			get
			{
				return this._magPartiaRemanentus;
			}
			set
			{
				this._magPartiaRemanentus.Assign(value);
			}
		}
		
		private void attach_magPartiaRemanentus(magPartiaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaRemanentu = this;
		}
		
		private void detach_magPartiaRemanentus(magPartiaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaRemanentu = null;
		}
		
		/// <summary>
		/// Children match when their IdPozycjiRemanentu equals this row's IdPozycji, the same key
		/// used by magPartias.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRemanentu_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdPozycji", OtherKey="IdPozycjiRemanentu")]
		public EntitySet<magPozycjaDokumentuMagazynowego> magPozycjaDokumentuMagazynowegos
		{
			get
			{
				return this._magPozycjaDokumentuMagazynowegos;
			}
			set
			{
				this._magPozycjaDokumentuMagazynowegos.Assign(value);
			}
		}
		
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaRemanentu = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPozycjaRemanentu = null;
		}
		
		/// <summary>
		/// This is the foreign-key side of the link: this row's IdDokumentu is matched to the
		/// parent's IdDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magRemanent_magPozycjaRemanentu", Storage="_magRemanent", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public magRemanent magRemanent
		{
			get
			{
				return this._magRemanent.Entity;
			}
			set
			{
				magRemanent previousValue = this._magRemanent.Entity;
				// Assigning the same parent still goes ahead when the reference has never been
				// loaded or assigned, so that first assignment marks it as assigned and locks the
				// IdDokumentu setter.
				if (((previousValue != value) 
							|| (this._magRemanent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old parent's
						// collection, so a callback that sets magRemanent to null during Remove
						// finds null already stored and assigned, and returns without re-entering
						// this block.
						this._magRemanent.Entity = null;
						previousValue.magPozycjaRemanentus.Remove(this);
					}
					// Storing the new parent before joining its collection likewise turns a
					// callback that assigns this same parent during Add into a no-op.
					this._magRemanent.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRemanentus.Add(this);
						// The key field is written directly, bypassing the IdDokumentu setter,
						// which would throw now that the reference is assigned; for example, a
						// parent with IdDokumentu 42 sets _IdDokumentu to 42, and null sets it to
						// null.
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magRemanent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_magPozycjaRemanentu", Storage="_sloStawkaVat", ThisKey="IdStawkiVat", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVat
		{
			get
			{
				return this._sloStawkaVat.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVat.Entity;
				// This runs the same sequence as magRemanent: clear, leave the old parent's
				// collection, store, join the new one, then copy IdStawkiVat from the new parent.
				if (((previousValue != value) 
							|| (this._sloStawkaVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVat.Entity = null;
						previousValue.magPozycjaRemanentus.Remove(this);
					}
					this._sloStawkaVat.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRemanentus.Add(this);
						// The VAT key is copied straight into the field because the IdStawkiVat
						// setter would now throw.
						this._IdStawkiVat = value.IdStawkiVat;
					}
					else
					{
						this._IdStawkiVat = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloStawkaVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_magPozycjaRemanentu", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiary
		{
			get
			{
				return this._towJednostkaMiary.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiary.Entity;
				// This runs the same guarded sequence as the other parent references, ending with
				// IdJednostkiMiary copied from the new unit or cleared to null.
				if (((previousValue != value) 
							|| (this._towJednostkaMiary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towJednostkaMiary.Entity = null;
						previousValue.magPozycjaRemanentus.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRemanentus.Add(this);
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiMiary = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_magPozycjaRemanentu", Storage="_towMetodaWydawaniaTowaru", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru", IsForeignKey=true)]
		public towMetodaWydawaniaTowaru towMetodaWydawaniaTowaru
		{
			get
			{
				return this._towMetodaWydawaniaTowaru.Entity;
			}
			set
			{
				towMetodaWydawaniaTowaru previousValue = this._towMetodaWydawaniaTowaru.Entity;
				// This runs the same guarded sequence, ending with IdMetodyWydawaniaTowaru copied
				// from the new parent or cleared to null.
				if (((previousValue != value) 
							|| (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towMetodaWydawaniaTowaru.Entity = null;
						previousValue.magPozycjaRemanentus.Remove(this);
					}
					this._towMetodaWydawaniaTowaru.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRemanentus.Add(this);
						this._IdMetodyWydawaniaTowaru = value.IdMetodyWydawaniaTowaru;
					}
					else
					{
						this._IdMetodyWydawaniaTowaru = default(Nullable<int>);
					}
					this.SendPropertyChanged("towMetodaWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPozycjaRemanentu", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// This runs the same guarded sequence, ending with IdTowaru copied from the new
				// product or cleared to null when the product is removed.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.magPozycjaRemanentus.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magPozycjaRemanentus.Add(this);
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
		/// A DataContext subscribes here to record an entity's state before its first change, so
		/// every setter raises this before it writes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter and every attach or detach callback calls this before changing state,
		/// always with the shared empty-name arguments; it is virtual, so a derived class can
		/// change how the notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is called after the field is written, with the property's own name, so bound
		/// listeners can refresh just that property; new arguments are created on each call.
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
