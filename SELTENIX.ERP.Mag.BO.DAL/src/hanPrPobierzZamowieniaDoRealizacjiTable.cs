/*
 * Holds one order row as plain fields, read and written only through get/set properties that LINQ
 * to SQL maps to result columns by their Storage backing fields. Data comes in when LINQ to SQL
 * loads a row and writes those fields directly, or when CSLA's MobileFormatter calls SetState. It
 * goes out through the properties or through GetState. GetState and SetState use one set of string
 * keys, each equal to a field name, so both lists must change together when a column is added or
 * removed. No setter validates input or raises change notifications.
 */
using System;

using Csla;
using Csla.Serialization.Mobile;
using Csla.Data;
using System.Data.SqlClient;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.BO.DAL{
    /// <summary>
    /// [Serializable] lets standard .NET field-based serialization copy every private field.
    /// MobileFormatter does not use it and goes only through GetState and SetState below. A new
    /// field therefore has to be added to both of those methods, or it is lost on that path.
    /// </summary>
    [global::System.Serializable]
	public class hanPrPobierzZamowieniaDoRealizacjiTable : IMobileObject
	{
		
		/// <summary>
		/// The nullable value fields let a SQL NULL come through as null instead of a default. On
		/// an instance built by the public constructor, every string and nullable field starts as
		/// null and every plain value field starts as 0.
		/// </summary>
		private System.Nullable<long> _IdZamowienia;
		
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
		/// Plain byte, so it holds only 0 to 255 and cannot represent NULL. A NULL in its column
		/// cannot be loaded into it.
		/// </summary>
		private byte _SposobWyliczaniaDokumentu;
		
		/// <summary>
		/// Non-nullable decimal, unlike the Id and date fields. A SQL NULL in this column makes
		/// LINQ to SQL fail while loading the row, because null cannot be assigned to a decimal
		/// member. The same holds for the other plain decimal fields.
		/// </summary>
		private decimal _WartoscNetto;
		
		private decimal _WartoscBrutto;
		
		private System.Nullable<int> _IdStatusuRealizacji;
		
		private string _Wystawil;
		
		private string _MiejsceWystawienia;
		
		private decimal _Zaliczka;
		
		private System.Nullable<int> _IdTypuFaktury;
		
		private System.Nullable<int> _TypIdentVATKontrahenta;
		
		private System.Nullable<int> _IdMetodyPlatnosci;
		
		private System.Nullable<int> _IdSposobuDostawy;
		
		private string _KontaktOsoba;
		
		private string _KontaktTelefon;
		
		private string _KontaktEmail;
		
		private string _DostawaUlicaLokal;
		
		private string _DostawaMiejscowosc;
		
		private string _DostawaKodPocztowy;
		
		private System.Nullable<int> _IdWaluty;
		
		/// <summary>
		/// Plain decimal like the amount fields. A row with NULL here fails to load, and a new
		/// instance reads 0 until it is set.
		/// </summary>
		private decimal _KursWaluty;
		
		private decimal _WartoscNettoBazowa;
		
		private decimal _WartoscBruttoBazowa;
		
		private decimal _WagaBrutto;
		
		private System.Nullable<long> _IdOpiekuna;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<System.DateTime> _DataZamowieniaKlienta;
		
		private System.Nullable<int> _IdDefinicjiSklepu;
		
		private string _DostawaAdresatFirma;
		
		private string _DostawaAdresatOsoba;
		
		/// <summary>
		/// Last of the 44 fields. GetState and SetState handle the fields in this same declaration
		/// order, ending with this one.
		/// </summary>
		private System.Nullable<long> _IdRachunkuBankowego;

		/// <summary>
		/// An empty public constructor gives LINQ to SQL and MobileFormatter an instance to fill.
		/// The former fills it through the Storage fields, the latter through SetState.
		/// </summary>
		public hanPrPobierzZamowieniaDoRealizacjiTable()
		{
		}

		/// <summary>
		/// Storage names the backing field that LINQ to SQL writes directly when loading, which
		/// bypasses the setter. The string must match the field name exactly. No Name is given, so
		/// the column is matched by the property name, IdZamowienia.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZamowienia")]
		public System.Nullable<long> IdZamowienia
		{
			get
			{
                return this._IdZamowienia;
			}
			// Setting the property changes only this instance's field. The class tracks no
			// changes, so nothing reports the new value anywhere else.
			set
			{
                this._IdZamowienia = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu")]
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
                return this._IdTypuDokumentu;
			}
			set
			{
                this._IdTypuDokumentu = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer")]
		public string Numer
		{
			get
			{
                return this._Numer;
			}
			set
			{
                this._Numer = value;
			}
		}

		/// <summary>
		/// Nullable DateTime, so a NULL date stays null instead of becoming DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia")]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
                return this._DataWystawienia;
			}
			set
			{
                this._DataWystawienia = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta")]
		public System.Nullable<long> IdKontrahenta
		{
			get
			{
                return this._IdKontrahenta;
			}
			set
			{
                this._IdKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerZamowieniaKlienta")]
		public string NumerZamowieniaKlienta
		{
			get
			{
                return this._NumerZamowieniaKlienta;
			}
			set
			{
                this._NumerZamowieniaKlienta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminRealizacji")]
		public System.Nullable<System.DateTime> TerminRealizacji
		{
			get
			{
                return this._TerminRealizacji;
			}
			set
			{
                this._TerminRealizacji = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPriorytetu")]
		public System.Nullable<int> IdPriorytetu
		{
			get
			{
                return this._IdPriorytetu;
			}
			set
			{
                this._IdPriorytetu = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKontrahenta")]
		public string NazwaKontrahenta
		{
			get
			{
                return this._NazwaKontrahenta;
			}
			set
			{
                this._NazwaKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NipKontrahenta")]
		public string NipKontrahenta
		{
			get
			{
                return this._NipKontrahenta;
			}
			set
			{
                this._NipKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalKontrahenta")]
		public string UlicaLokalKontrahenta
		{
			get
			{
                return this._UlicaLokalKontrahenta;
			}
			set
			{
                this._UlicaLokalKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscKontrahenta")]
		public string MiejscowoscKontrahenta
		{
			get
			{
                return this._MiejscowoscKontrahenta;
			}
			set
			{
                this._MiejscowoscKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyKontrahenta")]
        public string KodPocztowyKontrahenta
		{
			get
			{
                return this._KodPocztowyKontrahenta;
			}
			set
			{
                this._KodPocztowyKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OsobaZamawiajaca")]
		public string OsobaZamawiajaca
		{
			get
			{
                return this._OsobaZamawiajaca;
			}
			set
			{
                this._OsobaZamawiajaca = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi")]
		public string Uwagi
		{
			get
			{
                return this._Uwagi;
			}
			set
			{
                this._Uwagi = value;
			}
		}

		/// <summary>
		/// Exposes the raw byte unchanged. Callers get 0 to 255 and never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobWyliczaniaDokumentu")]
		public byte SposobWyliczaniaDokumentu
		{
			get
			{
                return this._SposobWyliczaniaDokumentu;
			}
			set
			{
                this._SposobWyliczaniaDokumentu = value;
			}
		}

		/// <summary>
		/// The value returned is whatever the row or SetState supplied. The class does not
		/// recompute it from any other field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto")]
		public decimal WartoscNetto
		{
			get
			{
                return this._WartoscNetto;
			}
			set
			{
                this._WartoscNetto = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto")]
		public decimal WartoscBrutto
		{
			get
			{
                return this._WartoscBrutto;
			}
			set
			{
                this._WartoscBrutto = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatusuRealizacji")]
		public System.Nullable<int> IdStatusuRealizacji
		{
			get
			{
                return this._IdStatusuRealizacji;
			}
			set
			{
                this._IdStatusuRealizacji = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wystawil")]
		public string Wystawil
		{
			get
			{
                return this._Wystawil;
			}
			set
			{
                this._Wystawil = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWystawienia")]
		public string MiejsceWystawienia
		{
			get
			{
                return this._MiejsceWystawienia;
			}
			set
			{
                this._MiejsceWystawienia = value;
			}
		}

		/// <summary>
		/// Plain decimal. A fresh instance reads 0, which cannot be told apart from a stored zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zaliczka")]
		public decimal Zaliczka
		{
			get
			{
                return this._Zaliczka;
			}
			set
			{
                this._Zaliczka = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuFaktury")]
		public System.Nullable<int> IdTypuFaktury
		{
			get
			{
                return this._IdTypuFaktury;
			}
			set
			{
                this._IdTypuFaktury = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypIdentVATKontrahenta")]
		public System.Nullable<int> TypIdentVATKontrahenta
		{
			get
			{
                return this._TypIdentVATKontrahenta;
			}
			set
			{
                this._TypIdentVATKontrahenta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyPlatnosci")]
		public System.Nullable<int> IdMetodyPlatnosci
		{
			get
			{
                return this._IdMetodyPlatnosci;
			}
			set
			{
                this._IdMetodyPlatnosci = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSposobuDostawy")]
		public System.Nullable<int> IdSposobuDostawy
		{
			get
			{
                return this._IdSposobuDostawy;
			}
			set
			{
                this._IdSposobuDostawy = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontaktOsoba")]
		public string KontaktOsoba
		{
			get
			{
                return this._KontaktOsoba;
			}
			set
			{
                this._KontaktOsoba = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontaktTelefon")]
		public string KontaktTelefon
		{
			get
			{
                return this._KontaktTelefon;
			}
			set
			{
                this._KontaktTelefon = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontaktEmail")]
		public string KontaktEmail
		{
			get
			{
                return this._KontaktEmail;
			}
			set
			{
                this._KontaktEmail = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DostawaUlicaLokal")]
		public string DostawaUlicaLokal
		{
			get
			{
                return this._DostawaUlicaLokal;
			}
			set
			{
                this._DostawaUlicaLokal = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DostawaMiejscowosc")]
		public string DostawaMiejscowosc
		{
			get
			{
                return this._DostawaMiejscowosc;
			}
			set
			{
                this._DostawaMiejscowosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DostawaKodPocztowy")]
        public string DostawaKodPocztowy
		{
			get
			{
                return this._DostawaKodPocztowy;
			}
			set
			{
                this._DostawaKodPocztowy = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty")]
		public System.Nullable<int> IdWaluty
		{
			get
			{
                return this._IdWaluty;
			}
			set
			{
                this._IdWaluty = value;
			}
		}

		/// <summary>
		/// Plain decimal returned as stored. The class does no arithmetic with it or with the
		/// base-amount properties below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursWaluty")]
		public decimal KursWaluty
		{
			get
			{
                return this._KursWaluty;
			}
			set
			{
                this._KursWaluty = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa")]
		public decimal WartoscNettoBazowa
		{
			get
			{
                return this._WartoscNettoBazowa;
			}
			set
			{
                this._WartoscNettoBazowa = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa")]
		public decimal WartoscBruttoBazowa
		{
			get
			{
                return this._WartoscBruttoBazowa;
			}
			set
			{
                this._WartoscBruttoBazowa = value;
			}
		}

		/// <summary>
		/// Plain decimal, so NULL is not representable. An unset instance reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBrutto")]
		public decimal WagaBrutto
		{
			get
			{
                return this._WagaBrutto;
			}
			set
			{
                this._WagaBrutto = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOpiekuna")]
		public System.Nullable<long> IdOpiekuna
		{
			get
			{
                return this._IdOpiekuna;
			}
			set
			{
                this._IdOpiekuna = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
                return this._IdLokalizacji;
			}
			set
			{
                this._IdLokalizacji = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZamowieniaKlienta")]
		public System.Nullable<System.DateTime> DataZamowieniaKlienta
		{
			get
			{
                return this._DataZamowieniaKlienta;
			}
			set
			{
                this._DataZamowieniaKlienta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicjiSklepu")]
		public System.Nullable<int> IdDefinicjiSklepu
		{
			get
			{
                return this._IdDefinicjiSklepu;
			}
			set
			{
                this._IdDefinicjiSklepu = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DostawaAdresatFirma")]
		public string DostawaAdresatFirma
		{
			get
			{
                return this._DostawaAdresatFirma;
			}
			set
			{
                this._DostawaAdresatFirma = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DostawaAdresatOsoba")]
		public string DostawaAdresatOsoba
		{
			get
			{
                return this._DostawaAdresatOsoba;
			}
			set
			{
                this._DostawaAdresatOsoba = value;
			}
		}

		/// <summary>
		/// Last mapped property. Any column added after it needs a field, a property with a
		/// matching Storage string, and entries in GetState and SetState.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunkuBankowego")]
		public System.Nullable<long> IdRachunkuBankowego
		{
			get
			{
                return this._IdRachunkuBankowego;
			}
			set
			{
                this._IdRachunkuBankowego = value;
			}
		}

		/// <summary>
		/// Empty because none of the fields holds another IMobileObject. A field of such a type
		/// would have to be handled here, not in GetState, which only takes simple values.
		/// </summary>
		public void GetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Writes each of the 44 fields under a key equal to its field name, for MobileFormatter to
		/// carry. A Nullable field is boxed: null when it has no value, otherwise the underlying
		/// value. For example, _IdZamowienia = 42 is stored as a boxed long 42, and an empty
		/// _IdZamowienia is stored as null.
		/// </summary>
		public void GetState(SerializationInfo info)
		{
			// The key must match, character for character, the key SetState reads back. Renaming
			// one side alone makes SetState fail to find the value.
			info.AddValue("_IdZamowienia", this._IdZamowienia);
			info.AddValue("_IdTypuDokumentu", this._IdTypuDokumentu);
			info.AddValue("_Numer", this._Numer);
			info.AddValue("_DataWystawienia", this._DataWystawienia);
			info.AddValue("_IdKontrahenta", this._IdKontrahenta);
			info.AddValue("_NumerZamowieniaKlienta", this._NumerZamowieniaKlienta);
			info.AddValue("_TerminRealizacji", this._TerminRealizacji);
			info.AddValue("_IdPriorytetu", this._IdPriorytetu);
			info.AddValue("_NazwaKontrahenta", this._NazwaKontrahenta);
			info.AddValue("_NipKontrahenta", this._NipKontrahenta);
			info.AddValue("_UlicaLokalKontrahenta", this._UlicaLokalKontrahenta);
			info.AddValue("_MiejscowoscKontrahenta", this._MiejscowoscKontrahenta);
			info.AddValue("_KodPocztowyKontrahenta", this._KodPocztowyKontrahenta);
			info.AddValue("_OsobaZamawiajaca", this._OsobaZamawiajaca);
			info.AddValue("_Uwagi", this._Uwagi);
			// Stored as a boxed byte. SetState unboxes it as byte, so the field type and the
			// stored type must stay the same.
			info.AddValue("_SposobWyliczaniaDokumentu", this._SposobWyliczaniaDokumentu);
			// Decimal fields are always stored as a boxed decimal, never null, because they cannot
			// be empty.
			info.AddValue("_WartoscNetto", this._WartoscNetto);
			info.AddValue("_WartoscBrutto", this._WartoscBrutto);
			info.AddValue("_IdStatusuRealizacji", this._IdStatusuRealizacji);
			info.AddValue("_Wystawil", this._Wystawil);
			info.AddValue("_MiejsceWystawienia", this._MiejsceWystawienia);
			info.AddValue("_Zaliczka", this._Zaliczka);
			info.AddValue("_IdTypuFaktury", this._IdTypuFaktury);
			info.AddValue("_TypIdentVATKontrahenta", this._TypIdentVATKontrahenta);
			info.AddValue("_IdMetodyPlatnosci", this._IdMetodyPlatnosci);
			info.AddValue("_IdSposobuDostawy", this._IdSposobuDostawy);
			info.AddValue("_KontaktOsoba", this._KontaktOsoba);
			info.AddValue("_KontaktTelefon", this._KontaktTelefon);
			info.AddValue("_KontaktEmail", this._KontaktEmail);
			info.AddValue("_DostawaUlicaLokal", this._DostawaUlicaLokal);
			info.AddValue("_DostawaMiejscowosc", this._DostawaMiejscowosc);
			info.AddValue("_DostawaKodPocztowy", this._DostawaKodPocztowy);
			info.AddValue("_IdWaluty", this._IdWaluty);
			info.AddValue("_KursWaluty", this._KursWaluty);
			info.AddValue("_WartoscNettoBazowa", this._WartoscNettoBazowa);
			info.AddValue("_WartoscBruttoBazowa", this._WartoscBruttoBazowa);
			info.AddValue("_WagaBrutto", this._WagaBrutto);
			info.AddValue("_IdOpiekuna", this._IdOpiekuna);
			info.AddValue("_IdLokalizacji", this._IdLokalizacji);
			info.AddValue("_DataZamowieniaKlienta", this._DataZamowieniaKlienta);
			info.AddValue("_IdDefinicjiSklepu", this._IdDefinicjiSklepu);
			info.AddValue("_DostawaAdresatFirma", this._DostawaAdresatFirma);
			info.AddValue("_DostawaAdresatOsoba", this._DostawaAdresatOsoba);
			info.AddValue("_IdRachunkuBankowego", this._IdRachunkuBankowego);
		}

		/// <summary>
		/// Empty, matching GetChildren: there are no child objects to restore.
		/// </summary>
		public void SetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Restores all 44 fields from keys that GetState wrote on the sending side. Every key must
		/// be present, so state written by an instance with a different field list cannot be read
		/// back. Each line unboxes, and unboxing needs the stored object to be exactly the field's
		/// value type or null for nullable fields.
		/// </summary>
		public void SetState(SerializationInfo info)
		{
			// A null entry unboxes to an empty Nullable<long>, and a boxed long 42 gives 42. A
			// boxed int 42 would throw InvalidCastException, because unboxing does not convert
			// between numeric types.
			this._IdZamowienia = ((System.Nullable<long>)(info.Values["_IdZamowienia"].Value));
			this._IdTypuDokumentu = ((System.Nullable<int>)(info.Values["_IdTypuDokumentu"].Value));
			// The string cast passes null through unchanged. So a null _Numer before GetState is
			// null again here.
			this._Numer = ((string)(info.Values["_Numer"].Value));
			this._DataWystawienia = ((System.Nullable<System.DateTime>)(info.Values["_DataWystawienia"].Value));
			this._IdKontrahenta = ((System.Nullable<long>)(info.Values["_IdKontrahenta"].Value));
			this._NumerZamowieniaKlienta = ((string)(info.Values["_NumerZamowieniaKlienta"].Value));
			this._TerminRealizacji = ((System.Nullable<System.DateTime>)(info.Values["_TerminRealizacji"].Value));
			this._IdPriorytetu = ((System.Nullable<int>)(info.Values["_IdPriorytetu"].Value));
			this._NazwaKontrahenta = ((string)(info.Values["_NazwaKontrahenta"].Value));
			this._NipKontrahenta = ((string)(info.Values["_NipKontrahenta"].Value));
			this._UlicaLokalKontrahenta = ((string)(info.Values["_UlicaLokalKontrahenta"].Value));
			this._MiejscowoscKontrahenta = ((string)(info.Values["_MiejscowoscKontrahenta"].Value));
			this._KodPocztowyKontrahenta = ((string)(info.Values["_KodPocztowyKontrahenta"].Value));
			this._OsobaZamawiajaca = ((string)(info.Values["_OsobaZamawiajaca"].Value));
			this._Uwagi = ((string)(info.Values["_Uwagi"].Value));
			// Unboxing null into a plain byte throws NullReferenceException. That cannot come from
			// GetState, which always writes a boxed byte for this field.
			this._SposobWyliczaniaDokumentu = ((byte)(info.Values["_SposobWyliczaniaDokumentu"].Value));
			// Same rule as the byte field: the entry must be a boxed decimal. GetState always
			// writes a value here, never null.
			this._WartoscNetto = ((decimal)(info.Values["_WartoscNetto"].Value));
			this._WartoscBrutto = ((decimal)(info.Values["_WartoscBrutto"].Value));
			this._IdStatusuRealizacji = ((System.Nullable<int>)(info.Values["_IdStatusuRealizacji"].Value));
			this._Wystawil = ((string)(info.Values["_Wystawil"].Value));
			this._MiejsceWystawienia = ((string)(info.Values["_MiejsceWystawienia"].Value));
			this._Zaliczka = ((decimal)(info.Values["_Zaliczka"].Value));
			this._IdTypuFaktury = ((System.Nullable<int>)(info.Values["_IdTypuFaktury"].Value));
			this._TypIdentVATKontrahenta = ((System.Nullable<int>)(info.Values["_TypIdentVATKontrahenta"].Value));
			this._IdMetodyPlatnosci = ((System.Nullable<int>)(info.Values["_IdMetodyPlatnosci"].Value));
			this._IdSposobuDostawy = ((System.Nullable<int>)(info.Values["_IdSposobuDostawy"].Value));
			this._KontaktOsoba = ((string)(info.Values["_KontaktOsoba"].Value));
			this._KontaktTelefon = ((string)(info.Values["_KontaktTelefon"].Value));
			this._KontaktEmail = ((string)(info.Values["_KontaktEmail"].Value));
			this._DostawaUlicaLokal = ((string)(info.Values["_DostawaUlicaLokal"].Value));
			this._DostawaMiejscowosc = ((string)(info.Values["_DostawaMiejscowosc"].Value));
			this._DostawaKodPocztowy = ((string)(info.Values["_DostawaKodPocztowy"].Value));
			// Nullable<int> unboxing: null becomes empty, and a boxed int such as 3 becomes 3.
			this._IdWaluty = ((System.Nullable<int>)(info.Values["_IdWaluty"].Value));
			this._KursWaluty = ((decimal)(info.Values["_KursWaluty"].Value));
			this._WartoscNettoBazowa = ((decimal)(info.Values["_WartoscNettoBazowa"].Value));
			this._WartoscBruttoBazowa = ((decimal)(info.Values["_WartoscBruttoBazowa"].Value));
			this._WagaBrutto = ((decimal)(info.Values["_WagaBrutto"].Value));
			this._IdOpiekuna = ((System.Nullable<long>)(info.Values["_IdOpiekuna"].Value));
			this._IdLokalizacji = ((System.Nullable<long>)(info.Values["_IdLokalizacji"].Value));
			this._DataZamowieniaKlienta = ((System.Nullable<System.DateTime>)(info.Values["_DataZamowieniaKlienta"].Value));
			this._IdDefinicjiSklepu = ((System.Nullable<int>)(info.Values["_IdDefinicjiSklepu"].Value));
			this._DostawaAdresatFirma = ((string)(info.Values["_DostawaAdresatFirma"].Value));
			this._DostawaAdresatOsoba = ((string)(info.Values["_DostawaAdresatOsoba"].Value));
			// Last field restored. After this the instance holds the same field values that
			// GetState read on the other side.
			this._IdRachunkuBankowego = ((System.Nullable<long>)(info.Values["_IdRachunkuBankowego"].Value));
		}
	}
}
