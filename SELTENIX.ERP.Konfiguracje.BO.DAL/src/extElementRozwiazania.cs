/*
 * Maps one row of the [dbo].[extElementRozwiazania] table for LINQ to SQL, with one property per
 * column and an association to its parent extRozwiazanie. Every column setter writes its backing
 * field only when the new value differs, and it raises PropertyChanging before the write and
 * PropertyChanged after it, which is how a DataContext's change tracker notices edits. The foreign
 * key IdRozwiazania and the extRozwiazanie reference are kept in step. Assigning the reference
 * rewrites the key and moves the element between the parents' collections, while writing the key
 * directly is refused once the reference has been loaded or assigned. An explicit interface member
 * exposes the binary content as a byte array.
 */
namespace SELTENIX.ERP.Konfiguracje.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Each column attribute carries UpdateCheck.Never, so LINQ to SQL leaves every column out of
	/// optimistic-concurrency conflict detection, and an update overwrites the row without
	/// comparing original values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[extElementRozwiazania]")]
	public class extElementRozwiazania : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Konfiguracje.Interfaces.IextElementRozwiazaniaDal
	{
		
		/// <summary>
		/// This single shared instance, with an empty property name, is passed on every
		/// PropertyChanging raise, so listeners learn that something is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdElementu;
		
		private string _Nazwa;
		
		private System.Nullable<byte> _TypZawartosci;
		
		private System.Data.Linq.Binary _ZawartoscBin;
		
		private string _ZawartoscTekst;
		
		private string _Typ;
		
		private string _Sciezka;
		
		private string _Podtyp;
		
		private string _Opis;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private string _SumaKontrolna;
		
		private string _Wersja;
		
		private System.Nullable<long> _IdRozwiazania;
		
		private System.Nullable<bool> _CzyAktywny;
		
		private string _Strona;
		
		private string _RodzajKlienta;
		
		private System.Nullable<int> _Kolejnosc;
		
		private string _KodModulu;
		
		private string _Konfiguracja;
		
		/// <summary>
		/// This holds the lazily loaded parent. Its HasLoadedOrAssignedValue flag decides whether
		/// IdRozwiazania may still be written directly.
		/// </summary>
		private EntityRef<extRozwiazanie> _extRozwiazanie;

    public extElementRozwiazania()
		{
			// A default EntityRef has neither a loaded nor an assigned value, so a new instance
			// may set IdRozwiazania freely until the association is touched.
			this._extRozwiazanie = default(EntityRef<extRozwiazanie>);
		}
		
		/// <summary>
		/// This is an identity primary key generated by the database. With AutoSync.OnInsert, LINQ
		/// to SQL reads the generated value back into this property after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdElementu", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				// Because of this equality guard, assigning the current value raises no events and
				// leaves the entity unmarked as modified.
				if ((this._IdElementu != value))
				{
					// Changing must fire before the field is overwritten, so a tracker listening
					// to it can still snapshot the old state.
					this.SendPropertyChanging();
					this._IdElementu = value;
					this.SendPropertyChanged("IdElementu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(80)", UpdateCheck=UpdateCheck.Never)]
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
		/// The TinyInt column limits stored values to 0 through 255, and null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypZawartosci", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> TypZawartosci
		{
			get
			{
				return this._TypZawartosci;
			}
			set
			{
				if ((this._TypZawartosci != value))
				{
					this.SendPropertyChanging();
					this._TypZawartosci = value;
					this.SendPropertyChanged("TypZawartosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZawartoscBin", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ZawartoscBin
		{
			get
			{
				return this._ZawartoscBin;
			}
			set
			{
				// Binary's equality operators compare contents, so assigning a different Binary
				// with the same bytes raises no events.
				if ((this._ZawartoscBin != value))
				{
					this.SendPropertyChanging();
					this._ZawartoscBin = value;
					this.SendPropertyChanged("ZawartoscBin");
				}
			}
		}

        /// <summary>
        /// This explicit interface view works in raw byte arrays. The getter maps a null field to
        /// null and otherwise returns the bytes from ToArray.
        /// </summary>
        byte[] SELTENIX.ERP.Konfiguracje.Interfaces.IextElementRozwiazaniaDal.ZawartoscBin
        {
            get { if (_ZawartoscBin == null) return null; else return _ZawartoscBin.ToArray(); }
            set
            {
                // The incoming array is converted to Binary both for the content comparison and
                // for storage. The events use the name "ZawartoscBin", so the mapped property is
                // the one reported as changed.
                if ((this._ZawartoscBin != (System.Data.Linq.Binary)value))
                {
                    this.SendPropertyChanging();
                    this._ZawartoscBin = (System.Data.Linq.Binary)value;
                    this.SendPropertyChanged("ZawartoscBin");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZawartoscTekst", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ZawartoscTekst
		{
			get
			{
				return this._ZawartoscTekst;
			}
			set
			{
				if ((this._ZawartoscTekst != value))
				{
					this.SendPropertyChanging();
					this._ZawartoscTekst = value;
					this.SendPropertyChanged("ZawartoscTekst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}
		
		/// <summary>
		/// No length check happens in these string setters. Limits such as VarChar(200) here are
		/// left to the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sciezka", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Sciezka
		{
			get
			{
				return this._Sciezka;
			}
			set
			{
				if ((this._Sciezka != value))
				{
					this.SendPropertyChanging();
					this._Sciezka = value;
					this.SendPropertyChanged("Sciezka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podtyp", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string Podtyp
		{
			get
			{
				return this._Podtyp;
			}
			set
			{
				if ((this._Podtyp != value))
				{
					this.SendPropertyChanging();
					this._Podtyp = value;
					this.SendPropertyChanged("Podtyp");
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
		
		/// <summary>
		/// The column is SQL Server datetime, whose range starts in the year 1753, so very early
		/// DateTime values such as DateTime.MinValue do not fit it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumaKontrolna", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SumaKontrolna
		{
			get
			{
				return this._SumaKontrolna;
			}
			set
			{
				if ((this._SumaKontrolna != value))
				{
					this.SendPropertyChanging();
					this._SumaKontrolna = value;
					this.SendPropertyChanged("SumaKontrolna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wersja", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string Wersja
		{
			get
			{
				return this._Wersja;
			}
			set
			{
				if ((this._Wersja != value))
				{
					this.SendPropertyChanging();
					this._Wersja = value;
					this.SendPropertyChanged("Wersja");
				}
			}
		}
		
		/// <summary>
		/// This is the foreign key to extRozwiazanie. While the association is untouched it can be
		/// set on its own, and it is the value the association matches through ThisKey/OtherKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozwiazania", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRozwiazania
		{
			get
			{
				return this._IdRozwiazania;
			}
			set
			{
				if ((this._IdRozwiazania != value))
				{
					// Once the parent reference is loaded or assigned, changing the key alone
					// would leave the key and the reference disagreeing, so it throws instead.
					// Such a change must go through the extRozwiazanie property.
					if (this._extRozwiazanie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRozwiazania = value;
					this.SendPropertyChanged("IdRozwiazania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyAktywny", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyAktywny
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
		
		/// <summary>
		/// The column is VarChar(1), so only a single character fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Strona", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string Strona
		{
			get
			{
				return this._Strona;
			}
			set
			{
				if ((this._Strona != value))
				{
					this.SendPropertyChanging();
					this._Strona = value;
					this.SendPropertyChanged("Strona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajKlienta", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string RodzajKlienta
		{
			get
			{
				return this._RodzajKlienta;
			}
			set
			{
				if ((this._RodzajKlienta != value))
				{
					this.SendPropertyChanging();
					this._RodzajKlienta = value;
					this.SendPropertyChanged("RodzajKlienta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Kolejnosc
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodModulu", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodModulu
		{
			get
			{
				return this._KodModulu;
			}
			set
			{
				if ((this._KodModulu != value))
				{
					this.SendPropertyChanging();
					this._KodModulu = value;
					this.SendPropertyChanged("KodModulu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Konfiguracja", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Konfiguracja
		{
			get
			{
				return this._Konfiguracja;
			}
			set
			{
				if ((this._Konfiguracja != value))
				{
					this.SendPropertyChanging();
					this._Konfiguracja = value;
					this.SendPropertyChanged("Konfiguracja");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the child, whose IdRozwiazania column holds the parent's
		/// IdRozwiazania.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="extRozwiazanie_extElementRozwiazania", Storage="_extRozwiazanie", ThisKey="IdRozwiazania", OtherKey="IdRozwiazania", IsForeignKey=true)]
		public extRozwiazanie extRozwiazanie
		{
			get
			{
				return this._extRozwiazanie.Entity;
			}
			set
			{
				extRozwiazanie previousValue = this._extRozwiazanie.Entity;
				// The second condition lets an assignment proceed even when it equals the current
				// entity, as null does on a fresh instance, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._extRozwiazanie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the element is removed from the old
						// parent's collection, so the element no longer points at a parent it is
						// being detached from.
						this._extRozwiazanie.Entity = null;
						previousValue.extElementRozwiazanias.Remove(this);
					}
					this._extRozwiazanie.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps the one-to-many link
						// consistent from both ends.
						value.extElementRozwiazanias.Add(this);
						// The key is written to the field rather than through IdRozwiazania, whose
						// setter would now throw because the reference is assigned. For example,
						// attaching a parent whose IdRozwiazania is 7 sets _IdRozwiazania to 7.
						this._IdRozwiazania = value.IdRozwiazania;
					}
					else
					{
						// Detaching by assigning null also clears the foreign key to null, so the
						// row is left with no parent.
						this._IdRozwiazania = default(Nullable<long>);
					}
					this.SendPropertyChanged("extRozwiazanie");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual so derived classes can extend notification. The null check skips
		/// raising when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates fresh arguments that carry the specific
		/// property name.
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
