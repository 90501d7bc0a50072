/*
 * Maps one row of the [dbo].[hanGrupaPozycjiDokumentuHandlowego] table to a LINQ to SQL entity
 * holding names, prices, discounts, quantity, VAT and value columns, plus links to a goods row, a
 * unit of measure, a VAT rate and other rows of the same table. Each column setter skips equal
 * values and otherwise raises PropertyChanging before and PropertyChanged after the write, which
 * lets a DataContext track edits. Foreign-key ids and their EntityRef references are kept in step,
 * and child EntitySets use attach and detach callbacks to set or clear each child's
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
    /// Every column is mapped with UpdateCheck.Never, so no column value is compared when LINQ to
    /// SQL builds an UPDATE; the row is matched by its primary key alone.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanGrupaPozycjiDokumentuHandlowego]")]
	public class hanGrupaPozycjiDokumentuHandlowego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanGrupaPozycjiDokumentuHandlowegoDal
	{
		
		/// <summary>
		/// One instance is shared by every SendPropertyChanging call, so no event-args object is
		/// allocated per change; its empty name means the event does not say which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private global::System.Int64 _IdGrupyPozycji;
		
		private System.Nullable<global::System.Int64> _IdTowaru;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Rabat;
		
		private System.Nullable<decimal> _RabatDokumentu;
		
		private System.Nullable<decimal> _CenaNettoPoRabacie;
		
		private System.Nullable<decimal> _CenaBruttoPoRabacie;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _WartoscStawkiVat;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		/// <summary>
		/// Rows of this same table joined to this one on IdGrupyPozycji; the attach and detach
		/// callbacks wired in the constructor keep each member's reference pointing back here.
		/// </summary>
		private EntitySet<hanGrupaPozycjiDokumentuHandlowego> _hanGrupaPozycjiDokumentuHandlowegos;

		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;

		/// <summary>
		/// Reference to a row of this same table; while it holds a loaded or assigned value, the
		/// IdGrupyPozycji setter refuses to run.
		/// </summary>
		private EntityRef<hanGrupaPozycjiDokumentuHandlowego> _hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego;

		private EntityRef<sloStawkaVat> _sloStawkaVat;

		private EntityRef<towJednostkaMiary> _towJednostkaMiary;

		private EntityRef<towTowar> _towTowar;
		
		/// <summary>
		/// Builds the two child sets with their callbacks and leaves all four references empty, so
		/// a new entity starts with no parent and no children.
		/// </summary>
		public hanGrupaPozycjiDokumentuHandlowego()
		{
			// The attach and detach callbacks fire whenever an item is added to or removed from
			// the set, including through Assign. They keep the child's reference in step with its
			// membership in the set.
			this._hanGrupaPozycjiDokumentuHandlowegos = new EntitySet<hanGrupaPozycjiDokumentuHandlowego>(new Action<hanGrupaPozycjiDokumentuHandlowego>(this.attach_hanGrupaPozycjiDokumentuHandlowegos), new Action<hanGrupaPozycjiDokumentuHandlowego>(this.detach_hanGrupaPozycjiDokumentuHandlowegos));
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			// A default EntityRef has no loaded or assigned value, so the matching id setters may
			// change their ids freely until a reference is set or loaded.
			this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego = default(EntityRef<hanGrupaPozycjiDokumentuHandlowego>);
			this._sloStawkaVat = default(EntityRef<sloStawkaVat>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// Identity column: the database generates the value and AutoSync.OnInsert copies it back
		/// after the insert is submitted, so a new entity holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupyPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Int64 IdGrupyPozycji
		{
			get
			{
				return this._IdGrupyPozycji;
			}
			set
			{
				if ((this._IdGrupyPozycji != value))
				{
					// Once the self-reference is loaded or assigned, the key can only change
					// through that reference's setter, which writes _IdGrupyPozycji directly and
					// so bypasses this check.
					if (this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the write so a tracker can record the
					// entity as modified while the old value is still in place.
					this.SendPropertyChanging();
					this._IdGrupyPozycji = value;
					this.SendPropertyChanged("IdGrupyPozycji");
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key to the goods row; changing it directly is allowed only while the
		/// towTowar reference is still empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<global::System.Int64> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				// Lifted comparison on Nullable<long>: null versus null is equal, so nothing is
				// raised, while null versus 5 differs and the write goes ahead.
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
		
		/// <summary>
		/// The VarChar(200) limit is not checked here; a longer string passes the setter and is
		/// rejected only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// The string != operator compares content, so assigning an equal but separate
				// string raises no events.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		/// Decimal(18,6) holds 18 digits, 6 of them after the point, so at most 12 sit before it;
		/// the largest storable value is 999999999999.999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Rabat
		{
			get
			{
				return this._Rabat;
			}
			set
			{
				if ((this._Rabat != value))
				{
					this.SendPropertyChanging();
					this._Rabat = value;
					this.SendPropertyChanged("Rabat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RabatDokumentu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RabatDokumentu
		{
			get
			{
				return this._RabatDokumentu;
			}
			set
			{
				if ((this._RabatDokumentu != value))
				{
					this.SendPropertyChanging();
					this._RabatDokumentu = value;
					this.SendPropertyChanged("RabatDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaNettoPoRabacie
		{
			get
			{
				return this._CenaNettoPoRabacie;
			}
			set
			{
				if ((this._CenaNettoPoRabacie != value))
				{
					this.SendPropertyChanging();
					this._CenaNettoPoRabacie = value;
					this.SendPropertyChanged("CenaNettoPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaBruttoPoRabacie
		{
			get
			{
				return this._CenaBruttoPoRabacie;
			}
			set
			{
				if ((this._CenaBruttoPoRabacie != value))
				{
					this.SendPropertyChanging();
					this._CenaBruttoPoRabacie = value;
					this.SendPropertyChanged("CenaBruttoPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Ilosc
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
		
		/// <summary>
		/// Int rather than BigInt, unlike IdTowaru; the guard below ties it to the
		/// towJednostkaMiary reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Like the other foreign-key ids, this must be changed through sloStawkaVat once that
		/// reference is loaded or assigned, or the setter throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscStawkiVat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscStawkiVat
		{
			get
			{
				return this._WartoscStawkiVat;
			}
			set
			{
				if ((this._WartoscStawkiVat != value))
				{
					this.SendPropertyChanging();
					this._WartoscStawkiVat = value;
					this.SendPropertyChanged("WartoscStawkiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get
			{
				return this._WartoscNettoBazowa;
			}
			set
			{
				if ((this._WartoscNettoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get
			{
				return this._WartoscBruttoBazowa;
			}
			set
			{
				if ((this._WartoscBruttoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the set's contents with the items of value, running the detach callback
		/// for each item removed and the attach callback for each item added.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanGrupaPozycjiDokumentuHandlowego_hanGrupaPozycjiDokumentuHandlowego", Storage="_hanGrupaPozycjiDokumentuHandlowegos", ThisKey="IdGrupyPozycji", OtherKey="IdGrupyPozycji")]
		public EntitySet<hanGrupaPozycjiDokumentuHandlowego> hanGrupaPozycjiDokumentuHandlowegos
		{
			get
			{
				return this._hanGrupaPozycjiDokumentuHandlowegos;
			}
			set
			{
				this._hanGrupaPozycjiDokumentuHandlowegos.Assign(value);
			}
		}

		/// <summary>
		/// Raises this entity's changing event first, then points the added child's reference at
		/// this entity. That reference's setter then finds the child already in this set, so no
		/// second Add follows.
		/// </summary>
		private void attach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego = this;
		}

		/// <summary>
		/// Clears the removed child's reference. Because that child has already left this set, its
		/// setter's Remove call on this set changes nothing.
		/// </summary>
		private void detach_hanGrupaPozycjiDokumentuHandlowegos(hanGrupaPozycjiDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego = null;
		}

		/// <summary>
		/// Item rows of another table whose IdGrupyPozycji matches this row's key; membership and
		/// each item's hanGrupaPozycjiDokumentuHandlowego reference are kept in step by the
		/// callbacks below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanGrupaPozycjiDokumentuHandlowego_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdGrupyPozycji", OtherKey="IdGrupyPozycji")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegos;
			}
			set
			{
				this._hanPozycjaDokumentuHandlowegos.Assign(value);
			}
		}

		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanGrupaPozycjiDokumentuHandlowego = this;
		}

		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.hanGrupaPozycjiDokumentuHandlowego = null;
		}

		/// <summary>
		/// Both ThisKey and OtherKey are IdGrupyPozycji, and IsForeignKey marks this side as the
		/// one holding the key. Assigning a row therefore copies that row's IdGrupyPozycji into
		/// this entity's primary key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanGrupaPozycjiDokumentuHandlowego_hanGrupaPozycjiDokumentuHandlowego", Storage="_hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego", ThisKey="IdGrupyPozycji", OtherKey="IdGrupyPozycji", IsForeignKey=true)]
		public hanGrupaPozycjiDokumentuHandlowego hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego
		{
			get
			{
				return this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego.Entity;
			}
			set
			{
				hanGrupaPozycjiDokumentuHandlowego previousValue = this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego.Entity;
				// The second test lets the first assignment run even when it equals the current
				// value, for example null on a never-loaded reference, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove calls detach,
						// which sets this same property to null. Finding null already stored and
						// marked as assigned, that nested call does nothing instead of recursing.
						this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego.Entity = null;
						previousValue.hanGrupaPozycjiDokumentuHandlowegos.Remove(this);
					}
					// The new value is stored before Add for the same reason: Add's attach
					// callback assigns this property again, sees the same value, and stops.
					this._hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						value.hanGrupaPozycjiDokumentuHandlowegos.Add(this);
						// The parent's key is copied into the private field, which bypasses the
						// guarded IdGrupyPozycji setter and raises no PropertyChanged event for
						// the key.
						this._IdGrupyPozycji = value.IdGrupyPozycji;
					}
					else
					{
						this._IdGrupyPozycji = default(global::System.Int64);
					}
					this.SendPropertyChanged("hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the reference above. Assigning a VAT rate row moves this entity into
		/// that row's collection and copies its IdStawkiVat; assigning null leaves IdStawkiVat
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanGrupaPozycjiDokumentuHandlowego", Storage="_sloStawkaVat", ThisKey="IdStawkiVat", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVat
		{
			get
			{
				return this._sloStawkaVat.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVat.Entity;
				if (((previousValue != value) 
							|| (this._sloStawkaVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVat.Entity = null;
						previousValue.hanGrupaPozycjiDokumentuHandlowegos.Remove(this);
					}
					this._sloStawkaVat.Entity = value;
					if ((value != null))
					{
						value.hanGrupaPozycjiDokumentuHandlowegos.Add(this);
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
		
		/// <summary>
		/// Links a unit-of-measure row through IdJednostkiMiary. Clearing the reference with null
		/// also sets the id to null, which the guarded id setter would refuse once the reference is
		/// loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_hanGrupaPozycjiDokumentuHandlowego", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiary
		{
			get
			{
				return this._towJednostkaMiary.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiary.Entity;
				if (((previousValue != value) 
							|| (this._towJednostkaMiary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towJednostkaMiary.Entity = null;
						previousValue.hanGrupaPozycjiDokumentuHandlowegos.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.hanGrupaPozycjiDokumentuHandlowegos.Add(this);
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
		
		/// <summary>
		/// Links a goods row through the BigInt IdTowaru. For example, assigning a row whose
		/// IdTowaru is 42 adds this entity to its collection and sets _IdTowaru to 42.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_hanGrupaPozycjiDokumentuHandlowego", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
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
						previousValue.hanGrupaPozycjiDokumentuHandlowegos.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.hanGrupaPozycjiDokumentuHandlowegos.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						this._IdTowaru = default(Nullable<global::System.Int64>);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can change how notifications are sent; with no subscriber
		/// attached, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this allocates new event args each time so listeners get the
		/// exact property name that changed.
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
