/*
 * Maps two database tables to LINQ to SQL entity classes that report their own edits, so a
 * DataContext can track them and write them back. Every column setter does nothing when the value
 * is unchanged; otherwise it raises PropertyChanging, stores the new value, then raises
 * PropertyChanged with the property name. An order line keeps its IdDokumentu foreign key in step
 * with its ediZamowienie reference. A variant owns three EntitySet collections whose attach and
 * detach callbacks set or clear each child's ediWariant reference. All columns use
 * UpdateCheck.Never, so updates do not compare original column values for optimistic concurrency.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SELTENIX.ERP.EDI.BO.DAL
{
	/// <summary>
	/// Maps one row of [dbo].[ediZamowieniePozycja] and links it to a parent ediZamowienie through
	/// IdDokumentu.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediZamowieniePozycja]")]
	public class ediZamowieniePozycja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.EDI.Interfaces.IediZamowieniePozycjaDal
	{
		
		/// <summary>
		/// One instance with an empty name is shared by every change, so PropertyChanging never
		/// says which property is changing; listeners must treat it as a change to the whole
		/// object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPozycji;
		
		private long _IdDokumentu;
		
		private System.Nullable<int> _NrLinii;
		
		private string _KodKreskowy;
		
		private string _NazwaProduktu;
		
		private System.Nullable<decimal> _IloscZamawiana;
		
		private string _JednostkaMiary;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private string _Uwagi;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdJednostki;
		
		private string _IndeksProduktu;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		/// <summary>
		/// Holds the parent order. It starts with no entity and HasLoadedOrAssignedValue false,
		/// which is what lets IdDokumentu be set directly before a parent is attached.
		/// </summary>
		private EntityRef<ediZamowienie> _ediZamowienie;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		
    public ediZamowieniePozycja()
		{
			this._ediZamowienie = default(EntityRef<ediZamowienie>);
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies the new value
		/// back into the object after submit; until then it is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public long IdPozycji
		{
			get
			{
				return this._IdPozycji;
			}
			set
			{
				// The equality guard means that, for example, setting 5 when the field already
				// holds 5 raises no events and the row is not marked changed.
				if ((this._IdPozycji != value))
				{
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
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
					// Once a parent entity has been loaded or assigned, changing the raw key
					// throws ForeignKeyReferenceAlreadyHasValueException. Change the parent
					// through the ediZamowienie property instead, which updates this key itself.
					if (this._ediZamowienie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the field is written so a tracker
					// listening to it sees the object while it still holds the old value.
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrLinii", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> NrLinii
		{
			get
			{
				return this._NrLinii;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and causes no
				// event, while null against 3 counts as a change.
				if ((this._NrLinii != value))
				{
					this.SendPropertyChanging();
					this._NrLinii = value;
					this.SendPropertyChanged("NrLinii");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(20) limit exists only in the mapping; the setter accepts a string of any
		/// length.
		/// </summary>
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
		/// Quantity and both prices use Decimal(18,6), meaning 18 digits in total with 6 after the
		/// decimal point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZamawiana", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscZamawiana
		{
			get
			{
				return this._IloscZamawiana;
			}
			set
			{
				if ((this._IloscZamawiana != value))
				{
					this.SendPropertyChanging();
					this._IloscZamawiana = value;
					this.SendPropertyChanged("IloscZamawiana");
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
		
		/// <summary>
		/// Many-to-one link: this row's IdDokumentu matches IdDokumentu on the parent order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediZamowienie_ediZamowieniePozycja", Storage="_ediZamowienie", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public ediZamowienie ediZamowienie
		{
			get
			{
				return this._ediZamowienie.Entity;
			}
			set
			{
				ediZamowienie previousValue = this._ediZamowienie.Entity;
				// The setter also runs when the reference has never been loaded or assigned, so
				// even a first assignment of null marks it as assigned and resets the key.
				if (((previousValue != value) 
							|| (this._ediZamowienie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection. If that removal calls back into this setter with null,
						// previousValue is already null and the value is already assigned, so the
						// call does nothing.
						this._ediZamowienie.Entity = null;
						previousValue.ediZamowieniePozycjas.Remove(this);
					}
					this._ediZamowienie.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection so both sides of the link
						// agree.
						value.ediZamowieniePozycjas.Add(this);
						// Writes the backing field directly, because the IdDokumentu setter would
						// now throw when it sees an assigned reference. For example, a parent with
						// IdDokumentu 42 leaves this row with IdDokumentu 42.
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						// Detaching from a parent resets the foreign key to 0.
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("ediZamowienie");
				}
			}
		}
		
		/// <summary>
		/// Virtual, so a subclass can change how edits are announced; every setter and the
		/// association callbacks call it before they modify anything.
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
				// Unlike the changing event, each changed event gets a new args object that
				// carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps one row of [dbo].[ediWariant], the parent side of three one-to-many links that are all
	/// keyed on IdWariantu.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[ediWariant]")]
	public class ediWariant : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.EDI.Interfaces.IediWariantDal
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdWariantu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private System.Nullable<bool> _CzyDomyslny;
		
		private string _Typ;
		
		/// <summary>
		/// The three child collections are created in the constructor and never replaced; the
		/// setters only change their contents.
		/// </summary>
		private EntitySet<ediDokumentHandlowy> _ediDokumentHandlowys;
		
		private EntitySet<ediWariantPozycja> _ediWariantPozycjas;
		
		private EntitySet<ediZamowienie> _ediZamowienies;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		
    public ediWariant()
		{
			// Each EntitySet calls its attach callback when an entity is added and its detach
			// callback when one is removed, which keeps every child's ediWariant reference in step
			// with this variant's collections.
			this._ediDokumentHandlowys = new EntitySet<ediDokumentHandlowy>(new Action<ediDokumentHandlowy>(this.attach_ediDokumentHandlowys), new Action<ediDokumentHandlowy>(this.detach_ediDokumentHandlowys));
			this._ediWariantPozycjas = new EntitySet<ediWariantPozycja>(new Action<ediWariantPozycja>(this.attach_ediWariantPozycjas), new Action<ediWariantPozycja>(this.detach_ediWariantPozycjas));
			this._ediZamowienies = new EntitySet<ediZamowienie>(new Action<ediZamowienie>(this.attach_ediZamowienies), new Action<ediZamowienie>(this.detach_ediZamowienies));
		}
		
		/// <summary>
		/// Unlike the order line's key, this identity key is a 32-bit int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWariantu", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int IdWariantu
		{
			get
			{
				return this._IdWariantu;
			}
			set
			{
				if ((this._IdWariantu != value))
				{
					this.SendPropertyChanging();
					this._IdWariantu = value;
					this.SendPropertyChanged("IdWariantu");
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
		
		/// <summary>
		/// A nullable bit, so it has three states: true, false and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyDomyslny", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> CzyDomyslny
		{
			get
			{
				return this._CzyDomyslny;
			}
			set
			{
				if ((this._CzyDomyslny != value))
				{
					this.SendPropertyChanging();
					this._CzyDomyslny = value;
					this.SendPropertyChanged("CzyDomyslny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediWariant_ediDokumentHandlowy", Storage="_ediDokumentHandlowys", ThisKey="IdWariantu", OtherKey="IdWariantu")]
		public EntitySet<ediDokumentHandlowy> ediDokumentHandlowys
		{
			get
			{
				return this._ediDokumentHandlowys;
			}
			set
			{
				// Assign replaces the collection's contents with the given entities, so the detach
				// and attach callbacks run for the items that leave and join.
				this._ediDokumentHandlowys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediWariant_ediWariantPozycja", Storage="_ediWariantPozycjas", ThisKey="IdWariantu", OtherKey="IdWariantu")]
		public EntitySet<ediWariantPozycja> ediWariantPozycjas
		{
			get
			{
				return this._ediWariantPozycjas;
			}
			set
			{
				this._ediWariantPozycjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ediWariant_ediZamowienie", Storage="_ediZamowienies", ThisKey="IdWariantu", OtherKey="IdWariantu")]
		public EntitySet<ediZamowienie> ediZamowienies
		{
			get
			{
				return this._ediZamowienies;
			}
			set
			{
				this._ediZamowienies.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's ediWariant to this variant so the child's side of the link agrees;
		/// SendPropertyChanging first marks this variant as changing.
		/// </summary>
		private void attach_ediDokumentHandlowys(ediDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.ediWariant = this;
		}
		
		/// <summary>
		/// Clearing the child's reference on removal leaves the child with no variant.
		/// </summary>
		private void detach_ediDokumentHandlowys(ediDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.ediWariant = null;
		}
		
		/// <summary>
		/// Same pattern as the callbacks above, applied to variant items.
		/// </summary>
		private void attach_ediWariantPozycjas(ediWariantPozycja entity)
		{
			this.SendPropertyChanging();
			entity.ediWariant = this;
		}
		
		private void detach_ediWariantPozycjas(ediWariantPozycja entity)
		{
			this.SendPropertyChanging();
			entity.ediWariant = null;
		}
		
		/// <summary>
		/// Same pattern, applied to orders that use this variant.
		/// </summary>
		private void attach_ediZamowienies(ediZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.ediWariant = this;
		}
		
		private void detach_ediZamowienies(ediZamowienie entity)
		{
			this.SendPropertyChanging();
			entity.ediWariant = null;
		}
		
		/// <summary>
		/// Like the order line's version, this passes the shared empty-name args and does nothing
		/// when no one is listening.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
