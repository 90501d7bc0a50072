#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Row of four columns. The two NOT NULL columns map to non-nullable int, so a NULL coming back
	/// in either one makes LINQ to SQL throw while it builds the object. The two nullable columns
	/// map to a string and a decimal? and can stay null.
	/// </summary>
	public class getsloFunduszPromocjiResult
	{
		
		private int _IdFunduszu;
		
		private string _Nazwa;
		
		private int _SposobNaliczania;
		
		/// <summary>
		/// Decimal(18,4) keeps 14 digits before the point and 4 after it, so the largest value that
		/// can arrive is 99999999999999.9999. A C# decimal holds any such value without rounding.
		/// </summary>
		private System.Nullable<decimal> _StawkaNaliczenia;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create result objects. Keep it
		/// even though it is empty.
		/// </summary>
		public getsloFunduszPromocjiResult()
		{
		}
		
		/// <summary>
		/// Because Storage names the field, a column value read from the database goes into
		/// _IdFunduszu directly. Logic added to the setter below would not run during loading.
		/// IDENTITY only describes the source column and has no effect when reading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFunduszu", DbType="Int NOT NULL IDENTITY")]
		public int IdFunduszu
		{
			get
			{
				return this._IdFunduszu;
			}
			set
			{
				// The setter raises no change event, so the inequality test only skips assigning
				// an equal value. For an int, removing the test would change nothing that can be
				// seen.
				if ((this._IdFunduszu != value))
				{
					this._IdFunduszu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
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
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobNaliczania", DbType="Int NOT NULL")]
		public int SposobNaliczania
		{
			get
			{
				return this._SposobNaliczania;
			}
			set
			{
				if ((this._SposobNaliczania != value))
				{
					this._SposobNaliczania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StawkaNaliczenia", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> StawkaNaliczenia
		{
			get
			{
				return this._StawkaNaliczenia;
			}
			set
			{
				// Nullable comparison is lifted: null != null is false, so setting null over null
				// does nothing, while null != 2.5m is true and the value is stored.
				if ((this._StawkaNaliczenia != value))
				{
					this._StawkaNaliczenia = value;
				}
			}
		}
	}
	
	/// <summary>
	/// BigInt columns map to long, and the nullable BigInt to long?. A table row read with an
	/// IdBanku of NULL keeps IdBanku as null rather than 0.
	/// </summary>
	public class getfinTabelaKursowResult
	{
		
		private long _IdTabeli;
		
		/// <summary>
		/// DateTime column mapped to DateTime?, so a missing date reads as null. Check HasValue
		/// before using .Value, which throws on null.
		/// </summary>
		private System.Nullable<System.DateTime> _Data;
		
		private string _Numer;
		
		private System.Nullable<long> _IdBanku;

        private string _Nazwa;
		
		public getfinTabelaKursowResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="BigInt NOT NULL IDENTITY")]
		public long IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// DateTime equality compares only ticks and ignores Kind. Setting a value with the
				// same ticks but a different Kind is treated as equal, so the stored Kind stays as
				// it was.
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdBanku", DbType="BigInt")]
		public System.Nullable<long> IdBanku
		{
			get
			{
				return this._IdBanku;
			}
			set
			{
				if ((this._IdBanku != value))
				{
					this._IdBanku = value;
				}
			}
		}

        /// <summary>
        /// Nazwa is VarChar(200) here but VarChar(100) in getsloFunduszPromocjiResult. Each class
        /// carries its own column widths, so sizes cannot be copied between classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nazwa", DbType = "VarChar(200)")]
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
                    this._Nazwa = value;
                }
            }
        }
	}
	
	/// <summary>
	/// Two-column row: a NOT NULL int key and a nullable VarChar(200) name that may come back null.
	/// </summary>
	public class getsloTypMarzaResult
	{
		
		private int _IdTypuMarza;
		
		private string _Nazwa;
		
		public getsloTypMarzaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuMarza", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuMarza
		{
			get
			{
				return this._IdTypuMarza;
			}
			set
			{
				if ((this._IdTypuMarza != value))
				{
					this._IdTypuMarza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
					this._Nazwa = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row with a NOT NULL int key, two nullable text columns and two nullable Bit flags.
	/// </summary>
	public class getoffDefinicjaResult
	{
		
		private int _IdDefinicji;
		
		private string _Nazwa;
		
		/// <summary>
		/// Bit NULL maps to bool?, which has three states. Code that tests `CzyAktywna == true`
		/// treats null as false, while `CzyAktywna != false` treats null as true.
		/// </summary>
		private System.Nullable<bool> _CzyAktywna;
		
		private string _Opis;

        private System.Nullable<bool> _CzySystemowa;
		
		public getoffDefinicjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicji", DbType="Int NOT NULL IDENTITY")]
		public int IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					this._IdDefinicji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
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
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyAktywna", DbType="Bit")]
		public System.Nullable<bool> CzyAktywna
		{
			get
			{
				return this._CzyAktywna;
			}
			set
			{
				if ((this._CzyAktywna != value))
				{
					this._CzyAktywna = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) has no fixed width, so Opis can be any length the database returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(MAX)")]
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
					this._Opis = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CzySystemowa", DbType = "Bit")]
        public System.Nullable<bool> CzySystemowa
        {
            get
            {
                return this._CzySystemowa;
            }
            set
            {
                if ((this._CzySystemowa != value))
                {
                    this._CzySystemowa = value;
                }
            }
        }
	}
	
	/// <summary>
	/// Row with its own NOT NULL key and a separate IdDefinicji. Unlike
	/// getoffDefinicjaResult.IdDefinicji, this one is a nullable Int, so a row may have no value
	/// there.
	/// </summary>
	public class getoffPozycjaDefinicjiResult
	{
		
		private int _IdPozycjiDefinicji;
		
		private System.Nullable<int> _IdDefinicji;
		
		private string _Nazwa;
		
		/// <summary>
		/// Wartosc and Guids are both VarChar(MAX) strings. This class only stores the text and
		/// does not parse or check its content.
		/// </summary>
		private string _Wartosc;

        private string _Guids;
		
		public getoffPozycjaDefinicjiResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDefinicji", DbType="Int NOT NULL IDENTITY")]
		public int IdPozycjiDefinicji
		{
			get
			{
				return this._IdPozycjiDefinicji;
			}
			set
			{
				if ((this._IdPozycjiDefinicji != value))
				{
					this._IdPozycjiDefinicji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDefinicji", DbType="Int")]
		public System.Nullable<int> IdDefinicji
		{
			get
			{
				return this._IdDefinicji;
			}
			set
			{
				if ((this._IdDefinicji != value))
				{
					this._IdDefinicji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(MAX)")]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Guids", DbType = "VarChar(MAX)")]
        public string Guids
        {
            get
            {
                return this._Guids;
            }
            set
            {
                // String != compares content, not references. A different string instance with the
                // same characters is not assigned, and the original instance stays.
                if ((this._Guids != value))
                {
                    this._Guids = value;
                }
            }
        }
	}
	
	/// <summary>
	/// Three-column row. IdPozycji is BigInt NOT NULL without IDENTITY, and the date and rate
	/// columns are nullable.
	/// </summary>
	public class gethanPozycjaDokumentuHandlowegoDataVATResult
	{
		
		private long _IdPozycji;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<decimal> _Kurs;
		
		public gethanPozycjaDokumentuHandlowegoDataVATResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt NOT NULL")]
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
					this._IdPozycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) keeps 12 digits before the point and 6 after it, for example 4.123456. The
		/// scale of the value read from the database is kept in the C# decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kurs", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Kurs
		{
			get
			{
				return this._Kurs;
			}
			set
			{
				if ((this._Kurs != value))
				{
					this._Kurs = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Every column here is NOT NULL and maps to a non-nullable type. A NULL in any of the three
	/// makes materialization throw instead of yielding a default value.
	/// </summary>
	public class gettowTowarMagazynResult
	{
		
		private long _IdTowaru;
		
		private long _IdMagazynu;
		
		/// <summary>
		/// Before loading, a new instance holds false here and 0 in both ids, so those values alone
		/// don't show whether a row was read.
		/// </summary>
		private bool _Niewidoczny;

		public gettowTowarMagazynResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt NOT NULL")]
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
					this._IdTowaru = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMagazynu", DbType="BigInt NOT NULL")]
		public long IdMagazynu
		{
			get
			{
				return this._IdMagazynu;
			}
			set
			{
				if ((this._IdMagazynu != value))
				{
					this._IdMagazynu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Niewidoczny", DbType="Bit NOT NULL")]
		public bool Niewidoczny
		{
			get
			{
				return this._Niewidoczny;
			}
			set
			{
				if ((this._Niewidoczny != value))
				{
					this._Niewidoczny = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Price row with three NOT NULL id columns and five nullable Decimal(18,6) amounts. Each
	/// amount is stored on its own; nothing here derives one from another.
	/// </summary>
	public class gettowCenaKoduKreskowegoResult
	{
		
		private long _IdCenyKodu;
		
		private long _IdKodu;
		
		private int _IdTypuCeny;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Marza;
		
		private System.Nullable<decimal> _Narzut;

        private System.Nullable<decimal> _KursWaluty;
		
		public gettowCenaKoduKreskowegoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCenyKodu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdCenyKodu
		{
			get
			{
				return this._IdCenyKodu;
			}
			set
			{
				if ((this._IdCenyKodu != value))
				{
					this._IdCenyKodu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKodu", DbType="BigInt NOT NULL")]
		public long IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				if ((this._IdKodu != value))
				{
					this._IdKodu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuCeny", DbType="Int NOT NULL")]
		public int IdTypuCeny
		{
			get
			{
				return this._IdTypuCeny;
			}
			set
			{
				if ((this._IdTypuCeny != value))
				{
					this._IdTypuCeny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNetto
		{
			get
			{
				return this._CenaNetto;
			}
			set
			{
				// Decimal equality ignores scale: 10.5m == 10.500000m is true. Setting 10.500000m
				// over a stored 10.5m skips the assignment, so ToString still gives "10.5".
				if ((this._CenaNetto != value))
				{
					this._CenaNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)")]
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
					this._CenaBrutto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marza", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Marza
		{
			get
			{
				return this._Marza;
			}
			set
			{
				if ((this._Marza != value))
				{
					this._Marza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Narzut", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Narzut
		{
			get
			{
				return this._Narzut;
			}
			set
			{
				if ((this._Narzut != value))
				{
					this._Narzut = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KursWaluty", DbType = "Decimal(18,6)")]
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
	}
	
	/// <summary>
	/// Widest row in the file: a NOT NULL BigInt key and sixteen nullable columns. Each column is
	/// held independently, so any of them may be null while the others are set.
	/// </summary>
	public class gethanGrupaPozycjiDokumentuHandlowegoResult
	{
		
		private long _IdGrupyPozycji;
		
		private System.Nullable<long> _IdTowaru;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<decimal> _Rabat;
		
		private System.Nullable<decimal> _RabatDokumentu;
		
		private System.Nullable<decimal> _CenaNettoPoRabacie;
		
		private System.Nullable<decimal> _CenaBruttoPoRabacie;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		/// <summary>
		/// IdJednostkiMiary and IdStawkiVat are Int NULL, mapped to int?. A null here stays null
		/// and is not turned into 0.
		/// </summary>
		private System.Nullable<int> _IdStawkiVat;
		
		private System.Nullable<decimal> _WartoscStawkiVat;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		/// <summary>
		/// WartoscNettoBazowa and WartoscBruttoBazowa use the same Decimal(18,6) type as the other
		/// amounts, so they range up to 999999999999.999999.
		/// </summary>
		private System.Nullable<decimal> _WartoscNettoBazowa;

        private System.Nullable<decimal> _WartoscBruttoBazowa;
		
		public gethanGrupaPozycjiDokumentuHandlowegoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupyPozycji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdGrupyPozycji
		{
			get
			{
				return this._IdGrupyPozycji;
			}
			set
			{
				if ((this._IdGrupyPozycji != value))
				{
					this._IdGrupyPozycji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", DbType="BigInt")]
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
					this._IdTowaru = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(1000)")]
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
					this._Opis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)")]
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
					this._CenaNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)")]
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
					this._CenaBrutto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)")]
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
					this._Rabat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RabatDokumentu", DbType="Decimal(18,6)")]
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
					this._RabatDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie", DbType="Decimal(18,6)")]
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
					this._CenaNettoPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie", DbType="Decimal(18,6)")]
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
					this._CenaBruttoPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)")]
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
					this._Ilosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", DbType="Int")]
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
					this._IdJednostkiMiary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStawkiVat", DbType="Int")]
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
					this._IdStawkiVat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscStawkiVat", DbType="Decimal(18,6)")]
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
					this._WartoscStawkiVat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,6)")]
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
					this._WartoscNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNettoBazowa", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBruttoBazowa", DbType="Decimal(18,6)")]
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
	}
	
	/// <summary>
	/// Row with a BigInt NOT NULL IDENTITY key, a NOT NULL int, and seven nullable columns: three
	/// dates, a BigInt and three text fields of different widths.
	/// </summary>
	public class getprdPlanResult
	{
		
		private long _IdPlanu;
		
		private string _Numer;
		
		/// <summary>
		/// The three date columns are separate nullable values. Nothing in this class enforces any
		/// order between DataOd and DataDo.
		/// </summary>
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOd;
		
		private System.Nullable<System.DateTime> _DataDo;
		
		private int _IdTypuDokumentu;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private string _Utworzyl;
		
		private string _Uwagi;
		
		public getprdPlanResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPlanu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPlanu
		{
			get
			{
				return this._IdPlanu;
			}
			set
			{
				if ((this._IdPlanu != value))
				{
					this._IdPlanu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime")]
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
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOd
		{
			get
			{
				return this._DataOd;
			}
			set
			{
				if ((this._DataOd != value))
				{
					this._DataOd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDo", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDo
		{
			get
			{
				return this._DataDo;
			}
			set
			{
				if ((this._DataDo != value))
				{
					this._DataDo = value;
				}
			}
		}
		
		/// <summary>
		/// IdTypuDokumentu is Int NOT NULL and the only non-key non-nullable column here. A NULL
		/// from the database fails materialization.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int NOT NULL")]
		public int IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this._IdTypuDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Utworzyl", DbType="VarChar(50)")]
		public string Utworzyl
		{
			get
			{
				return this._Utworzyl;
			}
			set
			{
				if ((this._Utworzyl != value))
				{
					this._Utworzyl = value;
				}
			}
		}
		
		/// <summary>
		/// Uwagi is VarChar(MAX), while Numer and Utworzyl are VarChar(50). The widths only
		/// describe the source columns and are not checked by these setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(MAX)")]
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
	}
}
#pragma warning restore 1591
