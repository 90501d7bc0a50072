/*
 * Describes the shape of one row returned by a LINQ to SQL query, so the DataContext can turn each
 * result row into a gethanZamowienieResult object. Every public property carries a
 * ColumnAttribute. Its Name ties the property to a result column, and its Storage names the
 * private field behind it. When materializing a row, LINQ to SQL writes those fields directly
 * rather than going through the setters. The type has no Table attribute and raises no change
 * notifications, so instances only carry data: editing them changes memory, and nothing in this
 * class sends those edits back to the database.
 */
using System.Data.Linq.Mapping;
using System;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    /// <summary>
    /// Column nullability decides the CLR types: a column declared NOT NULL maps to a plain value
    /// type (long, byte, int), other numeric and date columns map to System.Nullable so a database
    /// NULL arrives as null instead of 0 or DateTime.MinValue, and string columns carry NULL as a
    /// null reference.
    /// </summary>
    public class gethanZamowienieResult
    {

	/// <summary>
	/// Backs the identity column and stays at the long default 0 until a query fills it or a caller
	/// sets it.
	/// </summary>
	private long _IdZamowienia;

	private System.Nullable<int> _IdTypuDokumentu;

	private string _Numer;

	/// <summary>
	/// Nullable DateTime keeps a NULL column apart from a real date; reading .Value while it is
	/// null throws InvalidOperationException, so callers need HasValue or GetValueOrDefault.
	/// </summary>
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
	/// Like _IdZamowienia and _TypIdentVATKontrahenta, this field backs a NOT NULL column, so it is
	/// a plain value type and reads 0 on an instance that was not filled from a row.
	/// </summary>
	private byte _SposobWyliczaniaDokumentu;

	private System.Nullable<decimal> _WartoscNetto;

	private System.Nullable<decimal> _WartoscBrutto;

	private System.Nullable<int> _IdStatusuRealizacji;

	private string _Wystawil;

	private string _MiejsceWystawienia;

	private System.Nullable<decimal> _Zaliczka;

	private System.Nullable<int> _IdTypuFaktury;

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
	/// LINQ to SQL needs a public parameterless constructor to create each row object before it
	/// writes the mapped fields; this one sets nothing, so every field starts at its type default
	/// (null or 0).
	/// </summary>
	public gethanZamowienieResult()
	{
	}
	
	/// <summary>
	/// DbType records the SQL type for the mapping and is not checked when a property is set from
	/// code; IDENTITY marks the value as generated by the database but does not stop callers
	/// assigning one here.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZamowienia", Storage="_IdZamowienia", DbType="BigInt NOT NULL IDENTITY")]
	public long IdZamowienia
	{
		get
		{
			return this._IdZamowienia;
		}
		// The setter writes only when the value differs, and no notification is raised either way,
		// so skipping an equal value has no visible effect; every property below repeats this
		// pattern.
		set
		{
			if ((this._IdZamowienia != value))
			{
				this._IdZamowienia = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int")]
	public System.Nullable<int> IdTypuDokumentu
	{
		get
		{
			return this._IdTypuDokumentu;
		}
		set
		{
			// This is the lifted Nullable operator: null != null is false, so nothing is written;
			// null != 3 is true, so 3 is stored; 3 != 3 is false.
			if ((this._IdTypuDokumentu != value))
			{
				this._IdTypuDokumentu = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numer", Storage="_Numer", DbType="VarChar(50)")]
	public string Numer
	{
		get
		{
			return this._Numer;
		}
		set
		{
			// String != compares contents, not references, so assigning an equal string built
			// elsewhere keeps the old reference; null and the empty string count as different
			// values.
			if ((this._Numer != value))
			{
				this._Numer = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime")]
	public System.Nullable<System.DateTime> DataWystawienia
	{
		get
		{
			return this._DataWystawienia;
		}
		set
		{
			// DateTime equality compares ticks and ignores Kind, so assigning the same instant
			// with only a different Kind compares equal and is not stored.
			if ((this._DataWystawienia != value))
			{
				this._DataWystawienia = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahenta", Storage="_IdKontrahenta", DbType="BigInt")]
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
				this._IdKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerZamowieniaKlienta", Storage="_NumerZamowieniaKlienta", DbType="VarChar(50)")]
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
				this._NumerZamowieniaKlienta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TerminRealizacji", Storage="_TerminRealizacji", DbType="DateTime")]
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
				this._TerminRealizacji = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPriorytetu", Storage="_IdPriorytetu", DbType="Int")]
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
				this._IdPriorytetu = value;
			}
		}
	}
	
	/// <summary>
	/// NvarChar columns hold Unicode text, while VarChar columns such as NipKontrahenta use the
	/// database code page; both arrive here as .NET strings, and the declared length (200 here) is
	/// not enforced by the property.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKontrahenta", Storage="_NazwaKontrahenta", DbType="NvarChar(200)")]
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
				this._NazwaKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NipKontrahenta", Storage="_NipKontrahenta", DbType="VarChar(20)")]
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
				this._NipKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalKontrahenta", Storage="_UlicaLokalKontrahenta", DbType="NvarChar(100)")]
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
				this._UlicaLokalKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscKontrahenta", Storage="_MiejscowoscKontrahenta", DbType="NvarChar(100)")]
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
				this._MiejscowoscKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodPocztowyKontrahenta", Storage="_KodPocztowyKontrahenta", DbType="VarChar(50)")]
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
				this._KodPocztowyKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OsobaZamawiajaca", Storage="_OsobaZamawiajaca", DbType="VarChar(50)")]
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
				this._OsobaZamawiajaca = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="NvarChar(2000)")]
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
				this._Uwagi = value;
			}
		}
	}
	
	/// <summary>
	/// TinyInt maps to byte, and both cover 0 to 255, so any stored value fits without conversion.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SposobWyliczaniaDokumentu", Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL")]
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
				this._SposobWyliczaniaDokumentu = value;
			}
		}
	}
	
	/// <summary>
	/// Decimal(18,6) keeps 18 digits, 6 of them after the point, so the column tops out at
	/// 999999999999.999999; System.Decimal can hold larger values, so a value set from code can
	/// exceed what the column accepts.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNetto", Storage="_WartoscNetto", DbType="Decimal(18,6)")]
	public System.Nullable<decimal> WartoscNetto
	{
		get
		{
			return this._WartoscNetto;
		}
		set
		{
			// Decimal equality ignores scale: changing 1.5 to 1.500000 compares equal, so the
			// stored value keeps its old scale and still prints as 1.5.
			if ((this._WartoscNetto != value))
			{
				this._WartoscNetto = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBrutto", Storage="_WartoscBrutto", DbType="Decimal(18,6)")]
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
				this._WartoscBrutto = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusuRealizacji", Storage="_IdStatusuRealizacji", DbType="Int")]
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
				this._IdStatusuRealizacji = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(50)")]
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
				this._Wystawil = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWystawienia", Storage="_MiejsceWystawienia", DbType="VarChar(100)")]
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
				this._MiejsceWystawienia = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zaliczka", Storage="_Zaliczka", DbType="Decimal(18,6)")]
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
				this._Zaliczka = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuFaktury", Storage="_IdTypuFaktury", DbType="Int")]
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
				this._IdTypuFaktury = value;
			}
		}
	}
	
	/// <summary>
	/// Int NOT NULL, so unlike the nullable Int id columns around it this is a plain int; it cannot
	/// represent a missing value and defaults to 0.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypIdentVATKontrahenta", Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL")]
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
				this._TypIdentVATKontrahenta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdMetodyPlatnosci", Storage="_IdMetodyPlatnosci", DbType="Int")]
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
				this._IdMetodyPlatnosci = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSposobuDostawy", Storage="_IdSposobuDostawy", DbType="Int")]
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
				this._IdSposobuDostawy = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontaktOsoba", Storage="_KontaktOsoba", DbType="NvarChar(50)")]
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
				this._KontaktOsoba = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontaktTelefon", Storage="_KontaktTelefon", DbType="VarChar(50)")]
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
				this._KontaktTelefon = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KontaktEmail", Storage="_KontaktEmail", DbType="VarChar(50)")]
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
				this._KontaktEmail = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaUlicaLokal", Storage="_DostawaUlicaLokal", DbType="NvarChar(100)")]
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
				this._DostawaUlicaLokal = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaMiejscowosc", Storage="_DostawaMiejscowosc", DbType="NvarChar(100)")]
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
				this._DostawaMiejscowosc = value;
			}
		}
	}
	
	/// <summary>
	/// VarChar(10) here, narrower than the VarChar(50) of KodPocztowyKontrahenta, although both are
	/// plain strings in this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaKodPocztowy", Storage="_DostawaKodPocztowy", DbType="VarChar(10)")]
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
				this._DostawaKodPocztowy = value;
			}
		}
	}
	
	/// <summary>
	/// Mirrors WartoscNetto and WartoscBrutto with the same Decimal(18,6) type; the class computes
	/// nothing from them or from KursWaluty and only carries what the query returns.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscNettoBazowa", Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)")]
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
				this._WartoscNettoBazowa = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscBruttoBazowa", Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)")]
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
				this._WartoscBruttoBazowa = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWaluty", Storage="_IdWaluty", DbType="Int")]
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
				this._IdWaluty = value;
			}
		}
	}
	
	/// <summary>
	/// Stored exactly as returned; nothing here multiplies or checks it, so a null or 0 rate
	/// reaches any code that reads it unchanged.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)")]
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
				this._KursWaluty = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WagaBrutto", Storage="_WagaBrutto", DbType="Decimal(18,6)")]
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
				this._WagaBrutto = value;
			}
		}
	}
	
	/// <summary>
	/// BigInt columns map to Nullable&lt;long&gt; and Int columns to Nullable&lt;int&gt;, so
	/// assigning a long id to an Int-mapped property such as IdWaluty needs an explicit cast.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdOpiekuna", Storage="_IdOpiekuna", DbType="BigInt")]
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
				this._IdOpiekuna = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacji", Storage="_IdLokalizacji", DbType="BigInt")]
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
				this._IdLokalizacji = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataZamowieniaKlienta", Storage="_DataZamowieniaKlienta", DbType="DateTime")]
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
				this._DataZamowieniaKlienta = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDefinicjiSklepu", Storage="_IdDefinicjiSklepu", DbType="Int")]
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
				this._IdDefinicjiSklepu = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaAdresatFirma", Storage="_DostawaAdresatFirma", DbType="NvarChar(255)")]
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
				this._DostawaAdresatFirma = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DostawaAdresatOsoba", Storage="_DostawaAdresatOsoba", DbType="NvarChar(50)")]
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
				this._DostawaAdresatOsoba = value;
			}
		}
	}
	
	/// <summary>
	/// Adding a column means adding a private field plus a property whose ColumnAttribute Name
	/// matches the result column and whose Storage spells that field's name exactly, since LINQ to
	/// SQL finds the field by that name when it builds the mapping and an unmatched name makes the
	/// mapping fail.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunkuBankowego", Storage="_IdRachunkuBankowego", DbType="BigInt")]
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
				this._IdRachunkuBankowego = value;
			}
		}
	}}
}
