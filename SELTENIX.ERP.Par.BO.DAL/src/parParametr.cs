/*
 * Maps rows of the [dbo].[parParametr] table to a LINQ to SQL entity with change notification.
 * Each column property's setter compares the new value with the stored one and, only when they
 * differ, raises PropertyChanging, writes the backing field and raises PropertyChanged, so a
 * DataContext tracking the object can record the edit. Three foreign-key columns (IdTabeli,
 * IdKategorii, IdTypu) are paired with EntityRef references. Once a reference is loaded or
 * assigned, the raw key can only be changed through the reference property, which also updates the
 * related entity's parParametrs collection and copies its key. Three child EntitySets keep each
 * child's back-reference in step through attach and detach callbacks wired in the constructor.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
using SELTENIX.ERP.Par.Interfaces;

namespace SELTENIX.ERP.Par.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[parParametr]")]
	public class parParametr : INotifyPropertyChanging, INotifyPropertyChanged, IparParametrDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// notification. Listeners are therefore told that something is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Primary key filled in by the database. It stays 0 on a new object until an insert syncs
		/// it back.
		/// </summary>
		private long _IdParametru;
		
		/// <summary>
		/// Key backing field that the parTabela setter writes directly, which sidesteps the guard
		/// in the IdTabeli setter.
		/// </summary>
		private int _IdTabeli;
		
		/// <summary>
		/// Nullable key backing field; null means no category is linked. The parKategoria setter
		/// writes it directly.
		/// </summary>
		private System.Nullable<long> _IdKategorii;
		
		private string _Nazwa;
		
		private bool _CzyPoleDodatkowe;
		
		private string _TypDanych;
		
		private string _NazwaPolaDodatkowego;
		
		private bool _CzyMaSlownik;
		
		private bool _CzySlownikZewnetrzny;
		
		private System.Nullable<int> _IdTabeliSlownikaZewnetrznego;
		
		private string _NazwaTabeliSlownika;
		
		private bool _CzyDodacSlownikAutomatycznie;
		
		private bool _CzyMultiwybor;
		
		private string _WartoscDomyslna;
		
		private bool _CzyWymagany;
		
		private System.Nullable<int> _SposobPrezentacjiSlownika;
		
		private System.Nullable<decimal> _Kolejnosc;
		
		/// <summary>
		/// Key backing field kept in step by the parTypParametru setter.
		/// </summary>
		private int _IdTypu;
		
		private System.Nullable<int> _LiczbaMiejscPoPrzecinku;
		
		private string _WartoscMin;
		
		private string _WartoscMax;
		
		private System.Nullable<int> _LiczbaZnakow;
		
		/// <summary>
		/// Child collections keyed by IdParametru on both sides; their attach and detach callbacks
		/// are set in the constructor.
		/// </summary>
		private EntitySet<parInterParametrKategoriaWykluczenie> _parInterParametrKategoriaWykluczenies;
		
		private EntitySet<parInterRekordSlownik> _parInterRekordSlowniks;
		
		private EntitySet<parSlownik> _parSlowniks;
		
		/// <summary>
		/// Parent references start unloaded. HasLoadedOrAssignedValue reports false until one is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<parKategoria> _parKategoria;
		
		private EntityRef<parTabela> _parTabela;
		
		private EntityRef<parTypParametru> _parTypParametru;
		
		/// <summary>
		/// Builds the three child EntitySets with callbacks. Any Add on a set calls the matching
		/// attach method, and any Remove calls the matching detach method.
		/// </summary>
		public parParametr()
		{
			this._parInterParametrKategoriaWykluczenies = new EntitySet<parInterParametrKategoriaWykluczenie>(new Action<parInterParametrKategoriaWykluczenie>(this.attach_parInterParametrKategoriaWykluczenies), new Action<parInterParametrKategoriaWykluczenie>(this.detach_parInterParametrKategoriaWykluczenies));
			this._parInterRekordSlowniks = new EntitySet<parInterRekordSlownik>(new Action<parInterRekordSlownik>(this.attach_parInterRekordSlowniks), new Action<parInterRekordSlownik>(this.detach_parInterRekordSlowniks));
			this._parSlowniks = new EntitySet<parSlownik>(new Action<parSlownik>(this.attach_parSlowniks), new Action<parSlownik>(this.detach_parSlowniks));
			// Explicit default leaves the reference unassigned, so the key setters stay usable
			// until a parent object is set or loaded.
			this._parKategoria = default(EntityRef<parKategoria>);
			this._parTabela = default(EntityRef<parTabela>);
			this._parTypParametru = default(EntityRef<parTypParametru>);
		}
		
		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the identity value is read back into
		/// this property after an insert. UpdateCheck.Never, used on every column here, leaves the
		/// column out of concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParametru", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdParametru
		{
			get
			{
				return this._IdParametru;
			}
			set
			{
				// Assigning the current value is a no-op and raises no events.
				if ((this._IdParametru != value))
				{
					this.SendPropertyChanging();
					this._IdParametru = value;
					this.SendPropertyChanged("IdParametru");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once a parTabela object is attached, changing the raw key would contradict
					// it, so the setter throws and the reference must be changed instead. For
					// example, loading parTabela and then setting IdTabeli = 5, when it was 3,
					// raises ForeignKeyReferenceAlreadyHasValueException.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKategorii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKategorii
		{
			get
			{
				return this._IdKategorii;
			}
			set
			{
				// Nullable comparison treats null and null as equal, so setting null twice raises
				// no events. Going from null to a value counts as a change.
				if ((this._IdKategorii != value))
				{
					// Same guard as IdTabeli, applied to the category reference.
					if (this._parKategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKategorii = value;
					this.SendPropertyChanged("IdKategorii");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPoleDodatkowe", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyPoleDodatkowe
		{
			get
			{
				return this._CzyPoleDodatkowe;
			}
			set
			{
				if ((this._CzyPoleDodatkowe != value))
				{
					this.SendPropertyChanging();
					this._CzyPoleDodatkowe = value;
					this.SendPropertyChanged("CzyPoleDodatkowe");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypDanych", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string TypDanych
		{
			get
			{
				return this._TypDanych;
			}
			set
			{
				if ((this._TypDanych != value))
				{
					this.SendPropertyChanging();
					this._TypDanych = value;
					this.SendPropertyChanged("TypDanych");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaPolaDodatkowego", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaPolaDodatkowego
		{
			get
			{
				return this._NazwaPolaDodatkowego;
			}
			set
			{
				if ((this._NazwaPolaDodatkowego != value))
				{
					this.SendPropertyChanging();
					this._NazwaPolaDodatkowego = value;
					this.SendPropertyChanged("NazwaPolaDodatkowego");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyMaSlownik", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyMaSlownik
		{
			get
			{
				return this._CzyMaSlownik;
			}
			set
			{
				if ((this._CzyMaSlownik != value))
				{
					this.SendPropertyChanging();
					this._CzyMaSlownik = value;
					this.SendPropertyChanged("CzyMaSlownik");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzySlownikZewnetrzny", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzySlownikZewnetrzny
		{
			get
			{
				return this._CzySlownikZewnetrzny;
			}
			set
			{
				if ((this._CzySlownikZewnetrzny != value))
				{
					this.SendPropertyChanging();
					this._CzySlownikZewnetrzny = value;
					this.SendPropertyChanged("CzySlownikZewnetrzny");
				}
			}
		}

		/// <summary>
		/// Unlike the keys above, this id has no EntityRef in this class, so the setter has no
		/// guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeliSlownikaZewnetrznego", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTabeliSlownikaZewnetrznego
		{
			get
			{
				return this._IdTabeliSlownikaZewnetrznego;
			}
			set
			{
				if ((this._IdTabeliSlownikaZewnetrznego != value))
				{
					this.SendPropertyChanging();
					this._IdTabeliSlownikaZewnetrznego = value;
					this.SendPropertyChanged("IdTabeliSlownikaZewnetrznego");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaTabeliSlownika", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaTabeliSlownika
		{
			get
			{
				return this._NazwaTabeliSlownika;
			}
			set
			{
				if ((this._NazwaTabeliSlownika != value))
				{
					this.SendPropertyChanging();
					this._NazwaTabeliSlownika = value;
					this.SendPropertyChanged("NazwaTabeliSlownika");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDodacSlownikAutomatycznie", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyDodacSlownikAutomatycznie
		{
			get
			{
				return this._CzyDodacSlownikAutomatycznie;
			}
			set
			{
				if ((this._CzyDodacSlownikAutomatycznie != value))
				{
					this.SendPropertyChanging();
					this._CzyDodacSlownikAutomatycznie = value;
					this.SendPropertyChanged("CzyDodacSlownikAutomatycznie");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyMultiwybor", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyMultiwybor
		{
			get
			{
				return this._CzyMultiwybor;
			}
			set
			{
				if ((this._CzyMultiwybor != value))
				{
					this.SendPropertyChanging();
					this._CzyMultiwybor = value;
					this.SendPropertyChanged("CzyMultiwybor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscDomyslna", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string WartoscDomyslna
		{
			get
			{
				return this._WartoscDomyslna;
			}
			set
			{
				if ((this._WartoscDomyslna != value))
				{
					this.SendPropertyChanging();
					this._WartoscDomyslna = value;
					this.SendPropertyChanged("WartoscDomyslna");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyWymagany", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyWymagany
		{
			get
			{
				return this._CzyWymagany;
			}
			set
			{
				if ((this._CzyWymagany != value))
				{
					this.SendPropertyChanging();
					this._CzyWymagany = value;
					this.SendPropertyChanged("CzyWymagany");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobPrezentacjiSlownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SposobPrezentacjiSlownika
		{
			get
			{
				return this._SposobPrezentacjiSlownika;
			}
			set
			{
				if ((this._SposobPrezentacjiSlownika != value))
				{
					this.SendPropertyChanging();
					this._SposobPrezentacjiSlownika = value;
					this.SendPropertyChanged("SposobPrezentacjiSlownika");
				}
			}
		}

		/// <summary>
		/// Column holds 18 digits with 6 after the decimal point. Values with more fractional
		/// digits cannot be kept exactly by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Kolejnosc
		{
			get
			{
				return this._Kolejnosc;
			}
			set
			{
				if ((this._Kolejnosc != value))
				{
					this.SendPropertyChanging();
					this._Kolejnosc = value;
					this.SendPropertyChanged("Kolejnosc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					// Same guard as IdTabeli, applied to the parameter-type reference.
					if (this._parTypParametru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypu = value;
					this.SendPropertyChanged("IdTypu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LiczbaMiejscPoPrzecinku", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LiczbaMiejscPoPrzecinku
		{
			get
			{
				return this._LiczbaMiejscPoPrzecinku;
			}
			set
			{
				if ((this._LiczbaMiejscPoPrzecinku != value))
				{
					this.SendPropertyChanging();
					this._LiczbaMiejscPoPrzecinku = value;
					this.SendPropertyChanged("LiczbaMiejscPoPrzecinku");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscMin", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string WartoscMin
		{
			get
			{
				return this._WartoscMin;
			}
			set
			{
				if ((this._WartoscMin != value))
				{
					this.SendPropertyChanging();
					this._WartoscMin = value;
					this.SendPropertyChanged("WartoscMin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscMax", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string WartoscMax
		{
			get
			{
				return this._WartoscMax;
			}
			set
			{
				if ((this._WartoscMax != value))
				{
					this.SendPropertyChanging();
					this._WartoscMax = value;
					this.SendPropertyChanged("WartoscMax");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LiczbaZnakow", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LiczbaZnakow
		{
			get
			{
				return this._LiczbaZnakow;
			}
			set
			{
				if ((this._LiczbaZnakow != value))
				{
					this.SendPropertyChanging();
					this._LiczbaZnakow = value;
					this.SendPropertyChanged("LiczbaZnakow");
				}
			}
		}

		/// <summary>
		/// One-to-many link in which children match this entity's IdParametru through their own
		/// IdParametru.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parParametr_parInterParametrKategoriaWykluczenie", Storage="_parInterParametrKategoriaWykluczenies", ThisKey="IdParametru", OtherKey="IdParametru")]
		public EntitySet<parInterParametrKategoriaWykluczenie> parInterParametrKategoriaWykluczenies
		{
			get
			{
				return this._parInterParametrKategoriaWykluczenies;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than swapping the
				// set object. Items removed and added pass through the detach and attach
				// callbacks.
				this._parInterParametrKategoriaWykluczenies.Assign(value);
			}
		}

		/// <summary>
		/// Called when a child joins the collection. PropertyChanging is raised first so a change
		/// tracker notes this entity before the child's parParametr is pointed at it.
		/// </summary>
		private void attach_parInterParametrKategoriaWykluczenies(parInterParametrKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parParametr = this;
		}

		/// <summary>
		/// Called when a child leaves the collection. It clears the child's parParametr, so the
		/// child no longer points back to this entity.
		/// </summary>
		private void detach_parInterParametrKategoriaWykluczenies(parInterParametrKategoriaWykluczenie entity)
		{
			this.SendPropertyChanging();
			entity.parParametr = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parParametr_parInterRekordSlownik", Storage="_parInterRekordSlowniks", ThisKey="IdParametru", OtherKey="IdParametru")]
		public EntitySet<parInterRekordSlownik> parInterRekordSlowniks
		{
			get
			{
				return this._parInterRekordSlowniks;
			}
			set
			{
				this._parInterRekordSlowniks.Assign(value);
			}
		}

		/// <summary>
		/// Attach callback for the parInterRekordSlowniks set, with the same order of steps as the
		/// other attach methods.
		/// </summary>
		private void attach_parInterRekordSlowniks(parInterRekordSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parParametr = this;
		}

		private void detach_parInterRekordSlowniks(parInterRekordSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parParametr = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parParametr_parSlownik", Storage="_parSlowniks", ThisKey="IdParametru", OtherKey="IdParametru")]
		public EntitySet<parSlownik> parSlowniks
		{
			get
			{
				return this._parSlowniks;
			}
			set
			{
				this._parSlowniks.Assign(value);
			}
		}

		/// <summary>
		/// Attach callback for the parSlowniks set, with the same order of steps as the other
		/// attach methods.
		/// </summary>
		private void attach_parSlowniks(parSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parParametr = this;
		}

		private void detach_parSlowniks(parSlownik entity)
		{
			this.SendPropertyChanging();
			entity.parParametr = null;
		}

		/// <summary>
		/// IsForeignKey marks this side as the holder of the key: IdKategorii here must equal
		/// IdKategorii on the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parKategoria_parParametr", Storage="_parKategoria", ThisKey="IdKategorii", OtherKey="IdKategorii", IsForeignKey=true)]
		public parKategoria parKategoria
		{
			get
			{
				return this._parKategoria.Entity;
			}
			set
			{
				parKategoria previousValue = this._parKategoria.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current one. For example, on a new object, setting parKategoria = null finds
				// previousValue null and value null, but HasLoadedOrAssignedValue is false. The
				// setter proceeds, marks the reference assigned and sets IdKategorii to null,
				// after which the IdKategorii setter rejects changes.
				if (((previousValue != value) 
							|| (this._parKategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is told to
						// remove this entity. During that removal this side already reports no
						// parent.
						this._parKategoria.Entity = null;
						previousValue.parParametrs.Remove(this);
					}
					this._parKategoria.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both directions of the link
						// in step.
						value.parParametrs.Add(this);
						// The key is copied straight into the backing field. The IdKategorii
						// setter would throw here because the reference is now assigned, and no
						// separate IdKategorii change event is raised.
						this._IdKategorii = value.IdKategorii;
					}
					else
					{
						// Clearing the parent also clears the key, which becomes null for this
						// nullable column.
						this._IdKategorii = default(Nullable<long>);
					}
					this.SendPropertyChanged("parKategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTabela_parParametr", Storage="_parTabela", ThisKey="IdTabeli", OtherKey="IdTabeli", IsForeignKey=true)]
		public parTabela parTabela
		{
			get
			{
				return this._parTabela.Entity;
			}
			set
			{
				parTabela previousValue = this._parTabela.Entity;
				// Same entry rule as parKategoria: the setter runs when the value differs or when
				// the reference has never been loaded or assigned.
				if (((previousValue != value) 
							|| (this._parTabela.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// As with parKategoria, this side is cleared before the old parent's
						// collection removal runs.
						this._parTabela.Entity = null;
						previousValue.parParametrs.Remove(this);
					}
					this._parTabela.Entity = value;
					if ((value != null))
					{
						value.parParametrs.Add(this);
						// The key is written to the backing field, bypassing the IdTabeli guard,
						// and no IdTabeli change event is raised.
						this._IdTabeli = value.IdTabeli;
					}
					else
					{
						// IdTabeli is a NOT NULL int, so clearing the parent sets the key to 0
						// rather than null.
						this._IdTabeli = default(int);
					}
					this.SendPropertyChanged("parTabela");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="parTypParametru_parParametr", Storage="_parTypParametru", ThisKey="IdTypu", OtherKey="IdTypu", IsForeignKey=true)]
		public parTypParametru parTypParametru
		{
			get
			{
				return this._parTypParametru.Entity;
			}
			set
			{
				parTypParametru previousValue = this._parTypParametru.Entity;
				// Same entry rule as the other parent references.
				if (((previousValue != value) 
							|| (this._parTypParametru.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._parTypParametru.Entity = null;
						previousValue.parParametrs.Remove(this);
					}
					this._parTypParametru.Entity = value;
					if ((value != null))
					{
						value.parParametrs.Add(this);
						// The key is copied into the backing field, bypassing the IdTypu guard.
						this._IdTypu = value.IdTypu;
					}
					else
					{
						// Clearing the parent type resets IdTypu to 0, because the column does not
						// allow null.
						this._IdTypu = default(int);
					}
					this.SendPropertyChanged("parTypParametru");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, with the shared empty-name arguments. Nothing happens
		/// when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written and carries the property's name. Unlike
		/// SendPropertyChanging, it allocates new arguments on each call.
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
