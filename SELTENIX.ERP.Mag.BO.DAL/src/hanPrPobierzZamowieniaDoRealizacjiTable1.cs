/*
 * Holds one row of a forty-four-column query result as a plain data object that LINQ to SQL can
 * fill and CSLA's MobileFormatter can carry. Each column has a private field and a public
 * property. The property's ColumnAttribute names that field as Storage, so rows read from the
 * database are written straight into the fields. GetState copies every field into a
 * SerializationInfo under a key equal to the field name, and SetState reads the same keys back and
 * casts each value to the field's type. Adding, renaming or retyping a column therefore means
 * changing the field, the property, GetState and SetState together.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Csla.Serialization.Mobile;


namespace SELTENIX.ERP.Mag.BO.DAL {
    #region hanPrPobierzZamowieniaDoRealizacjiTable1 wrapper class
	/// <summary>
	/// Marks the type for .NET serializers that copy every field by reflection. CSLA's
	/// MobileFormatter does not use that path; it calls the IMobileObject methods at the end of the
	/// class instead.
	/// </summary>
	[Serializable()]
	public class hanPrPobierzZamowieniaDoRealizacjiTable1 : Csla.Serialization.Mobile.IMobileObject
	{
	#region Business Methods

		/// <summary>
		/// Fields typed System.Nullable accept a NULL column as null. The matching Nullable casts
		/// in SetState let that null survive a serialization round trip unchanged.
		/// </summary>
		private System.Nullable<long> _IdPozycji;
		private System.Nullable<long> _IdZamowienia;
		private System.Nullable<int> _LP;
		private System.Nullable<long> _IdTowaru;
		private string _Nazwa;
		/// <summary>
		/// A byte cannot hold null, so the RodzajTowaru column must return a value for LINQ to SQL
		/// to materialize the row. A new object built in code starts with 0 here.
		/// </summary>
		private byte _RodzajTowaru;
		private string _Opis;
		/// <summary>
		/// CenaNetto, CenaBrutto, Rabat and the two PoRabacie prices are stored side by side.
		/// Nothing in this class recomputes one when another is set, so the code that fills the row
		/// must keep them consistent.
		/// </summary>
		private decimal _CenaNetto;
		private decimal _CenaBrutto;
		private decimal _Rabat;
		private decimal _CenaNettoPoRabacie;
		private decimal _CenaBruttoPoRabacie;
		private System.Nullable<int> _IdStawkiVat;
		/// <summary>
		/// Decimal fields start at 0 on a new object rather than null, so after GetState writes it
		/// an unset amount cannot be told apart from a real zero.
		/// </summary>
		private decimal _WartoscStawkiVat;
		private System.Nullable<int> _IdJednostkiMiary;
		/// <summary>
		/// Ilosc, Przelicznik and IloscWJednostcePodstawowej are independent values here. For
		/// example, setting Ilosc to 5 with Przelicznik 12 leaves IloscWJednostcePodstawowej
		/// untouched, because no property derives it.
		/// </summary>
		private decimal _Ilosc;
		private decimal _Przelicznik;
		private decimal _IloscWJednostcePodstawowej;
		private decimal _IloscZrealizowana;
		private decimal _IloscZarezerwowana;
		private System.Nullable<int> _IdMetodyWydawaniaTowaru;
		private System.Nullable<long> _IdLokalizacjiMagazynu;
		private System.Nullable<long> _IdPartii;
		private string _Indeks;
		private decimal _WartoscNetto;
		private decimal _WartoscBrutto;
		private decimal _WartoscNettoBazowa;
		private decimal _WartoscBruttoBazowa;
		private decimal _WagaBrutto;
		private string _NazwaTowaru;
		private string _IndeksTowaru;
		private string _NazwaJednostki;
		private System.Nullable<bool> _CzyPodzielna;
		private string _NazwaStawkiVat;
		private string _NazwaRodzajTowaru;
		private string _SymbolMagazynu;
		private string _NumerPartii;
		/// <summary>
		/// A NULL DataWaznosci column stays null. GetState writes that null, and SetState's
		/// Nullable&lt;DateTime&gt; cast restores either a date or null.
		/// </summary>
		private System.Nullable<DateTime> _DataWaznosci;
		private System.Nullable<bool> _CzyVATMarza;
		private decimal _KursWaluty;
		private System.Nullable<int> _IdWaluty;
		private decimal _WagaBruttoJednostki;
		private decimal _PrzelicznikWaluty;
		private string _NazwaMagazynu;

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes _IdPozycji directly when reading
		/// rows and does not run the setter. With no Name given, the column is matched to the
		/// property name IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji")]
		public System.Nullable<long> IdPozycji
		{
			get { return this._IdPozycji; }
			// The setters only assign, with no validation, range check or change notification. Any
			// value set in code, including null, is kept as is and serialized by GetState.
			set { this._IdPozycji = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZamowienia")]
		public System.Nullable<long> IdZamowienia
		{
			get { return this._IdZamowienia; }
			set { this._IdZamowienia = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LP")]
		public System.Nullable<int> LP
		{
			get { return this._LP; }
			set { this._LP = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get { return this._IdTowaru; }
			set { this._IdTowaru = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa")]
		public string Nazwa
		{
			get { return this._Nazwa; }
			set { this._Nazwa = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajTowaru")]
		public byte RodzajTowaru
		{
			get { return this._RodzajTowaru; }
			set { this._RodzajTowaru = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis")]
		public string Opis
		{
			get { return this._Opis; }
			set { this._Opis = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto")]
		public decimal CenaNetto
		{
			get { return this._CenaNetto; }
			set { this._CenaNetto = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto")]
		public decimal CenaBrutto
		{
			get { return this._CenaBrutto; }
			set { this._CenaBrutto = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat")]
		public decimal Rabat
		{
			get { return this._Rabat; }
			set { this._Rabat = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie")]
		public decimal CenaNettoPoRabacie
		{
			get { return this._CenaNettoPoRabacie; }
			set { this._CenaNettoPoRabacie = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie")]
		public decimal CenaBruttoPoRabacie
		{
			get { return this._CenaBruttoPoRabacie; }
			set { this._CenaBruttoPoRabacie = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat")]
		public System.Nullable<int> IdStawkiVat
		{
			get { return this._IdStawkiVat; }
			set { this._IdStawkiVat = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscStawkiVat")]
		public decimal WartoscStawkiVat
		{
			get { return this._WartoscStawkiVat; }
			set { this._WartoscStawkiVat = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary")]
		public System.Nullable<int> IdJednostkiMiary
		{
			get { return this._IdJednostkiMiary; }
			set { this._IdJednostkiMiary = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get { return this._Ilosc; }
			set { this._Ilosc = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przelicznik")]
		public decimal Przelicznik
		{
			get { return this._Przelicznik; }
			set { this._Przelicznik = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWJednostcePodstawowej")]
		public decimal IloscWJednostcePodstawowej
		{
			get { return this._IloscWJednostcePodstawowej; }
			set { this._IloscWJednostcePodstawowej = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZrealizowana")]
		public decimal IloscZrealizowana
		{
			get { return this._IloscZrealizowana; }
			set { this._IloscZrealizowana = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get { return this._IloscZarezerwowana; }
			set { this._IloscZarezerwowana = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMetodyWydawaniaTowaru")]
		public System.Nullable<int> IdMetodyWydawaniaTowaru
		{
			get { return this._IdMetodyWydawaniaTowaru; }
			set { this._IdMetodyWydawaniaTowaru = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacjiMagazynu")]
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get { return this._IdLokalizacjiMagazynu; }
			set { this._IdLokalizacjiMagazynu = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get { return this._IdPartii; }
			set { this._IdPartii = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indeks")]
		public string Indeks
		{
			get { return this._Indeks; }
			set { this._Indeks = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto")]
		public decimal WartoscNetto
		{
			get { return this._WartoscNetto; }
			set { this._WartoscNetto = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto")]
		public decimal WartoscBrutto
		{
			get { return this._WartoscBrutto; }
			set { this._WartoscBrutto = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa")]
		public decimal WartoscNettoBazowa
		{
			get { return this._WartoscNettoBazowa; }
			set { this._WartoscNettoBazowa = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa")]
		public decimal WartoscBruttoBazowa
		{
			get { return this._WartoscBruttoBazowa; }
			set { this._WartoscBruttoBazowa = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBrutto")]
		public decimal WagaBrutto
		{
			get { return this._WagaBrutto; }
			set { this._WagaBrutto = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaTowaru")]
		public string NazwaTowaru
		{
			get { return this._NazwaTowaru; }
			set { this._NazwaTowaru = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndeksTowaru")]
		public string IndeksTowaru
		{
			get { return this._IndeksTowaru; }
			set { this._IndeksTowaru = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaJednostki")]
		public string NazwaJednostki
		{
			get { return this._NazwaJednostki; }
			set { this._NazwaJednostki = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyPodzielna")]
		public System.Nullable<bool> CzyPodzielna
		{
			get { return this._CzyPodzielna; }
			set { this._CzyPodzielna = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaStawkiVat")]
		public string NazwaStawkiVat
		{
			get { return this._NazwaStawkiVat; }
			set { this._NazwaStawkiVat = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaRodzajTowaru")]
		public string NazwaRodzajTowaru
		{
			get { return this._NazwaRodzajTowaru; }
			set { this._NazwaRodzajTowaru = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SymbolMagazynu")]
		public string SymbolMagazynu
		{
			get { return this._SymbolMagazynu; }
			set { this._SymbolMagazynu = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPartii")]
		public string NumerPartii
		{
			get { return this._NumerPartii; }
			set { this._NumerPartii = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaznosci")]
		public System.Nullable<DateTime> DataWaznosci
		{
			get { return this._DataWaznosci; }
			set { this._DataWaznosci = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyVATMarza")]
		public System.Nullable<bool> CzyVATMarza
		{
			get { return this._CzyVATMarza; }
			set { this._CzyVATMarza = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KursWaluty")]
		public decimal KursWaluty
		{
			get { return this._KursWaluty; }
			set { this._KursWaluty = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty")]
		public System.Nullable<int> IdWaluty
		{
			get { return this._IdWaluty; }
			set { this._IdWaluty = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WagaBruttoJednostki")]
		public decimal WagaBruttoJednostki
		{
			get { return this._WagaBruttoJednostki; }
			set { this._WagaBruttoJednostki = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrzelicznikWaluty")]
		public decimal PrzelicznikWaluty
		{
			get { return this._PrzelicznikWaluty; }
			set { this._PrzelicznikWaluty = value; }
		}

		/// <summary>
		/// This is the last mapped column. A new column needs a field, a property with a matching
		/// Storage value, an AddValue in GetState and a cast in SetState, or its value is lost in
		/// serialization.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaMagazynu")]
		public string NazwaMagazynu
		{
			get { return this._NazwaMagazynu; }
			set { this._NazwaMagazynu = value; }
		}

	#endregion

		#region IMobileObject Members

		/// <summary>
		/// Left empty because no field refers to another IMobileObject. Every value is a primitive,
		/// decimal, DateTime or string, and GetState writes it directly.
		/// </summary>
		public void GetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// The MobileFormatter calls this when serializing. It writes each of the 44 fields under a
		/// key equal to the field name, and SetState reads those same keys back, so the strings in
		/// both methods must match exactly.
		/// </summary>
		public void GetState(Csla.Serialization.Mobile.SerializationInfo info)
		{
			// Example: with _IdPozycji = 17 and _LP null, the entries "_IdPozycji" = 17 and "_LP"
			// = null are written, and SetState later gives IdPozycji 17 and LP null. The call
			// order does not matter, because SetState looks values up by key, not by position.
			info.AddValue("_IdPozycji", this._IdPozycji);
			info.AddValue("_IdZamowienia", this._IdZamowienia);
			info.AddValue("_LP", this._LP);
			info.AddValue("_IdTowaru", this._IdTowaru);
			info.AddValue("_Nazwa", this._Nazwa);
			// The byte is stored boxed as a byte, which the (byte) unboxing cast in SetState
			// requires. Storing it as any other numeric type would make that cast throw.
			info.AddValue("_RodzajTowaru", this._RodzajTowaru);
			info.AddValue("_Opis", this._Opis);
			info.AddValue("_CenaNetto", this._CenaNetto);
			info.AddValue("_CenaBrutto", this._CenaBrutto);
			info.AddValue("_Rabat", this._Rabat);
			info.AddValue("_CenaNettoPoRabacie", this._CenaNettoPoRabacie);
			info.AddValue("_CenaBruttoPoRabacie", this._CenaBruttoPoRabacie);
			info.AddValue("_IdStawkiVat", this._IdStawkiVat);
			info.AddValue("_WartoscStawkiVat", this._WartoscStawkiVat);
			info.AddValue("_IdJednostkiMiary", this._IdJednostkiMiary);
			info.AddValue("_Ilosc", this._Ilosc);
			info.AddValue("_Przelicznik", this._Przelicznik);
			info.AddValue("_IloscWJednostcePodstawowej", this._IloscWJednostcePodstawowej);
			info.AddValue("_IloscZrealizowana", this._IloscZrealizowana);
			info.AddValue("_IloscZarezerwowana", this._IloscZarezerwowana);
			info.AddValue("_IdMetodyWydawaniaTowaru", this._IdMetodyWydawaniaTowaru);
			info.AddValue("_IdLokalizacjiMagazynu", this._IdLokalizacjiMagazynu);
			info.AddValue("_IdPartii", this._IdPartii);
			info.AddValue("_Indeks", this._Indeks);
			info.AddValue("_WartoscNetto", this._WartoscNetto);
			info.AddValue("_WartoscBrutto", this._WartoscBrutto);
			info.AddValue("_WartoscNettoBazowa", this._WartoscNettoBazowa);
			info.AddValue("_WartoscBruttoBazowa", this._WartoscBruttoBazowa);
			info.AddValue("_WagaBrutto", this._WagaBrutto);
			info.AddValue("_NazwaTowaru", this._NazwaTowaru);
			info.AddValue("_IndeksTowaru", this._IndeksTowaru);
			info.AddValue("_NazwaJednostki", this._NazwaJednostki);
			info.AddValue("_CzyPodzielna", this._CzyPodzielna);
			info.AddValue("_NazwaStawkiVat", this._NazwaStawkiVat);
			info.AddValue("_NazwaRodzajTowaru", this._NazwaRodzajTowaru);
			info.AddValue("_SymbolMagazynu", this._SymbolMagazynu);
			info.AddValue("_NumerPartii", this._NumerPartii);
			// A null DataWaznosci is written as null rather than skipped, so the "_DataWaznosci"
			// key is present for SetState's lookup either way.
			info.AddValue("_DataWaznosci", this._DataWaznosci);
			info.AddValue("_CzyVATMarza", this._CzyVATMarza);
			info.AddValue("_KursWaluty", this._KursWaluty);
			info.AddValue("_IdWaluty", this._IdWaluty);
			info.AddValue("_WagaBruttoJednostki", this._WagaBruttoJednostki);
			info.AddValue("_PrzelicznikWaluty", this._PrzelicznikWaluty);
			info.AddValue("_NazwaMagazynu", this._NazwaMagazynu);
		}

		/// <summary>
		/// Empty to match GetChildren: no child objects were written, so there are none to restore.
		/// </summary>
		public void SetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// The MobileFormatter calls this on a new instance during deserialization. It overwrites
		/// every field from info.Values, and each lookup assumes GetState wrote that key. A missing
		/// key fails the lookup, and a value of another type fails its cast.
		/// </summary>
		public void SetState(Csla.Serialization.Mobile.SerializationInfo info)
		{
			// An unboxing cast to Nullable<long> accepts null or a boxed long but throws
			// InvalidCastException for a boxed int. The field type and this cast must change
			// together.
			this._IdPozycji = (System.Nullable<long>)info.Values["_IdPozycji"].Value;
			this._IdZamowienia = (System.Nullable<long>)info.Values["_IdZamowienia"].Value;
			this._LP = (System.Nullable<int>)info.Values["_LP"].Value;
			this._IdTowaru = (System.Nullable<long>)info.Values["_IdTowaru"].Value;
			this._Nazwa = (string)info.Values["_Nazwa"].Value;
			// Unboxing to byte needs the stored object to be exactly a byte. GetState always
			// supplies one, because _RodzajTowaru is declared byte.
			this._RodzajTowaru = (byte)info.Values["_RodzajTowaru"].Value;
			this._Opis = (string)info.Values["_Opis"].Value;
			// A cast to plain decimal would throw on null. That cannot happen here, because
			// GetState writes the non-nullable _CenaNetto, which always holds a value.
			this._CenaNetto = (decimal)info.Values["_CenaNetto"].Value;
			this._CenaBrutto = (decimal)info.Values["_CenaBrutto"].Value;
			this._Rabat = (decimal)info.Values["_Rabat"].Value;
			this._CenaNettoPoRabacie = (decimal)info.Values["_CenaNettoPoRabacie"].Value;
			this._CenaBruttoPoRabacie = (decimal)info.Values["_CenaBruttoPoRabacie"].Value;
			this._IdStawkiVat = (System.Nullable<int>)info.Values["_IdStawkiVat"].Value;
			this._WartoscStawkiVat = (decimal)info.Values["_WartoscStawkiVat"].Value;
			this._IdJednostkiMiary = (System.Nullable<int>)info.Values["_IdJednostkiMiary"].Value;
			// Ilosc is restored on its own; no other quantity field is recomputed from it during
			// deserialization.
			this._Ilosc = (decimal)info.Values["_Ilosc"].Value;
			this._Przelicznik = (decimal)info.Values["_Przelicznik"].Value;
			this._IloscWJednostcePodstawowej = (decimal)info.Values["_IloscWJednostcePodstawowej"].Value;
			this._IloscZrealizowana = (decimal)info.Values["_IloscZrealizowana"].Value;
			this._IloscZarezerwowana = (decimal)info.Values["_IloscZarezerwowana"].Value;
			this._IdMetodyWydawaniaTowaru = (System.Nullable<int>)info.Values["_IdMetodyWydawaniaTowaru"].Value;
			this._IdLokalizacjiMagazynu = (System.Nullable<long>)info.Values["_IdLokalizacjiMagazynu"].Value;
			this._IdPartii = (System.Nullable<long>)info.Values["_IdPartii"].Value;
			this._Indeks = (string)info.Values["_Indeks"].Value;
			this._WartoscNetto = (decimal)info.Values["_WartoscNetto"].Value;
			this._WartoscBrutto = (decimal)info.Values["_WartoscBrutto"].Value;
			this._WartoscNettoBazowa = (decimal)info.Values["_WartoscNettoBazowa"].Value;
			this._WartoscBruttoBazowa = (decimal)info.Values["_WartoscBruttoBazowa"].Value;
			this._WagaBrutto = (decimal)info.Values["_WagaBrutto"].Value;
			this._NazwaTowaru = (string)info.Values["_NazwaTowaru"].Value;
			this._IndeksTowaru = (string)info.Values["_IndeksTowaru"].Value;
			this._NazwaJednostki = (string)info.Values["_NazwaJednostki"].Value;
			// Nullable<bool> keeps all three states, true, false and null, across the round trip.
			this._CzyPodzielna = (System.Nullable<bool>)info.Values["_CzyPodzielna"].Value;
			this._NazwaStawkiVat = (string)info.Values["_NazwaStawkiVat"].Value;
			this._NazwaRodzajTowaru = (string)info.Values["_NazwaRodzajTowaru"].Value;
			this._SymbolMagazynu = (string)info.Values["_SymbolMagazynu"].Value;
			this._NumerPartii = (string)info.Values["_NumerPartii"].Value;
			// A null date written by GetState comes back as null, and a stored date comes back
			// with the same value.
			this._DataWaznosci = (System.Nullable<DateTime>)info.Values["_DataWaznosci"].Value;
			this._CzyVATMarza = (System.Nullable<bool>)info.Values["_CzyVATMarza"].Value;
			this._KursWaluty = (decimal)info.Values["_KursWaluty"].Value;
			this._IdWaluty = (System.Nullable<int>)info.Values["_IdWaluty"].Value;
			this._WagaBruttoJednostki = (decimal)info.Values["_WagaBruttoJednostki"].Value;
			this._PrzelicznikWaluty = (decimal)info.Values["_PrzelicznikWaluty"].Value;
			// This is the last of the 44 lookups. A field added to the class but left out here
			// keeps its default after deserialization instead of the sent value.
			this._NazwaMagazynu = (string)info.Values["_NazwaMagazynu"].Value;
		}

		#endregion
	}
	#endregion
}
