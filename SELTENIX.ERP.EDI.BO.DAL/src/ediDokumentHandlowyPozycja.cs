/*
 * Maps one row of the [dbo].[ediDokumentHandlowyPozycja] table to a LINQ to SQL entity that holds
 * a single item of a trade document, linked to its parent ediDokumentHandlowy by IdDokumentu. Each
 * column property reads and writes the private field named in its Storage setting. A setter that
 * receives a different value raises PropertyChanging before the write and PropertyChanged with the
 * property name after it, which is how a DataContext tracking this object learns of edits. The
 * ediDokumentHandlowy property keeps both sides of the link consistent by updating the parent's
 * item collection and copying the parent's key into _IdDokumentu.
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
	using SELTENIX.ERP.EDI.Interfaces;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediDokumentHandlowyPozycja]")]
	public class ediDokumentHandlowyPozycja : INotifyPropertyChanging, INotifyPropertyChanged, IediDokumentHandlowyPozycjaDal
	{

		/// <summary>
		/// One instance with an empty property name is reused for every changing notification, so
		/// no allocation happens per edit. A handler of PropertyChanging therefore cannot tell from
		/// the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _IdPozycji;

		private long _IdDokumentu;

		private System.Nullable<int> _NrLinii;

		private string _KodKreskowy;

		private string _NazwaProduktu;

		private System.Nullable<decimal> _Ilosc;

		private string _JednostkaMiary;

		private System.Nullable<decimal> _StawkaVat;

		private System.Nullable<decimal> _CenaNetto;

		private System.Nullable<decimal> _CenaBrutto;

		private string _Uwagi;

		private System.Nullable<long> _IdTowaru;

		private System.Nullable<long> _IdJednostki;

		private string _IndeksProduktu;

		private System.Nullable<decimal> _Rabat;

		private System.Nullable<decimal> _RabatDokumentu;

		private System.Nullable<decimal> _CenaNettoPoRabacie;

		private System.Nullable<decimal> _CenaBruttoPoRabacie;

		/// <summary>
		/// Holds the parent document, either loaded by LINQ to SQL or assigned in code;
		/// HasLoadedOrAssignedValue distinguishes these from a reference that was never touched.
		/// </summary>
		private EntityRef<ediDokumentHandlowy> _ediDokumentHandlowy;

		public ediDokumentHandlowyPozycja()
		{
			// The default struct has no loaded or assigned value, so IdDokumentu stays freely
			// settable until the parent is read or assigned.
			this._ediDokumentHandlowy = default(EntityRef<ediDokumentHandlowy>);
		}

		/// <summary>
		/// The database generates this key on insert and AutoSync copies it back into _IdPozycji
		/// afterwards, so a new unsaved item holds 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				if ((this._IdPozycji != value))
				{
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}

		/// <summary>
		/// Foreign key to the parent document; it has to agree with the IdDokumentu of the entity
		/// held in _ediDokumentHandlowy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					// Once the parent reference is loaded or assigned, changing the raw key would
					// leave key and reference pointing at different documents, so the key may only
					// change through the ediDokumentHandlowy property.
					if (this._ediDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never on this and every other column keeps the column out of optimistic
		/// concurrency checks, so an update does not fail because another writer changed the same
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrLinii", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NrLinii
		{
			get
			{
				return this._NrLinii;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against a number as different,
				// so replacing 5 with null raises both events while writing null over null raises
				// none.
				if ((this._NrLinii != value))
				{
					this.SendPropertyChanging();
					this._NrLinii = value;
					this.SendPropertyChanged("NrLinii");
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
				// String != compares text, not references, so assigning an equal string held in
				// another instance raises no events.
				if ((this._KodKreskowy != value))
				{
					this.SendPropertyChanging();
					this._KodKreskowy = value;
					this.SendPropertyChanged("KodKreskowy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaProduktu", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaProduktu
		{
			get
			{
				return this._NazwaProduktu;
			}
			set
			{
				if ((this._NazwaProduktu != value))
				{
					this.SendPropertyChanging();
					this._NazwaProduktu = value;
					this.SendPropertyChanged("NazwaProduktu");
				}
			}
		}

		/// <summary>
		/// Decimal(18,6) allows twelve digits before the decimal point and six after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Ilosc = value;
					this.SendPropertyChanged("Ilosc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JednostkaMiary", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string JednostkaMiary
		{
			get
			{
				return this._JednostkaMiary;
			}
			set
			{
				if ((this._JednostkaMiary != value))
				{
					this.SendPropertyChanging();
					this._JednostkaMiary = value;
					this.SendPropertyChanged("JednostkaMiary");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StawkaVat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> StawkaVat
		{
			get
			{
				return this._StawkaVat;
			}
			set
			{
				if ((this._StawkaVat != value))
				{
					this.SendPropertyChanging();
					this._StawkaVat = value;
					this.SendPropertyChanged("StawkaVat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaNetto = value;
					this.SendPropertyChanged("CenaNetto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CenaBrutto = value;
					this.SendPropertyChanged("CenaBrutto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdTowaru = value;
					this.SendPropertyChanged("IdTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostki", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IdJednostki = value;
					this.SendPropertyChanged("IdJednostki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndeksProduktu", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string IndeksProduktu
		{
			get
			{
				return this._IndeksProduktu;
			}
			set
			{
				if ((this._IndeksProduktu != value))
				{
					this.SendPropertyChanging();
					this._IndeksProduktu = value;
					this.SendPropertyChanged("IndeksProduktu");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RabatDokumentu", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RabatDokumentu
		{
			get
			{
				return this._RabatDokumentu;
			}
			set
			{
				if ((this._RabatDokumentu != value))
				{
					this.SendPropertyChanging();
					this._RabatDokumentu = value;
					this.SendPropertyChanged("RabatDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaNettoPoRabacie
		{
			get
			{
				return this._CenaNettoPoRabacie;
			}
			set
			{
				if ((this._CenaNettoPoRabacie != value))
				{
					this.SendPropertyChanging();
					this._CenaNettoPoRabacie = value;
					this.SendPropertyChanged("CenaNettoPoRabacie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> CenaBruttoPoRabacie
		{
			get
			{
				return this._CenaBruttoPoRabacie;
			}
			set
			{
				if ((this._CenaBruttoPoRabacie != value))
				{
					this.SendPropertyChanging();
					this._CenaBruttoPoRabacie = value;
					this.SendPropertyChanged("CenaBruttoPoRabacie");
				}
			}
		}

		/// <summary>
		/// The child side of the link: ThisKey and OtherKey both use IdDokumentu, and IsForeignKey
		/// marks this table as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediDokumentHandlowy_ediDokumentHandlowyPozycja", Storage="_ediDokumentHandlowy", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public ediDokumentHandlowy ediDokumentHandlowy
		{
			get
			{
				return this._ediDokumentHandlowy.Entity;
			}
			set
			{
				ediDokumentHandlowy previousValue = this._ediDokumentHandlowy.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current entity (for example null), so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._ediDokumentHandlowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent's collection drops this item, so the item is not listed under
					// two documents after it moves.
					if ((previousValue != null))
					{
						this._ediDokumentHandlowy.Entity = null;
						previousValue.ediDokumentHandlowyPozycjas.Remove(this);
					}
					this._ediDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.ediDokumentHandlowyPozycjas.Add(this);
						// The key is written to the field directly because the IdDokumentu setter
						// would now throw, with the reference already holding a value. Assigning a
						// document whose IdDokumentu is 42 sets _IdDokumentu to 42, and only the
						// "ediDokumentHandlowy" change is announced.
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						// With no parent the key falls back to 0, a value that an identity parent
						// key would not normally have.
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("ediDokumentHandlowy");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so that a subclass can change or add to how notifications are raised. Every
		/// setter calls it before writing the field.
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
				// Unlike the changing event, each change notification creates new arguments
				// carrying the property name, so handlers can react to a specific column.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
