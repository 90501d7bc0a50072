/*
 * Maps one row of the [dbo].[magDokumentMagazynowy] table to an object for LINQ to SQL and exposes
 * it through ImagDokumentMagazynowyDal. Each column is kept in a private field and reached through
 * a property. On a real change, that property's setter calls a partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls a partial Changed hook.
 * Eleven EntityRef fields hold the parent rows this document points to. Four EntitySet fields hold
 * child rows pointing back at it. Each reference setter keeps the matching key field and the
 * parent's collection in step, and a key backed by a loaded or assigned reference cannot be set
 * directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[magDokumentMagazynowy]")]
	public partial class magDokumentMagazynowy : SELTENIX.ERP.Mag.Interfaces.ImagDokumentMagazynowyDal, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every SendPropertyChanging call, so raising
		/// PropertyChanging allocates nothing. Its property name is String.Empty, so a listener
		/// learns that the object is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database identity on insert. It is also the key of the
		/// wspDokument reference, so the same number identifies the related wspDokument row.
		/// </summary>
		private long _IdDokumentu;
		
		private string _Numer;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private string _MiejsceWystawienia;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		/// <summary>
		/// Backs a TinyInt NOT NULL column, so only 0 to 255 fit the byte; a new object starts at
		/// 0.
		/// </summary>
		private byte _SposobWyliczaniaDokumentu;
		
		/// <summary>
		/// Decimal(18,6) NOT NULL allows up to 12 digits before the point and 6 after. A new object
		/// starts at 0, and the setter does no rounding.
		/// </summary>
		private decimal _WartoscNetto;
		
		private decimal _WartoscBrutto;
		
		private string _NazwaKontrahenta;
		
		private string _NipKontrahenta;
		
		private string _UlicaLokalKontrahenta;
		
		private string _MiejscowoscKontrahenta;
		
		private string _KodPocztowyKontrahenta;
		
		private string _WojewodztwoKontrahenta;
		
		private string _KodKrajuKontrahenta;
		
		private string _UlicaLokalDostawy;
		
		private string _MiejscowoscDostawy;
		
		private string _KodPocztowyDostawy;
		
		private string _WojewodztwoDostawy;
		
		private string _KodKrajuDostawy;
		
		/// <summary>
		/// The three location keys are separate nullable columns, each with its own EntityRef
		/// further down, so a document may name none, one, or several locations.
		/// </summary>
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<long> _Z_IdLokalizacji;
		
		private System.Nullable<long> _DoIdLokalizacji;
		
		/// <summary>
		/// Key of the parent document of the same type; null when the document has no such parent.
		/// </summary>
		private System.Nullable<long> _Z_IdDokumentu;
		
		private string _Wydal;
		
		private string _Odebral;
		
		private System.Nullable<System.DateTime> _DataTransakcji;
		
		private string _Wystawil;
		
		private string _Uwagi;
		
		/// <summary>
		/// Row version written by the database and compared during updates and deletes. A row
		/// changed by another writer since it was read is detected rather than overwritten.
		/// </summary>
		private System.Data.Linq.Binary _WersjaRekordu;
		
		private System.Nullable<long> _IdZamowienia;
		
		private int _TypIdentVATKontrahenta;
		
		private System.Nullable<long> _IdZlecenia;
		
		private System.Nullable<int> _IdWaluty;
		
		/// <summary>
		/// The rate and the two base values next to it are stored as given; no code in this class
		/// derives one from another or from WartoscNetto and WartoscBrutto.
		/// </summary>
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private System.Nullable<long> _IdOpiekuna;
		
		private System.Nullable<System.DateTime> _DataDostawy;
		
		private System.Nullable<decimal> _KursDoVAT;
		
		/// <summary>
		/// Child documents whose Z_IdDokumentu equals this document's IdDokumentu; the other end of
		/// the ZDokument reference.
		/// </summary>
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
		
		private EntitySet<magPartia> _magPartias;
		
		private EntitySet<magPozycjaDokumentuMagazynowego> _magPozycjaDokumentuMagazynowegos;
		
		private EntitySet<magRozliczenieOpakowan> _magRozliczenieOpakowans;
		
		/// <summary>
		/// Each EntityRef holds one parent row. Its default value holds no entity and reports
		/// HasLoadedOrAssignedValue as false until the reference setter runs or the DataContext
		/// loads it.
		/// </summary>
		private EntityRef<finWaluta> _finWaluta;
		
		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;
		
		private EntityRef<hanZamowienie> _hanZamowienie;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		/// <summary>
		/// Three references to magLokalizacja, one per key column: DoIdLokalizacji, IdLokalizacji
		/// and Z_IdLokalizacji. Each registers this document in a different collection on the
		/// location, so one location can hold the document in more than one role at once.
		/// </summary>
		private EntityRef<magLokalizacja> _magDoLokalizacja;
		
		private EntityRef<magLokalizacja> _magLokalizacja;
		
		private EntityRef<magLokalizacja> _magZLokalizacja;
		
		private EntityRef<praPracownik> _Opiekun;
		
		private EntityRef<wspDokument> _wspDokument;
		
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;
		
		/// <summary>
		/// Parent document of the same type, reached through Z_IdDokumentu and paired with that
		/// parent's magDokumentMagazynowys set.
		/// </summary>
		private EntityRef<magDokumentMagazynowy> _ZDokument;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks called by each column setter. Changing receives the incoming value before anything
		/// is stored, and Changed runs after PropertyChanged. Without an implementing declaration
		/// in another part of the class, the calls are removed and cost nothing. They do not fire
		/// when LINQ to SQL fills the object from a query, because the mapping writes the Storage
		/// fields directly.
		/// </summary>
		partial void OnIdDokumentuChanging(long value);
		partial void OnIdDokumentuChanged();
		partial void OnNumerChanging(string value);
		partial void OnNumerChanged();
		partial void OnDataWystawieniaChanging(System.Nullable<System.DateTime> value);
		partial void OnDataWystawieniaChanged();
		partial void OnMiejsceWystawieniaChanging(string value);
		partial void OnMiejsceWystawieniaChanged();
		partial void OnIdTypuDokumentuChanging(System.Nullable<int> value);
		partial void OnIdTypuDokumentuChanged();
		partial void OnIdKontrahentaChanging(System.Nullable<long> value);
		partial void OnIdKontrahentaChanged();
		partial void OnIdDokumentuHandlowegoChanging(System.Nullable<long> value);
		partial void OnIdDokumentuHandlowegoChanged();
		partial void OnSposobWyliczaniaDokumentuChanging(byte value);
		partial void OnSposobWyliczaniaDokumentuChanged();
		partial void OnWartoscNettoChanging(decimal value);
		partial void OnWartoscNettoChanged();
		partial void OnWartoscBruttoChanging(decimal value);
		partial void OnWartoscBruttoChanged();
		partial void OnNazwaKontrahentaChanging(string value);
		partial void OnNazwaKontrahentaChanged();
		partial void OnNipKontrahentaChanging(string value);
		partial void OnNipKontrahentaChanged();
		partial void OnUlicaLokalKontrahentaChanging(string value);
		partial void OnUlicaLokalKontrahentaChanged();
		partial void OnMiejscowoscKontrahentaChanging(string value);
		partial void OnMiejscowoscKontrahentaChanged();
		partial void OnKodPocztowyKontrahentaChanging(string value);
		partial void OnKodPocztowyKontrahentaChanged();
		partial void OnWojewodztwoKontrahentaChanging(string value);
		partial void OnWojewodztwoKontrahentaChanged();
		partial void OnKodKrajuKontrahentaChanging(string value);
		partial void OnKodKrajuKontrahentaChanged();
		partial void OnUlicaLokalDostawyChanging(string value);
		partial void OnUlicaLokalDostawyChanged();
		partial void OnMiejscowoscDostawyChanging(string value);
		partial void OnMiejscowoscDostawyChanged();
		partial void OnKodPocztowyDostawyChanging(string value);
		partial void OnKodPocztowyDostawyChanged();
		partial void OnWojewodztwoDostawyChanging(string value);
		partial void OnWojewodztwoDostawyChanged();
		partial void OnKodKrajuDostawyChanging(string value);
		partial void OnKodKrajuDostawyChanged();
		partial void OnIdLokalizacjiChanging(System.Nullable<long> value);
		partial void OnIdLokalizacjiChanged();
		partial void OnZ_IdLokalizacjiChanging(System.Nullable<long> value);
		partial void OnZ_IdLokalizacjiChanged();
		partial void OnDoIdLokalizacjiChanging(System.Nullable<long> value);
		partial void OnDoIdLokalizacjiChanged();
		partial void OnZ_IdDokumentuChanging(System.Nullable<long> value);
		partial void OnZ_IdDokumentuChanged();
		partial void OnWydalChanging(string value);
		partial void OnWydalChanged();
		partial void OnOdebralChanging(string value);
		partial void OnOdebralChanged();
		partial void OnDataTransakcjiChanging(System.Nullable<System.DateTime> value);
		partial void OnDataTransakcjiChanged();
		partial void OnWystawilChanging(string value);
		partial void OnWystawilChanged();
		partial void OnUwagiChanging(string value);
		partial void OnUwagiChanged();
		partial void OnWersjaRekorduChanging(System.Data.Linq.Binary value);
		partial void OnWersjaRekorduChanged();
		partial void OnIdZamowieniaChanging(System.Nullable<long> value);
		partial void OnIdZamowieniaChanged();
		partial void OnTypIdentVATKontrahentaChanging(int value);
		partial void OnTypIdentVATKontrahentaChanged();
		partial void OnIdZleceniaChanging(System.Nullable<long> value);
		partial void OnIdZleceniaChanged();
		partial void OnIdWalutyChanging(System.Nullable<int> value);
		partial void OnIdWalutyChanged();
		partial void OnKursWalutyChanging(System.Nullable<decimal> value);
		partial void OnKursWalutyChanged();
		partial void OnWartoscNettoBazowaChanging(System.Nullable<decimal> value);
		partial void OnWartoscNettoBazowaChanged();
		partial void OnWartoscBruttoBazowaChanging(System.Nullable<decimal> value);
		partial void OnWartoscBruttoBazowaChanged();
		partial void OnWagaBruttoChanging(System.Nullable<decimal> value);
		partial void OnWagaBruttoChanged();
		partial void OnIdOpiekunaChanging(System.Nullable<long> value);
		partial void OnIdOpiekunaChanged();
		partial void OnDataDostawyChanging(System.Nullable<System.DateTime> value);
		partial void OnDataDostawyChanged();
		partial void OnKursDoVATChanging(System.Nullable<decimal> value);
		partial void OnKursDoVATChanged();
		#endregion

		/// <summary>
		/// Wires each child collection to this object's attach and detach callbacks, so the child's
		/// back reference follows every add and remove. The EntityRef fields are set to their
		/// default, which holds no entity and reports HasLoadedOrAssignedValue as false. Every key
		/// column therefore stays settable until its reference is assigned or loaded.
		/// </summary>
		public magDokumentMagazynowy()
		{
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			this._magPartias = new EntitySet<magPartia>(new Action<magPartia>(this.attach_magPartias), new Action<magPartia>(this.detach_magPartias));
			this._magPozycjaDokumentuMagazynowegos = new EntitySet<magPozycjaDokumentuMagazynowego>(new Action<magPozycjaDokumentuMagazynowego>(this.attach_magPozycjaDokumentuMagazynowegos), new Action<magPozycjaDokumentuMagazynowego>(this.detach_magPozycjaDokumentuMagazynowegos));
			this._magRozliczenieOpakowans = new EntitySet<magRozliczenieOpakowan>(new Action<magRozliczenieOpakowan>(this.attach_magRozliczenieOpakowans), new Action<magRozliczenieOpakowan>(this.detach_magRozliczenieOpakowans));
			this._finWaluta = default(EntityRef<finWaluta>);
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._hanZamowienie = default(EntityRef<hanZamowienie>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._magDoLokalizacja = default(EntityRef<magLokalizacja>);
			this._magLokalizacja = default(EntityRef<magLokalizacja>);
			this._magZLokalizacja = default(EntityRef<magLokalizacja>);
			this._Opiekun = default(EntityRef<praPracownik>);
			this._wspDokument = default(EntityRef<wspDokument>);
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
			this._ZDokument = default(EntityRef<magDokumentMagazynowy>);
		}

        /// <summary>
        /// Identity primary key. AutoSync.OnInsert reads the generated value back after the row is
        /// inserted, so a new object holds 0 until then unless set. UpdateCheck.Never keeps the
        /// column out of the update WHERE clause; as on every column here, conflicts are found
        /// through WersjaRekordu.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// Equal values return at once, so no hook or event fires and the reference check
				// below is skipped.
				if ((this._IdDokumentu != value))
				{
					// Once wspDokument has been loaded or assigned, the key belongs to that
					// reference. Changing the number here would leave the reference pointing at
					// another row, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Change the key by assigning
					// wspDokument instead.
					if (this._wspDokument.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdDokumentuChanging(value);
					// PropertyChanging must come before the field is written, so a change tracker
					// listening to it can record the old state first.
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					// Unlike PropertyChanging, PropertyChanged names the column, so bindings can
					// refresh just this property.
					this.SendPropertyChanged("IdDokumentu");
					this.OnIdDokumentuChanged();
				}
			}
		}
		
        /// <summary>
        /// VarChar(50) limits the column, but the setter accepts a string of any length; the limit
        /// is met only when the value reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				// Strings compare by value, so assigning an equal string fires nothing, while null
				// and an empty string count as different.
				if ((this._Numer != value))
				{
					this.OnNumerChanging(value);
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
					this.OnNumerChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				// Lifted comparison of nullable dates: null to null is no change, and null to a
				// date is a change. Two dates with the same ticks but a different Kind compare
				// equal, so switching only the Kind fires nothing.
				if ((this._DataWystawienia != value))
				{
					this.OnDataWystawieniaChanging(value);
					this.SendPropertyChanging();
					this._DataWystawienia = value;
					this.SendPropertyChanged("DataWystawienia");
					this.OnDataWystawieniaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWystawienia", Storage="_MiejsceWystawienia", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string MiejsceWystawienia
		{
			get
			{
				return this._MiejsceWystawienia;
			}
			set
			{
				if ((this._MiejsceWystawienia != value))
				{
					this.OnMiejsceWystawieniaChanging(value);
					this.SendPropertyChanging();
					this._MiejsceWystawienia = value;
					this.SendPropertyChanged("MiejsceWystawienia");
					this.OnMiejsceWystawieniaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					// Same rule as for IdDokumentu: after wspTypDokumentu is loaded or assigned,
					// change the type through that reference, which writes this field itself.
					if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTypuDokumentuChanging(value);
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
					this.OnIdTypuDokumentuChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahenta", Storage="_IdKontrahenta", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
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
					// Guarded by konKontrahent; while that reference holds a value, assign a
					// different contractor object rather than a new number.
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
					this.OnIdKontrahentaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuHandlowego", Storage="_IdDokumentuHandlowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				if ((this._IdDokumentuHandlowego != value))
				{
					// Guarded by hanDokumentHandlowy, whose setter copies the parent's IdDokumentu
					// into this field.
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdDokumentuHandlowegoChanging(value);
					this.SendPropertyChanging();
					this._IdDokumentuHandlowego = value;
					this.SendPropertyChanged("IdDokumentuHandlowego");
					this.OnIdDokumentuHandlowegoChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				// Byte comparison; reassigning the current value fires nothing.
				if ((this._SposobWyliczaniaDokumentu != value))
				{
					this.OnSposobWyliczaniaDokumentuChanging(value);
					this.SendPropertyChanging();
					this._SposobWyliczaniaDokumentu = value;
					this.SendPropertyChanged("SposobWyliczaniaDokumentu");
					this.OnSposobWyliczaniaDokumentuChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				// Decimal comparison ignores scale. With 12.50 stored, assigning 12.5 is equal, so
				// nothing fires and the field keeps 12.50 with its two decimal places.
				if ((this._WartoscNetto != value))
				{
					this.OnWartoscNettoChanging(value);
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
					this.OnWartoscNettoChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this.OnWartoscBruttoChanging(value);
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
					this.OnWartoscBruttoChanged();
				}
			}
		}
		
        /// <summary>
        /// NvarChar keeps any Unicode text. The VarChar columns such as NipKontrahenta and
        /// KodPocztowyKontrahenta are limited to the database's code page.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKontrahenta", Storage="_NazwaKontrahenta", DbType="NvarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKontrahenta
		{
			get
			{
				return this._NazwaKontrahenta;
			}
			set
			{
				if ((this._NazwaKontrahenta != value))
				{
					this.OnNazwaKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._NazwaKontrahenta = value;
					this.SendPropertyChanged("NazwaKontrahenta");
					this.OnNazwaKontrahentaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipKontrahenta", Storage="_NipKontrahenta", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NipKontrahenta
		{
			get
			{
				return this._NipKontrahenta;
			}
			set
			{
				if ((this._NipKontrahenta != value))
				{
					this.OnNipKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._NipKontrahenta = value;
					this.SendPropertyChanged("NipKontrahenta");
					this.OnNipKontrahentaChanged();
				}
			}
		}
		
        /// <summary>
        /// The contractor name and address fields hold values stored on the document itself. The
        /// konKontrahent setter touches only IdKontrahenta, so changing the contractor reference
        /// leaves all of these as they were.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalKontrahenta", Storage="_UlicaLokalKontrahenta", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokalKontrahenta
		{
			get
			{
				return this._UlicaLokalKontrahenta;
			}
			set
			{
				if ((this._UlicaLokalKontrahenta != value))
				{
					this.OnUlicaLokalKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._UlicaLokalKontrahenta = value;
					this.SendPropertyChanged("UlicaLokalKontrahenta");
					this.OnUlicaLokalKontrahentaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscKontrahenta", Storage="_MiejscowoscKontrahenta", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiejscowoscKontrahenta
		{
			get
			{
				return this._MiejscowoscKontrahenta;
			}
			set
			{
				if ((this._MiejscowoscKontrahenta != value))
				{
					this.OnMiejscowoscKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._MiejscowoscKontrahenta = value;
					this.SendPropertyChanged("MiejscowoscKontrahenta");
					this.OnMiejscowoscKontrahentaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyKontrahenta", Storage="_KodPocztowyKontrahenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowyKontrahenta
		{
			get
			{
				return this._KodPocztowyKontrahenta;
			}
			set
			{
				if ((this._KodPocztowyKontrahenta != value))
				{
					this.OnKodPocztowyKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._KodPocztowyKontrahenta = value;
					this.SendPropertyChanged("KodPocztowyKontrahenta");
					this.OnKodPocztowyKontrahentaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WojewodztwoKontrahenta", Storage="_WojewodztwoKontrahenta", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string WojewodztwoKontrahenta
		{
			get
			{
				return this._WojewodztwoKontrahenta;
			}
			set
			{
				if ((this._WojewodztwoKontrahenta != value))
				{
					this.OnWojewodztwoKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._WojewodztwoKontrahenta = value;
					this.SendPropertyChanged("WojewodztwoKontrahenta");
					this.OnWojewodztwoKontrahentaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKrajuKontrahenta", Storage="_KodKrajuKontrahenta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodKrajuKontrahenta
		{
			get
			{
				return this._KodKrajuKontrahenta;
			}
			set
			{
				if ((this._KodKrajuKontrahenta != value))
				{
					this.OnKodKrajuKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._KodKrajuKontrahenta = value;
					this.SendPropertyChanged("KodKrajuKontrahenta");
					this.OnKodKrajuKontrahentaChanged();
				}
			}
		}
		
        /// <summary>
        /// The delivery address fields are independent of the contractor address and of the
        /// location references. KodKrajuDostawy allows 10 characters where KodKrajuKontrahenta
        /// allows 50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalDostawy", Storage="_UlicaLokalDostawy", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UlicaLokalDostawy
		{
			get
			{
				return this._UlicaLokalDostawy;
			}
			set
			{
				if ((this._UlicaLokalDostawy != value))
				{
					this.OnUlicaLokalDostawyChanging(value);
					this.SendPropertyChanging();
					this._UlicaLokalDostawy = value;
					this.SendPropertyChanged("UlicaLokalDostawy");
					this.OnUlicaLokalDostawyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscDostawy", Storage="_MiejscowoscDostawy", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string MiejscowoscDostawy
		{
			get
			{
				return this._MiejscowoscDostawy;
			}
			set
			{
				if ((this._MiejscowoscDostawy != value))
				{
					this.OnMiejscowoscDostawyChanging(value);
					this.SendPropertyChanging();
					this._MiejscowoscDostawy = value;
					this.SendPropertyChanged("MiejscowoscDostawy");
					this.OnMiejscowoscDostawyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyDostawy", Storage="_KodPocztowyDostawy", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KodPocztowyDostawy
		{
			get
			{
				return this._KodPocztowyDostawy;
			}
			set
			{
				if ((this._KodPocztowyDostawy != value))
				{
					this.OnKodPocztowyDostawyChanging(value);
					this.SendPropertyChanging();
					this._KodPocztowyDostawy = value;
					this.SendPropertyChanged("KodPocztowyDostawy");
					this.OnKodPocztowyDostawyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WojewodztwoDostawy", Storage="_WojewodztwoDostawy", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string WojewodztwoDostawy
		{
			get
			{
				return this._WojewodztwoDostawy;
			}
			set
			{
				if ((this._WojewodztwoDostawy != value))
				{
					this.OnWojewodztwoDostawyChanging(value);
					this.SendPropertyChanging();
					this._WojewodztwoDostawy = value;
					this.SendPropertyChanged("WojewodztwoDostawy");
					this.OnWojewodztwoDostawyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKrajuDostawy", Storage="_KodKrajuDostawy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string KodKrajuDostawy
		{
			get
			{
				return this._KodKrajuDostawy;
			}
			set
			{
				if ((this._KodKrajuDostawy != value))
				{
					this.OnKodKrajuDostawyChanging(value);
					this.SendPropertyChanging();
					this._KodKrajuDostawy = value;
					this.SendPropertyChanged("KodKrajuDostawy");
					this.OnKodKrajuDostawyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				if ((this._IdLokalizacji != value))
				{
					// Each location key is guarded by its own reference: IdLokalizacji by
					// magLokalizacja, Z_IdLokalizacji by magZLokalizacja, DoIdLokalizacji by
					// magDoLokalizacja. A loaded magZLokalizacja therefore does not block a change
					// to IdLokalizacji.
					if (this._magLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
					this.OnIdLokalizacjiChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdLokalizacji", Storage="_Z_IdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Z_IdLokalizacji
		{
			get
			{
				return this._Z_IdLokalizacji;
			}
			set
			{
				if ((this._Z_IdLokalizacji != value))
				{
					if (this._magZLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnZ_IdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._Z_IdLokalizacji = value;
					this.SendPropertyChanged("Z_IdLokalizacji");
					this.OnZ_IdLokalizacjiChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoIdLokalizacji", Storage="_DoIdLokalizacji", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> DoIdLokalizacji
		{
			get
			{
				return this._DoIdLokalizacji;
			}
			set
			{
				if ((this._DoIdLokalizacji != value))
				{
					if (this._magDoLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDoIdLokalizacjiChanging(value);
					this.SendPropertyChanging();
					this._DoIdLokalizacji = value;
					this.SendPropertyChanged("DoIdLokalizacji");
					this.OnDoIdLokalizacjiChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdDokumentu", Storage="_Z_IdDokumentu", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Z_IdDokumentu
		{
			get
			{
				return this._Z_IdDokumentu;
			}
			set
			{
				if ((this._Z_IdDokumentu != value))
				{
					// Guarded by the ZDokument reference; once a parent document is loaded or
					// assigned, move the document by assigning ZDokument, which also updates both
					// parents' collections.
					if (this._ZDokument.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnZ_IdDokumentuChanging(value);
					this.SendPropertyChanging();
					this._Z_IdDokumentu = value;
					this.SendPropertyChanged("Z_IdDokumentu");
					this.OnZ_IdDokumentuChanged();
				}
			}
		}
		
        /// <summary>
        /// Wydal and Odebral are free text up to 100 characters, with no link to any employee
        /// reference in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wydal", Storage="_Wydal", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Wydal
		{
			get
			{
				return this._Wydal;
			}
			set
			{
				if ((this._Wydal != value))
				{
					this.OnWydalChanging(value);
					this.SendPropertyChanging();
					this._Wydal = value;
					this.SendPropertyChanged("Wydal");
					this.OnWydalChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Odebral", Storage="_Odebral", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Odebral
		{
			get
			{
				return this._Odebral;
			}
			set
			{
				if ((this._Odebral != value))
				{
					this.OnOdebralChanging(value);
					this.SendPropertyChanging();
					this._Odebral = value;
					this.SendPropertyChanged("Odebral");
					this.OnOdebralChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataTransakcji", Storage="_DataTransakcji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get
			{
				return this._DataTransakcji;
			}
			set
			{
				if ((this._DataTransakcji != value))
				{
					this.OnDataTransakcjiChanging(value);
					this.SendPropertyChanging();
					this._DataTransakcji = value;
					this.SendPropertyChanged("DataTransakcji");
					this.OnDataTransakcjiChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Wystawil
		{
			get
			{
				return this._Wystawil;
			}
			set
			{
				if ((this._Wystawil != value))
				{
					this.OnWystawilChanging(value);
					this.SendPropertyChanging();
					this._Wystawil = value;
					this.SendPropertyChanged("Wystawil");
					this.OnWystawilChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="NvarChar(2000)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnUwagiChanging(value);
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
					this.OnUwagiChanged();
				}
			}
		}
		
        /// <summary>
        /// The rowversion is filled by the database. AutoSync.Always reads it back after every
        /// insert and update. IsVersion puts it in the WHERE clause of updates and deletes, so a
        /// row changed elsewhere since it was read makes the submit report a conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				// Binary compares by content, so assigning a new Binary that holds the same bytes
				// counts as no change.
				if ((this._WersjaRekordu != value))
				{
					this.OnWersjaRekorduChanging(value);
					this.SendPropertyChanging();
					this._WersjaRekordu = value;
					this.SendPropertyChanged("WersjaRekordu");
					this.OnWersjaRekorduChanged();
				}
			}
		}
		
		/// <summary>
		/// Presents the row version to interface users as a plain byte array instead of Binary.
		/// </summary>
		byte[] SELTENIX.ERP.Mag.Interfaces.ImagDokumentMagazynowyDal.WersjaRekordu {
			get {
				// Null passes through as null. Otherwise a fresh array of the same length receives
				// the bytes; an 8-byte version, for example, gives a new 8-element array. Changes
				// a caller makes to that array do not reach the stored Binary.
				global::System.Data.Linq.Binary binaryInstance = WersjaRekordu;
				if ((binaryInstance == null))
					return null;
				byte[] convertedBytes = new byte[binaryInstance.Length];
				global::System.Array.Copy(binaryInstance.ToArray(), convertedBytes, binaryInstance.Length);
				return convertedBytes;
			} 
			set {
				global::SELTENIX.ERP.Mag.Interfaces.ImagDokumentMagazynowyDal _this = this;
				byte[] originalBytes = value;
				// Wraps the array in a new Binary and goes through the public setter, so the
				// content comparison, events and hooks all apply.
				global::System.Data.Linq.Binary convertedInstance = new global::System.Data.Linq.Binary(originalBytes);
				this.WersjaRekordu = convertedInstance;
			} 
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdZamowienia
		{
			get
			{
				return this._IdZamowienia;
			}
			set
			{
				if ((this._IdZamowienia != value))
				{
					if (this._hanZamowienie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdZamowieniaChanging(value);
					this.SendPropertyChanging();
					this._IdZamowienia = value;
					this.SendPropertyChanged("IdZamowienia");
					this.OnIdZamowieniaChanged();
				}
			}
		}
		
        /// <summary>
        /// Int NOT NULL with no reference behind it; a new object starts at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATKontrahenta", Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypIdentVATKontrahenta
		{
			get
			{
				return this._TypIdentVATKontrahenta;
			}
			set
			{
				if ((this._TypIdentVATKontrahenta != value))
				{
					this.OnTypIdentVATKontrahentaChanging(value);
					this.SendPropertyChanging();
					this._TypIdentVATKontrahenta = value;
					this.SendPropertyChanged("TypIdentVATKontrahenta");
					this.OnTypIdentVATKontrahentaChanged();
				}
			}
		}
		
        /// <summary>
        /// No reference in this class uses this key, so unlike the other key columns the setter has
        /// no reference check and can change at any time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZlecenia", Storage="_IdZlecenia", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdZlecenia
		{
			get
			{
				return this._IdZlecenia;
			}
			set
			{
				if ((this._IdZlecenia != value))
				{
					this.OnIdZleceniaChanging(value);
					this.SendPropertyChanging();
					this._IdZlecenia = value;
					this.SendPropertyChanged("IdZlecenia");
					this.OnIdZleceniaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				if ((this._IdWaluty != value))
				{
					// Guarded by finWaluta; the finWaluta setter shows how this field is written
					// when the reference is assigned.
					if (this._finWaluta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdWalutyChanging(value);
					this.SendPropertyChanging();
					this._IdWaluty = value;
					this.SendPropertyChanged("IdWaluty");
					this.OnIdWalutyChanged();
				}
			}
		}
		
        /// <summary>
        /// Decimal(18,6) keeps six decimal places. The setter neither rounds nor recomputes the
        /// base values below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this.OnKursWalutyChanging(value);
					this.SendPropertyChanging();
					this._KursWaluty = value;
					this.SendPropertyChanged("KursWaluty");
					this.OnKursWalutyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnWartoscNettoBazowaChanging(value);
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
					this.OnWartoscNettoBazowaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnWartoscBruttoBazowaChanging(value);
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
					this.OnWartoscBruttoBazowaChanged();
				}
			}
		}
		
        /// <summary>
        /// Nullable Decimal(18,6); nothing here sums it from the document lines.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnWagaBruttoChanging(value);
					this.SendPropertyChanging();
					this._WagaBrutto = value;
					this.SendPropertyChanged("WagaBrutto");
					this.OnWagaBruttoChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOpiekuna", Storage="_IdOpiekuna", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdOpiekuna
		{
			get
			{
				return this._IdOpiekuna;
			}
			set
			{
				if ((this._IdOpiekuna != value))
				{
					// Guarded by Opiekun; while that employee reference holds a value, assign a
					// different employee object to change this key.
					if (this._Opiekun.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdOpiekunaChanging(value);
					this.SendPropertyChanging();
					this._IdOpiekuna = value;
					this.SendPropertyChanged("IdOpiekuna");
					this.OnIdOpiekunaChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDostawy", Storage="_DataDostawy", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataDostawy
		{
			get
			{
				return this._DataDostawy;
			}
			set
			{
				if ((this._DataDostawy != value))
				{
					this.OnDataDostawyChanging(value);
					this.SendPropertyChanging();
					this._DataDostawy = value;
					this.SendPropertyChanged("DataDostawy");
					this.OnDataDostawyChanged();
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursDoVAT", Storage="_KursDoVAT", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> KursDoVAT
		{
			get
			{
				return this._KursDoVAT;
			}
			set
			{
				if ((this._KursDoVAT != value))
				{
					this.OnKursDoVATChanging(value);
					this.SendPropertyChanging();
					this._KursDoVAT = value;
					this.SendPropertyChanged("KursDoVAT");
					this.OnKursDoVATChanged();
				}
			}
		}
		
        /// <summary>
        /// Children are documents whose Z_IdDokumentu equals this IdDokumentu. The setter calls
        /// Assign, which replaces the set's contents through the attach and detach callbacks
        /// instead of swapping the collection object. Each child's ZDokument therefore stays in
        /// step with membership.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdDokumentu", OtherKey="Z_IdDokumentu")]
		public EntitySet<magDokumentMagazynowy> magDokumentMagazynowys
		{
			get
			{
				return this._magDokumentMagazynowys;
			}
			set
			{
				this._magDokumentMagazynowys.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the set when a document is added. PropertyChanging is raised on this parent
		/// first, then the child's ZDokument is pointed here. That moves the child's Z_IdDokumentu
		/// to this IdDokumentu and removes the child from any earlier parent's set.
		/// </summary>
		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.ZDokument = this;
		}
		
		/// <summary>
		/// Called when a document leaves the set. Nulling the child's ZDokument also sets its
		/// Z_IdDokumentu to null.
		/// </summary>
		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.ZDokument = null;
		}
		
        /// <summary>
        /// Child rows whose IdDokumentuMagazynowego equals this IdDokumentu. The attach and detach
        /// callbacks below point each one's magDokumentMagazynowy at this document or at null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magPartia", Storage="_magPartias", ThisKey="IdDokumentu", OtherKey="IdDokumentuMagazynowego")]
		public EntitySet<magPartia> magPartias
		{
			get
			{
				return this._magPartias;
			}
			set
			{
				// Assign replaces the contents in place, so items dropped from the set go through
				// detach_magPartias and new ones through attach_magPartias.
				this._magPartias.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this document before giving the child its back reference.
		/// </summary>
		private void attach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.magDokumentMagazynowy = this;
		}
		
		private void detach_magPartias(magPartia entity)
		{
			this.SendPropertyChanging();
			entity.magDokumentMagazynowy = null;
		}
		
        /// <summary>
        /// Document lines keyed by IdDokumentuMagazynowego, kept in step through the same attach
        /// and detach pattern as magPartias.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magPozycjaDokumentuMagazynowego", Storage="_magPozycjaDokumentuMagazynowegos", ThisKey="IdDokumentu", OtherKey="IdDokumentuMagazynowego")]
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
		
		/// <summary>
		/// Adding a line here points its magDokumentMagazynowy at this document, so the line and
		/// the set agree without a second call.
		/// </summary>
		private void attach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magDokumentMagazynowy = this;
		}
		
		/// <summary>
		/// Removing a line from the set nulls its back reference rather than deleting the line.
		/// </summary>
		private void detach_magPozycjaDokumentuMagazynowegos(magPozycjaDokumentuMagazynowego entity)
		{
			this.SendPropertyChanging();
			entity.magDokumentMagazynowy = null;
		}
		
        /// <summary>
        /// Rows keyed by IdDokumentuMagazynowego, kept in step like the other child sets.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magRozliczenieOpakowan", Storage="_magRozliczenieOpakowans", ThisKey="IdDokumentu", OtherKey="IdDokumentuMagazynowego")]
		public EntitySet<magRozliczenieOpakowan> magRozliczenieOpakowans
		{
			get
			{
				return this._magRozliczenieOpakowans;
			}
			set
			{
				this._magRozliczenieOpakowans.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this document, then points the child at it.
		/// </summary>
		private void attach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magDokumentMagazynowy = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging on this document, then clears the child's back reference.
		/// </summary>
		private void detach_magRozliczenieOpakowans(magRozliczenieOpakowan entity)
		{
			this.SendPropertyChanging();
			entity.magDokumentMagazynowy = null;
		}
		
        /// <summary>
        /// Currency reference keyed by IdWaluty. All eleven parent references share this setter
        /// pattern. It runs when the entity differs or when nothing has been loaded or assigned
        /// yet, so assigning null to an untouched reference still marks it assigned and clears the
        /// key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_magDokumentMagazynowy", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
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
					// Detach from the old parent first: clear the reference, then drop this
					// document from that parent's collection.
					if ((previousValue != null))
					{
						this._finWaluta.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._finWaluta.Entity = value;
					// The key goes into the field, not through IdWaluty, because that setter would
					// throw now that the reference holds a value. Assigning a currency whose
					// IdWaluty is 3 leaves IdWaluty at 3; assigning null leaves it null.
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						this._IdWaluty = default(Nullable<int>);
					}
					// Only the reference name is announced; listeners bound to IdWaluty get no
					// PropertyChanged for the key change made above.
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
        /// <summary>
        /// Keyed by IdDokumentuHandlowego, which takes the parent's IdDokumentu. The steps are the
        /// same as for finWaluta.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_magDokumentMagazynowy", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentuHandlowego", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentHandlowy
		{
			get
			{
				return this._hanDokumentHandlowy.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentHandlowy.Entity;
				if (((previousValue != value) 
							|| (this._hanDokumentHandlowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanDokumentHandlowy.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._IdDokumentuHandlowego = value.IdDokumentu;
					}
					else
					{
						this._IdDokumentuHandlowego = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}
		
        /// <summary>
        /// Keyed by IdZamowienia. Assigning null clears IdZamowienia and marks the reference
        /// assigned, so the IdZamowienia setter throws afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_magDokumentMagazynowy", Storage="_hanZamowienie", ThisKey="IdZamowienia", OtherKey="IdZamowienia", IsForeignKey=true)]
		public hanZamowienie hanZamowienie
		{
			get
			{
				return this._hanZamowienie.Entity;
			}
			set
			{
				hanZamowienie previousValue = this._hanZamowienie.Entity;
				if (((previousValue != value) 
							|| (this._hanZamowienie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanZamowienie.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._hanZamowienie.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._IdZamowienia = value.IdZamowienia;
					}
					else
					{
						this._IdZamowienia = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanZamowienie");
				}
			}
		}
		
        /// <summary>
        /// Keyed by IdKontrahenta. Only that key is copied in; the stored name, tax number and
        /// address fields are left untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_magDokumentMagazynowy", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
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
        /// Registers the document in the location's magDokumentMagazynowys collection.
        /// magLokalizacja and magZLokalizacja use magDokumentMagazynowy1s and
        /// magDokumentMagazynowy2s instead, and the three collections tell apart which key column
        /// refers to the location.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magDokumentMagazynowy", Storage="_magDoLokalizacja", ThisKey="DoIdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magDoLokalizacja
		{
			get
			{
				return this._magDoLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magDoLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magDoLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magDoLokalizacja.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._magDoLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._DoIdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._DoIdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magDoLokalizacja");
				}
			}
		}
		
        /// <summary>
        /// Keyed by IdLokalizacji and listed in the location's magDokumentMagazynowy1s.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magDokumentMagazynowy1", Storage="_magLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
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
						previousValue.magDokumentMagazynowy1s.Remove(this);
					}
					this._magLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowy1s.Add(this);
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magLokalizacja");
				}
			}
		}
		
        /// <summary>
        /// Keyed by Z_IdLokalizacji and listed in the location's magDokumentMagazynowy2s.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magLokalizacja_magDokumentMagazynowy2", Storage="_magZLokalizacja", ThisKey="Z_IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public magLokalizacja magZLokalizacja
		{
			get
			{
				return this._magZLokalizacja.Entity;
			}
			set
			{
				magLokalizacja previousValue = this._magZLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._magZLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._magZLokalizacja.Entity = null;
						previousValue.magDokumentMagazynowy2s.Remove(this);
					}
					this._magZLokalizacja.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowy2s.Add(this);
						this._Z_IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._Z_IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("magZLokalizacja");
				}
			}
		}
		
        /// <summary>
        /// IdOpiekuna is matched against IdPracownika, so the value copied in is that employee's
        /// IdPracownika.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_magDokumentMagazynowy", Storage="_Opiekun", ThisKey="IdOpiekuna", OtherKey="IdPracownika", IsForeignKey=true)]
		public praPracownik Opiekun
		{
			get
			{
				return this._Opiekun.Entity;
			}
			set
			{
				praPracownik previousValue = this._Opiekun.Entity;
				if (((previousValue != value) 
							|| (this._Opiekun.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Opiekun.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._Opiekun.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._IdOpiekuna = value.IdPracownika;
					}
					else
					{
						this._IdOpiekuna = default(Nullable<long>);
					}
					this.SendPropertyChanged("Opiekun");
				}
			}
		}
		
        /// <summary>
        /// Shares the primary key. Assigning a wspDokument copies its IdDokumentu into this
        /// document's own key. After the assignment, the IdDokumentu setter throws on any change.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspDokument_magDokumentMagazynowy", Storage="_wspDokument", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public wspDokument wspDokument
		{
			get
			{
				return this._wspDokument.Entity;
			}
			set
			{
				wspDokument previousValue = this._wspDokument.Entity;
				if (((previousValue != value) 
							|| (this._wspDokument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspDokument.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._wspDokument.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						// The key column is not nullable, so clearing the reference sets
						// IdDokumentu to 0 rather than null.
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("wspDokument");
				}
			}
		}
		
        /// <summary>
        /// Keyed by IdTypuDokumentu, taken from the type row's IdTypuDokumentu.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_magDokumentMagazynowy", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
		public wspTypDokumentu wspTypDokumentu
		{
			get
			{
				return this._wspTypDokumentu.Entity;
			}
			set
			{
				wspTypDokumentu previousValue = this._wspTypDokumentu.Entity;
				if (((previousValue != value) 
							|| (this._wspTypDokumentu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wspTypDokumentu.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._IdTypuDokumentu = value.IdTypuDokumentu;
					}
					else
					{
						this._IdTypuDokumentu = default(Nullable<int>);
					}
					this.SendPropertyChanged("wspTypDokumentu");
				}
			}
		}
		
        /// <summary>
        /// Self reference to the parent document through Z_IdDokumentu. Here both ends are in this
        /// class, so the whole round trip through the set callbacks can be traced.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="magDokumentMagazynowy_magDokumentMagazynowy", Storage="_ZDokument", ThisKey="Z_IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public magDokumentMagazynowy ZDokument
		{
			get
			{
				return this._ZDokument.Entity;
			}
			set
			{
				magDokumentMagazynowy previousValue = this._ZDokument.Entity;
				if (((previousValue != value) 
							|| (this._ZDokument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clearing Entity before Remove matters. Remove runs the old parent's
					// detach_magDokumentMagazynowys, which sets this ZDokument to null again. With
					// Entity already null and marked assigned, that nested call sees no change and
					// returns at once.
					if ((previousValue != null))
					{
						this._ZDokument.Entity = null;
						previousValue.magDokumentMagazynowys.Remove(this);
					}
					this._ZDokument.Entity = value;
					// Add runs the new parent's attach_magDokumentMagazynowys, which sets
					// ZDokument to that same parent; the nested setter finds it already in place
					// and returns. Assigning a parent whose IdDokumentu is 42 sets Z_IdDokumentu
					// to 42, and assigning null sets it to null.
					if ((value != null))
					{
						value.magDokumentMagazynowys.Add(this);
						this._Z_IdDokumentu = value.IdDokumentu;
					}
					else
					{
						this._Z_IdDokumentu = default(Nullable<long>);
					}
					this.SendPropertyChanged("ZDokument");
				}
			}
		}
        #region INotifyPropertyChanging, INotifyPropertyChanged Members

        /// <summary>
        /// Raised by every column and reference setter before a change, and by the attach and
        /// detach callbacks on the parent side.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
        /// <summary>
        /// Raised after a column or reference setter stores its new value; the attach and detach
        /// callbacks do not raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Passes the shared empty-name arguments, so listeners cannot tell which member is about
		/// to change. Being virtual, it may be overridden in a derived class.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call. They carry the column name for column setters and
		/// the reference name for reference setters.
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
