/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes: a report row with five many-to-one
 * links, and one of its parent tables, which holds the collection of report rows that point at it.
 * Every mapped property setter follows the same steps: it returns early when the value is
 * unchanged, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property name, so a change tracker sees each edit. Each foreign-key id setter refuses a change
 * once its reference has been loaded or assigned. The reference setters and the collection's
 * attach/detach callbacks keep both ends of a link consistent.
 */
namespace SELTENIX.ERP.Report.BO.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Entity for one row of [dbo].[rapRaport]. Each column property pairs with a private storage
    /// field named in its ColumnAttribute, and each foreign key has both a plain id property and a
    /// reference property backed by an EntityRef. Every column uses UpdateCheck.Never, so updates
    /// do not compare original column values.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[rapRaport]")]
    public class rapRaport : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Report.Interfaces.IrapRaportDal
    {
		
		/// <summary>
		/// Shared by all instances and every notification, since the changing event never names a
		/// property and one immutable args object is enough.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdRaportu;
		
		private long _IdWidokuDanych;
		
		private string _DefinicjaRaportu;
		
		private long _IdTypuRaportu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private long _IdGrupyRaportow;
		
		private long _IdModulu;
		
		private string _Parametry;
		
		private string _KonfiguracjaWywolania;
		
		private string _KonfiguracjaPowiazanDokumentow;
		
		private byte _CzyAktywny;
		
		private string _Klucz;
		
		private System.Nullable<int> _IdRodzajuWygladuRaportu;
		
		private string _Aplikacje;
		
		private string _KodModuluBiznesowego;
		
		private System.Nullable<bool> _Zmodyfikowany;
		
		private System.Nullable<bool> _Systemowy;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private string _Funkcjonalnosci;
		
		private System.Nullable<System.Guid> _Guid;
		
		/// <summary>
		/// The EntityRef fields hold the related row once it has been loaded or assigned; their
		/// HasLoadedOrAssignedValue flag is what the id setters check before allowing a key change.
		/// </summary>
		private EntityRef<rapGrupaRaportow> _rapGrupaRaportow;
		
		private EntityRef<rapModul> _rapModul;
		
		private EntityRef<rapRodzajWygladuRaportu> _rapRodzajWygladuRaportu;
		
		private EntityRef<rapTypRaportu> _rapTypRaportu;
		
		private EntityRef<rapWidokDanych> _rapWidokDanych;
		
		/// <summary>
		/// default(EntityRef&lt;T&gt;) starts each reference empty and not yet loaded or assigned,
		/// so the id properties can be set freely until a reference is touched.
		/// </summary>
		public rapRaport()
		{
			this._rapGrupaRaportow = default(EntityRef<rapGrupaRaportow>);
			this._rapModul = default(EntityRef<rapModul>);
			this._rapRodzajWygladuRaportu = default(EntityRef<rapRodzajWygladuRaportu>);
			this._rapTypRaportu = default(EntityRef<rapTypRaportu>);
			this._rapWidokDanych = default(EntityRef<rapWidokDanych>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database supplies this key, and the value
		/// is read back into the field after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRaportu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdRaportu
		{
			get
			{
				return this._IdRaportu;
			}
			set
			{
				// Comparing first means reassigning the current value raises no events. Raising
				// PropertyChanging before the field changes lets a tracker record the state the
				// entity had before the edit.
				if ((this._IdRaportu != value))
				{
					this.SendPropertyChanging();
					this._IdRaportu = value;
					this.SendPropertyChanged("IdRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWidokuDanych", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdWidokuDanych
		{
			get
			{
				return this._IdWidokuDanych;
			}
			set
			{
				if ((this._IdWidokuDanych != value))
				{
					// Once the referenced row is loaded or assigned, the id can no longer be
					// changed on its own, so the key and the reference cannot disagree. For
					// example, IdWidokuDanych = 5 on a new object succeeds, but after
					// rapWidokDanych has been assigned, setting 6 throws. To change it, assign the
					// reference instead, whose setter writes the field directly.
					if (this._rapWidokDanych.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdWidokuDanych = value;
					this.SendPropertyChanged("IdWidokuDanych");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) string columns are nullable in the mapping; null and any length map
		/// straight to the field with no checks here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinicjaRaportu", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string DefinicjaRaportu
		{
			get
			{
				return this._DefinicjaRaportu;
			}
			set
			{
				if ((this._DefinicjaRaportu != value))
				{
					this.SendPropertyChanging();
					this._DefinicjaRaportu = value;
					this.SendPropertyChanged("DefinicjaRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuRaportu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdTypuRaportu
		{
			get
			{
				return this._IdTypuRaportu;
			}
			set
			{
				if ((this._IdTypuRaportu != value))
				{
					// Same rule as IdWidokuDanych: change the rapTypRaportu reference rather than
					// this id once that reference holds a value.
					if (this._rapTypRaportu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuRaportu = value;
					this.SendPropertyChanged("IdTypuRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(150)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupyRaportow", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdGrupyRaportow
		{
			get
			{
				return this._IdGrupyRaportow;
			}
			set
			{
				if ((this._IdGrupyRaportow != value))
				{
					// Same rule as the other foreign-key ids, guarded by the rapGrupaRaportow
					// reference.
					if (this._rapGrupaRaportow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdGrupyRaportow = value;
					this.SendPropertyChanged("IdGrupyRaportow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdModulu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdModulu
		{
			get
			{
				return this._IdModulu;
			}
			set
			{
				if ((this._IdModulu != value))
				{
					// Same rule as the other foreign-key ids, guarded by the rapModul reference.
					if (this._rapModul.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdModulu = value;
					this.SendPropertyChanged("IdModulu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parametry", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Parametry
		{
			get
			{
				return this._Parametry;
			}
			set
			{
				if ((this._Parametry != value))
				{
					this.SendPropertyChanging();
					this._Parametry = value;
					this.SendPropertyChanged("Parametry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonfiguracjaWywolania", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string KonfiguracjaWywolania
		{
			get
			{
				return this._KonfiguracjaWywolania;
			}
			set
			{
				if ((this._KonfiguracjaWywolania != value))
				{
					this.SendPropertyChanging();
					this._KonfiguracjaWywolania = value;
					this.SendPropertyChanged("KonfiguracjaWywolania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonfiguracjaPowiazanDokumentow", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string KonfiguracjaPowiazanDokumentow
		{
			get
			{
				return this._KonfiguracjaPowiazanDokumentow;
			}
			set
			{
				if ((this._KonfiguracjaPowiazanDokumentow != value))
				{
					this.SendPropertyChanging();
					this._KonfiguracjaPowiazanDokumentow = value;
					this.SendPropertyChanged("KonfiguracjaPowiazanDokumentow");
				}
			}
		}
		
		/// <summary>
		/// Stored as a byte to match TinyInt NOT NULL, so it holds 0 to 255 and can never be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyAktywny", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte CzyAktywny
		{
			get
			{
				return this._CzyAktywny;
			}
			set
			{
				if ((this._CzyAktywny != value))
				{
					this.SendPropertyChanging();
					this._CzyAktywny = value;
					this.SendPropertyChanged("CzyAktywny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Klucz", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this.SendPropertyChanging();
					this._Klucz = value;
					this.SendPropertyChanged("Klucz");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison: null to null counts as equal and raises nothing, while null to 3
		/// counts as a change. The guard below still blocks any change once the
		/// rapRodzajWygladuRaportu reference holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRodzajuWygladuRaportu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdRodzajuWygladuRaportu
		{
			get
			{
				return this._IdRodzajuWygladuRaportu;
			}
			set
			{
				if ((this._IdRodzajuWygladuRaportu != value))
				{
					if (this._rapRodzajWygladuRaportu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRodzajuWygladuRaportu = value;
					this.SendPropertyChanged("IdRodzajuWygladuRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aplikacje", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Aplikacje
		{
			get
			{
				return this._Aplikacje;
			}
			set
			{
				if ((this._Aplikacje != value))
				{
					this.SendPropertyChanging();
					this._Aplikacje = value;
					this.SendPropertyChanged("Aplikacje");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodModuluBiznesowego", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KodModuluBiznesowego
		{
			get
			{
				return this._KodModuluBiznesowego;
			}
			set
			{
				if ((this._KodModuluBiznesowego != value))
				{
					this.SendPropertyChanging();
					this._KodModuluBiznesowego = value;
					this.SendPropertyChanged("KodModuluBiznesowego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zmodyfikowany", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Zmodyfikowany
		{
			get
			{
				return this._Zmodyfikowany;
			}
			set
			{
				if ((this._Zmodyfikowany != value))
				{
					this.SendPropertyChanging();
					this._Zmodyfikowany = value;
					this.SendPropertyChanged("Zmodyfikowany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Systemowy", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Systemowy
		{
			get
			{
				return this._Systemowy;
			}
			set
			{
				if ((this._Systemowy != value))
				{
					this.SendPropertyChanging();
					this._Systemowy = value;
					this.SendPropertyChanged("Systemowy");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataModyfikacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Funkcjonalnosci", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Funkcjonalnosci
		{
			get
			{
				return this._Funkcjonalnosci;
			}
			set
			{
				if ((this._Funkcjonalnosci != value))
				{
					this.SendPropertyChanging();
					this._Funkcjonalnosci = value;
					this.SendPropertyChanged("Funkcjonalnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}
		
		/// <summary>
		/// The reference setter proceeds when the target differs or the reference was never loaded
		/// or assigned. In the second case, assigning null to an untouched reference still marks it
		/// assigned and resets the id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapGrupaRaportow_rapRaport", Storage="_rapGrupaRaportow", ThisKey="IdGrupyRaportow", OtherKey="IdGrupyRaportow", IsForeignKey=true)]
		public rapGrupaRaportow rapGrupaRaportow
		{
			get
			{
				return this._rapGrupaRaportow.Entity;
			}
			set
			{
				rapGrupaRaportow previousValue = this._rapGrupaRaportow.Entity;
				if (((previousValue != value) 
							|| (this._rapGrupaRaportow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before leaving the old parent's collection. A
					// removal callback that assigns null back to this property then finds old and
					// new both null on an assigned reference and stops instead of recursing.
					if ((previousValue != null))
					{
						this._rapGrupaRaportow.Entity = null;
						previousValue.rapRaports.Remove(this);
					}
					this._rapGrupaRaportow.Entity = value;
					if ((value != null))
					{
						// Joining the new parent's collection comes after the reference is stored.
						// If the collection's attach callback assigns this same parent back, the
						// setter sees no difference and does nothing.
						value.rapRaports.Add(this);
						// The key is written to the field rather than through IdGrupyRaportow,
						// because that setter would throw now that the reference is assigned, and
						// no separate id event is raised.
						this._IdGrupyRaportow = value.IdGrupyRaportow;
					}
					else
					{
						// Clearing the reference sets the non-nullable key to 0.
						this._IdGrupyRaportow = default(long);
					}
					this.SendPropertyChanged("rapGrupaRaportow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapModul_rapRaport", Storage="_rapModul", ThisKey="IdModulu", OtherKey="IdModulu", IsForeignKey=true)]
		public rapModul rapModul
		{
			get
			{
				return this._rapModul.Entity;
			}
			set
			{
				rapModul previousValue = this._rapModul.Entity;
				if (((previousValue != value) 
							|| (this._rapModul.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rapModul.Entity = null;
						previousValue.rapRaports.Remove(this);
					}
					this._rapModul.Entity = value;
					if ((value != null))
					{
						value.rapRaports.Add(this);
						// Copied straight into the field for the same reason as the group id: the
						// IdModulu setter would reject the change now that the reference is set.
						this._IdModulu = value.IdModulu;
					}
					else
					{
						this._IdModulu = default(long);
					}
					this.SendPropertyChanged("rapModul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapRodzajWygladuRaportu_rapRaport", Storage="_rapRodzajWygladuRaportu", ThisKey="IdRodzajuWygladuRaportu", OtherKey="IdRodzajuWygladuRaportu", IsForeignKey=true)]
		public rapRodzajWygladuRaportu rapRodzajWygladuRaportu
		{
			get
			{
				return this._rapRodzajWygladuRaportu.Entity;
			}
			set
			{
				rapRodzajWygladuRaportu previousValue = this._rapRodzajWygladuRaportu.Entity;
				// The attach and detach callbacks in rapRodzajWygladuRaportu below assign this
				// property, so the ordering here is what ends that round trip. Adding a report to
				// a parent with id 3 runs attach, which sets this reference and copies 3 into
				// IdRodzajuWygladuRaportu.
				if (((previousValue != value) 
							|| (this._rapRodzajWygladuRaportu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rapRodzajWygladuRaportu.Entity = null;
						previousValue.rapRaports.Remove(this);
					}
					this._rapRodzajWygladuRaportu.Entity = value;
					if ((value != null))
					{
						value.rapRaports.Add(this);
						// The parent's int key widens to the nullable field, so assigning a parent
						// with id 3 stores 3.
						this._IdRodzajuWygladuRaportu = value.IdRodzajuWygladuRaportu;
					}
					else
					{
						// Because this key is nullable, removing the reference stores null rather
						// than 0.
						this._IdRodzajuWygladuRaportu = default(Nullable<int>);
					}
					this.SendPropertyChanged("rapRodzajWygladuRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapTypRaportu_rapRaport", Storage="_rapTypRaportu", ThisKey="IdTypuRaportu", OtherKey="IdTypuRaportu", IsForeignKey=true)]
		public rapTypRaportu rapTypRaportu
		{
			get
			{
				return this._rapTypRaportu.Entity;
			}
			set
			{
				rapTypRaportu previousValue = this._rapTypRaportu.Entity;
				if (((previousValue != value) 
							|| (this._rapTypRaportu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rapTypRaportu.Entity = null;
						previousValue.rapRaports.Remove(this);
					}
					this._rapTypRaportu.Entity = value;
					if ((value != null))
					{
						value.rapRaports.Add(this);
						// Written to the field for the same reason as the other keys; the
						// IdTypuRaportu setter would throw once the reference is assigned.
						this._IdTypuRaportu = value.IdTypuRaportu;
					}
					else
					{
						this._IdTypuRaportu = default(long);
					}
					this.SendPropertyChanged("rapTypRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapWidokDanych_rapRaport", Storage="_rapWidokDanych", ThisKey="IdWidokuDanych", OtherKey="IdWidokuDanych", IsForeignKey=true)]
		public rapWidokDanych rapWidokDanych
		{
			get
			{
				return this._rapWidokDanych.Entity;
			}
			set
			{
				rapWidokDanych previousValue = this._rapWidokDanych.Entity;
				if (((previousValue != value) 
							|| (this._rapWidokDanych.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rapWidokDanych.Entity = null;
						previousValue.rapRaports.Remove(this);
					}
					this._rapWidokDanych.Entity = value;
					if ((value != null))
					{
						value.rapRaports.Add(this);
						// Same pattern as the other keys: the IdWidokuDanych setter is bypassed
						// because its guard would throw now that the reference holds a value.
						this._IdWidokuDanych = value.IdWidokuDanych;
					}
					else
					{
						this._IdWidokuDanych = default(long);
					}
					this.SendPropertyChanged("rapWidokDanych");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Always sends the shared empty-name args, so listeners learn only that something on this
		/// object is about to change, not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds new args carrying the property name, so
		/// listeners can react per property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
    
	/// <summary>
	/// Entity for one row of [dbo].[rapRodzajWygladuRaportu], the parent side of the link whose key
	/// rapRaport stores in IdRodzajuWygladuRaportu.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[rapRodzajWygladuRaportu]")]
	public class rapRodzajWygladuRaportu : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Report.Interfaces.IrapRodzajWygladuRaportuDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is not marked database-generated, so the caller must set it before
		/// inserting a new row.
		/// </summary>
		private int _IdRodzajuWygladuRaportu;
		
		private string _Nazwa;
		
		/// <summary>
		/// Holds the report rows that reference this row; the constructor wires it to the attach
		/// and detach callbacks.
		/// </summary>
		private EntitySet<rapRaport> _rapRaports;
		
		public rapRodzajWygladuRaportu()
		{
			// The two callbacks run as rapRaport items are added to or removed from the set, and
			// keep each child's reference pointing at this row.
			this._rapRaports = new EntitySet<rapRaport>(new Action<rapRaport>(this.attach_rapRaports), new Action<rapRaport>(this.detach_rapRaports));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRodzajuWygladuRaportu", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdRodzajuWygladuRaportu
		{
			get
			{
				return this._IdRodzajuWygladuRaportu;
			}
			set
			{
				// No foreign-key guard here: this is the referenced key, and changing it does not
				// update keys already copied into child rows.
				if ((this._IdRodzajuWygladuRaportu != value))
				{
					this.SendPropertyChanging();
					this._IdRodzajuWygladuRaportu = value;
					this.SendPropertyChanged("IdRodzajuWygladuRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		/// No IsForeignKey here: this side is the one referenced, and the key lives in rapRaport.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rapRodzajWygladuRaportu_rapRaport", Storage="_rapRaports", ThisKey="IdRodzajuWygladuRaportu", OtherKey="IdRodzajuWygladuRaportu")]
		public EntitySet<rapRaport> rapRaports
		{
			get
			{
				return this._rapRaports;
			}
			set
			{
				// Assign replaces the set's contents with value instead of swapping in a new set,
				// so the callbacks wired in the constructor stay attached.
				this._rapRaports.Assign(value);
			}
		}
		
		/// <summary>
		/// The parent raises PropertyChanging because its collection is changing. Then it points
		/// the child at this row, and the child's setter copies this key into the child's id.
		/// </summary>
		private void attach_rapRaports(rapRaport entity)
		{
			this.SendPropertyChanging();
			entity.rapRodzajWygladuRaportu = this;
		}
		
		/// <summary>
		/// Setting the child's reference to null clears its IdRodzajuWygladuRaportu to null. If the
		/// child already cleared the reference before removing itself, this assignment finds
		/// nothing changed and does nothing.
		/// </summary>
		private void detach_rapRaports(rapRaport entity)
		{
			this.SendPropertyChanging();
			entity.rapRodzajWygladuRaportu = null;
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as in rapRaport: the shared empty-name args are passed, so the event names
		/// no property, including when it is raised from the attach and detach callbacks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by the column setters with the property's name. The attach and detach callbacks
		/// above raise only the changing event, not this one.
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
