/*
 * Maps one row of the dbo.towKodKreskowy table to an object that LINQ to SQL can query, track and
 * save. Each column property raises PropertyChanging before its field is written and
 * PropertyChanged after, and a tracking DataContext notices edits through these events. Two
 * foreign-key references, to towTowar and towJednostkaMiary, keep their scalar key columns in step
 * when assigned. Six child collections set each added or removed child's back-reference through
 * attach and detach callbacks. Every column is marked UpdateCheck.Never, so none of them is
 * compared for optimistic concurrency when an update is sent.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towKodKreskowy]")]
	public class towKodKreskowy : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ItowKodKreskowyDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdKodu;
		
		private string _KodKreskowy;
		
		private long _IdTowaru;
		
		private System.Nullable<int> _IdJednostki;
		
		private decimal _Ilosc;
		
		private string _KodWariantu;
		
		private bool _CzyCenaIndywidualna;
		
		private string _Nazwa;
		
		private string _Opis;
		
		/// <summary>
		/// Child collections linked through IdKodu; each set is created once in the constructor,
		/// and the property setters below only replace its contents, never the instance.
		/// </summary>
		private EntitySet<magPartia> _magPartias;
		
		private EntitySet<magSpecyfikacjaPartiiDokumentu> _magSpecyfikacjaPartiiDokumentus;
		
		private EntitySet<prdPlanPozycja> _prdPlanPozycjas;
		
		private EntitySet<prdZleceniePozycja> _prdZleceniePozycjas;
		
		private EntitySet<towCenaKoduKreskowego> _towCenaKoduKreskowegos;
		
		private EntitySet<towRecepturaPozycja> _towRecepturaPozycjas;
		
		/// <summary>
		/// Parent references; a default EntityRef holds no entity and counts as neither loaded nor
		/// assigned, which is what lets IdTowaru and IdJednostki be written directly on a new
		/// object.
		/// </summary>
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		
		private EntityRef<towTowar> _towTowar;
		
		public towKodKreskowy()
		{
			// Passing the attach and detach callbacks here means an Add or Remove on a collection
			// also updates the child's towKodKreskowy reference.
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magSpecyfikacjaPartiiDokumentus = new EntitySet<magSpecyfikacjaPartiiDokumentu>(new Action<magSpecyfikacjaPartiiDokumentu>(this.attach_magSpecyfikacjaPartiiDokumentus), new Action<magSpecyfikacjaPartiiDokumentu>(this.detach_magSpecyfikacjaPartiiDokumentus));
			this._prdPlanPozycjas = new EntitySet<prdPlanPozycja>(new Action<prdPlanPozycja>(this.attach_prdPlanPozycjas), new Action<prdPlanPozycja>(this.detach_prdPlanPozycjas));
			this._prdZleceniePozycjas = new EntitySet<prdZleceniePozycja>(new Action<prdZleceniePozycja>(this.attach_prdZleceniePozycjas), new Action<prdZleceniePozycja>(this.detach_prdZleceniePozycjas));
			this._towCenaKoduKreskowegos = new EntitySet<towCenaKoduKreskowego>(new Action<towCenaKoduKreskowego>(this.attach_towCenaKoduKreskowegos), new Action<towCenaKoduKreskowego>(this.detach_towCenaKoduKreskowegos));
			this._towRecepturaPozycjas = new EntitySet<towRecepturaPozycja>(new Action<towRecepturaPozycja>(this.attach_towRecepturaPozycjas), new Action<towRecepturaPozycja>(this.detach_towRecepturaPozycjas));
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// Identity column: the database assigns the value, and AutoSync.OnInsert reads it back
		/// into this property after an insert, so a value set beforehand is not what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKodu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdKodu")]
		public long IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				// Events fire only on a real change; assigning the same value raises nothing, so
				// the tracker sees no edit.
				if ((this._IdKodu != value))
				{
					this.SendPropertyChanging();
					this._IdKodu = value;
					this.SendPropertyChanged("IdKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKreskowy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KodKreskowy
		{
			get
			{
				return this._KodKreskowy;
			}
			set
			{
				if ((this._KodKreskowy != value))
				{
					this.SendPropertyChanging();
					this._KodKreskowy = value;
					this.SendPropertyChanged("KodKreskowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					// Once towTowar has been loaded or assigned, the key can no longer be written
					// directly and this exception is thrown; setting the towTowar property instead
					// also updates this field.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostki", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				// Nullable comparison: null against 5 differs, null against null does not, so
				// clearing an already empty unit raises no events.
				if ((this._IdJednostki != value))
				{
					// Same rule as for IdTowaru: after the unit reference is loaded or assigned,
					// only the towJednostkaMiary property may change this key.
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
		/// Decimal(18,6) allows up to 12 digits before the point and 6 after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Ilosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodWariantu", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KodWariantu
		{
			get
			{
				return this._KodWariantu;
			}
			set
			{
				if ((this._KodWariantu != value))
				{
					this.SendPropertyChanging();
					this._KodWariantu = value;
					this.SendPropertyChanged("KodWariantu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyCenaIndywidualna", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyCenaIndywidualna
		{
			get
			{
				return this._CzyCenaIndywidualna;
			}
			set
			{
				if ((this._CzyCenaIndywidualna != value))
				{
					this.SendPropertyChanging();
					this._CzyCenaIndywidualna = value;
					this.SendPropertyChanged("CzyCenaIndywidualna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_magPartia", Storage="_magPartias", ThisKey="IdKodu", OtherKey="IdKodu")]
		public EntitySet<magPartia> magPartias
		{
			get
			{
				return this._magPartias;
			}
			set
			{
				// Assign keeps the same set instance, so the callbacks registered in the
				// constructor stay in place for the entities it adds or removes.
				this._magPartias.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a magPartia joins magPartias: raises PropertyChanging on this row, then points
		/// the child's towKodKreskowy at this object so both sides of the link agree.
		/// </summary>
		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = this;
		}
		
		/// <summary>
		/// Runs on removal from the set: clears the child's reference so the removed child no
		/// longer points at this row.
		/// </summary>
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_magSpecyfikacjaPartiiDokumentu", Storage="_magSpecyfikacjaPartiiDokumentus", ThisKey="IdKodu", OtherKey="IdKodu")]
		public EntitySet<magSpecyfikacjaPartiiDokumentu> magSpecyfikacjaPartiiDokumentus
		{
			get
			{
				return this._magSpecyfikacjaPartiiDokumentus;
			}
			set
			{
				this._magSpecyfikacjaPartiiDokumentus.Assign(value);
			}
		}
		
		private void attach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = this;
		}
		
		private void detach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = null;
		}
		
		/// <summary>
		/// Here the child's key column is IdKoduKreskowego, unlike magPartias and
		/// towCenaKoduKreskowegos, which match on IdKodu.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_prdPlanPozycja", Storage="_prdPlanPozycjas", ThisKey="IdKodu", OtherKey="IdKoduKreskowego")]
		public EntitySet<prdPlanPozycja> prdPlanPozycjas
		{
			get
			{
				return this._prdPlanPozycjas;
			}
			set
			{
				this._prdPlanPozycjas.Assign(value);
			}
		}
		
		private void attach_prdPlanPozycjas(prdPlanPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = this;
		}
		
		private void detach_prdPlanPozycjas(prdPlanPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_prdZleceniePozycja", Storage="_prdZleceniePozycjas", ThisKey="IdKodu", OtherKey="IdKoduKreskowego")]
		public EntitySet<prdZleceniePozycja> prdZleceniePozycjas
		{
			get
			{
				return this._prdZleceniePozycjas;
			}
			set
			{
				this._prdZleceniePozycjas.Assign(value);
			}
		}
		
		private void attach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = this;
		}
		
		private void detach_prdZleceniePozycjas(prdZleceniePozycja entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_towCenaKoduKreskowego", Storage="_towCenaKoduKreskowegos", ThisKey="IdKodu", OtherKey="IdKodu")]
		public EntitySet<towCenaKoduKreskowego> towCenaKoduKreskowegos
		{
			get
			{
				return this._towCenaKoduKreskowegos;
			}
			set
			{
				this._towCenaKoduKreskowegos.Assign(value);
			}
		}
		
		private void attach_towCenaKoduKreskowegos(towCenaKoduKreskowego entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = this;
		}
		
		private void detach_towCenaKoduKreskowegos(towCenaKoduKreskowego entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = null;
		}
		
		/// <summary>
		/// Like the production collections, recipe items link through their IdKoduKreskowego
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_towRecepturaPozycja", Storage="_towRecepturaPozycjas", ThisKey="IdKodu", OtherKey="IdKoduKreskowego")]
		public EntitySet<towRecepturaPozycja> towRecepturaPozycjas
		{
			get
			{
				return this._towRecepturaPozycjas;
			}
			set
			{
				this._towRecepturaPozycjas.Assign(value);
			}
		}
		
		private void attach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = this;
		}
		
		private void detach_towRecepturaPozycjas(towRecepturaPozycja entity)
		{
			this.SendPropertyChanging();
			entity.towKodKreskowy = null;
		}
		
		/// <summary>
		/// Foreign-key side of the link; IdJednostki is the local key and the getter returns
		/// whatever entity the EntityRef holds, null included.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_towKodKreskowy", Storage="_towJednostkaMiary", ThisKey="IdJednostki", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
		public towJednostkaMiary towJednostkaMiary
		{
			get
			{
				return this._towJednostkaMiary.Entity;
			}
			set
			{
				towJednostkaMiary previousValue = this._towJednostkaMiary.Entity;
				// The second test lets even an assignment of null go through on a new object and
				// marks the reference as assigned; after towJednostkaMiary = null, IdJednostki is
				// null and can no longer be set directly.
				if (((previousValue != value) 
							|| (this._towJednostkaMiary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before this row leaves the old parent's list, so a
						// detach callback that sets this property back to null finds old and new
						// both null on an assigned reference and does nothing.
						this._towJednostkaMiary.Entity = null;
						previousValue.towKodKreskowys.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						// The key is copied into the field rather than through IdJednostki, whose
						// setter would throw now that the reference is assigned.
						value.towKodKreskowys.Add(this);
						this._IdJednostki = value.IdJednostkiMiary;
					}
					else
					{
						// With no unit the key becomes null, matching the nullable Int column.
						this._IdJednostki = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_towKodKreskowy", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				// Same steps as towJednostkaMiary: unlink from the old product's list, link into
				// the new one's, then copy the key.
				towTowar previousValue = this._towTowar.Entity;
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.towKodKreskowys.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.towKodKreskowys.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						// IdTowaru is not nullable, so clearing the product leaves the key at 0
						// rather than null.
						this._IdTowaru = default(long);
					}
					// Only the reference's name is announced; no PropertyChanged is raised for
					// IdTowaru although its value changed.
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes; virtual, so a subclass can replace how the notice is
		/// sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object per call carries the changed property's name, unlike the shared empty
		/// one used for PropertyChanging.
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
