/*
 * Maps one row of dbo.pdcBuforPozycja to an object LINQ to SQL can track and save, with a
 * foreign-key reference to its pdcBuforNaglowek header. Column setters follow the same
 * unchanged-check, hook, PropertyChanging, store, PropertyChanged, hook sequence as the header
 * class. The reference setter and the header's EntitySet callbacks call into each other: setting
 * the reference adds this row to the header's set, and adding to or removing from that set sets or
 * clears the reference. Guards in the reference setter stop that back-and-forth after one round.
 * Once a header is loaded or assigned, the IdNaglowka key can only change through the reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using SELTENIX.ERP.PDC.Interfaces;

namespace SELTENIX.ERP.PDC.BO.DAL
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[pdcBuforPozycja]")]
    public partial class pdcBuforPozycja : INotifyPropertyChanging, INotifyPropertyChanged, IpdcBuforPozycjaDal
    {
		
		/// <summary>
		/// Shared empty-name args, so PropertyChanging never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		private int _Status;
		/// <summary>
		/// Foreign key to the header. The reference setter writes this field directly, so those
		/// writes raise no IdNaglowka hooks or events.
		/// </summary>
		private long _IdNaglowka;
		private string _KodKreskowy;
		/// <summary>
		/// This and the next three map to Decimal(18,6) columns: at most 18 digits, 6 of them after
		/// the point, so the largest magnitude is 999999999999.999999.
		/// </summary>
		private System.Nullable<decimal> _Ilosc;
		private System.Nullable<decimal> _IloscDoRealizacji;
		private System.Nullable<decimal> _CenaNetto;
		private System.Nullable<decimal> _CenaBrutto;
		private System.Nullable<long> _IdTowaru;
		private System.Nullable<long> _IdJednostki;
		private string _Indeks;
		/// <summary>
		/// Starts empty with HasLoadedOrAssignedValue false; that flag decides whether IdNaglowka
		/// may be set directly.
		/// </summary>
		private EntityRef<pdcBuforNaglowek> _pdcBuforNaglowek;
		
		/// <summary>
		/// Each Changing hook receives the incoming value before it is stored. Calling a partial
		/// method that no part of the class implements has no effect.
		/// </summary>
		partial void OnCreated();
		partial void OnIdPozycjiChanging(long value);
		partial void OnIdPozycjiChanged();
		partial void OnStatusChanging(int value);
		partial void OnStatusChanged();
		partial void OnIdNaglowkaChanging(long value);
		partial void OnIdNaglowkaChanged();
		partial void OnKodKreskowyChanging(string value);
		partial void OnKodKreskowyChanged();
		partial void OnIloscChanging(System.Nullable<decimal> value);
		partial void OnIloscChanged();
		partial void OnIloscDoRealizacjiChanging(System.Nullable<decimal> value);
		partial void OnIloscDoRealizacjiChanged();
		partial void OnCenaNettoChanging(System.Nullable<decimal> value);
		partial void OnCenaNettoChanged();
		partial void OnCenaBruttoChanging(System.Nullable<decimal> value);
		partial void OnCenaBruttoChanged();
		partial void OnIdTowaruChanging(System.Nullable<long> value);
		partial void OnIdTowaruChanged();
		partial void OnIdJednostkiChanging(System.Nullable<long> value);
		partial void OnIdJednostkiChanged();
		partial void OnIndeksChanging(string value);
		partial void OnIndeksChanged();
		
		public pdcBuforPozycja()
		{
			// Leaves the reference unassigned, so IdNaglowka stays directly settable until a
			// header is loaded or assigned.
			this._pdcBuforNaglowek = default(EntityRef<pdcBuforNaglowek>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key read back from the database after insert; 0 before that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// An equal value returns early with no hooks or events.
				if ((this._IdPozycji != value))
				{
					this.OnIdPozycjiChanging(value);
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
					this.OnIdPozycjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_Status", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNaglowka", Storage="_IdNaglowka", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdNaglowka
		{
			get
			{
				return this._IdNaglowka;
			}
			set
			{
				if ((this._IdNaglowka != value))
				{
					// Once a header object is known, the key may change only through the
					// pdcBuforNaglowek property, so the key and the reference cannot disagree.
					// Example: a row whose header 5 is loaded throws when given 7. Setting 5 again
					// never reaches this check, because the equality test returns first.
					if (this._pdcBuforNaglowek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdNaglowkaChanging(value);
					this.SendPropertyChanging();
					this._IdNaglowka = value;
					this.SendPropertyChanged("IdNaglowka");
					this.OnIdNaglowkaChanged();
				}
			}
		}
		
		/// <summary>
		/// Length is limited only by the VarChar(20) column; the setter does not check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKreskowy", Storage="_KodKreskowy", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnKodKreskowyChanging(value);
					this.SendPropertyChanging();
					this._KodKreskowy = value;
					this.SendPropertyChanged("KodKreskowy");
					this.OnKodKreskowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				if ((this._Ilosc != value))
				{
					this.OnIloscChanging(value);
					this.SendPropertyChanging();
					this._Ilosc = value;
					this.SendPropertyChanged("Ilosc");
					this.OnIloscChanged();
				}
			}
		}
		
		/// <summary>
		/// Independent of Ilosc: nothing here relates or checks the two quantities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscDoRealizacji", Storage="_IloscDoRealizacji", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscDoRealizacji
		{
			get
			{
				return this._IloscDoRealizacji;
			}
			set
			{
				if ((this._IloscDoRealizacji != value))
				{
					this.OnIloscDoRealizacjiChanging(value);
					this.SendPropertyChanging();
					this._IloscDoRealizacji = value;
					this.SendPropertyChanged("IloscDoRealizacji");
					this.OnIloscDoRealizacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNetto", Storage="_CenaNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaNetto
		{
			get
			{
				return this._CenaNetto;
			}
			set
			{
				if ((this._CenaNetto != value))
				{
					this.OnCenaNettoChanging(value);
					this.SendPropertyChanging();
					this._CenaNetto = value;
					this.SendPropertyChanged("CenaNetto");
					this.OnCenaNettoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBrutto", Storage="_CenaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaBrutto
		{
			get
			{
				return this._CenaBrutto;
			}
			set
			{
				if ((this._CenaBrutto != value))
				{
					this.OnCenaBruttoChanging(value);
					this.SendPropertyChanging();
					this._CenaBrutto = value;
					this.SendPropertyChanged("CenaBrutto");
					this.OnCenaBruttoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdTowaruChanging(value);
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
					this.OnIdTowaruChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostki", Storage="_IdJednostki", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				if ((this._IdJednostki != value))
				{
					this.OnIdJednostkiChanging(value);
					this.SendPropertyChanging();
					this._IdJednostki = value;
					this.SendPropertyChanged("IdJednostki");
					this.OnIdJednostkiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indeks", Storage="_Indeks", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Indeks
		{
			get
			{
				return this._Indeks;
			}
			set
			{
				if ((this._Indeks != value))
				{
					this.OnIndeksChanging(value);
					this.SendPropertyChanging();
					this._Indeks = value;
					this.SendPropertyChanged("Indeks");
					this.OnIndeksChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key, IdNaglowka, that points at the
		/// header's primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pdcBuforNaglowek_pdcBuforPozycja", Storage="_pdcBuforNaglowek", ThisKey="IdNaglowka", OtherKey="IdNaglowka", IsForeignKey=true)]
		public pdcBuforNaglowek pdcBuforNaglowek
		{
			get
			{
				return this._pdcBuforNaglowek.Entity;
			}
			set
			{
				// Read before any change so the old header can be told to drop this row.
				pdcBuforNaglowek previousValue = this._pdcBuforNaglowek.Entity;
				// The second condition lets the first assignment through even when it repeats the
				// current value, such as null on a fresh row. That marks the reference as assigned
				// and from then on blocks direct writes to IdNaglowka.
				if (((previousValue != value) 
							|| (this._pdcBuforNaglowek.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove because the old header's detach callback sets this
						// property to null again. On that re-entry previousValue is already null
						// and the flag is true, so the setter does nothing instead of looping.
						this._pdcBuforNaglowek.Entity = null;
						previousValue.pdcBuforPozycjas.Remove(this);
					}
					// Set before Add for the same reason: the new header's attach callback assigns
					// this same header back. That call finds previousValue equal to value and
					// returns.
					this._pdcBuforNaglowek.Entity = value;
					if ((value != null))
					{
						value.pdcBuforPozycjas.Add(this);
						// Copies the header's key as it is at this moment, so a header not yet
						// inserted gives 0 here.
						this._IdNaglowka = value.IdNaglowka;
					}
					else
					{
						// Detaching from any header leaves the key at 0.
						this._IdNaglowka = default(long);
					}
					// Only the reference is announced; the IdNaglowka change made above raises no
					// event of its own.
					this.SendPropertyChanged("pdcBuforNaglowek");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shares the static empty args, so no allocation happens per call.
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
				// Names the changed property, with new args on every call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
