/*
 * Maps three SQL Server tables to LINQ to SQL entity classes that a DataContext can query, track
 * and save. Every property setter first compares the new value with the stored field; only on a
 * real change does it raise PropertyChanging before the write and PropertyChanged with the
 * property name after it, which is what LINQ to SQL change tracking relies on. towTypTowaru also
 * owns a collection of towTowar rows joined on IdTypu = IdTypuTowaru, and its attach and detach
 * callbacks keep each child's back-reference in step with that collection. Every column is mapped
 * with UpdateCheck.Never, so none of them take part in optimistic concurrency checks when updates
 * are submitted.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using SELTENIX.ERP.Mag.Interfaces;

	/// <summary>
	/// IdTypu is the primary key but has no IsDbGenerated flag, so whatever value the caller
	/// assigns before insert is the key that gets written.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[towTypTowaru]")]
	public class towTypTowaru : INotifyPropertyChanging, INotifyPropertyChanged, ItowTypTowaruDal
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so listeners can learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTypu;
		
		private string _Nazwa;
		
		private bool _CzyKontrolaStanow;
		
		private bool _CzyObslugaReceptur;
		
		private bool _CzySystemowy;
		
		/// <summary>
		/// Holds the towTowar rows whose IdTypuTowaru equals this row's IdTypu, as declared on the
		/// towTowars property mapping.
		/// </summary>
		private EntitySet<towTowar> _towTowars;
		
		public towTypTowaru()
		{
			// The callbacks must be wired here: without them, adding a towTowar to the set would
			// not set that child's towTypTowaru reference, and removing one would not clear it.
			this._towTowars = new EntitySet<towTowar>(new Action<towTowar>(this.attach_towTowars), new Action<towTowar>(this.detach_towTowars));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				// Equality guard: if IdTypu is 5 and 5 is assigned again, no events fire and the
				// entity is not reported as changed.
				if ((this._IdTypu != value))
				{

					// PropertyChanging is raised before the field is overwritten so a tracker can
					// still capture the original value; swapping these two lines would hand it the
					// new value instead.
					this.SendPropertyChanging();
					this._IdTypu = value;
					this.SendPropertyChanged("IdTypu");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(30) limit exists only in the mapping; the setter does no length check, and
		/// string != compares by content, not by reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyKontrolaStanow", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public bool CzyKontrolaStanow
		{
			get
			{
				return this._CzyKontrolaStanow;
			}
			set
			{
				if ((this._CzyKontrolaStanow != value))
				{

					this.SendPropertyChanging();
					this._CzyKontrolaStanow = value;
					this.SendPropertyChanged("CzyKontrolaStanow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyObslugaReceptur", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public bool CzyObslugaReceptur
		{
			get
			{
				return this._CzyObslugaReceptur;
			}
			set
			{
				if ((this._CzyObslugaReceptur != value))
				{

					this.SendPropertyChanging();
					this._CzyObslugaReceptur = value;
					this.SendPropertyChanged("CzyObslugaReceptur");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzySystemowy", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public bool CzySystemowy
		{
			get
			{
				return this._CzySystemowy;
			}
			set
			{
				if ((this._CzySystemowy != value))
				{

					this.SendPropertyChanging();
					this._CzySystemowy = value;
					this.SendPropertyChanged("CzySystemowy");
				}
			}
		}
		
		/// <summary>
		/// Declares the one-to-many link from this type to towTowar: this side's IdTypu matched
		/// against the child's IdTypuTowaru.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTypTowaru_towTowar", Storage="_towTowars", ThisKey="IdTypu", OtherKey="IdTypuTowaru")]
		public EntitySet<towTowar> towTowars
		{
			get
			{
				return this._towTowars;
			}
			set
			{
				// Assign replaces the collection's contents with the given items instead of
				// replacing the EntitySet object, so the attach and detach callbacks from the
				// constructor still run for the items added and removed.
				this._towTowars.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the call does nothing; it is virtual so a derived entity can change
		/// how the notification is raised.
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
				// A new args object is made per call because, unlike the changing event, it
				// carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a towTowar is added; it marks this parent as changing, then
		/// points the child at this parent.
		/// </summary>
		private void attach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			entity.towTypTowaru = this;
		}
		
		private void detach_towTowars(towTowar entity)
		{
			this.SendPropertyChanging();
			// Called when a towTowar is removed from the set; the child's reference is cleared to
			// null, leaving it with no parent type.
			entity.towTypTowaru = null;
		}
	}
	
	/// <summary>
	/// A row keyed by a database identity; besides the identifiers it stores a record reference,
	/// semaphore session and dates, audit users and dates, a deletion flag and a string identifier.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[wspSlownik]")]
	public class wspSlownik : INotifyPropertyChanging, INotifyPropertyChanged, IwspSlownikDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdSlownika;
		
		private int _IdTabeli;
		
		private long _IdRekordu;
		
		/// <summary>
		/// Nullable column: null is distinct from 0, so assigning 0 over null counts as a change.
		/// </summary>
		private System.Nullable<long> _IdRekorduS;
		
		private System.Nullable<long> _IdRekorduT;
		
		private System.Guid _UID;
		
		/// <summary>
		/// The three semaphore columns are only stored here; nothing in this class compares the
		/// expiry date with the current time or checks the session id.
		/// </summary>
		private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
		
		private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
		
		private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private System.Nullable<int> _KtoWprowadzil;
		
		private System.Nullable<int> _KtoZmodyfikowal;
		
		private string _IdS;
		
		private System.Nullable<bool> _CzyUsuniety;
		
		public wspSlownik()
		{
		}
		
		/// <summary>
		/// Identity key with AutoSync.OnInsert: after an insert is submitted, the value produced by
		/// the database is read back into IdSlownika, and any value set beforehand is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSlownika", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		
		public long IdSlownika
		{
			get
			{
				return this._IdSlownika;
			}
			set
			{
				if ((this._IdSlownika != value))
				{

					this.SendPropertyChanging();
					this._IdSlownika = value;
					this.SendPropertyChanged("IdSlownika");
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

					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{

					this.SendPropertyChanging();
					this._IdRekordu = value;
					this.SendPropertyChanged("IdRekordu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekorduS", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<long> IdRekorduS
		{
			get
			{
				return this._IdRekorduS;
			}
			set
			{
				// Lifted != on Nullable<long>: null to 7 and 7 to null both count as changes and
				// raise both events, while null to null does not.
				if ((this._IdRekorduS != value))
				{

					this.SendPropertyChanging();
					this._IdRekorduS = value;
					this.SendPropertyChanged("IdRekorduS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekorduT", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<long> IdRekorduT
		{
			get
			{
				return this._IdRekorduT;
			}
			set
			{
				if ((this._IdRekorduT != value))
				{

					this.SendPropertyChanging();
					this._IdRekorduT = value;
					this.SendPropertyChanged("IdRekorduT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public System.Guid UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{

					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesjiZakladaSemafor", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<System.Guid> UIDSesjiZakladaSemafor
		{
			get
			{
				return this._UIDSesjiZakladaSemafor;
			}
			set
			{
				// Nullable<Guid> follows the same lifted comparison, so clearing the session id to
				// null is tracked as a change.
				if ((this._UIDSesjiZakladaSemafor != value))
				{

					this.SendPropertyChanging();
					this._UIDSesjiZakladaSemafor = value;
					this.SendPropertyChanged("UIDSesjiZakladaSemafor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZakladaniaSemafor", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<System.DateTime> DataZakladaniaSemafor
		{
			get
			{
				return this._DataZakladaniaSemafor;
			}
			set
			{
				if ((this._DataZakladaniaSemafor != value))
				{

					this.SendPropertyChanging();
					this._DataZakladaniaSemafor = value;
					this.SendPropertyChanged("DataZakladaniaSemafor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWygasnieciaSemafor", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<System.DateTime> DataWygasnieciaSemafor
		{
			get
			{
				return this._DataWygasnieciaSemafor;
			}
			set
			{
				if ((this._DataWygasnieciaSemafor != value))
				{

					this.SendPropertyChanging();
					this._DataWygasnieciaSemafor = value;
					this.SendPropertyChanged("DataWygasnieciaSemafor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{

					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return this._DataOstatniejModyfikacji;
			}
			set
			{
				if ((this._DataOstatniejModyfikacji != value))
				{

					this.SendPropertyChanging();
					this._DataOstatniejModyfikacji = value;
					this.SendPropertyChanged("DataOstatniejModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoWprowadzil", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<int> KtoWprowadzil
		{
			get
			{
				return this._KtoWprowadzil;
			}
			set
			{
				if ((this._KtoWprowadzil != value))
				{

					this.SendPropertyChanging();
					this._KtoWprowadzil = value;
					this.SendPropertyChanged("KtoWprowadzil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoZmodyfikowal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<int> KtoZmodyfikowal
		{
			get
			{
				return this._KtoZmodyfikowal;
			}
			set
			{
				if ((this._KtoZmodyfikowal != value))
				{

					this.SendPropertyChanging();
					this._KtoZmodyfikowal = value;
					this.SendPropertyChanged("KtoZmodyfikowal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		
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
		
		/// <summary>
		/// Three states are possible; going from null to false is a change that raises both events,
		/// even though neither marks the row as deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsuniety", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		
		public System.Nullable<bool> CzyUsuniety
		{
			get
			{
				return this._CzyUsuniety;
			}
			set
			{
				if ((this._CzyUsuniety != value))
				{

					this.SendPropertyChanging();
					this._CzyUsuniety = value;
					this.SendPropertyChanged("CzyUsuniety");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	/// <summary>
	/// A link row that ties a production order item to RW, PW and recipe item ids; no associations
	/// are declared, so the related rows are reached only through these numeric columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[prdInterZlecenieElementy]")]
	public class prdInterZlecenieElementy : INotifyPropertyChanging, INotifyPropertyChanged, IprdInterZlecenieElementyDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdIntersekcji;
		
		private long _IdPozycjiZlecenia;
		
		/// <summary>
		/// Each of the four link columns is NOT NULL, so a new row holds 0 in any of them until a
		/// value is assigned.
		/// </summary>
		private long _IdPozycjiRw;
		
		private long _IdPozycjiPw;
		
		private long _IdPozycjiReceptury;
		
		public prdInterZlecenieElementy()
		{
		}
		
		/// <summary>
		/// Identity key synced back on insert, as on wspSlownik; assigning it by hand before insert
		/// has no effect on the stored key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdIntersekcji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		
		public long IdIntersekcji
		{
			get
			{
				return this._IdIntersekcji;
			}
			set
			{
				if ((this._IdIntersekcji != value))
				{

					this.SendPropertyChanging();
					this._IdIntersekcji = value;
					this.SendPropertyChanged("IdIntersekcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiZlecenia", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public long IdPozycjiZlecenia
		{
			get
			{
				return this._IdPozycjiZlecenia;
			}
			set
			{
				if ((this._IdPozycjiZlecenia != value))
				{

					this.SendPropertyChanging();
					this._IdPozycjiZlecenia = value;
					this.SendPropertyChanged("IdPozycjiZlecenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiRw", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public long IdPozycjiRw
		{
			get
			{
				return this._IdPozycjiRw;
			}
			set
			{
				if ((this._IdPozycjiRw != value))
				{

					this.SendPropertyChanging();
					this._IdPozycjiRw = value;
					this.SendPropertyChanged("IdPozycjiRw");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiPw", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public long IdPozycjiPw
		{
			get
			{
				return this._IdPozycjiPw;
			}
			set
			{
				if ((this._IdPozycjiPw != value))
				{

					this.SendPropertyChanging();
					this._IdPozycjiPw = value;
					this.SendPropertyChanged("IdPozycjiPw");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiReceptury", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		
		public long IdPozycjiReceptury
		{
			get
			{
				return this._IdPozycjiReceptury;
			}
			set
			{
				if ((this._IdPozycjiReceptury != value))
				{

					this.SendPropertyChanging();
					this._IdPozycjiReceptury = value;
					this.SendPropertyChanged("IdPozycjiReceptury");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification pattern as the other two classes: subscribers get the shared
		/// empty-name args, and nothing is raised when there are none.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The property name passed in must match the public property name string used in the
		/// setter, since listeners receive it unchanged.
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
