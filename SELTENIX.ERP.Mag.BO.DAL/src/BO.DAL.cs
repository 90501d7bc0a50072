/*
 * Maps one row of the [dbo].[hanZamowienie] table for LINQ to SQL and keeps a loaded row and its
 * related rows consistent in memory. Each column lives in a private field behind a property. The
 * setter raises PropertyChanging before the write and PropertyChanged after it, and the
 * DataContext listens to these events to track edits. Four EntitySet collections hold the child
 * rows that share this row's IdZamowienia, and their attach and detach callbacks point each child
 * back at this object. Ten EntityRef references hold parent rows, and each reference setter keeps
 * the matching foreign-key field and the parent's hanZamowienies collection in step. Once a parent
 * reference is loaded or assigned, its key must be changed through the reference property, because
 * the scalar setter then throws.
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
    /// The Zamowanie entity.
    /// </summary>
    [Table(Name="[dbo].[hanZamowienie]")]
	public class hanZamowienie : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanZamowienieDal
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every change on every object of
		/// this class, so a PropertyChanging notice says only that the object is about to change,
		/// not which member. That is all the change tracker needs to take its snapshot, and sharing
		/// the instance avoids allocating a new argument object on each write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new object until an insert reads the
		/// database-assigned value back into it.
		/// </summary>
		private long _IdZamowienia;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private string _Numer;
		
		private System.Nullable<System.DateTime> _DataWystawienia;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private string _NumerZamowieniaKlienta;
		
		private System.Nullable<System.DateTime> _TerminRealizacji;
		
		private System.Nullable<int> _IdPriorytetu;
		
		private string _NazwaKontrahenta;
		
		private string _NipKontrahenta;
		
		private string _UlicaLokalKontrahenta;
		
		private string _MiejscowoscKontrahenta;
		
		private string _KodPocztowyKontrahenta;
		
		private string _OsobaZamawiajaca;
		
		private string _Uwagi;
		
		/// <summary>
		/// A plain byte, not a nullable one, to match the TinyInt NOT NULL column. It holds 0 to
		/// 255 and defaults to 0 on a new object.
		/// </summary>
		private byte _SposobWyliczaniaDokumentu;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<int> _IdStatusuRealizacji;
		
		private string _Wystawil;
		
		private string _MiejsceWystawienia;
		
		private System.Nullable<decimal> _Zaliczka;
		
		private System.Nullable<int> _IdTypuFaktury;
		
		/// <summary>
		/// A plain int for an Int NOT NULL column, so a new object is written with 0 unless a value
		/// is set first.
		/// </summary>
		private int _TypIdentVATKontrahenta;
		
		private System.Nullable<int> _IdMetodyPlatnosci;
		
		private System.Nullable<int> _IdSposobuDostawy;
		
		private string _KontaktOsoba;
		
		private string _KontaktTelefon;
		
		private string _KontaktEmail;
		
		private string _DostawaUlicaLokal;
		
		private string _DostawaMiejscowosc;
		
		private string _DostawaKodPocztowy;
		
		private System.Nullable<decimal> _WartoscNettoBazowa;
		
		private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _WagaBrutto;
		
		private System.Nullable<long> _IdOpiekuna;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<System.DateTime> _DataZamowieniaKlienta;
		
		private System.Nullable<int> _IdDefinicjiSklepu;
		
		private string _DostawaAdresatFirma;
		
		private string _DostawaAdresatOsoba;
		
		private System.Nullable<long> _IdRachunkuBankowego;
		
		/// <summary>
		/// Child collections. Each EntitySet is created in the constructor together with the pair
		/// of callbacks that keep the child's back-reference in step with membership.
		/// </summary>
		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;
		
		private EntitySet<hanDokumentHandlowy> _hanDokumentHandlowys;
		
		private EntitySet<hanPozycjaZamowienia> _hanPozycjaZamowienias;
		
		private EntitySet<magDokumentMagazynowy> _magDokumentMagazynowys;
		
		/// <summary>
		/// Parent references. A default EntityRef holds nothing and reports
		/// HasLoadedOrAssignedValue as false until the DataContext loads it or a setter assigns it.
		/// The foreign-key setters test that flag.
		/// </summary>
		private EntityRef<finRachunekBankowy> _finRachunekBankowy;
		
		private EntityRef<finWaluta> _finWaluta;
		
		private EntityRef<hanLokalizacja> _hanLokalizacja;
		
		private EntityRef<hanStatusRealizacjiZamowienia> _hanStatusRealizacjiZamowienia;
		
		private EntityRef<konKontrahent> _konKontrahent;
		
		private EntityRef<praPracownik> _Opiekun;
		
		private EntityRef<sloMetodaPlatnosci> _sloMetodaPlatnosci;
		
		private EntityRef<sloPriorytet> _sloPriorytet;
		
		private EntityRef<sloSposobDostawy> _sloSposobDostawy;
		
		private EntityRef<wspTypDokumentu> _wspTypDokumentu;
		
		/// <summary>
		/// The collections need instance callbacks, so they cannot be set at the field declaration.
		/// The references are reset to their empty default so that each key setter may be used
		/// freely until a parent is loaded or assigned.
		/// </summary>
		public hanZamowienie()
		{
			// Adding a hanDokumentFinansowy to this set runs attach_hanDokumentFinansowys, and
			// removing one runs detach_hanDokumentFinansowys. The next three lines wire the other
			// child types the same way.
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
			this._hanDokumentHandlowys = new EntitySet<hanDokumentHandlowy>(new Action<hanDokumentHandlowy>(this.attach_hanDokumentHandlowys), new Action<hanDokumentHandlowy>(this.detach_hanDokumentHandlowys));
			this._hanPozycjaZamowienias = new EntitySet<hanPozycjaZamowienia>(new Action<hanPozycjaZamowienia>(this.attach_hanPozycjaZamowienias), new Action<hanPozycjaZamowienia>(this.detach_hanPozycjaZamowienias));
			this._magDokumentMagazynowys = new EntitySet<magDokumentMagazynowy>(new Action<magDokumentMagazynowy>(this.attach_magDokumentMagazynowys), new Action<magDokumentMagazynowy>(this.detach_magDokumentMagazynowys));
			// An empty EntityRef reports no loaded or assigned value, so the matching Id property
			// can still be written directly at this point.
			this._finRachunekBankowy = default(EntityRef<finRachunekBankowy>);
			this._finWaluta = default(EntityRef<finWaluta>);
			this._hanLokalizacja = default(EntityRef<hanLokalizacja>);
			this._hanStatusRealizacjiZamowienia = default(EntityRef<hanStatusRealizacjiZamowienia>);
			this._konKontrahent = default(EntityRef<konKontrahent>);
			this._Opiekun = default(EntityRef<praPracownik>);
			this._sloMetodaPlatnosci = default(EntityRef<sloMetodaPlatnosci>);
			this._sloPriorytet = default(EntityRef<sloPriorytet>);
			this._sloSposobDostawy = default(EntityRef<sloSposobDostawy>);
			this._wspTypDokumentu = default(EntityRef<wspTypDokumentu>);
		}
		
		/// <summary>
		/// IsDbGenerated means the insert lets the database fill the identity value, and
		/// AutoSync.OnInsert copies that value back into _IdZamowienia after SubmitChanges.
		/// UpdateCheck.Never, used on every column here, keeps the column out of the
		/// optimistic-concurrency comparison on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdZamowienia
		{
			get
			{
				return this._IdZamowienia;
			}
			set
			{
				// Writing the value the property already holds raises no events, so the tracker
				// never marks the row as changed for a no-op assignment.
				if ((this._IdZamowienia != value))
				{
					// The changing notice must come before the field write so the tracker can
					// record the original value. The changed notice after the write carries the
					// property name for bound listeners.
					this.SendPropertyChanging();
					this._IdZamowienia = value;
					this.SendPropertyChanged("IdZamowienia");
				}
			}
		}
		
		/// <summary>
		/// IdTypuDokumentu is the key that the wspTypDokumentu reference reads. While that
		/// reference is empty, the key can be set directly.
		/// </summary>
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
					// Once wspTypDokumentu is loaded or assigned, a bare key change would leave
					// the reference pointing at a different row than the key names. The setter
					// therefore throws ForeignKeyReferenceAlreadyHasValueException, and the change
					// must go through the wspTypDokumentu property, which rewrites this field
					// itself.
					if (this._wspTypDokumentu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
				}
			}
		}
		
		/// <summary>
		/// String columns use != on strings, which compares content. Assigning a new string with
		/// the same characters as the current one raises no events. The VarChar(50) length is only
		/// declared in the mapping, and this setter does not check it.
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
				// null and "" compare as different, so changing an empty number to null, or the
				// reverse, counts as a real change and is tracked.
				if ((this._Numer != value))
				{
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime maps the nullable DateTime column. The != below is the lifted
		/// comparison: null against null is equal, and null against any date is unequal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				// A write of the same DateTime value, ticks included, is skipped. A date differing
				// by one tick is a change.
				if ((this._DataWystawienia != value))
				{
					this.SendPropertyChanging();
					this._DataWystawienia = value;
					this.SendPropertyChanged("DataWystawienia");
				}
			}
		}
		
		/// <summary>
		/// IdKontrahenta is the key behind the konKontrahent reference and is compared with that
		/// entity's IdKontrahenta.
		/// </summary>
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
					// For example, reading konKontrahent loads the parent and sets the flag. A
					// later IdKontrahenta = 5 then throws, while assigning a konKontrahent whose
					// IdKontrahenta is 5 sets this field to 5 without an error.
					if (this._konKontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdKontrahenta = value;
					this.SendPropertyChanged("IdKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerZamowieniaKlienta", Storage="_NumerZamowieniaKlienta", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NumerZamowieniaKlienta
		{
			get
			{
				return this._NumerZamowieniaKlienta;
			}
			set
			{
				if ((this._NumerZamowieniaKlienta != value))
				{
					this.SendPropertyChanging();
					this._NumerZamowieniaKlienta = value;
					this.SendPropertyChanged("NumerZamowieniaKlienta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TerminRealizacji", Storage="_TerminRealizacji", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> TerminRealizacji
		{
			get
			{
				return this._TerminRealizacji;
			}
			set
			{
				if ((this._TerminRealizacji != value))
				{
					this.SendPropertyChanging();
					this._TerminRealizacji = value;
					this.SendPropertyChanged("TerminRealizacji");
				}
			}
		}
		
		/// <summary>
		/// Guarded by the sloPriorytet reference in the same way as the other foreign keys. While
		/// that reference is empty, the key is free to change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPriorytetu", Storage="_IdPriorytetu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdPriorytetu
		{
			get
			{
				return this._IdPriorytetu;
			}
			set
			{
				if ((this._IdPriorytetu != value))
				{
					if (this._sloPriorytet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPriorytetu = value;
					this.SendPropertyChanged("IdPriorytetu");
				}
			}
		}
		
		/// <summary>
		/// NvarChar columns hold Unicode text, while VarChar columns such as NipKontrahenta use a
		/// single-byte code page. The declared DbType tells LINQ to SQL which parameter type to
		/// send.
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
					this.SendPropertyChanging();
					this._NazwaKontrahenta = value;
					this.SendPropertyChanged("NazwaKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(20). The setter accepts any string length, and only the database
		/// enforces the limit.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NipKontrahenta = value;
					this.SendPropertyChanged("NipKontrahenta");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._UlicaLokalKontrahenta = value;
					this.SendPropertyChanged("UlicaLokalKontrahenta");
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
					this.SendPropertyChanging();
					this._MiejscowoscKontrahenta = value;
					this.SendPropertyChanged("MiejscowoscKontrahenta");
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
					this.SendPropertyChanging();
					this._KodPocztowyKontrahenta = value;
					this.SendPropertyChanged("KodPocztowyKontrahenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OsobaZamawiajaca", Storage="_OsobaZamawiajaca", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string OsobaZamawiajaca
		{
			get
			{
				return this._OsobaZamawiajaca;
			}
			set
			{
				if ((this._OsobaZamawiajaca != value))
				{
					this.SendPropertyChanging();
					this._OsobaZamawiajaca = value;
					this.SendPropertyChanged("OsobaZamawiajaca");
				}
			}
		}
		
		/// <summary>
		/// The widest text column in the row, declared NvarChar(2000).
		/// </summary>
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
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so the comparison is a plain byte comparison with no null case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte SposobWyliczaniaDokumentu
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
		
		/// <summary>
		/// Decimal(18,6) allows twelve digits before the point and six after. For example,
		/// 123456789012.123456 fits, while a value with thirteen integer digits does not. The other
		/// money, rate and weight columns use the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Guarded by hanStatusRealizacjiZamowienia. Once that reference holds an entity, set the
		/// status through it rather than through this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusuRealizacji", Storage="_IdStatusuRealizacji", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdStatusuRealizacji
		{
			get
			{
				return this._IdStatusuRealizacji;
			}
			set
			{
				if ((this._IdStatusuRealizacji != value))
				{
					if (this._hanStatusRealizacjiZamowienia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdStatusuRealizacji = value;
					this.SendPropertyChanged("IdStatusuRealizacji");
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
					this.SendPropertyChanging();
					this._Wystawil = value;
					this.SendPropertyChanged("Wystawil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWystawienia", Storage="_MiejsceWystawienia", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._MiejsceWystawienia = value;
					this.SendPropertyChanged("MiejsceWystawienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zaliczka", Storage="_Zaliczka", DbType="Decimal(18,6)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Zaliczka
		{
			get
			{
				return this._Zaliczka;
			}
			set
			{
				if ((this._Zaliczka != value))
				{
					this.SendPropertyChanging();
					this._Zaliczka = value;
					this.SendPropertyChanged("Zaliczka");
				}
			}
		}
		
		/// <summary>
		/// This class declares no reference for IdTypuFaktury, so the setter has no guard and only
		/// tracks the change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuFaktury", Storage="_IdTypuFaktury", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdTypuFaktury
		{
			get
			{
				return this._IdTypuFaktury;
			}
			set
			{
				if ((this._IdTypuFaktury != value))
				{
					this.SendPropertyChanging();
					this._IdTypuFaktury = value;
					this.SendPropertyChanged("IdTypuFaktury");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable Int NOT NULL column, so there is no null case in the comparison.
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
					this.SendPropertyChanging();
					this._TypIdentVATKontrahenta = value;
					this.SendPropertyChanged("TypIdentVATKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// Matched against IdMetody on sloMetodaPlatnosci. The reference's name differs from the
		/// key's, so look up the pair in the association attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyPlatnosci", Storage="_IdMetodyPlatnosci", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdMetodyPlatnosci
		{
			get
			{
				return this._IdMetodyPlatnosci;
			}
			set
			{
				if ((this._IdMetodyPlatnosci != value))
				{
					if (this._sloMetodaPlatnosci.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdMetodyPlatnosci = value;
					this.SendPropertyChanged("IdMetodyPlatnosci");
				}
			}
		}
		
		/// <summary>
		/// Matched against IdSposobu on sloSposobDostawy, with the same guard as the other keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSposobuDostawy", Storage="_IdSposobuDostawy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdSposobuDostawy
		{
			get
			{
				return this._IdSposobuDostawy;
			}
			set
			{
				if ((this._IdSposobuDostawy != value))
				{
					if (this._sloSposobDostawy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdSposobuDostawy = value;
					this.SendPropertyChanged("IdSposobuDostawy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontaktOsoba", Storage="_KontaktOsoba", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KontaktOsoba
		{
			get
			{
				return this._KontaktOsoba;
			}
			set
			{
				if ((this._KontaktOsoba != value))
				{
					this.SendPropertyChanging();
					this._KontaktOsoba = value;
					this.SendPropertyChanged("KontaktOsoba");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontaktTelefon", Storage="_KontaktTelefon", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KontaktTelefon
		{
			get
			{
				return this._KontaktTelefon;
			}
			set
			{
				if ((this._KontaktTelefon != value))
				{
					this.SendPropertyChanging();
					this._KontaktTelefon = value;
					this.SendPropertyChanged("KontaktTelefon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontaktEmail", Storage="_KontaktEmail", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string KontaktEmail
		{
			get
			{
				return this._KontaktEmail;
			}
			set
			{
				if ((this._KontaktEmail != value))
				{
					this.SendPropertyChanging();
					this._KontaktEmail = value;
					this.SendPropertyChanged("KontaktEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaUlicaLokal", Storage="_DostawaUlicaLokal", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DostawaUlicaLokal
		{
			get
			{
				return this._DostawaUlicaLokal;
			}
			set
			{
				if ((this._DostawaUlicaLokal != value))
				{
					this.SendPropertyChanging();
					this._DostawaUlicaLokal = value;
					this.SendPropertyChanged("DostawaUlicaLokal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaMiejscowosc", Storage="_DostawaMiejscowosc", DbType="NvarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string DostawaMiejscowosc
		{
			get
			{
				return this._DostawaMiejscowosc;
			}
			set
			{
				if ((this._DostawaMiejscowosc != value))
				{
					this.SendPropertyChanging();
					this._DostawaMiejscowosc = value;
					this.SendPropertyChanged("DostawaMiejscowosc");
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(10), narrower than the customer's postal code column, which is
		/// VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaKodPocztowy", Storage="_DostawaKodPocztowy", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string DostawaKodPocztowy
		{
			get
			{
				return this._DostawaKodPocztowy;
			}
			set
			{
				if ((this._DostawaKodPocztowy != value))
				{
					this.SendPropertyChanging();
					this._DostawaKodPocztowy = value;
					this.SendPropertyChanged("DostawaKodPocztowy");
				}
			}
		}
		
		/// <summary>
		/// Stored with the same Decimal(18,6) precision as the other money columns. No code here
		/// derives it from WartoscNetto and KursWaluty.
		/// </summary>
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
					this.SendPropertyChanging();
					this._WartoscNettoBazowa = value;
					this.SendPropertyChanged("WartoscNettoBazowa");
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
					this.SendPropertyChanging();
					this._WartoscBruttoBazowa = value;
					this.SendPropertyChanged("WartoscBruttoBazowa");
				}
			}
		}
		
		/// <summary>
		/// Guarded by the finWaluta reference, which writes this key itself when a currency entity
		/// is assigned.
		/// </summary>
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
		/// Stored with six decimal places. Nothing in this class reads it or keeps it in step with
		/// IdWaluty.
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
					this.SendPropertyChanging();
					this._KursWaluty = value;
					this.SendPropertyChanged("KursWaluty");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._WagaBrutto = value;
					this.SendPropertyChanged("WagaBrutto");
				}
			}
		}
		
		/// <summary>
		/// The key behind the Opiekun reference, matched against IdPracownika on praPracownik.
		/// </summary>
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
					if (this._Opiekun.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdOpiekuna = value;
					this.SendPropertyChanged("IdOpiekuna");
				}
			}
		}
		
		/// <summary>
		/// Guarded by hanLokalizacja in the same way as the other foreign keys.
		/// </summary>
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
					if (this._hanLokalizacja.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdLokalizacji = value;
					this.SendPropertyChanged("IdLokalizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataZamowieniaKlienta", Storage="_DataZamowieniaKlienta", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataZamowieniaKlienta
		{
			get
			{
				return this._DataZamowieniaKlienta;
			}
			set
			{
				if ((this._DataZamowieniaKlienta != value))
				{
					this.SendPropertyChanging();
					this._DataZamowieniaKlienta = value;
					this.SendPropertyChanged("DataZamowieniaKlienta");
				}
			}
		}
		
		/// <summary>
		/// No reference is declared for this key, so no guard applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicjiSklepu", Storage="_IdDefinicjiSklepu", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IdDefinicjiSklepu
		{
			get
			{
				return this._IdDefinicjiSklepu;
			}
			set
			{
				if ((this._IdDefinicjiSklepu != value))
				{
					this.SendPropertyChanging();
					this._IdDefinicjiSklepu = value;
					this.SendPropertyChanged("IdDefinicjiSklepu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaAdresatFirma", Storage="_DostawaAdresatFirma", DbType="NvarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string DostawaAdresatFirma
		{
			get
			{
				return this._DostawaAdresatFirma;
			}
			set
			{
				if ((this._DostawaAdresatFirma != value))
				{
					this.SendPropertyChanging();
					this._DostawaAdresatFirma = value;
					this.SendPropertyChanged("DostawaAdresatFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaAdresatOsoba", Storage="_DostawaAdresatOsoba", DbType="NvarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string DostawaAdresatOsoba
		{
			get
			{
				return this._DostawaAdresatOsoba;
			}
			set
			{
				if ((this._DostawaAdresatOsoba != value))
				{
					this.SendPropertyChanging();
					this._DostawaAdresatOsoba = value;
					this.SendPropertyChanged("DostawaAdresatOsoba");
				}
			}
		}
		
		/// <summary>
		/// The key behind finRachunekBankowy, matched against that entity's IdRachunku.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunkuBankowego", Storage="_IdRachunkuBankowego", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> IdRachunkuBankowego
		{
			get
			{
				return this._IdRachunkuBankowego;
			}
			set
			{
				if ((this._IdRachunkuBankowego != value))
				{
					if (this._finRachunekBankowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRachunkuBankowego = value;
					this.SendPropertyChanged("IdRachunkuBankowego");
				}
			}
		}
		
		/// <summary>
		/// The link is one-to-many: child rows whose IdZamowienia equals this row's IdZamowienia.
		/// The collection loads on first use when the DataContext defers loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdZamowienia", OtherKey="IdZamowienia")]
		public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
		{
			get
			{
				return this._hanDokumentFinansowys;
			}
			set
			{
				// Assign swaps the set's contents for the given entities in place, so the
				// collection object the field holds is kept. Removed and added items still pass
				// through the detach and attach callbacks.
				this._hanDokumentFinansowys.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to the collection. The change notice goes out first so the
		/// tracker snapshots this object before the link changes.
		/// </summary>
		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			// Points the child's side of the link at this order so both ends agree. The child's
			// own setter decides what else it updates.
			entity.hanZamowienie = this;
		}
		
		/// <summary>
		/// Runs when an entity is removed from the collection and clears the child's link to this
		/// order.
		/// </summary>
		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = null;
		}
		
		/// <summary>
		/// Same one-to-many pattern, joined on IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_hanDokumentHandlowy", Storage="_hanDokumentHandlowys", ThisKey="IdZamowienia", OtherKey="IdZamowienia")]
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
		
		private void attach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = this;
		}
		
		private void detach_hanDokumentHandlowys(hanDokumentHandlowy entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = null;
		}
		
		/// <summary>
		/// Same pattern for the order's item rows, joined on IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_hanPozycjaZamowienia", Storage="_hanPozycjaZamowienias", ThisKey="IdZamowienia", OtherKey="IdZamowienia")]
		public EntitySet<hanPozycjaZamowienia> hanPozycjaZamowienias
		{
			get
			{
				return this._hanPozycjaZamowienias;
			}
			set
			{
				this._hanPozycjaZamowienias.Assign(value);
			}
		}
		
		private void attach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = this;
		}
		
		private void detach_hanPozycjaZamowienias(hanPozycjaZamowienia entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = null;
		}
		
		/// <summary>
		/// Same pattern for warehouse document rows, joined on IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanZamowienie_magDokumentMagazynowy", Storage="_magDokumentMagazynowys", ThisKey="IdZamowienia", OtherKey="IdZamowienia")]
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
		
		private void attach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = this;
		}
		
		private void detach_magDokumentMagazynowys(magDokumentMagazynowy entity)
		{
			this.SendPropertyChanging();
			entity.hanZamowienie = null;
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: IdRachunkuBankowego here refers to
		/// IdRachunku on the parent. The other nine reference properties below follow the same
		/// setter steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finRachunekBankowy_hanZamowienie", Storage="_finRachunekBankowy", ThisKey="IdRachunkuBankowego", OtherKey="IdRachunku", IsForeignKey=true)]
		public finRachunekBankowy finRachunekBankowy
		{
			get
			{
				return this._finRachunekBankowy.Entity;
			}
			set
			{
				// Captured before anything changes, so the old parent can be unhooked after the
				// reference is cleared.
				finRachunekBankowy previousValue = this._finRachunekBankowy.Entity;
				// The setter also proceeds on a first assignment of the same value, even null,
				// while the reference is still unloaded. This marks the reference as assigned and
				// aligns the key field.
				if (((previousValue != value) 
							|| (this._finRachunekBankowy.HasLoadedOrAssignedValue == false)))
				{
					// Raised once, before either side of the link moves, so a single snapshot
					// covers the reference and key change.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this object from the old
						// parent's collection. If that removal calls back into this setter with
						// null, the call finds the reference already null and loaded, so the
						// condition fails and it returns at once instead of recursing.
						this._finRachunekBankowy.Entity = null;
						// Keeps the old parent's collection from still listing this order after it
						// moves.
						previousValue.hanZamowienies.Remove(this);
					}
					// The new parent is stored before being told about this order. An Add that
					// sets the reference back to the same value then finds nothing to change.
					this._finRachunekBankowy.Entity = value;
					if ((value != null))
					{
						// Adds this order to the new parent's collection so both ends of the link
						// agree.
						value.hanZamowienies.Add(this);
						// Written to the field, not the property, because the reference is now
						// assigned and the property's guard would throw. For example, a bank
						// account with IdRachunku 7 leaves IdRachunkuBankowego at 7.
						this._IdRachunkuBankowego = value.IdRachunku;
					}
					else
					{
						// Assigning null detaches the parent and sets the key to null, so the
						// column is written as NULL.
						this._IdRachunkuBankowego = default(Nullable<long>);
					}
					// Only the reference's name is announced. No separate PropertyChanged is
					// raised for IdRachunkuBankowego, even though its field changed.
					this.SendPropertyChanged("finRachunekBankowy");
				}
			}
		}
		
		/// <summary>
		/// IdWaluty on this row refers to IdWaluty on finWaluta, and the setter follows the same
		/// unhook, hook and key-copy steps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="finWaluta_hanZamowienie", Storage="_finWaluta", ThisKey="IdWaluty", OtherKey="IdWaluty", IsForeignKey=true)]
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
						previousValue.hanZamowienies.Remove(this);
					}
					this._finWaluta.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
						this._IdWaluty = value.IdWaluty;
					}
					else
					{
						this._IdWaluty = default(Nullable<int>);
					}
					this.SendPropertyChanged("finWaluta");
				}
			}
		}
		
		/// <summary>
		/// Joins IdLokalizacji to IdLokalizacji. For example, assigning a location with
		/// IdLokalizacji 3 sets _IdLokalizacji to 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanLokalizacja_hanZamowienie", Storage="_hanLokalizacja", ThisKey="IdLokalizacji", OtherKey="IdLokalizacji", IsForeignKey=true)]
		public hanLokalizacja hanLokalizacja
		{
			get
			{
				return this._hanLokalizacja.Entity;
			}
			set
			{
				hanLokalizacja previousValue = this._hanLokalizacja.Entity;
				if (((previousValue != value) 
							|| (this._hanLokalizacja.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanLokalizacja.Entity = null;
						previousValue.hanZamowienies.Remove(this);
					}
					this._hanLokalizacja.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
						this._IdLokalizacji = value.IdLokalizacji;
					}
					else
					{
						this._IdLokalizacji = default(Nullable<long>);
					}
					this.SendPropertyChanged("hanLokalizacja");
				}
			}
		}
		
		/// <summary>
		/// Joins IdStatusuRealizacji to the status entity's key of the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanStatusRealizacjiZamowienia_hanZamowienie", Storage="_hanStatusRealizacjiZamowienia", ThisKey="IdStatusuRealizacji", OtherKey="IdStatusuRealizacji", IsForeignKey=true)]
		public hanStatusRealizacjiZamowienia hanStatusRealizacjiZamowienia
		{
			get
			{
				return this._hanStatusRealizacjiZamowienia.Entity;
			}
			set
			{
				hanStatusRealizacjiZamowienia previousValue = this._hanStatusRealizacjiZamowienia.Entity;
				if (((previousValue != value) 
							|| (this._hanStatusRealizacjiZamowienia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanStatusRealizacjiZamowienia.Entity = null;
						previousValue.hanZamowienies.Remove(this);
					}
					this._hanStatusRealizacjiZamowienia.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
						this._IdStatusuRealizacji = value.IdStatusuRealizacji;
					}
					else
					{
						this._IdStatusuRealizacji = default(Nullable<int>);
					}
					this.SendPropertyChanged("hanStatusRealizacjiZamowienia");
				}
			}
		}
		
		/// <summary>
		/// Joins IdKontrahenta to konKontrahent. This does not copy NazwaKontrahenta,
		/// NipKontrahenta or the address columns, which remain separate values on the order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="konKontrahent_hanZamowienie", Storage="_konKontrahent", ThisKey="IdKontrahenta", OtherKey="IdKontrahenta", IsForeignKey=true)]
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
						previousValue.hanZamowienies.Remove(this);
					}
					this._konKontrahent.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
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
		/// The property is named Opiekun, not after its type. It writes IdOpiekuna from
		/// praPracownik.IdPracownika, and its changed notice carries the name "Opiekun".
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="praPracownik_hanZamowienie", Storage="_Opiekun", ThisKey="IdOpiekuna", OtherKey="IdPracownika", IsForeignKey=true)]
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
						previousValue.hanZamowienies.Remove(this);
					}
					this._Opiekun.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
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
		/// Copies IdMetody from the assigned entity into _IdMetodyPlatnosci, or null when null is
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloMetodaPlatnosci_hanZamowienie", Storage="_sloMetodaPlatnosci", ThisKey="IdMetodyPlatnosci", OtherKey="IdMetody", IsForeignKey=true)]
		public sloMetodaPlatnosci sloMetodaPlatnosci
		{
			get
			{
				return this._sloMetodaPlatnosci.Entity;
			}
			set
			{
				sloMetodaPlatnosci previousValue = this._sloMetodaPlatnosci.Entity;
				if (((previousValue != value) 
							|| (this._sloMetodaPlatnosci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloMetodaPlatnosci.Entity = null;
						previousValue.hanZamowienies.Remove(this);
					}
					this._sloMetodaPlatnosci.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
						this._IdMetodyPlatnosci = value.IdMetody;
					}
					else
					{
						this._IdMetodyPlatnosci = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloMetodaPlatnosci");
				}
			}
		}
		
		/// <summary>
		/// Copies IdPriorytetu from the assigned entity, or null when null is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloPriorytet_hanZamowienie", Storage="_sloPriorytet", ThisKey="IdPriorytetu", OtherKey="IdPriorytetu", IsForeignKey=true)]
		public sloPriorytet sloPriorytet
		{
			get
			{
				return this._sloPriorytet.Entity;
			}
			set
			{
				sloPriorytet previousValue = this._sloPriorytet.Entity;
				if (((previousValue != value) 
							|| (this._sloPriorytet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloPriorytet.Entity = null;
						previousValue.hanZamowienies.Remove(this);
					}
					this._sloPriorytet.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
						this._IdPriorytetu = value.IdPriorytetu;
					}
					else
					{
						this._IdPriorytetu = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloPriorytet");
				}
			}
		}
		
		/// <summary>
		/// Copies IdSposobu from the assigned entity into _IdSposobuDostawy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloSposobDostawy_hanZamowienie", Storage="_sloSposobDostawy", ThisKey="IdSposobuDostawy", OtherKey="IdSposobu", IsForeignKey=true)]
		public sloSposobDostawy sloSposobDostawy
		{
			get
			{
				return this._sloSposobDostawy.Entity;
			}
			set
			{
				sloSposobDostawy previousValue = this._sloSposobDostawy.Entity;
				if (((previousValue != value) 
							|| (this._sloSposobDostawy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sloSposobDostawy.Entity = null;
						previousValue.hanZamowienies.Remove(this);
					}
					this._sloSposobDostawy.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
						this._IdSposobuDostawy = value.IdSposobu;
					}
					else
					{
						this._IdSposobuDostawy = default(Nullable<int>);
					}
					this.SendPropertyChanged("sloSposobDostawy");
				}
			}
		}
		
		/// <summary>
		/// Copies IdTypuDokumentu from the assigned entity. After this, the scalar IdTypuDokumentu
		/// setter throws on any differing value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wspTypDokumentu_hanZamowienie", Storage="_wspTypDokumentu", ThisKey="IdTypuDokumentu", OtherKey="IdTypuDokumentu", IsForeignKey=true)]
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
						previousValue.hanZamowienies.Remove(this);
					}
					this._wspTypDokumentu.Entity = value;
					if ((value != null))
					{
						value.hanZamowienies.Add(this);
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
		/// The DataContext subscribes here to learn that an attached object is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change with the member's name. UI binding and other listeners use
		/// it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can add behavior before each change. With no subscriber,
		/// nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name argument, so subscribers cannot tell which member
				// is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field has been written, once per changed property or reference.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created per call because it carries the specific
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
