/*
 * Maps each row of the [dbo].[magPartia] table to one LINQ to SQL entity that records its own
 * edits and keeps both sides of its relationships in step. Column values sit in private fields
 * behind properties. Their setters raise PropertyChanging before a real change and PropertyChanged
 * after it, and the DataContext's change tracker listens to these. Eight EntityRef references
 * point to parent rows through nullable key columns. Eight EntitySet collections hold child rows
 * whose IdPartii matches this row's key. Assigning a reference rewrites the matching key field and
 * moves this entity between the parents' magPartias collections, while a key setter refuses to run
 * once its reference has been loaded or assigned.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the named table; each property with a ColumnAttribute becomes one column
	/// in the SQL the mapper builds, and the Storage names make the mapper read and write the
	/// private fields directly when rows are materialized, bypassing the setters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magPartia]")]
	public class magPartia : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.ImagPartiaDal
	{
		/// <summary>
		/// Primary key; it stays 0 on a new instance until the row is inserted and the identity
		/// value is read back, and it is the ThisKey every child collection below joins on.
		/// </summary>
		private long _IdPartii;
		
		/// <summary>
		/// Key behind the magPozycjaDokumentuMagazynowego reference; null means no such parent. It
		/// is written either through its own property or directly by that reference's setter, with
		/// no notification for the key itself.
		/// </summary>
		private System.Nullable<long> _IdPozycjiDokumentuMagazynowego;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<long> _IdKontrahenta;
		
		/// <summary>
		/// This and the next three Decimal(18,4) fields are plain values with no reference
		/// attached, so their setters carry no foreign-key check.
		/// </summary>
		private System.Nullable<decimal> _Waga;
		
		private System.Nullable<decimal> _Wysokosc;
		
		private System.Nullable<decimal> _Szerokosc;
		
		private System.Nullable<decimal> _Glebokosc;
		
		private System.Nullable<System.DateTime> _DataWaznosci;
		
		private string _NumerPartii;
		
		private System.Nullable<long> _IdDokumentuMagazynowego;
		
		private System.Nullable<long> _IdPozycjiDokumentuHandlowego;
		
		/// <summary>
		/// No EntityRef in this class is keyed on this field, so its setter, unlike the other Id
		/// setters, has no reference guard.
		/// </summary>
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private System.Nullable<long> _IdPozycjiRemanentu;
		
		/// <summary>
		/// This and the next three fields map to Decimal(18,6) columns, which hold two more digits
		/// after the point than the measure fields above.
		/// </summary>
		private System.Nullable<decimal> _CenaNettoZakupu;
		
		private System.Nullable<decimal> _CenaBruttoZakupu;
		
		private System.Nullable<decimal> _DodatkowyKosztNetto;
		
		private System.Nullable<decimal> _DodatkowyKosztBrutto;
		
		private string _Tekst1;
		
		private string _Tekst2;
		
		private System.Nullable<System.DateTime> _Data1;
		
		private System.Nullable<System.DateTime> _Data2;
		
		/// <summary>
		/// Stored independently of _IdKodu: assigning towKodKreskowy updates only _IdKodu, never
		/// this text.
		/// </summary>
		private string _KodKreskowy;
		
		private System.Nullable<long> _IdKodu;
		
		/// <summary>
		/// Each EntitySet holds child rows whose IdPartii equals this row's IdPartii; all eight are
		/// created in the constructor with attach and detach callbacks, so none of them is ever
		/// null.
		/// </summary>
		private EntitySet<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowegos;
		
		private EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;
		
		private EntitySet<magPartiaRemanentu> _magPartiaRemanentus;
		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		private EntitySet<magSpecyfikacjaPartiiDokumentu> _magSpecyfikacjaPartiiDokumentus;
		
		private EntitySet<magStanMagazynu> _magStanMagazynus;
		
		private EntitySet<magTransakcja> _magTransakcjas;
		
		private EntitySet<wspPozycjaDokumentuEdytowanego> _wspPozycjaDokumentuEdytowanegos;
		
		/// <summary>
		/// Each EntityRef starts with no entity and no loaded value; once it loads a row or is
		/// assigned, even to null, HasLoadedOrAssignedValue turns true and the matching key setter
		/// starts throwing.
		/// </summary>
		private EntityRef<hanPozycjaDokumentuHandlowego> _hanPozycjaDokumentuHandlowego;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<magDokumentMagazynowy> _magDokumentMagazynowy;
		
		private EntityRef<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowego;
		
		private EntityRef<magPozycjaRemanentu> _magPozycjaRemanentu;
		
		private EntityRef<towJednostkaMiary> _towJednostkaMiary;
		
		private EntityRef<towKodKreskowy> _towKodKreskowy;
		
		private EntityRef<towTowar> _towTowar;

		/// <summary>
		/// Wires every collection to this entity's attach and detach handlers before any data
		/// arrives, so children added later, whether by user code or by Assign, get their
		/// back-reference set.
		/// </summary>
		public magPartia()
		{
			this._hanPozycjaDokumentuHandlowegos = new EntitySet<hanPozycjaDokumentuHandlowego>(new Action<hanPozycjaDokumentuHandlowego>(this.attach_hanPozycjaDokumentuHandlowegos), new Action<hanPozycjaDokumentuHandlowego>(this.detach_hanPozycjaDokumentuHandlowegos));
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magPartiaRemanentus = new EntitySet<magPartiaRemanentu>(new Action<magPartiaRemanentu>(this.attach_magPartiaRemanentus), new Action<magPartiaRemanentu>(this.detach_magPartiaRemanentus));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magSpecyfikacjaPartiiDokumentus = new EntitySet<magSpecyfikacjaPartiiDokumentu>(new Action<magSpecyfikacjaPartiiDokumentu>(this.attach_magSpecyfikacjaPartiiDokumentus), new Action<magSpecyfikacjaPartiiDokumentu>(this.detach_magSpecyfikacjaPartiiDokumentus));
			this._magStanMagazynus = new EntitySet<magStanMagazynu>(new Action<magStanMagazynu>(this.attach_magStanMagazynus), new Action<magStanMagazynu>(this.detach_magStanMagazynus));
			this._magTransakcjas = new EntitySet<magTransakcja>(new Action<magTransakcja>(this.attach_magTransakcjas), new Action<magTransakcja>(this.detach_magTransakcjas));
			this._wspPozycjaDokumentuEdytowanegos = new EntitySet<wspPozycjaDokumentuEdytowanego>(new Action<wspPozycjaDokumentuEdytowanego>(this.attach_wspPozycjaDokumentuEdytowanegos), new Action<wspPozycjaDokumentuEdytowanego>(this.detach_wspPozycjaDokumentuEdytowanegos));
			// A default EntityRef holds no entity and no deferred source and reports
			// HasLoadedOrAssignedValue as false, which is the state the key setters' guards expect
			// on a fresh entity.
			this._hanPozycjaDokumentuHandlowego = default(EntityRef<hanPozycjaDokumentuHandlowego>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._magDokumentMagazynowy = default(EntityRef<magDokumentMagazynowy>);
			this._magPozycjaDokumentuMagazynowego = default(EntityRef<magPozycjaDokumentuMagazynowego>);
			this._magPozycjaRemanentu = default(EntityRef<magPozycjaRemanentu>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towKodKreskowy = default(EntityRef<towKodKreskowy>);
			this._towTowar = default(EntityRef<towTowar>);
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database supplies the value and it is
		/// copied back into _IdPartii after SubmitChanges inserts the row; UpdateCheck.Never keeps
		/// this and every other column out of the optimistic-concurrency WHERE clause on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				// Change guard: the notifications fire only when the value really differs, so
				// writing 7 over 7 leaves the entity unmarked.
				if ((this._IdPartii != value))
				{
					// PropertyChanging must come before the write, because the change tracker
					// takes its copy of the original values on that event; raising it after the
					// assignment would record the new value as the original.
					this.SendPropertyChanging();
					this._IdPartii = value;
					this.SendPropertyChanged("IdPartii");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentuMagazynowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiDokumentuMagazynowego
		{
			get
			{
				return this._IdPozycjiDokumentuMagazynowego;
			}
			set
			{
				// Nullable comparison is lifted: null to null is no change, while null to 5 or 5
				// to null is a change.
				if ((this._IdPozycjiDokumentuMagazynowego != value))
				{
					// Once the parent reference has loaded or been assigned, the key can no longer
					// be set directly, because the two could disagree; assigning the
					// magPozycjaDokumentuMagazynowego property instead rewrites this field itself.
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
					// Example: after towTowar is assigned a row whose IdTowaru is 42, setting
					// IdTowaru to 43 throws ForeignKeyReferenceAlreadyHasValueException, while
					// setting it to 42 fails the inequality test first and returns quietly.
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
					// Same rule for the towJednostkaMiary reference; this key is an int rather
					// than a long, matching the Int column.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				if ((this._IdKontrahenta != value))
				{
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waga", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Waga
		{
			get
			{
				return this._Waga;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 2.50 over a stored 2.5
				// counts as no change and raises nothing.
				if ((this._Waga != value))
				{
					this.SendPropertyChanging();
					this._Waga = value;
					this.SendPropertyChanged("Waga");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wysokosc", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Wysokosc
		{
			get
			{
				return this._Wysokosc;
			}
			set
			{
				if ((this._Wysokosc != value))
				{
					this.SendPropertyChanging();
					this._Wysokosc = value;
					this.SendPropertyChanged("Wysokosc");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Szerokosc", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Szerokosc
		{
			get
			{
				return this._Szerokosc;
			}
			set
			{
				if ((this._Szerokosc != value))
				{
					this.SendPropertyChanging();
					this._Szerokosc = value;
					this.SendPropertyChanged("Szerokosc");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Glebokosc", DbType="Decimal(18,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Glebokosc
		{
			get
			{
				return this._Glebokosc;
			}
			set
			{
				if ((this._Glebokosc != value))
				{
					this.SendPropertyChanging();
					this._Glebokosc = value;
					this.SendPropertyChanged("Glebokosc");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaznosci", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWaznosci
		{
			get
			{
				return this._DataWaznosci;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs just in its Kind
				// is treated as unchanged.
				if ((this._DataWaznosci != value))
				{
					this.SendPropertyChanging();
					this._DataWaznosci = value;
					this.SendPropertyChanged("DataWaznosci");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a non-Unicode VarChar(50) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPartii", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerPartii
		{
			get
			{
				return this._NumerPartii;
			}
			set
			{
				// String inequality compares contents, so an equal string in a new instance raises
				// nothing, while null and any non-null string count as different.
				if ((this._NumerPartii != value))
				{
					this.SendPropertyChanging();
					this._NumerPartii = value;
					this.SendPropertyChanged("NumerPartii");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuMagazynowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuMagazynowego
		{
			get
			{
				return this._IdDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdDokumentuMagazynowego != value))
				{
					// Same guard as the other keys, tied to magDokumentMagazynowy.
					if (this._magDokumentMagazynowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentuMagazynowego = value;
					this.SendPropertyChanged("IdDokumentuMagazynowego");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				// With no reference to guard, this setter only checks for a real change before
				// notifying.
				if ((this._IdDokumentuHandlowego != value))
				{
					this.SendPropertyChanging();
					this._IdDokumentuHandlowego = value;
					this.SendPropertyChanged("IdDokumentuHandlowego");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiRemanentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPozycjiRemanentu
		{
			get
			{
				return this._IdPozycjiRemanentu;
			}
			set
			{
				if ((this._IdPozycjiRemanentu != value))
				{
					if (this._magPozycjaRemanentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPozycjiRemanentu = value;
					this.SendPropertyChanged("IdPozycjiRemanentu");
				}
			}
		}
		/// <summary>
		/// The setter does no rounding or range check, so any decimal, including negatives, is
		/// accepted here; only the column limits digits after the point to six.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoZakupu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaNettoZakupu
		{
			get
			{
				return this._CenaNettoZakupu;
			}
			set
			{
				if ((this._CenaNettoZakupu != value))
				{
					this.SendPropertyChanging();
					this._CenaNettoZakupu = value;
					this.SendPropertyChanged("CenaNettoZakupu");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoZakupu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaBruttoZakupu
		{
			get
			{
				return this._CenaBruttoZakupu;
			}
			set
			{
				if ((this._CenaBruttoZakupu != value))
				{
					this.SendPropertyChanging();
					this._CenaBruttoZakupu = value;
					this.SendPropertyChanged("CenaBruttoZakupu");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DodatkowyKosztNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DodatkowyKosztNetto
		{
			get
			{
				return this._DodatkowyKosztNetto;
			}
			set
			{
				if ((this._DodatkowyKosztNetto != value))
				{
					this.SendPropertyChanging();
					this._DodatkowyKosztNetto = value;
					this.SendPropertyChanged("DodatkowyKosztNetto");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DodatkowyKosztBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DodatkowyKosztBrutto
		{
			get
			{
				return this._DodatkowyKosztBrutto;
			}
			set
			{
				if ((this._DodatkowyKosztBrutto != value))
				{
					this.SendPropertyChanging();
					this._DodatkowyKosztBrutto = value;
					this.SendPropertyChanged("DodatkowyKosztBrutto");
				}
			}
		}
		/// <summary>
		/// VarChar(100) in the database; the setter accepts any length, so nothing in this class
		/// stops a longer string before it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst1", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Tekst1
		{
			get
			{
				return this._Tekst1;
			}
			set
			{
				if ((this._Tekst1 != value))
				{
					this.SendPropertyChanging();
					this._Tekst1 = value;
					this.SendPropertyChanged("Tekst1");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst2", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Tekst2
		{
			get
			{
				return this._Tekst2;
			}
			set
			{
				if ((this._Tekst2 != value))
				{
					this.SendPropertyChanging();
					this._Tekst2 = value;
					this.SendPropertyChanged("Tekst2");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data1", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Data1
		{
			get
			{
				return this._Data1;
			}
			set
			{
				if ((this._Data1 != value))
				{
					this.SendPropertyChanging();
					this._Data1 = value;
					this.SendPropertyChanged("Data1");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data2", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Data2
		{
			get
			{
				return this._Data2;
			}
			set
			{
				if ((this._Data2 != value))
				{
					this.SendPropertyChanging();
					this._Data2 = value;
					this.SendPropertyChanged("Data2");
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
		/// <summary>
		/// Same guard, tied to towKodKreskowy; KodKreskowy is not checked against this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKodu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				if ((this._IdKodu != value))
				{
					if (this._towKodKreskowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKodu = value;
					this.SendPropertyChanged("IdKodu");
				}
			}
		}
		/// <summary>
		/// One-to-many side: the attribute has no IsForeignKey, so this row is the parent and
		/// children point at it through their own IdPartii column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_hanPozycjaDokumentuHandlowego", Storage="_hanPozycjaDokumentuHandlowegos", ThisKey="IdPartii", OtherKey="IdPartii")]
		public EntitySet<hanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowegos;
			}
			set
			{
				// Assign replaces the contents rather than the collection instance: existing items
				// are detached and the new ones attached through the handlers below, so each
				// child's back-reference is updated.
				this._hanPozycjaDokumentuHandlowegos.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an item joins the collection; it raises this entity's
		/// PropertyChanging first so the tracker records it, then points the child's magPartia back
		/// at this row so both directions agree.
		/// </summary>
		private void attach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = this;
		}
		
		/// <summary>
		/// Reverse of the attach handler: the child's magPartia is set to null when it leaves the
		/// collection.
		/// </summary>
		private void detach_hanPozycjaDokumentuHandlowegos(hanPozycjaDokumentuHandlowego entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		/// <summary>
		/// Same pattern as hanPozycjaDokumentuHandlowegos: the getter returns the tracked set and
		/// the setter copies items in through Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", ThisKey="IdPartii", OtherKey="IdPartii")]
		public EntitySet<hanPozycjaZamowienia> hanPozycjaZamowienias
		{
			get
			{
				return this._hanPozycjaZamowienias;
			}
			set
			{
				this._hanPozycjaZamowienias.Assign(value);
			}
		}
		
		private void attach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = this;
		}
		
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magPartiaRemanentu", Storage="_magPartiaRemanentus", ThisKey="IdPartii", OtherKey="IdPartii")]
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
			entity.magPartia = this;
		}
		
		private void detach_magPartiaRemanentus(magPartiaRemanentu entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdPartii", OtherKey="IdPartii")]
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
			entity.magPartia = this;
		}
		
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magSpecyfikacjaPartiiDokumentu", Storage="_magSpecyfikacjaPartiiDokumentus", ThisKey="IdPartii", OtherKey="IdPartii")]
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
			entity.magPartia = this;
		}
		
		private void detach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		/// <summary>
		/// On an entity read through a DataContext with deferred loading, this set is filled from
		/// the database on first enumeration; on an instance created with new, it holds only what
		/// was added.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magStanMagazynu", Storage="_magStanMagazynus", ThisKey="IdPartii", OtherKey="IdPartii")]
		public EntitySet<magStanMagazynu> magStanMagazynus
		{
			get
			{
				return this._magStanMagazynus;
			}
			set
			{
				this._magStanMagazynus.Assign(value);
			}
		}
		
		private void attach_magStanMagazynus(magStanMagazynu entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = this;
		}
		
		private void detach_magStanMagazynus(magStanMagazynu entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_magTransakcja", Storage="_magTransakcjas", ThisKey="IdPartii", OtherKey="IdPartii")]
		public EntitySet<magTransakcja> magTransakcjas
		{
			get
			{
				return this._magTransakcjas;
			}
			set
			{
				this._magTransakcjas.Assign(value);
			}
		}
		
		private void attach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = this;
		}
		
		private void detach_magTransakcjas(magTransakcja entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}
		
		/// <summary>
		/// Last of the eight child collections; its handlers follow the same attach and detach
		/// contract as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_wspPozycjaDokumentuEdytowanego", Storage="_wspPozycjaDokumentuEdytowanegos", ThisKey="IdPartii", OtherKey="IdPartii")]
		public EntitySet<wspPozycjaDokumentuEdytowanego> wspPozycjaDokumentuEdytowanegos
		{
			get
			{
				return this._wspPozycjaDokumentuEdytowanegos;
			}
			set
			{
				this._wspPozycjaDokumentuEdytowanegos.Assign(value);
			}
		}
		
		private void attach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = this;
		}
		
		private void detach_wspPozycjaDokumentuEdytowanegos(wspPozycjaDokumentuEdytowanego entity)
		{
			this.SendPropertyChanging();
			entity.magPartia = null;
		}

		/// <summary>
		/// Many-to-one side marked IsForeignKey: this row's IdPozycjiDokumentuHandlowego holds the
		/// parent's IdPozycji, so the key column lives in this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaDokumentuHandlowego_magPartia", Storage="_hanPozycjaDokumentuHandlowego", ThisKey="IdPozycjiDokumentuHandlowego", OtherKey="IdPozycji", IsForeignKey=true)]
		public hanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego
		{
			get
			{
				return this._hanPozycjaDokumentuHandlowego.Entity;
			}
			set
			{
				hanPozycjaDokumentuHandlowego previousValue = this._hanPozycjaDokumentuHandlowego.Entity;
				// Runs when a different entity is given or when the reference was never loaded or
				// assigned; the second test lets assigning null on a fresh entity still mark the
				// reference as assigned and clear the key, even though previousValue and value are
				// both null.
				if (((previousValue != value) 
							|| (this._hanPozycjaDokumentuHandlowego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if removing from the old
						// parent's magPartias leads back into this setter with null, the guard
						// sees no change and stops instead of looping.
						this._hanPozycjaDokumentuHandlowego.Entity = null;
						previousValue.magPartias.Remove(this);
					}
					this._hanPozycjaDokumentuHandlowego.Entity = value;
					if ((value != null))
					{
						// Added after Entity is set, so a callback from Add that assigns the same
						// parent back finds previousValue equal to value and does nothing.
						value.magPartias.Add(this);
						// Example: a parent with IdPozycji 15 leaves the key at 15. The field is
						// written directly because the public setter would now throw, since the
						// reference already holds a value.
						this._IdPozycjiDokumentuHandlowego = value.IdPozycji;
					}
					else
					{
						// A null parent clears the key, so the row is saved with a null column.
						this._IdPozycjiDokumentuHandlowego = default(Nullable<long>);
					}
					// Only the reference name is announced; the key field changes without its own
					// PropertyChanged, so listeners bound to IdPozycjiDokumentuHandlowego are not
					// told.
					this.SendPropertyChanged("hanPozycjaDokumentuHandlowego");
				}
			}
		}
		
		/// <summary>
		/// Same synchronization as the reference above, keyed on IdKontrahenta on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_magPartia", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
		public konKontrahent konKontrahent
		{
			get
			{
				return this._konKontrahent.Entity;
			}
			set
			{
				konKontrahent previousValue = this._konKontrahent.Entity;
				if (((previousValue != value) 
							|| (this._konKontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._konKontrahent.Entity = null;
						previousValue.magPartias.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
						// Example: a parent with IdKontrahenta 7 leaves _IdKontrahenta at 7; a
						// later move to a parent with 8 first removes this entity from the first
						// parent's magPartias.
						this._IdKontrahenta = value.IdKontrahenta;
					}
					else
					{
						this._IdKontrahenta = default(Nullable<long>);
					}
					this.SendPropertyChanged("konKontrahent");
				}
			}
		}
		
		/// <summary>
		/// The parent's key is IdDokumentu while this row's column is IdDokumentuMagazynowego; the
		/// names differ and only the values are copied.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magPartia", Storage="_magDokumentMagazynowy", ThisKey="IdDokumentuMagazynowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public magDokumentMagazynowy magDokumentMagazynowy
		{
			get
			{
				return this._magDokumentMagazynowy.Entity;
			}
			set
			{
				magDokumentMagazynowy previousValue = this._magDokumentMagazynowy.Entity;
				if (((previousValue != value) 
							|| (this._magDokumentMagazynowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magDokumentMagazynowy.Entity = null;
						previousValue.magPartias.Remove(this);
					}
					this._magDokumentMagazynowy.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
						this._IdDokumentuMagazynowego = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentuMagazynowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("magDokumentMagazynowy");
				}
			}
		}
		
		/// <summary>
		/// Shares _IdPozycjiDokumentuMagazynowego with the IdPozycjiDokumentuMagazynowego property;
		/// whichever is used first, the field ends up holding the parent's IdPozycji, and the
		/// property is then locked.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaDokumentuMagazynowego_magPartia", Storage="_magPozycjaDokumentuMagazynowego", ThisKey="IdPozycjiDokumentuMagazynowego", OtherKey="IdPozycji", IsForeignKey=true)]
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
						previousValue.magPartias.Remove(this);
					}
					this._magPozycjaDokumentuMagazynowego.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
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
		/// OtherKey IdPozycji is the same column name used by two other parents, but each
		/// association joins its own parent table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPozycjaRemanentu_magPartia", Storage="_magPozycjaRemanentu", ThisKey="IdPozycjiRemanentu", OtherKey="IdPozycji", IsForeignKey=true)]
		public magPozycjaRemanentu magPozycjaRemanentu
		{
			get
			{
				return this._magPozycjaRemanentu.Entity;
			}
			set
			{
				magPozycjaRemanentu previousValue = this._magPozycjaRemanentu.Entity;
				if (((previousValue != value) 
							|| (this._magPozycjaRemanentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPozycjaRemanentu.Entity = null;
						previousValue.magPartias.Remove(this);
					}
					this._magPozycjaRemanentu.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
						this._IdPozycjiRemanentu = value.IdPozycji;
					}
					else
					{
						this._IdPozycjiRemanentu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPozycjaRemanentu");
				}
			}
		}
		
		/// <summary>
		/// The key here is an int, not a long, matching the Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_magPartia", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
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
						previousValue.magPartias.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						// Clearing the reference sets the key to default(int?), which is null, not
						// 0.
						this._IdJednostkiMiary = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		/// <summary>
		/// Only _IdKodu follows this reference; the KodKreskowy text keeps whatever it held.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towKodKreskowy_magPartia", Storage="_towKodKreskowy", ThisKey="IdKodu", OtherKey="IdKodu", IsForeignKey=true)]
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
						previousValue.magPartias.Remove(this);
					}
					this._towKodKreskowy.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
						this._IdKodu = value.IdKodu;
					}
					else
					{
						this._IdKodu = default(Nullable<long>);
					}
					this.SendPropertyChanged("towKodKreskowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_magPartia", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				// Example: moving from a towTowar with IdTowaru 3 to one with 4 removes this
				// entity from the first's magPartias, adds it to the second's and leaves _IdTowaru
				// at 4, all under one PropertyChanging and PropertyChanged pair.
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.magPartias.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.magPartias.Add(this);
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
		/// The change tracker attaches to PropertyChanging; this class raises both events only
		/// through the two methods below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// One args object is shared by every instance and every property, so it carries the same
		/// name for all of them, and handlers cannot tell from it which property is changing.
		/// </summary>
		static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Virtual so a subclass can intercept notifications; the null check skips raising when no
		/// one has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new args object on each call, carrying the column property's name or, from
		/// association setters, the reference's name.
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
