/*
 * Maps the SQL Server tables [dbo].[finKursWalut] and [dbo].[finStanKasy] to LINQ to SQL entity
 * classes that a DataContext can query, track and save. Each column property writes the private
 * field named as its Storage and raises PropertyChanging before the write and PropertyChanged
 * after it, but only when the value actually differs. Foreign-key ID properties and their
 * association properties share one field. Setting the associated object copies its key into that
 * field and moves this entity between the other side's collections. Setting the raw ID once the
 * association has been loaded or assigned throws.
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
	/// Row type for finKursWalut, keyed by the identity column IdKursu. It points to a
	/// finTabelaKursow and a finWaluta, and optionally to a sloBank. It is pointed to by
	/// hanDokumentHandlowy rows through two different document columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finKursWalut]")]
	public class finKursWalut : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinKursWalutDal
	{
		/// <summary>
		/// One shared instance is passed to every PropertyChanging raise, so no allocation happens
		/// per change and no property name is reported before a change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<long> _IdBanku;

		private int _IdWaluty;

		private System.Nullable<System.DateTime> _Data;

		private System.Nullable<decimal> _KursZakupu;

		private System.Nullable<decimal> _KursSredni;

		private System.Nullable<decimal> _KursSprzedazy;

		private long _IdKursu;

		private long _IdTabeli;

		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;

		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowy1s;

		private EntityRef<finTabelaKursow> _finTabelaKursow;

		private EntityRef<finWaluta> _finWaluta;

		private EntityRef<sloBank> _sloBank;

		/// <summary>
		/// Nullable key shared with the sloBank association. All columns here use
		/// UpdateCheck.Never, so none of them is compared in the WHERE clause of an UPDATE to
		/// detect concurrent edits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdBanku", Storage="_IdBanku", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public long? IdBanku
		{
			get
			{
				return this._IdBanku;
			}
			set
			{
				// Lifted comparison: null against null counts as equal and raises nothing, while
				// null against 5 counts as different.
				if ((this._IdBanku != value))
				{
					// Once sloBank is loaded or assigned, the key and the reference must stay in
					// step, so the key may only change through the sloBank setter.
					if (this._sloBank.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written, so a listener still sees the
					// old value.
					this.SendPropertyChanging();
					this._IdBanku = value;
					this.SendPropertyChanged("IdBanku");
				}
			}
		}

		/// <summary>
		/// Non-null key shared with finWaluta and guarded the same way. Before any assignment it
		/// holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}

		/// <summary>
		/// Decimal(18,6) keeps six decimal places in the database, so a value such as 4.1234567
		/// cannot be stored exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursZakupu", Storage="_KursZakupu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursZakupu
		{
			get
			{
				return this._KursZakupu;
			}
			set
			{
				if ((this._KursZakupu != value))
				{
					this.SendPropertyChanging();
					this._KursZakupu = value;
					this.SendPropertyChanged("KursZakupu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursSredni", Storage="_KursSredni", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursSredni
		{
			get
			{
				return this._KursSredni;
			}
			set
			{
				if ((this._KursSredni != value))
				{
					this.SendPropertyChanging();
					this._KursSredni = value;
					this.SendPropertyChanged("KursSredni");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursSprzedazy", Storage="_KursSprzedazy", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursSprzedazy
		{
			get
			{
				return this._KursSprzedazy;
			}
			set
			{
				if ((this._KursSprzedazy != value))
				{
					this.SendPropertyChanging();
					this._KursSprzedazy = value;
					this.SendPropertyChanged("KursSprzedazy");
				}
			}
		}

		/// <summary>
		/// Identity primary key. It is 0 until the row is inserted, and AutoSync.OnInsert reads the
		/// generated value back into this field after SubmitChanges inserts it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKursu", Storage="_IdKursu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKursu
		{
			get
			{
				return this._IdKursu;
			}
			set
			{
				if ((this._IdKursu != value))
				{
					this.SendPropertyChanging();
					this._IdKursu = value;
					this.SendPropertyChanged("IdKursu");
				}
			}
		}

		/// <summary>
		/// Non-null key shared with finTabelaKursow. It is locked once that reference is loaded or
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTabeli", Storage="_IdTabeli", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					if (this._finTabelaKursow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTabeli = value;
					this.SendPropertyChanged("IdTabeli");
				}
			}
		}

		/// <summary>
		/// Documents whose IdKursu equals this row's IdKursu. Assign replaces the contents of the
		/// existing EntitySet rather than swapping the instance, so the attach and detach callbacks
		/// set up in the constructor keep working.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKursWalut_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdKursu", OtherKey="IdKursu")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowys
		{
			get
			{
				return this._hanDokumentHandlowys;
			}
			set
			{
				this._hanDokumentHandlowys.Assign(value);
			}
		}

		/// <summary>
		/// Documents that match this row through their IdKursuVAT column instead. Because the two
		/// collections differ only by the document column they match, one document can appear in
		/// both.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKursWalut_hanDokumentHandlowy1", Storage="_hanDokumentHandlowy1s", ThisKey="IdKursu", OtherKey="IdKursuVAT")]
		public EntitySet<hanDokumentHandlowy> hanDokumentHandlowy1s
		{
			get
			{
				return this._hanDokumentHandlowy1s;
			}
			set
			{
				this._hanDokumentHandlowy1s.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finTabelaKursow_finKursWalut", Storage="_finTabelaKursow", ThisKey="IdTabeli", OtherKey="IdTabeli", IsForeignKey=true)]
		public finTabelaKursow finTabelaKursow
		{
			get
			{
				return this._finTabelaKursow.Entity;
			}
			set
			{
				finTabelaKursow previousValue = this._finTabelaKursow.Entity;
				// The second test lets the setter run even when the new value equals the old one
				// (null on first use). The reference then counts as assigned and the IdTabeli
				// setter becomes locked.
				if (((previousValue != value) 
							|| (this._finTabelaKursow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old table's collection,
						// so any re-entry into this setter during Remove finds no previous value
						// and stops.
						this._finTabelaKursow.Entity = null;
						previousValue.finKursWaluts.Remove(this);
					}
					this._finTabelaKursow.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new table's collection so both sides of the
						// relation agree in memory.
						value.finKursWaluts.Add(this);
						// Writes the field directly, because going through IdTabeli would throw
						// now that the reference is assigned. No IdTabeli change event is raised.
						// For example, assigning a table with IdTabeli 7 sets _IdTabeli to 7.
						this._IdTabeli = value.IdTabeli;
					}
					else
					{
						// Assigning null resets the key to 0.
						this._IdTabeli = default(long);
					}
					this.SendPropertyChanged("finTabelaKursow");
				}
			}
		}

		/// <summary>
		/// Same flow as finTabelaKursow, using finWaluta.finKursWaluts and IdWaluty. Assigning null
		/// leaves IdWaluty at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finKursWalut", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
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
						previousValue.finKursWaluts.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.finKursWaluts.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						this._IdWaluty = default(int);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}

		/// <summary>
		/// Same flow using sloBank.finKursWaluts. Because IdBanku is nullable, assigning null here
		/// stores null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloBank_finKursWalut", Storage="_sloBank", ThisKey="IdBanku", OtherKey="IdBanku", IsForeignKey=true)]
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
						previousValue.finKursWaluts.Remove(this);
					}
					this._sloBank.Entity = value;
					if ((value != null))
					{
						value.finKursWaluts.Add(this);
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips raising when no handler is attached. The method is virtual, so a
		/// subclass can hook every change in one place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is created on each call to carry the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Each EntitySet gets the attach and detach callbacks below. The EntityRefs start at
		/// default, which means neither loaded nor assigned, so the raw ID setters are allowed
		/// until an association is read or set.
		/// </summary>
		public finKursWalut()
		{
						this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
						this._hanDokumentHandlowy1s = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowy1s), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowy1s));
						this._finTabelaKursow = default(EntityRef<finTabelaKursow>);
						this._finWaluta = default(EntityRef<finWaluta>);
						this._sloBank = default(EntityRef<sloBank>);
		}

		/// <summary>
		/// Runs when a document is added to hanDokumentHandlowys. It marks this row as changing,
		/// then points the document's finKursWalut back at this row.
		/// </summary>
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.finKursWalut = this;
		}

		/// <summary>
		/// Runs when a document is removed. It clears the document's finKursWalut reference.
		/// </summary>
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.finKursWalut = null;
		}

		/// <summary>
		/// The callbacks for the second collection use the document's finKursWalutVAT property
		/// instead of finKursWalut.
		/// </summary>
		private void attach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.finKursWalutVAT = this;
		}

		private void detach_hanDokumentHandlowy1s(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.finKursWalutVAT = null;
		}
	}

	/// <summary>
	/// Row type for finStanKasy, with a composite primary key of IdKasy plus IdWaluty. It points to
	/// a finKasa and a finWaluta and has no child collections.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[finStanKasy]")]
	public class finStanKasy : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinStanKasyDal
	{
		/// <summary>
		/// Shared, reused args for every PropertyChanging raise, as in finKursWalut.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdKasy;

		private int _IdWaluty;

		private decimal _Wartosc;

		private long _IdRekordu;

		private decimal _WartoscBazowa;

		private System.Nullable<decimal> _KwotaBO;

		private System.Nullable<decimal> _KwotaBOBazowa;

		private EntityRef<finKasa> _finKasa;

		private EntityRef<finWaluta> _finWaluta;

		/// <summary>
		/// First part of the composite key, shared with the finKasa association. Changing it
		/// directly after finKasa is loaded or assigned throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public long IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					if (this._finKasa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKasy = value;
					this.SendPropertyChanged("IdKasy");
				}
			}
		}

		/// <summary>
		/// Second part of the composite key, shared with finWaluta and guarded the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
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

		/// <summary>
		/// Non-null value at scale 6. An unset row holds 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}

		/// <summary>
		/// Database-generated identity that is not part of the primary key. It stays 0 until
		/// insert, when AutoSync.OnInsert reads the generated value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRekordu", Storage="_IdRekordu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Non-null companion to Wartosc at the same scale, defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBazowa", Storage="_WartoscBazowa", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal WartoscBazowa
		{
			get
			{
				return this._WartoscBazowa;
			}
			set
			{
				if ((this._WartoscBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscBazowa = value;
					this.SendPropertyChanged("WartoscBazowa");
				}
			}
		}

		/// <summary>
		/// Nullable, unlike Wartosc, so an unset value is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KwotaBO", Storage="_KwotaBO", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaBO
		{
			get
			{
				return this._KwotaBO;
			}
			set
			{
				if ((this._KwotaBO != value))
				{
					this.SendPropertyChanging();
					this._KwotaBO = value;
					this.SendPropertyChanged("KwotaBO");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KwotaBOBazowa", Storage="_KwotaBOBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KwotaBOBazowa
		{
			get
			{
				return this._KwotaBOBazowa;
			}
			set
			{
				if ((this._KwotaBOBazowa != value))
				{
					this.SendPropertyChanging();
					this._KwotaBOBazowa = value;
					this.SendPropertyChanged("KwotaBOBazowa");
				}
			}
		}

		/// <summary>
		/// Same association flow as in finKursWalut. The previous finKasa's finStanKasys loses this
		/// row and the new one gains it. The key is copied directly, and assigning null sets IdKasy
		/// to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finKasa_finStanKasy", Storage="_finKasa", ThisKey="IdKasy", OtherKey="IdKasy", IsForeignKey=true)]
		public finKasa finKasa
		{
			get
			{
				return this._finKasa.Entity;
			}
			set
			{
				finKasa previousValue = this._finKasa.Entity;
				// Also runs when the value is unchanged but not yet assigned, which locks the
				// IdKasy setter from then on.
				if (((previousValue != value) 
							|| (this._finKasa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._finKasa.Entity = null;
						previousValue.finStanKasys.Remove(this);
					}
					this._finKasa.Entity = value;
					if ((value != null))
					{
						value.finStanKasys.Add(this);
						this._IdKasy = value.IdKasy;
					}
					else
					{
						this._IdKasy = default(long);
					}
					this.SendPropertyChanged("finKasa");
				}
			}
		}

		/// <summary>
		/// Same flow using finWaluta.finStanKasys. Assigning null sets IdWaluty to 0, which changes
		/// this row's key value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_finStanKasy", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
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
						previousValue.finStanKasys.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.finStanKasys.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						this._IdWaluty = default(int);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the shared empty-name args only when a handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates new args carrying the property name for each change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Only EntityRefs need initialising here, and their default state leaves both key setters
		/// unlocked.
		/// </summary>
		public finStanKasy()
		{
						this._finKasa = default(EntityRef<finKasa>);
						this._finWaluta = default(EntityRef<finWaluta>);
		}
	}
}
#pragma warning restore 1591
