/*
 * Maps a price-type row of table [dbo].[towTypCeny] for LINQ to SQL, keeping each column in a
 * private field behind a property. A setter only acts when the new value differs: it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name. Five
 * one-to-many child collections are EntitySets whose attach and detach callbacks set or clear each
 * child's towTypCeny back-reference. Three parent links, to finTabelaKursow, finWaluta and
 * sloBank, are EntityRefs whose setters keep the parent's towTypCenys collection and the matching
 * key column in step. Once such a link is loaded or assigned, its raw key property refuses
 * changes.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTypCeny]")]
	public class towTypCeny : INotifyPropertyChanging, INotifyPropertyChanged, ItowTypCenyDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners learn that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypuCeny;
		
		private string _Nazwa;
		
		private decimal _DomyslnyNarzut;
		
		private string _Opis;
		
		private string _IdS;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<long> _IdTabeliKursow;
		
		private System.Nullable<int> _RodzajKursu;
		
		private System.Nullable<long> _IdBanku;
		
		private bool _CzyStalaCena;
		
		/// <summary>
		/// Each child set holds the rows whose IdTypuCeny equals this row's IdTypuCeny, as the
		/// association attributes below declare.
		/// </summary>
		private EntitySet<konKontrahent> _konKontrahents;
		
		private EntitySet<towCenaKoduKreskowego> _towCenaKoduKreskowegos;
		
		private EntitySet<towCenaTowaru> _towCenaTowarus;
		
		private EntitySet<towPozycjaTabeliCen> _towPozycjaTabeliCens;
		
		private EntitySet<towPozycjaTabeliCenDlaGrupy> _towPozycjaTabeliCenDlaGrupys;
		
		/// <summary>
		/// Each parent reference starts as default, meaning neither loaded nor assigned, so
		/// HasLoadedOrAssignedValue stays false until a load or a setter call.
		/// </summary>
		private EntityRef<finTabelaKursow> _finTabelaKursow;
		
		private EntityRef<finWaluta> _finWaluta;
		
		private EntityRef<sloBank> _sloBank;
		
    #pragma warning disable 0067
    public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
		
    #pragma warning disable 0067
    public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		/// <summary>
		/// Passing the attach and detach methods here means that adding a child to any collection
		/// sets its back-reference to this object, and removing it clears that reference.
		/// </summary>
		public towTypCeny()
		{
			this._konKontrahents = new EntitySet<konKontrahent>(new Action<konKontrahent>(this.attach_konKontrahents), new Action<konKontrahent>(this.detach_konKontrahents));
			this._towCenaKoduKreskowegos = new EntitySet<towCenaKoduKreskowego>(new Action<towCenaKoduKreskowego>(this.attach_towCenaKoduKreskowegos), new Action<towCenaKoduKreskowego>(this.detach_towCenaKoduKreskowegos));
			this._towCenaTowarus = new EntitySet<towCenaTowaru>(new Action<towCenaTowaru>(this.attach_towCenaTowarus), new Action<towCenaTowaru>(this.detach_towCenaTowarus));
			this._towPozycjaTabeliCens = new EntitySet<towPozycjaTabeliCen>(new Action<towPozycjaTabeliCen>(this.attach_towPozycjaTabeliCens), new Action<towPozycjaTabeliCen>(this.detach_towPozycjaTabeliCens));
			this._towPozycjaTabeliCenDlaGrupys = new EntitySet<towPozycjaTabeliCenDlaGrupy>(new Action<towPozycjaTabeliCenDlaGrupy>(this.attach_towPozycjaTabeliCenDlaGrupys), new Action<towPozycjaTabeliCenDlaGrupy>(this.detach_towPozycjaTabeliCenDlaGrupys));
			this._finTabelaKursow = default(EntityRef<finTabelaKursow>);
			this._finWaluta = default(EntityRef<finWaluta>);
			this._sloBank = default(EntityRef<sloBank>);
		}
		
		/// <summary>
		/// The key is an identity column that the database generates and AutoSync.OnInsert reads
		/// back after insert. Every column in this class uses UpdateCheck.Never, so updates compare
		/// none of them for concurrency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuCeny", Storage="_IdTypuCeny", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdTypuCeny
		{
			get
			{
				return this._IdTypuCeny;
			}
			set
			{
				// The equality test means that assigning the current value raises no events, so
				// the entity is not reported as changed.
				if ((this._IdTypuCeny != value))
				{
					this.SendPropertyChanging();
					this._IdTypuCeny = value;
					this.SendPropertyChanged("IdTypuCeny");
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
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		/// <summary>
		/// This column is NOT NULL, so a new row that never sets it stores decimal 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DomyslnyNarzut", Storage="_DomyslnyNarzut", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal DomyslnyNarzut
		{
			get
			{
				return this._DomyslnyNarzut;
			}
			set
			{
				if ((this._DomyslnyNarzut != value))
				{
					this.SendPropertyChanging();
					this._DomyslnyNarzut = value;
					this.SendPropertyChanged("DomyslnyNarzut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				if ((this._IdS != value))
				{
					this.SendPropertyChanging();
					this._IdS = value;
					this.SendPropertyChanged("IdS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					// When finWaluta is already loaded or assigned, changing the raw key would
					// contradict that reference, so this throws; change finWaluta instead.
					// Assigning the same key still passes, because the equality test comes first.
					if (this._finWaluta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeliKursow", Storage="_IdTabeliKursow", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdTabeliKursow
		{
			get
			{
				return this._IdTabeliKursow;
			}
			set
			{
				if ((this._IdTabeliKursow != value))
				{
					// Same guard as IdWaluty: while finTabelaKursow is loaded or assigned, change
					// the link through that property instead.
					if (this._finTabelaKursow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeliKursow = value;
					this.SendPropertyChanged("IdTabeliKursow");
				}
			}
		}
		
		/// <summary>
		/// No association uses RodzajKursu, so this setter has no reference guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RodzajKursu", Storage="_RodzajKursu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RodzajKursu
		{
			get
			{
				return this._RodzajKursu;
			}
			set
			{
				if ((this._RodzajKursu != value))
				{
					this.SendPropertyChanging();
					this._RodzajKursu = value;
					this.SendPropertyChanged("RodzajKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdBanku", Storage="_IdBanku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					// Same guard as IdWaluty, applied against the sloBank reference.
					if (this._sloBank.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdBanku = value;
					this.SendPropertyChanged("IdBanku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyStalaCena", Storage="_CzyStalaCena", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool CzyStalaCena
		{
			get
			{
				return this._CzyStalaCena;
			}
			set
			{
				if ((this._CzyStalaCena != value))
				{
					this.SendPropertyChanging();
					this._CzyStalaCena = value;
					this.SendPropertyChanged("CzyStalaCena");
				}
			}
		}
		
		/// <summary>
		/// The setter calls Assign, which replaces the contents of the existing EntitySet rather
		/// than the instance, so the callbacks wired in the constructor stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_konKontrahent", Storage="_konKontrahents", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny")]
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
		/// PropertyChanging is raised on this object before the child is pointed at it, so both
		/// sides of the link agree after the child is added.
		/// </summary>
		private void attach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = this;
		}
		
		/// <summary>
		/// Clearing the child's back-reference mirrors attach, so a removed child no longer points
		/// at this object.
		/// </summary>
		private void detach_konKontrahents(konKontrahent entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towCenaKoduKreskowego", Storage="_towCenaKoduKreskowegos", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny")]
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
			entity.towTypCeny = this;
		}
		
		private void detach_towCenaKoduKreskowegos(towCenaKoduKreskowego entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towCenaTowaru", Storage="_towCenaTowarus", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny")]
		public EntitySet<towCenaTowaru> towCenaTowarus
		{
			get
			{
				return this._towCenaTowarus;
			}
			set
			{
				this._towCenaTowarus.Assign(value);
			}
		}
		
		private void attach_towCenaTowarus(towCenaTowaru entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = this;
		}
		
		private void detach_towCenaTowarus(towCenaTowaru entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towPozycjaTabeliCen", Storage="_towPozycjaTabeliCens", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny")]
		public EntitySet<towPozycjaTabeliCen> towPozycjaTabeliCens
		{
			get
			{
				return this._towPozycjaTabeliCens;
			}
			set
			{
				this._towPozycjaTabeliCens.Assign(value);
			}
		}
		
		private void attach_towPozycjaTabeliCens(towPozycjaTabeliCen entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = this;
		}
		
		private void detach_towPozycjaTabeliCens(towPozycjaTabeliCen entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypCeny_towPozycjaTabeliCenDlaGrupy", Storage="_towPozycjaTabeliCenDlaGrupys", ThisKey="IdTypuCeny", OtherKey="IdTypuCeny")]
		public EntitySet<towPozycjaTabeliCenDlaGrupy> towPozycjaTabeliCenDlaGrupys
		{
			get
			{
				return this._towPozycjaTabeliCenDlaGrupys;
			}
			set
			{
				this._towPozycjaTabeliCenDlaGrupys.Assign(value);
			}
		}
		
		private void attach_towPozycjaTabeliCenDlaGrupys(towPozycjaTabeliCenDlaGrupy entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = this;
		}
		
		private void detach_towPozycjaTabeliCenDlaGrupys(towPozycjaTabeliCenDlaGrupy entity)
		{
			this.SendPropertyChanging();
			entity.towTypCeny = null;
		}
		
		/// <summary>
		/// Links IdTabeliKursow here to IdTabeli in finTabelaKursow. The setter updates the
		/// reference, the parent's collection and the key together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaKursow_towTypCeny", Storage="_finTabelaKursow", ThisKey="IdTabeliKursow", OtherKey="IdTabeli", IsForeignKey=true)]
		public finTabelaKursow finTabelaKursow
		{
			get
			{
				return this._finTabelaKursow.Entity;
			}
			set
			{
				finTabelaKursow previousValue = this._finTabelaKursow.Entity;
				// The body also runs when nothing was ever loaded or assigned. For example, a
				// first assignment of null still stores null, marks the reference as assigned and
				// sets IdTabeliKursow to null.
				if (((previousValue != value) 
							|| (this._finTabelaKursow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before this object leaves the old parent's towTypCenys. A
					// reentrant call of this setter with null during that removal then meets the
					// equality guard and does nothing.
					if ((previousValue != null))
					{
						this._finTabelaKursow.Entity = null;
						previousValue.towTypCenys.Remove(this);
					}
					this._finTabelaKursow.Entity = value;
					if ((value != null))
					{
						value.towTypCenys.Add(this);
						// The key column is copied from the new parent so that the saved foreign
						// key matches the reference; a null reference sets it to null.
						this._IdTabeliKursow = value.IdTabeli;
					}
					else
					{
						this._IdTabeliKursow = default(Nullable<long>);
					}
					// Only the reference name is announced, although IdTabeliKursow may also have
					// changed, because the field was written directly.
					this.SendPropertyChanged("finTabelaKursow");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as finTabelaKursow: IdWaluty here matches IdWaluty in finWaluta, and the
		/// setter keeps the reference, the parent's collection and the key consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_towTypCeny", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
		public finWaluta finWaluta
		{
			get
			{
				return this._finWaluta.Entity;
			}
			set
			{
				finWaluta previousValue = this._finWaluta.Entity;
				if (((previousValue != value) 
							|| (this._finWaluta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finWaluta.Entity = null;
						previousValue.towTypCenys.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.towTypCenys.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						this._IdWaluty = default(Nullable<int>);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
		/// <summary>
		/// Same pattern again, with IdBanku matching IdBanku in sloBank.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_towTypCeny", Storage="_sloBank", ThisKey="IdBanku", OtherKey="IdBanku", IsForeignKey=true)]
		public sloBank sloBank
		{
			get
			{
				return this._sloBank.Entity;
			}
			set
			{
				sloBank previousValue = this._sloBank.Entity;
				if (((previousValue != value) 
							|| (this._sloBank.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloBank.Entity = null;
						previousValue.towTypCenys.Remove(this);
					}
					this._sloBank.Entity = value;
					if ((value != null))
					{
						value.towTypCenys.Add(this);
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
		
		/// <summary>
		/// This is called before every write, including the child attach and detach callbacks, and
		/// always passes the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates arguments that carry the property name.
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
