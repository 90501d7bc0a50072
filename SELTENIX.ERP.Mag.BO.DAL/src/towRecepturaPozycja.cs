/*
 * Maps one row of the [dbo].[towRecepturaPozycja] table to an object that LINQ to SQL can track.
 * Scalar properties hold the column values, and EntityRef/EntitySet fields hold the linked
 * location, unit, barcode, recipe and product rows plus the child prdInterKosztPozycjiZlecenia
 * rows. Every setter that changes a value raises PropertyChanging before the write and
 * PropertyChanged after it. Foreign-key id setters refuse changes once the matching reference is
 * loaded or assigned, while the reference setters keep both ends of each association in step and
 * copy the related key into the id field.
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

	/// <summary>
	/// Pozycje w recepturze
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towRecepturaPozycja]")]
	public class towRecepturaPozycja : INotifyPropertyChanging, INotifyPropertyChanged,ItowRecepturaPozycjaDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn only that something on this object is about to change, not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database identity key. A new object keeps 0 here until an insert writes the
		/// generated value back, because the mapping uses AutoSync.OnInsert.
		/// </summary>
		private long _IdPozycjiReceptury;
		
		private System.Nullable<long> _IdReceptury;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _CenaSprzedazy;
		
		private System.Nullable<long> _IdMagazynu;
		
		/// <summary>
		/// Unlike the nullable price and quantity fields, this one cannot be null, so a new row is
		/// saved with 0 unless it is set.
		/// </summary>
		private decimal _CenaZakupuNetto;
		
		private System.Nullable<int> _IdJednostki;
		
		private decimal _Przelicznik;
		
		private System.Nullable<int> _Lp;
		
		private System.Nullable<long> _IdKoduKreskowego;

		private string _Opis;
		
		/// <summary>
		/// The child rows, linked by their IdRecepturaPozycja matching this row's
		/// IdPozycjiReceptury.
		/// </summary>
		private EntitySet<prdInterKosztPozycjiZlecenia> _prdInterKosztPozycjiZlecenias;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		
		private EntityRef<towKodKreskowy> _towKodKreskowy;
		
		private EntityRef<towReceptura> _towReceptura;
		
		private EntityRef<towTowar> _towTowar;
		
		public towRecepturaPozycja()
		{
			// The child set gets attach and detach callbacks, so adding a child to it or removing
			// one also sets or clears that child's back-reference. Each EntityRef starts as
			// default, meaning nothing is loaded or assigned yet.
			this._prdInterKosztPozycjiZlecenias = new EntitySet<prdInterKosztPozycjiZlecenia>(new Action<prdInterKosztPozycjiZlecenia>(this.attach_prdInterKosztPozycjiZlecenias), new Action<prdInterKosztPozycjiZlecenia>(this.detach_prdInterKosztPozycjiZlecenias));
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towKodKreskowy = default(EntityRef<towKodKreskowy>);
			this._towReceptura = default(EntityRef<towReceptura>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// All columns use UpdateCheck.Never, so updates do not compare the original column values
		/// against the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiReceptury", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycjiReceptury
		{
			get
			{
				return this._IdPozycjiReceptury;
			}
			set
			{
				// Assigning the current value again raises no events, so it does not count as a
				// change.
				if ((this._IdPozycjiReceptury != value))
				{
					this.SendPropertyChanging();
					this._IdPozycjiReceptury = value;
					this.SendPropertyChanged("IdPozycjiReceptury");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceptury", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdReceptury
		{
			get
			{
				return this._IdReceptury;
			}
			set
			{
				if ((this._IdReceptury != value))
				{
					// Once the recipe reference is loaded or assigned, the key may change only
					// through that reference, because a raw key edit would leave the two
					// disagreeing. For example, with a loaded recipe whose id is 5, setting 6
					// throws, while setting 5 passes the equality check and does nothing.
					if (this._towReceptura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdReceptury = value;
					this.SendPropertyChanged("IdReceptury");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					// The same rule applies to the product reference.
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
		/// Decimal(18,6) keeps six digits after the point and at most twelve before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				// The lifted != operator treats null and 0 as different, so changing null to 0
				// raises both events.
				if ((this._Ilosc != value))
				{
					this.SendPropertyChanging();
					this._Ilosc = value;
					this.SendPropertyChanged("Ilosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaSprzedazy", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaSprzedazy
		{
			get
			{
				return this._CenaSprzedazy;
			}
			set
			{
				if ((this._CenaSprzedazy != value))
				{
					this.SendPropertyChanging();
					this._CenaSprzedazy = value;
					this.SendPropertyChanged("CenaSprzedazy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMagazynu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdMagazynu
		{
			get
			{
				return this._IdMagazynu;
			}
			set
			{
				if ((this._IdMagazynu != value))
				{
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdMagazynu = value;
					this.SendPropertyChanged("IdMagazynu");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL column, matching the non-nullable property type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaZakupuNetto", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal CenaZakupuNetto
		{
			get
			{
				return this._CenaZakupuNetto;
			}
			set
			{
				if ((this._CenaZakupuNetto != value))
				{
					this.SendPropertyChanging();
					this._CenaZakupuNetto = value;
					this.SendPropertyChanged("CenaZakupuNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostki", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				if ((this._IdJednostki != value))
				{
					if (this._towJednostkaMiary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdJednostki = value;
					this.SendPropertyChanged("IdJednostki");
				}
			}
		}
		
		/// <summary>
		/// This is also a NOT NULL column, so it defaults to 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Przelicznik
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lp", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Lp
		{
			get
			{
				return this._Lp;
			}
			set
			{
				if ((this._Lp != value))
				{
					this.SendPropertyChanging();
					this._Lp = value;
					this.SendPropertyChanged("Lp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKoduKreskowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return this._IdKoduKreskowego;
			}
			set
			{
				if ((this._IdKoduKreskowego != value))
				{
					if (this._towKodKreskowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKoduKreskowego = value;
					this.SendPropertyChanged("IdKoduKreskowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal but separate
				// string raises no events.
				if ((this._Opis != value))
				{
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		/// <summary>
		/// This is the one-to-many side of the association, and it carries no foreign key itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towRecepturaPozycja_prdInterKosztPozycjiZlecenia", Storage="_prdInterKosztPozycjiZlecenias", ThisKey="IdPozycjiReceptury", OtherKey="IdRecepturaPozycja")]
		public EntitySet<prdInterKosztPozycjiZlecenia> prdInterKosztPozycjiZlecenias
		{
			get
			{
				return this._prdInterKosztPozycjiZlecenias;
			}
			set
			{
				// Keeps the same EntitySet instance, with its attach and detach callbacks, and
				// replaces its contents with those of value.
				this._prdInterKosztPozycjiZlecenias.Assign(value);
			}
		}
		
		private void attach_prdInterKosztPozycjiZlecenias(prdInterKosztPozycjiZlecenia entity)
		{
			// Points the added child back at this row, so both ends of the association agree.
			this.SendPropertyChanging();
			entity.towRecepturaPozycja = this;
		}
		
		private void detach_prdInterKosztPozycjiZlecenias(prdInterKosztPozycjiZlecenia entity)
		{
			this.SendPropertyChanging();
			// Clears the removed child's back-reference to match its removal from the set.
			entity.towRecepturaPozycja = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_towRecepturaPozycja", Storage="_magLokalizacja", ThisKey="IdMagazynu", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				// The second condition lets the setter run even when old and new are both null, as
				// long as nothing was loaded or assigned yet. For example, a new object with
				// IdMagazynu 7 that is given null here still ends with IdMagazynu null, and the
				// reference counts as assigned.
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the row is removed from the old location's
						// collection. If that removal leads back into this setter with null, the
						// check above then finds nothing to change and stops.
						this._magLokalizacja.Entity = null;
						previousValue.towRecepturaPozycjas.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						// The key is written straight into the field, because the IdMagazynu
						// setter would throw now that the reference is assigned. For example, a
						// location with IdLokalizacji 12 sets _IdMagazynu to 12, and the only
						// event raised is the one for magLokalizacja.
						value.towRecepturaPozycjas.Add(this);
						this._IdMagazynu = value.IdLokalizacji;
					}
					else
					{
						// Detaching the location also clears the stored key, so it is saved as
						// null.
						this._IdMagazynu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towRecepturaPozycja", Storage="_towJednostkaMiary", ThisKey="IdJednostki", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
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
						// This follows the same detach-then-attach sequence as the location
						// setter, here for the unit of measure.
						previousValue.towRecepturaPozycjas.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.towRecepturaPozycjas.Add(this);
						// The unit key is an int, unlike the long keys of the other references.
						this._IdJednostki = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostki = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_towRecepturaPozycja", Storage="_towKodKreskowy", ThisKey="IdKoduKreskowego", OtherKey="IdKodu", IsForeignKey=true)]
		public towKodKreskowy towKodKreskowy
		{
			get
			{
				return this._towKodKreskowy.Entity;
			}
			set
			{
				towKodKreskowy previousValue = this._towKodKreskowy.Entity;
				if (((previousValue != value) 
							|| (this._towKodKreskowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towKodKreskowy.Entity = null;
						// Removes this row from the old barcode's collection after clearing this
						// side.
						previousValue.towRecepturaPozycjas.Remove(this);
					}
					this._towKodKreskowy.Entity = value;
					if ((value != null))
					{
						value.towRecepturaPozycjas.Add(this);
						// Copies the barcode's IdKodu into the key field, bypassing the throwing
						// IdKoduKreskowego setter.
						this._IdKoduKreskowego = value.IdKodu;
					}
					else
					{
						this._IdKoduKreskowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("towKodKreskowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towReceptura_towRecepturaPozycja", Storage="_towReceptura", ThisKey="IdReceptury", OtherKey="IdReceptury", IsForeignKey=true)]
		public towReceptura towReceptura
		{
			get
			{
				return this._towReceptura.Entity;
			}
			set
			{
				towReceptura previousValue = this._towReceptura.Entity;
				if (((previousValue != value) 
							|| (this._towReceptura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towReceptura.Entity = null;
						previousValue.towRecepturaPozycjas.Remove(this);
					}
					this._towReceptura.Entity = value;
					if ((value != null))
					{
						value.towRecepturaPozycjas.Add(this);
						// Copies the recipe's own IdReceptury into the key field, so a later save
						// writes the link.
						this._IdReceptury = value.IdReceptury;
					}
					else
					{
						this._IdReceptury = default(Nullable<long>);
					}
					this.SendPropertyChanged("towReceptura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towRecepturaPozycja", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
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
						// Removes this row from the old product's collection after clearing this
						// side.
						previousValue.towRecepturaPozycjas.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towRecepturaPozycjas.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						// Clearing the product reference leaves IdTowaru null.
						this._IdTowaru = default(Nullable<long>);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change, including association edits, so a subscriber can capture the
		/// object's state before it is modified.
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
				// A fresh args object is created on each call, carrying the scalar or association
				// property name the caller passes.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
