/*
 * Maps one row of the [dbo].[hanPozycjaZamowienia] table to a LINQ to SQL entity whose scalar
 * properties mirror the columns and whose navigation properties link it to hanZamowienie,
 * magLokalizacja, magPartia, sloStawkaVat, towJednostkaMiary, towMetodaWydawaniaTowaru and
 * towTowar, plus two child collections. Every setter raises PropertyChanging before storing and
 * PropertyChanged after, and only when the value differs, so a DataContext can track edits. Each
 * foreign key column is kept in step with its EntityRef: the navigation setter writes the key
 * field directly, while the scalar key setter refuses a change once the reference has been loaded
 * or assigned. Child collections call back into this object to set or clear each child's back
 * reference, and warning 1591 on missing XML documentation is silenced for the file.
 */
#pragma warning disable 1591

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
	/// Every column below is mapped with UpdateCheck.Never, so no column takes part in the
	/// optimistic concurrency check when LINQ to SQL builds UPDATE or DELETE statements for this
	/// row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPozycjaZamowienia]")]
	public class hanPozycjaZamowienia : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaZamowieniaDal
	{
		
		/// <summary>
		/// Backing field for the identity key; it stays 0 on a new instance until the row is
		/// inserted and AutoSync.OnInsert reads the database value back.
		/// </summary>
		private long _IdPozycji;
		
		/// <summary>
		/// Key of the parent hanZamowienie row; it can be set through IdZamowienia only while that
		/// reference is untouched, otherwise only through the hanZamowienie navigation setter.
		/// </summary>
		private long _IdZamowienia;
		
		private System.Nullable<int> _LP;
		
		/// <summary>
		/// Non-nullable key, so when the towTowar reference is cleared it falls back to 0 rather
		/// than null.
		/// </summary>
		private long _IdTowaru;
		
		private string _Nazwa;
		
		private System.Nullable<byte> _RodzajTowaru;
		
		private string _Opis;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Rabat;
		
		private System.Nullable<decimal> _CenaNettoPoRabacie;
		
		private System.Nullable<decimal> _CenaBruttoPoRabacie;
		
		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _WartoscStawkiVat;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<decimal> _IloscWJednostcePodstawowej;
		
		private System.Nullable<decimal> _IloscZrealizowana;
		
		private System.Nullable<decimal> _IloscZarezerwowana;
		
		/// <summary>
		/// Non-nullable like IdZamowienia and IdTowaru, so clearing towMetodaWydawaniaTowaru resets
		/// it to 0; the nullable keys below reset to null instead.
		/// </summary>
		private int _IdMetodyWydawaniaTowaru;
		
		private System.Nullable<long> _IdLokalizacjiMagazynu;
		
		private System.Nullable<long> _IdPartii;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private string _Indeks;
		
		private System.Nullable<decimal> _WagaBrutto;

        /// <summary>
        /// Child rows whose IdPozycjiZamowienia matches this IdPozycji; created in the constructor
        /// with attach and detach callbacks so adding or removing an item also updates its back
        /// reference.
        /// </summary>
        private EntitySet<hanPozycjaZamowieniaRealizacja> _hanPozycjaZamowieniaRealizacjas;

        /// <summary>
        /// Second child collection, matched on the children's own IdPozycji column.
        /// </summary>
        private EntitySet<magSpecyfikacjaPartiiDokumentu> _magSpecyfikacjaPartiiDokumentus;

        /// <summary>
        /// Each EntityRef holds at most one related entity; its HasLoadedOrAssignedValue flag
        /// decides whether the matching scalar key may still be changed directly.
        /// </summary>
        private EntityRef<hanZamowienie> _hanZamowienie;

        private EntityRef<magLokalizacja> _magLokalizacja;

        private EntityRef<magPartia> _magPartia;

        private EntityRef<sloStawkaVat> _sloStawkaVat;

        private EntityRef<towJednostkaMiary> _towJednostkaMiary;

        private EntityRef<towMetodaWydawaniaTowaru> _towMetodaWydawaniaTowaru;

        private EntityRef<towTowar> _towTowar;

        /// <summary>
        /// Both collections get this instance's attach and detach methods; each reference starts as
        /// default(EntityRef), holding no entity and reporting HasLoadedOrAssignedValue as false,
        /// so the scalar key setters stay usable until a reference is assigned or loaded.
        /// </summary>
        public hanPozycjaZamowienia()
		{
			this._hanPozycjaZamowieniaRealizacjas = new EntitySet<hanPozycjaZamowieniaRealizacja>(new Action<hanPozycjaZamowieniaRealizacja>(this.attach_hanPozycjaZamowieniaRealizacjas), new Action<hanPozycjaZamowieniaRealizacja>(this.detach_hanPozycjaZamowieniaRealizacjas));
			this._magSpecyfikacjaPartiiDokumentus = new EntitySet<magSpecyfikacjaPartiiDokumentu>(new Action<magSpecyfikacjaPartiiDokumentu>(this.attach_magSpecyfikacjaPartiiDokumentus), new Action<magSpecyfikacjaPartiiDokumentu>(this.detach_magSpecyfikacjaPartiiDokumentus));
			this._hanZamowienie = default(EntityRef<hanZamowienie>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magPartia = default(EntityRef<magPartia>);
			this._sloStawkaVat = default(EntityRef<sloStawkaVat>);
			this._towJednostkaMiary = default(EntityRef<towJednostkaMiary>);
			this._towMetodaWydawaniaTowaru = default(EntityRef<towMetodaWydawaniaTowaru>);
			this._towTowar = default(EntityRef<towTowar>);
		}
		
		/// <summary>
		/// IsDbGenerated with IDENTITY means the database chooses this value on insert; unlike the
		/// foreign key setters this one checks no reference, and both child associations use it as
		/// ThisKey.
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
				// Events fire only on a real change; assigning the same value again raises
				// nothing, so the change tracker records no edit.
				if ((this._IdPozycji != value))
				{
					// PropertyChanging comes before the field write so a listener such as the
					// change tracker can capture the old value first; reversing the two would hand
					// it the new value as the original.
					this.SendPropertyChanging();
					this._IdPozycji = value;
					this.SendPropertyChanged("IdPozycji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZamowienia", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdZamowienia
		{
			get
			{
				return this._IdZamowienia;
			}
			set
			{
				if ((this._IdZamowienia != value))
				{
					// Once hanZamowienie has been loaded or assigned, a direct key change would
					// leave the key naming a different row than the reference, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; on a fresh instance, setting 42
					// here simply stores 42.
					if (this._hanZamowienie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdZamowienia = value;
					this.SendPropertyChanged("IdZamowienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LP", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LP
		{
			get
			{
				return this._LP;
			}
			set
			{
				// Nullable comparison is lifted: null to null counts as no change, while null to 1
				// or 1 to null counts as a change and raises both events.
				if ((this._LP != value))
				{
					this.SendPropertyChanging();
					this._LP = value;
					this.SendPropertyChanged("LP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				if ((this._IdTowaru != value))
				{
					// Same guard as IdZamowienia, tied to the towTowar reference.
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
		
		/// <summary>
		/// VarChar(200) is only the declared column type; the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// For strings != compares content, so replacing text with an equal but separate
				// string raises no events.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajTowaru", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> RodzajTowaru
		{
			get
			{
				return this._RodzajTowaru;
			}
			set
			{
				if ((this._RodzajTowaru != value))
				{
					this.SendPropertyChanging();
					this._RodzajTowaru = value;
					this.SendPropertyChanged("RodzajTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)", UpdateCheck=UpdateCheck.Never)]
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
		/// Decimal(18,6) allows up to 12 digits before the point and 6 after; every decimal column
		/// in this class uses it.
		/// </summary>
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
		
		/// <summary>
		/// Rabat and the two PoRabacie values are separate stored columns; no setter here derives
		/// one from another, so their relation to CenaNetto and CenaBrutto is not enforced in this
		/// class.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdStawkiVat
		{
			get
			{
				return this._IdStawkiVat;
			}
			set
			{
				if ((this._IdStawkiVat != value))
				{
					// Guarded by the sloStawkaVat reference; because the column is nullable,
					// clearing that reference sets this key to null, not 0.
					if (this._sloStawkaVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStawkiVat = value;
					this.SendPropertyChanged("IdStawkiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscStawkiVat", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscStawkiVat
		{
			get
			{
				return this._WartoscStawkiVat;
			}
			set
			{
				if ((this._WartoscStawkiVat != value))
				{
					this.SendPropertyChanging();
					this._WartoscStawkiVat = value;
					this.SendPropertyChanged("WartoscStawkiVat");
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
					// Guarded by the towJednostkaMiary reference, with the same null-on-clear
					// behaviour as IdStawkiVat.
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
		
		/// <summary>
		/// Przelicznik, Ilosc and IloscWJednostcePodstawowej are stored independently; setting one
		/// does not recompute the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Przelicznik
		{
			get
			{
				return this._Przelicznik;
			}
			set
			{
				if ((this._Przelicznik != value))
				{
					this.SendPropertyChanging();
					this._Przelicznik = value;
					this.SendPropertyChanged("Przelicznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get
			{
				return this._IloscWJednostcePodstawowej;
			}
			set
			{
				if ((this._IloscWJednostcePodstawowej != value))
				{
					this.SendPropertyChanging();
					this._IloscWJednostcePodstawowej = value;
					this.SendPropertyChanged("IloscWJednostcePodstawowej");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZrealizowana", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscZrealizowana
		{
			get
			{
				return this._IloscZrealizowana;
			}
			set
			{
				if ((this._IloscZrealizowana != value))
				{
					this.SendPropertyChanging();
					this._IloscZrealizowana = value;
					this.SendPropertyChanged("IloscZrealizowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				if ((this._IloscZarezerwowana != value))
				{
					this.SendPropertyChanging();
					this._IloscZarezerwowana = value;
					this.SendPropertyChanged("IloscZarezerwowana");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyWydawaniaTowaru", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdMetodyWydawaniaTowaru
		{
			get
			{
				return this._IdMetodyWydawaniaTowaru;
			}
			set
			{
				if ((this._IdMetodyWydawaniaTowaru != value))
				{
					// Guarded by the towMetodaWydawaniaTowaru reference; the column is Int NOT
					// NULL.
					if (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdMetodyWydawaniaTowaru = value;
					this.SendPropertyChanged("IdMetodyWydawaniaTowaru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiMagazynu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get
			{
				return this._IdLokalizacjiMagazynu;
			}
			set
			{
				if ((this._IdLokalizacjiMagazynu != value))
				{
					// Guarded by the magLokalizacja reference, which joins this column to
					// IdLokalizacji on the other side.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacjiMagazynu = value;
					this.SendPropertyChanged("IdLokalizacjiMagazynu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				if ((this._IdPartii != value))
				{
					// Guarded by the magPartia reference; nullable, so clearing that reference
					// stores null.
					if (this._magPartia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPartii = value;
					this.SendPropertyChanged("IdPartii");
				}
			}
		}
		
		/// <summary>
		/// WartoscNetto, WartoscBrutto and their Bazowa variants are plain stored values; nothing
		/// in this class calculates them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get
			{
				return this._WartoscNettoBazowa;
			}
			set
			{
				if ((this._WartoscNettoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get
			{
				return this._WartoscBruttoBazowa;
			}
			set
			{
				if ((this._WartoscBruttoBazowa != value))
				{
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), with no length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indeks", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Indeks = value;
					this.SendPropertyChanged("Indeks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WagaBrutto
		{
			get
			{
				return this._WagaBrutto;
			}
			set
			{
				if ((this._WagaBrutto != value))
				{
					this.SendPropertyChanging();
					this._WagaBrutto = value;
					this.SendPropertyChanged("WagaBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaZamowienia_hanPozycjaZamowieniaRealizacja", Storage="_hanPozycjaZamowieniaRealizacjas", ThisKey="IdPozycji", OtherKey="IdPozycjiZamowienia")]
		public EntitySet<hanPozycjaZamowieniaRealizacja> hanPozycjaZamowieniaRealizacjas
		{
			get
			{
				return this._hanPozycjaZamowieniaRealizacjas;
			}
			set
			{
				// Assign replaces the collection's contents with the given items; items leaving
				// pass through the detach callback and items entering through the attach callback,
				// so their back references follow.
				this._hanPozycjaZamowieniaRealizacjas.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added: raises PropertyChanging on this instance,
		/// then points the child's hanPozycjaZamowienia reference at this instance.
		/// </summary>
		private void attach_hanPozycjaZamowieniaRealizacjas(hanPozycjaZamowieniaRealizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaZamowienia = this;
		}
		
		/// <summary>
		/// Called on removal: clears the child's back reference, so in memory the child no longer
		/// has this parent.
		/// </summary>
		private void detach_hanPozycjaZamowieniaRealizacjas(hanPozycjaZamowieniaRealizacja entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaZamowienia = null;
		}
		
		/// <summary>
		/// Here both ends use a column named IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanPozycjaZamowienia_magSpecyfikacjaPartiiDokumentu", Storage="_magSpecyfikacjaPartiiDokumentus", ThisKey="IdPozycji", OtherKey="IdPozycji")]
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
			entity.hanPozycjaZamowienia = this;
		}
		
		private void detach_magSpecyfikacjaPartiiDokumentus(magSpecyfikacjaPartiiDokumentu entity)
		{
			this.SendPropertyChanging();
			entity.hanPozycjaZamowienia = null;
		}
		
		/// <summary>
		/// IsForeignKey marks this row as the side that stores the key, IdZamowienia, pointing at
		/// the parent's IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_hanPozycjaZamowienia", Storage="_hanZamowienie", ThisKey="IdZamowienia", OtherKey="IdZamowienia", IsForeignKey=true)]
		public hanZamowienie hanZamowienie
		{
			get
			{
				return this._hanZamowienie.Entity;
			}
			set
			{
				hanZamowienie previousValue = this._hanZamowienie.Entity;
				// Runs when the entity actually changes, or when the reference has never been
				// loaded or assigned; the second case lets even assigning null to a fresh instance
				// through, marking the reference as assigned and setting IdZamowienia to 0.
				if (((previousValue != value) 
							|| (this._hanZamowienie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is detached first; clearing the reference before Remove means
					// that if removing from the parent's collection sets this property back to
					// null, the guard above sees no change and the call does not recurse.
					if ((previousValue != null))
					{
						this._hanZamowienie.Entity = null;
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					// The new entity is stored before joining its parent's collection, so a
					// callback that reaches back into this setter finds value already set and
					// stops at the guard.
					this._hanZamowienie.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						// The key field is written directly, bypassing IdZamowienia, whose setter
						// would now throw because the reference has an assigned value; assigning
						// an order whose IdZamowienia is 17 leaves _IdZamowienia at 17.
						this._IdZamowienia = value.IdZamowienia;
					}
					else
					{
						// Clearing the reference resets the non-nullable key to 0.
						this._IdZamowienia = default(long);
					}
					// PropertyChanged names the navigation property, not IdZamowienia, even though
					// the key also changed.
					this.SendPropertyChanged("hanZamowienie");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as hanZamowienie; the keys have different names on each side,
		/// IdLokalizacjiMagazynu here and IdLokalizacji there.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_hanPozycjaZamowienia", Storage="_magLokalizacja", ThisKey="IdLokalizacjiMagazynu", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magLokalizacja
		{
			get
			{
				return this._magLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magLokalizacja.Entity = null;
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						this._IdLokalizacjiMagazynu = value.IdLokalizacji;
					}
					else
					{
						// Nullable key, so clearing magLokalizacja stores null rather than 0.
						this._IdLokalizacjiMagazynu = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, joining IdPartii on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="magPartia_hanPozycjaZamowienia", Storage="_magPartia", ThisKey="IdPartii", OtherKey="IdPartii", IsForeignKey=true)]
		public magPartia magPartia
		{
			get
			{
				return this._magPartia.Entity;
			}
			set
			{
				magPartia previousValue = this._magPartia.Entity;
				if (((previousValue != value) 
							|| (this._magPartia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magPartia.Entity = null;
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					this._magPartia.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						this._IdPartii = value.IdPartii;
					}
					else
					{
						// Nullable key, so clearing magPartia stores null.
						this._IdPartii = default(Nullable<long>);
					}
					this.SendPropertyChanged("magPartia");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, joining IdStawkiVat on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloStawkaVat_hanPozycjaZamowienia", Storage="_sloStawkaVat", ThisKey="IdStawkiVat", OtherKey="IdStawkiVat", IsForeignKey=true)]
		public sloStawkaVat sloStawkaVat
		{
			get
			{
				return this._sloStawkaVat.Entity;
			}
			set
			{
				sloStawkaVat previousValue = this._sloStawkaVat.Entity;
				if (((previousValue != value) 
							|| (this._sloStawkaVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloStawkaVat.Entity = null;
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					this._sloStawkaVat.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						this._IdStawkiVat = value.IdStawkiVat;
					}
					else
					{
						this._IdStawkiVat = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloStawkaVat");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, joining IdJednostkiMiary on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towJednostkaMiary_hanPozycjaZamowienia", Storage="_towJednostkaMiary", ThisKey="IdJednostkiMiary", OtherKey="IdJednostkiMiary", IsForeignKey=true)]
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
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					this._towJednostkaMiary.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						this._IdJednostkiMiary = value.IdJednostkiMiary;
					}
					else
					{
						this._IdJednostkiMiary = default(Nullable<int>);
					}
					this.SendPropertyChanged("towJednostkaMiary");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, joining IdMetodyWydawaniaTowaru on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towMetodaWydawaniaTowaru_hanPozycjaZamowienia", Storage="_towMetodaWydawaniaTowaru", ThisKey="IdMetodyWydawaniaTowaru", OtherKey="IdMetodyWydawaniaTowaru", IsForeignKey=true)]
		public towMetodaWydawaniaTowaru towMetodaWydawaniaTowaru
		{
			get
			{
				return this._towMetodaWydawaniaTowaru.Entity;
			}
			set
			{
				towMetodaWydawaniaTowaru previousValue = this._towMetodaWydawaniaTowaru.Entity;
				if (((previousValue != value) 
							|| (this._towMetodaWydawaniaTowaru.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towMetodaWydawaniaTowaru.Entity = null;
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					this._towMetodaWydawaniaTowaru.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						this._IdMetodyWydawaniaTowaru = value.IdMetodyWydawaniaTowaru;
					}
					else
					{
						// Int NOT NULL key, so clearing the reference stores 0.
						this._IdMetodyWydawaniaTowaru = default(int);
					}
					this.SendPropertyChanged("towMetodaWydawaniaTowaru");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, joining IdTowaru on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="towTowar_hanPozycjaZamowienia", Storage="_towTowar", ThisKey="IdTowaru", OtherKey="IdTowaru", IsForeignKey=true)]
		public towTowar towTowar
		{
			get
			{
				return this._towTowar.Entity;
			}
			set
			{
				towTowar previousValue = this._towTowar.Entity;
				if (((previousValue != value) 
							|| (this._towTowar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._towTowar.Entity = null;
						previousValue.hanPozycjaZamowienias.Remove(this);
					}
					this._towTowar.Entity = value;
					if ((value != null))
					{
						value.hanPozycjaZamowienias.Add(this);
						this._IdTowaru = value.IdTowaru;
					}
					else
					{
						// Non-nullable key reset to 0 when towTowar is cleared.
						this._IdTowaru = default(long);
					}
					this.SendPropertyChanged("towTowar");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped property or association changes; LINQ to SQL listens to it to
		/// know when to copy this entity's original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments, so listeners learn that
        /// something is about to change but not which property; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        /// <summary>
        /// Builds new arguments with the given name on each call; nothing is raised when no handler
        /// is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// A single PropertyChangingEventArgs with an empty property name, reused by every
        /// SendPropertyChanging call so no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
