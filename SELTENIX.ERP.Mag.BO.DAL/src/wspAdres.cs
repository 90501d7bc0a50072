/*
 * Maps the [dbo].[wspAdres] table for LINQ to SQL as one address row, with street, house and unit
 * number, postal code, town, region and country code columns. The object keeps two kinds of
 * relation in step by hand. One kind is child collections whose rows point at IdAdresu. The other
 * is four references that all share the single IdPodmiotu column, each pointing at a different
 * owning table. Column and reference setters raise PropertyChanging before storing a value and
 * PropertyChanged after it. The collections' attach and detach callbacks rewire each child's
 * reference to this address.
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
	/// Implementing INotifyPropertyChanging lets a LINQ to SQL DataContext skip copying the
	/// original values of a loaded entity until the first PropertyChanging event arrives.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspAdres]")]
	public class wspAdres : SELTENIX.ERP.Mag.Interfaces.IwspAdresDal, INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one shared instance goes with every PropertyChanging event, so listeners learn that
		/// the object is about to change but not which property; only PropertyChanged carries a
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new object until the database generates the identity and LINQ to SQL writes
		/// it back after the insert.
		/// </summary>
		private long _IdAdresu;

		private string _UlicaLokal;

		private string _Ulica;

		private string _Numer;

		private string _Lokal;

		private string _KodPocztowy;

		private string _Miejscowosc;

		private string _Wojewodztwo;

		private string _KodKraju;

		/// <summary>
		/// Nullable foreign key shared by all four EntityRef fields below; null means the address
		/// belongs to no owner.
		/// </summary>
		private System.Nullable<long> _IdPodmiotu;

		/// <summary>
		/// One-to-many collections of rows that reference this address; each is bound to attach and
		/// detach callbacks in the constructor.
		/// </summary>
		private EntitySet<hanLokalizacja> _hanLokalizacjas;

		private EntitySet<hanLokalizacjaHistoria> _hanLokalizacjaHistorias;

		private EntitySet<konKontrahent> _konKontrahents;

		private EntitySet<konKontrahent> _konKontrahent1s;

		private EntitySet<konKontrahent> _konKontrahent2s;

		private EntitySet<magLokalizacja> _magLokalizacjas;

		private EntitySet<praPracownik> _praPracowniks;

		private EntitySet<praPracownik> _praPracownik1s;

		private EntitySet<sloBank> _sloBanks;

		private EntitySet<sloUrzad> _sloUrzads;

		/// <summary>
		/// All four references are keyed on IdPodmiotu, so one address row can resolve to a
		/// contractor, an employee, an office and a party through the same value.
		/// </summary>
		private EntityRef<konKontrahent> _konKontrahent;

		private EntityRef<praPracownik> _praPracownik;

		private EntityRef<sloUrzad> _sloUrzad;

		private EntityRef<wspPodmiot> _wspPodmiot;

		public wspAdres()
		{
			// The callbacks run whenever an item is added to or removed from a set, including
			// through Assign, and keep the child's reference to this address matching the set.
			this._hanLokalizacjas = new EntitySet<hanLokalizacja>(new Action<hanLokalizacja>(this.attach_hanLokalizacjas), new Action<hanLokalizacja>(this.detach_hanLokalizacjas));
			this._hanLokalizacjaHistorias = new EntitySet<hanLokalizacjaHistoria>(new Action<hanLokalizacjaHistoria>(this.attach_hanLokalizacjaHistorias), new Action<hanLokalizacjaHistoria>(this.detach_hanLokalizacjaHistorias));
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
			this._konKontrahent1s = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahent1s), new Action<konKontrahent>(this.detach_konKontrahent1s));
			this._konKontrahent2s = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahent2s), new Action<konKontrahent>(this.detach_konKontrahent2s));
			this._magLokalizacjas = new EntitySet<magLokalizacja>(new Action<magLokalizacja>(this.attach_magLokalizacjas), new Action<magLokalizacja>(this.detach_magLokalizacjas));
			this._praPracowniks = new EntitySet<praPracownik>(new Action<praPracownik>(this.attach_praPracowniks), new Action<praPracownik>(this.detach_praPracowniks));
			this._praPracownik1s = new EntitySet<praPracownik>(new Action<praPracownik>(this.attach_praPracownik1s), new Action<praPracownik>(this.detach_praPracownik1s));
			this._sloBanks = new EntitySet<sloBank>(new Action<sloBank>(this.attach_sloBanks), new Action<sloBank>(this.detach_sloBanks));
			this._sloUrzads = new EntitySet<sloUrzad>(new Action<sloUrzad>(this.attach_sloUrzads), new Action<sloUrzad>(this.detach_sloUrzads));
			// A default EntityRef has neither a loaded nor an assigned value, so IdPodmiotu can be
			// set directly until one of these references is read or assigned.
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._praPracownik = default(EntityRef<praPracownik>);
			this._sloUrzad = default(EntityRef<sloUrzad>);
			this._wspPodmiot = default(EntityRef<wspPodmiot>);
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the key is never sent on insert and is read
		/// back afterwards; UpdateCheck.Never keeps it out of the concurrency WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdresu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdAdresu
		{
			get
			{
				return this._IdAdresu;
			}
			set
			{
				// Assigning the current value again raises no events, so the DataContext does not
				// mark the entity as changed.
				if ((this._IdAdresu != value))
				{
					this.SendPropertyChanging();
					this._IdAdresu = value;
					this.SendPropertyChanged("IdAdresu");
				}
			}
		}

		/// <summary>
		/// Every mapped column in this class has UpdateCheck.Never, so an UPDATE filters only on
		/// the primary key and does not compare original values; a concurrent edit of the same row
		/// is overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokal", DbType="NvarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokal
		{
			get
			{
				return this._UlicaLokal;
			}
			set
			{
				// String != compares by value, so the same text in a new string instance is no
				// change, while null versus "" counts as one.
				if ((this._UlicaLokal != value))
				{
					this.SendPropertyChanging();
					this._UlicaLokal = value;
					this.SendPropertyChanged("UlicaLokal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ulica", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Ulica
		{
			get
			{
				return this._Ulica;
			}
			set
			{
				if ((this._Ulica != value))
				{
					this.SendPropertyChanging();
					this._Ulica = value;
					this.SendPropertyChanged("Ulica");
				}
			}
		}

		/// <summary>
		/// The DbType length is not checked by the setter; a longer value is only met by the
		/// database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="NvarChar(10)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lokal", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Lokal
		{
			get
			{
				return this._Lokal;
			}
			set
			{
				if ((this._Lokal != value))
				{
					this.SendPropertyChanging();
					this._Lokal = value;
					this.SendPropertyChanged("Lokal");
				}
			}
		}

		/// <summary>
		/// VarChar rather than NvarChar, so the postal code column is stored as non-Unicode text,
		/// as is KodKraju.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowy
		{
			get
			{
				return this._KodPocztowy;
			}
			set
			{
				if ((this._KodPocztowy != value))
				{
					this.SendPropertyChanging();
					this._KodPocztowy = value;
					this.SendPropertyChanged("KodPocztowy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miejscowosc", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Miejscowosc
		{
			get
			{
				return this._Miejscowosc;
			}
			set
			{
				if ((this._Miejscowosc != value))
				{
					this.SendPropertyChanging();
					this._Miejscowosc = value;
					this.SendPropertyChanged("Miejscowosc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wojewodztwo", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Wojewodztwo
		{
			get
			{
				return this._Wojewodztwo;
			}
			set
			{
				if ((this._Wojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._Wojewodztwo = value;
					this.SendPropertyChanged("Wojewodztwo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKraju", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodKraju
		{
			get
			{
				return this._KodKraju;
			}
			set
			{
				if ((this._KodKraju != value))
				{
					this.SendPropertyChanging();
					this._KodKraju = value;
					this.SendPropertyChanged("KodKraju");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					// Changing the raw key is refused once any reference over IdPodmiotu has been
					// loaded or assigned, because the key would then disagree with that object.
					// Set that reference instead, or clear it first.
					if (this._konKontrahent.HasLoadedOrAssignedValue
								|| this._praPracownik.HasLoadedOrAssignedValue
								|| this._sloUrzad.HasLoadedOrAssignedValue
								|| this._wspPodmiot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The guard above runs before SendPropertyChanging, so a refused change raises
					// no event and leaves the entity unmarked.
					this.SendPropertyChanging();
					this._IdPodmiotu = value;
					this.SendPropertyChanged("IdPodmiotu");
				}
			}
		}

		/// <summary>
		/// The DataContext fills the set lazily on first enumeration, matching child rows whose
		/// IdAdresu equals this row's IdAdresu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_hanLokalizacja", Storage="_hanLokalizacjas", ThisKey="IdAdresu", OtherKey="IdAdresu")]
		public EntitySet<hanLokalizacja> hanLokalizacjas
		{
			get
			{
				return this._hanLokalizacjas;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks wired in the constructor keep firing for removed and added items.
				this._hanLokalizacjas.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_hanLokalizacjaHistoria", Storage="_hanLokalizacjaHistorias", ThisKey="IdAdresu", OtherKey="IdAdresu")]
		public EntitySet<hanLokalizacjaHistoria> hanLokalizacjaHistorias
		{
			get
			{
				return this._hanLokalizacjaHistorias;
			}
			set
			{
				this._hanLokalizacjaHistorias.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_konKontrahent", Storage="_konKontrahents", ThisKey="IdAdresu", OtherKey="IdAdresu")]
		public EntitySet<konKontrahent> konKontrahents
		{
			get
			{
				return this._konKontrahents;
			}
			set
			{
				this._konKontrahents.Assign(value);
			}
		}

		/// <summary>
		/// This and the next set have association names of their own, apart from konKontrahents, and join on
		/// different contractor columns: correspondence address and shipping address. One
		/// contractor can therefore appear in several of the three sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_konKontrahent1", Storage="_konKontrahent1s", ThisKey="IdAdresu", OtherKey="IdAdresuKorespondencyjnego")]
		public EntitySet<konKontrahent> konKontrahent1s
		{
			get
			{
				return this._konKontrahent1s;
			}
			set
			{
				this._konKontrahent1s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_konKontrahent2", Storage="_konKontrahent2s", ThisKey="IdAdresu", OtherKey="IdAdresuWysylki")]
		public EntitySet<konKontrahent> konKontrahent2s
		{
			get
			{
				return this._konKontrahent2s;
			}
			set
			{
				this._konKontrahent2s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_magLokalizacja", Storage="_magLokalizacjas", ThisKey="IdAdresu", OtherKey="IdAdresu")]
		public EntitySet<magLokalizacja> magLokalizacjas
		{
			get
			{
				return this._magLokalizacjas;
			}
			set
			{
				this._magLokalizacjas.Assign(value);
			}
		}

		/// <summary>
		/// This set joins employees on their correspondence address column and praPracownik1s joins
		/// on IdAdresuZameldowania, so one employee can appear in both sets for the same address.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_praPracownik", Storage="_praPracowniks", ThisKey="IdAdresu", OtherKey="IdAdresuDoKorespondencji")]
		public EntitySet<praPracownik> praPracowniks
		{
			get
			{
				return this._praPracowniks;
			}
			set
			{
				this._praPracowniks.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_praPracownik1", Storage="_praPracownik1s", ThisKey="IdAdresu", OtherKey="IdAdresuZameldowania")]
		public EntitySet<praPracownik> praPracownik1s
		{
			get
			{
				return this._praPracownik1s;
			}
			set
			{
				this._praPracownik1s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_sloBank", Storage="_sloBanks", ThisKey="IdAdresu", OtherKey="IdAdresu")]
		public EntitySet<sloBank> sloBanks
		{
			get
			{
				return this._sloBanks;
			}
			set
			{
				this._sloBanks.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspAdres_sloUrzad", Storage="_sloUrzads", ThisKey="IdAdresu", OtherKey="IdAdresu")]
		public EntitySet<sloUrzad> sloUrzads
		{
			get
			{
				return this._sloUrzads;
			}
			set
			{
				this._sloUrzads.Assign(value);
			}
		}

		/// <summary>
		/// Reference from this address to a contractor whose IdKontrahenta equals IdPodmiotu; the
		/// setter writes only IdPodmiotu, and the other three references keep whatever they hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_wspAdres", Storage="_konKontrahent", ThisKey="IdPodmiotu", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent
		{
			get
			{
				return this._konKontrahent.Entity;
			}
			set
			{
				// Reading Entity may trigger a lazy load, which also counts as a loaded value for
				// the guard below.
				konKontrahent previousValue = this._konKontrahent.Entity;
				// The change also goes ahead when nothing was loaded or assigned yet, so assigning
				// null to a fresh entity still marks the reference as assigned; after that the
				// IdPodmiotu setter throws.
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side first means that if removal from the old owner's set
						// calls back into this setter, it finds null equal to the incoming null
						// and returns without recursing.
						this._konKontrahent.Entity = null;
						previousValue.wspAdress.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						// If the new owner's attach callback assigns this reference back, the
						// guard sees the same value and stops there.
						value.wspAdress.Add(this);
						// Example: a contractor with IdKontrahenta 42 sets IdPodmiotu to 42;
						// assigning null instead sets it to null below.
						this._IdPodmiotu = value.IdKontrahenta;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}

		/// <summary>
		/// Same pattern as konKontrahent, with IdPodmiotu matched to IdPracownika of an employee
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_wspAdres", Storage="_praPracownik", ThisKey="IdPodmiotu", OtherKey="IdPracownika", IsForeignKey=true)]
		public praPracownik praPracownik
		{
			get
			{
				return this._praPracownik.Entity;
			}
			set
			{
				praPracownik previousValue = this._praPracownik.Entity;
				if (((previousValue != value) 
							|| (this._praPracownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._praPracownik.Entity = null;
						previousValue.wspAdress.Remove(this);
					}
					this._praPracownik.Entity = value;
					if ((value != null))
					{
						value.wspAdress.Add(this);
						this._IdPodmiotu = value.IdPracownika;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("praPracownik");
				}
			}
		}

		/// <summary>
		/// This reference runs from this address to an office via IdPodmiotu. The sloUrzads set
		/// runs the other way, over IdAdresu, so the two are separate associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloUrzad_wspAdres", Storage="_sloUrzad", ThisKey="IdPodmiotu", OtherKey="IdUrzedu", IsForeignKey=true)]
		public sloUrzad sloUrzad
		{
			get
			{
				return this._sloUrzad.Entity;
			}
			set
			{
				sloUrzad previousValue = this._sloUrzad.Entity;
				if (((previousValue != value) 
							|| (this._sloUrzad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloUrzad.Entity = null;
						previousValue.wspAdress.Remove(this);
					}
					this._sloUrzad.Entity = value;
					if ((value != null))
					{
						value.wspAdress.Add(this);
						this._IdPodmiotu = value.IdUrzedu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("sloUrzad");
				}
			}
		}

		/// <summary>
		/// Same pattern, with IdPodmiotu on this side matched to the column of the same name on
		/// wspPodmiot.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspPodmiot_wspAdres", Storage="_wspPodmiot", ThisKey="IdPodmiotu", OtherKey="IdPodmiotu", IsForeignKey=true)]
		public wspPodmiot wspPodmiot
		{
			get
			{
				return this._wspPodmiot.Entity;
			}
			set
			{
				wspPodmiot previousValue = this._wspPodmiot.Entity;
				if (((previousValue != value) 
							|| (this._wspPodmiot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspPodmiot.Entity = null;
						previousValue.wspAdress.Remove(this);
					}
					this._wspPodmiot.Entity = value;
					if ((value != null))
					{
						value.wspAdress.Add(this);
						this._IdPodmiotu = value.IdPodmiotu;
					}
					else
					{
						this._IdPodmiotu = default(Nullable<long>);
					}
					this.SendPropertyChanged("wspPodmiot");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can add behaviour; with no subscribers nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, a new argument object is built per call because it carries
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises PropertyChanging on this address so it is tracked as modified, then points the
		/// child's reference at this address so both sides agree.
		/// </summary>
		private void attach_hanLokalizacjas(hanLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = this;
		}

		/// <summary>
		/// Mirror of attach: the child's reference is cleared when it leaves the set.
		/// </summary>
		private void detach_hanLokalizacjas(hanLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = null;
		}

		private void attach_hanLokalizacjaHistorias(hanLokalizacjaHistoria entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = this;
		}

		private void detach_hanLokalizacjaHistorias(hanLokalizacjaHistoria entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = null;
		}

		private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = this;
		}

		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = null;
		}

		/// <summary>
		/// This set's callbacks assign wspAdresKorespondecyjny rather than wspAdres, because each
		/// set must rewire the property of its own association; using another would move a
		/// different address column.
		/// </summary>
		private void attach_konKontrahent1s(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresKorespondecyjny = this;
		}

		private void detach_konKontrahent1s(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresKorespondecyjny = null;
		}

		/// <summary>
		/// Shipping-address set: the callbacks rewire wspAdresWysylkowy.
		/// </summary>
		private void attach_konKontrahent2s(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresWysylkowy = this;
		}

		private void detach_konKontrahent2s(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresWysylkowy = null;
		}

		private void attach_magLokalizacjas(magLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = this;
		}

		private void detach_magLokalizacjas(magLokalizacja entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = null;
		}

		/// <summary>
		/// Rewires wspAdresDoKorespondencji, matching the IdAdresuDoKorespondencji key of this set.
		/// </summary>
		private void attach_praPracowniks(praPracownik entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresDoKorespondencji = this;
		}

		private void detach_praPracowniks(praPracownik entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresDoKorespondencji = null;
		}

		/// <summary>
		/// Rewires wspAdresZameldowania, matching the IdAdresuZameldowania key of this set.
		/// </summary>
		private void attach_praPracownik1s(praPracownik entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresZameldowania = this;
		}

		private void detach_praPracownik1s(praPracownik entity)
		{
			this.SendPropertyChanging();
			entity.wspAdresZameldowania = null;
		}

		/// <summary>
		/// Banks join on their IdAdresu column, so the callbacks set the bank's wspAdres property.
		/// </summary>
		private void attach_sloBanks(sloBank entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = this;
		}

		private void detach_sloBanks(sloBank entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = null;
		}

		/// <summary>
		/// Offices in this set point at this address by IdAdresu, unrelated to the sloUrzad
		/// reference above, which goes through IdPodmiotu.
		/// </summary>
		private void attach_sloUrzads(sloUrzad entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = this;
		}

		private void detach_sloUrzads(sloUrzad entity)
		{
			this.SendPropertyChanging();
			entity.wspAdres = null;
		}
	}
}
