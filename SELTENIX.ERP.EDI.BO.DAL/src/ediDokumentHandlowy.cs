/*
 * Maps one row of the table [dbo].[ediDokumentHandlowy] to an object that LINQ to SQL can load,
 * track and save. Each mapped column setter compares the new value with the stored one, then
 * raises PropertyChanging before the write and PropertyChanged after it, so a DataContext that
 * subscribes sees every real edit. The class also holds two associations. One is a set of
 * ediDokumentHandlowyPozycja rows joined on IdDokumentu, kept linked back to this object by attach
 * and detach callbacks. The other is a foreign-key reference to ediWariant through IdWariantu,
 * whose setter keeps both sides and the key column in step.
 */
namespace SELTENIX.ERP.EDI.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Every column is mapped with UpdateCheck.Never, so no column value is compared in the UPDATE
	/// condition and the last submitted change wins.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediDokumentHandlowy]")]
	public class ediDokumentHandlowy : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging event of every instance. It says only that something is about to
		/// change, which is enough for the tracker to take a snapshot.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdDokumentu;
		
		private int _Status;
		
		private string _Numer;
		
		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<System.DateTime> _DataSprzedazy;
		
		private System.Nullable<System.DateTime> _DataPlatnosci;
		
		private string _Uwagi;
		
		private string _Waluta;
		
		private string _KontrahentGLN;
		
		private string _KontrahentNIP;
		
		private string _KontrahentNazwa;
		
		private string _KontrahentUlicaLokal;
		
		private string _KontrahentMiejscowosc;
		
		private string _KontrahentKodPocztowy;
		
		private string _KontrahentKraj;
		
		private string _KontrahentKontoBankowe;
		
		private string _SciezkaDoPliku;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private System.Nullable<int> _IdWariantu;
		
		private System.Nullable<decimal> _Rabat;
		
		private string _FormaPlatnosci;
		
		private System.Nullable<decimal> _Zaplacono;
		
		private System.Nullable<byte> _SposobWyliczaniaDokumentu;
		
		private System.Nullable<decimal> _WartoscNettoZrodlowa;
		
		private System.Nullable<decimal> _WartoscBruttoZrodlowa;
		
		private System.Nullable<long> _IdDokumentuZaimportowanego;
		
		/// <summary>
		/// Child rows of this document, filled lazily or by assignment, with callbacks that set
		/// each child's back-reference.
		/// </summary>
		private EntitySet<ediDokumentHandlowyPozycja> _ediDokumentHandlowyPozycjas;
		
		/// <summary>
		/// Holds the referenced ediWariant and whether it has been loaded or assigned. That flag
		/// drives the checks in IdWariantu and ediWariant.
		/// </summary>
		private EntityRef<ediWariant> _ediWariant;
		
		
		public ediDokumentHandlowy()
		{
			// The two delegates run whenever an item enters or leaves the set, including through
			// Assign. This keeps each child's ediDokumentHandlowy reference pointing at the
			// collection that owns it.
			this._ediDokumentHandlowyPozycjas = new EntitySet<ediDokumentHandlowyPozycja>(new Action<ediDokumentHandlowyPozycja>(this.attach_ediDokumentHandlowyPozycjas), new Action<ediDokumentHandlowyPozycja>(this.detach_ediDokumentHandlowyPozycjas));
			// A default EntityRef reports HasLoadedOrAssignedValue as false, so IdWariantu may be
			// set directly until the reference is loaded or assigned.
			this._ediWariant = default(EntityRef<ediWariant>);
		}
		
		
		/// <summary>
		/// The key is an identity column generated by the database, and AutoSync.OnInsert reads it
		/// back after insert. A new object therefore holds 0 here until SubmitChanges inserts it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Name="IdDokumentu")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// The guard means that assigning the current value raises no events, so the entity
				// is not marked as modified.
				if ((this._IdDokumentu != value))
				{
                    // Changing is raised before the field is written so that a listener can still
                    // read the old value.
                    this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// For value types the comparison is plain equality, so setting Status from 2 to 2
				// is a no-op, while 2 to 3 raises both events.
				if ((this._Status != value))
				{
                    this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				// String != compares contents, not references. null and an empty string count as
				// different, so switching between them raises events.
				if ((this._Numer != value))
				{
                    this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDokumentu", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, and null against
				// any date counts as a change.
				if ((this._DataDokumentu != value))
				{
                    this.SendPropertyChanging();
					this._DataDokumentu = value;
					this.SendPropertyChanged("DataDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSprzedazy", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataSprzedazy
		{
			get
			{
				return this._DataSprzedazy;
			}
			set
			{
				if ((this._DataSprzedazy != value))
				{
                    this.SendPropertyChanging();
					this._DataSprzedazy = value;
					this.SendPropertyChanged("DataSprzedazy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPlatnosci", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataPlatnosci
		{
			get
			{
				return this._DataPlatnosci;
			}
			set
			{
				if ((this._DataPlatnosci != value))
				{
                    this.SendPropertyChanging();
					this._DataPlatnosci = value;
					this.SendPropertyChanged("DataPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
                    this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the VarChar(3) length. The limit exists only in the column
		/// definition.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waluta", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Waluta
		{
			get
			{
				return this._Waluta;
			}
			set
			{
				if ((this._Waluta != value))
				{
                    this.SendPropertyChanging();
					this._Waluta = value;
					this.SendPropertyChanged("Waluta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentGLN", DbType="VarChar(13)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentGLN
		{
			get
			{
				return this._KontrahentGLN;
			}
			set
			{
				if ((this._KontrahentGLN != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentGLN = value;
					this.SendPropertyChanged("KontrahentGLN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentNIP", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentNIP
		{
			get
			{
				return this._KontrahentNIP;
			}
			set
			{
				if ((this._KontrahentNIP != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentNIP = value;
					this.SendPropertyChanged("KontrahentNIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentNazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentNazwa
		{
			get
			{
				return this._KontrahentNazwa;
			}
			set
			{
				if ((this._KontrahentNazwa != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentNazwa = value;
					this.SendPropertyChanged("KontrahentNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentUlicaLokal", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentUlicaLokal
		{
			get
			{
				return this._KontrahentUlicaLokal;
			}
			set
			{
				if ((this._KontrahentUlicaLokal != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentUlicaLokal = value;
					this.SendPropertyChanged("KontrahentUlicaLokal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentMiejscowosc", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentMiejscowosc
		{
			get
			{
				return this._KontrahentMiejscowosc;
			}
			set
			{
				if ((this._KontrahentMiejscowosc != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentMiejscowosc = value;
					this.SendPropertyChanged("KontrahentMiejscowosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentKodPocztowy", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentKodPocztowy
		{
			get
			{
				return this._KontrahentKodPocztowy;
			}
			set
			{
				if ((this._KontrahentKodPocztowy != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentKodPocztowy = value;
					this.SendPropertyChanged("KontrahentKodPocztowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentKraj", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentKraj
		{
			get
			{
				return this._KontrahentKraj;
			}
			set
			{
				if ((this._KontrahentKraj != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentKraj = value;
					this.SendPropertyChanged("KontrahentKraj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentKontoBankowe", DbType="VarChar(35)", UpdateCheck=UpdateCheck.Never)]
		public string KontrahentKontoBankowe
		{
			get
			{
				return this._KontrahentKontoBankowe;
			}
			set
			{
				if ((this._KontrahentKontoBankowe != value))
				{
                    this.SendPropertyChanging();
					this._KontrahentKontoBankowe = value;
					this.SendPropertyChanged("KontrahentKontoBankowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SciezkaDoPliku", DbType="VarChar(300)", UpdateCheck=UpdateCheck.Never)]
		public string SciezkaDoPliku
		{
			get
			{
				return this._SciezkaDoPliku;
			}
			set
			{
				if ((this._SciezkaDoPliku != value))
				{
                    this.SendPropertyChanging();
					this._SciezkaDoPliku = value;
					this.SendPropertyChanged("SciezkaDoPliku");
				}
			}
		}
		
		/// <summary>
		/// Unlike IdWariantu, this identifier has no association in this class, so it can always be
		/// set directly.
		/// </summary>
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
                    this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUzytkownika", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
                    this.SendPropertyChanging();
					this._IdUzytkownika = value;
					this.SendPropertyChanged("IdUzytkownika");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					// Once the ediWariant reference is loaded or assigned, the key may only change
					// through that property. A direct change throws
					// ForeignKeyReferenceAlreadyHasValueException, so the key and the reference
					// cannot point at different rows. Setting the same value skips this check.
					if (this._ediWariant.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._IdWariantu = value;
					this.SendPropertyChanged("IdWariantu");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps six fractional digits in the database, for example 12.5 is stored as
		/// 12.500000.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormaPlatnosci", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string FormaPlatnosci
		{
			get
			{
				return this._FormaPlatnosci;
			}
			set
			{
				if ((this._FormaPlatnosci != value))
				{
                    this.SendPropertyChanging();
					this._FormaPlatnosci = value;
					this.SendPropertyChanged("FormaPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zaplacono", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Zaplacono
		{
			get
			{
				return this._Zaplacono;
			}
			set
			{
				if ((this._Zaplacono != value))
				{
                    this.SendPropertyChanging();
					this._Zaplacono = value;
					this.SendPropertyChanged("Zaplacono");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only values 0 to 255 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				if ((this._SposobWyliczaniaDokumentu != value))
				{
                    this.SendPropertyChanging();
					this._SposobWyliczaniaDokumentu = value;
					this.SendPropertyChanged("SposobWyliczaniaDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoZrodlowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNettoZrodlowa
		{
			get
			{
				return this._WartoscNettoZrodlowa;
			}
			set
			{
				if ((this._WartoscNettoZrodlowa != value))
				{
                    this.SendPropertyChanging();
					this._WartoscNettoZrodlowa = value;
					this.SendPropertyChanged("WartoscNettoZrodlowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoZrodlowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBruttoZrodlowa
		{
			get
			{
				return this._WartoscBruttoZrodlowa;
			}
			set
			{
				if ((this._WartoscBruttoZrodlowa != value))
				{
                    this.SendPropertyChanging();
					this._WartoscBruttoZrodlowa = value;
					this.SendPropertyChanged("WartoscBruttoZrodlowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuZaimportowanego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuZaimportowanego
		{
			get
			{
				return this._IdDokumentuZaimportowanego;
			}
			set
			{
				if ((this._IdDokumentuZaimportowanego != value))
				{
                    this.SendPropertyChanging();
					this._IdDokumentuZaimportowanego = value;
					this.SendPropertyChanged("IdDokumentuZaimportowanego");
				}
			}
		}
		
		/// <summary>
		/// Children match when their IdDokumentu equals this row's IdDokumentu. The collection is
		/// the one created in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediDokumentHandlowy_ediDokumentHandlowyPozycja", Storage="_ediDokumentHandlowyPozycjas", ThisKey="IdDokumentu", OtherKey="IdDokumentu")]
		public EntitySet<ediDokumentHandlowyPozycja> ediDokumentHandlowyPozycjas
		{
			get
			{
				return this._ediDokumentHandlowyPozycjas;
			}
			set
			{
				// Assign replaces the set's contents in place rather than the set object. The
				// attach and detach callbacks run for the items that enter and leave.
				this._ediDokumentHandlowyPozycjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediWariant_ediDokumentHandlowy", Storage="_ediWariant", ThisKey="IdWariantu", OtherKey="IdWariantu", IsForeignKey=true)]
		public ediWariant ediWariant
		{
			get
			{
				return this._ediWariant.Entity;
			}
			set
			{
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned. Assigning null to an unloaded reference therefore still
				// marks it as assigned and clears the key.
				ediWariant previousValue = this._ediWariant.Entity;
				if (((previousValue != value) 
							|| (this._ediWariant.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the removal. Any call back into this setter
						// from the other side then finds no previous value, a reference already
						// marked as assigned and no change, and does nothing instead of recursing.
						this._ediWariant.Entity = null;
						previousValue.ediDokumentHandlowys.Remove(this);
					}
					this._ediWariant.Entity = value;
					if ((value != null))
					{
						// Adding this object to the new variant's collection keeps the reverse
						// side in step within the same object graph before anything is saved.
						value.ediDokumentHandlowys.Add(this);
						// The key field is written directly, not through IdWariantu, whose setter
						// would throw now that the reference is assigned. For example, moving from
						// variant 3 to variant 5 removes this row from 3's collection, adds it to
						// 5's and sets _IdWariantu to 5. It raises one Changing and one
						// Changed("ediWariant") event, and no event for IdWariantu.
						this._IdWariantu = value.IdWariantu;
					}
					else
					{
						// Clearing the reference also clears the key, so the row is saved with a
						// null IdWariantu.
						this._IdWariantu = default(Nullable<int>);
					}
					this.SendPropertyChanged("ediWariant");
				}
			}
		}
		
		/// <summary>
		/// Raised before a mapped value changes, with an empty property name. A tracking
		/// DataContext uses it to copy the original state.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by the EntitySet when a child is added. Changing is raised first so this document
		/// is also seen as modified, then the child's reference is pointed here.
		/// </summary>
		private void attach_ediDokumentHandlowyPozycjas(ediDokumentHandlowyPozycja entity)
		{
			this.SendPropertyChanging();
			entity.ediDokumentHandlowy = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set. The child's reference is cleared so it no longer
		/// points to this document.
		/// </summary>
		private void detach_ediDokumentHandlowyPozycjas(ediDokumentHandlowyPozycja entity)
		{
			this.SendPropertyChanging();
			entity.ediDokumentHandlowy = null;
		}

        #region INotifyPropertyChanges Members
        /// <summary>
        /// Does nothing when there are no subscribers. Virtual, so a derived class can change how
        /// notification is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new argument object is built per call because each carries its own property name,
        /// unlike the shared empty-name instance used for Changing.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
