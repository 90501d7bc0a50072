/*
 * Holds typed result rows that LINQ to SQL fills from query results, one class per result shape,
 * each with a public parameterless constructor and one property per mapped column. Each
 * ColumnAttribute names a private field in Storage, so LINQ to SQL writes that field directly
 * while reading rows. Code that sets a property afterwards goes through the setters, which only
 * assign when the new value differs. The classes share no state, raise no change events and need
 * no call order, so one instance is just a loose record that any code can read or overwrite.
 */
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// One result row with three mapped columns. IdTypuBo is a plain int because its column is
	/// declared NOT NULL. Nazwa and NazwaTypuKluczaGlownego are strings, so a NULL column value
	/// arrives as null.
	/// </summary>
	public class getuprTypBoResult
	{
		
		private int _IdTypuBo;
		
		private string _Nazwa;

        private string _NazwaTypuKluczaGlownego;

		/// <summary>
		/// The empty public constructor lets LINQ to SQL create an instance before it writes the
		/// mapped fields; removing it, or adding only constructors with parameters, stops rows of
		/// this class from being materialized.
		/// </summary>
		public getuprTypBoResult()
		{
		}
		
		/// <summary>
		/// Storage points at _IdTypuBo, so during materialization the value goes straight into the
		/// field and the setter below does not run. DbType only describes the column; nothing in
		/// this class checks it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuBo", Storage="_IdTypuBo", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuBo
		{
			get
			{
				return this._IdTypuBo;
			}
			set
			{
				// The guard skips the write when the value is already equal, and nothing else
				// happens either way because the class raises no events.
				if ((this._IdTypuBo != value))
				{
					this._IdTypuBo = value;
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) width is not enforced here; a longer string set in code is held
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same characters, such as a second "abc", leaves the field untouched.
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}

        /// <summary>
        /// Mapped like Nazwa, with a wider declared width of VarChar(100).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "NazwaTypuKluczaGlownego", Storage = "_NazwaTypuKluczaGlownego", DbType = "VarChar(100)")]
        public string NazwaTypuKluczaGlownego
        {
            get
            {
                return this._NazwaTypuKluczaGlownego;
            }
            set 
            {
                if ((this._NazwaTypuKluczaGlownego != value))
                {
                    this._NazwaTypuKluczaGlownego = value;
                }
            }
        }
		
	} 
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Unlike most identifiers in this file, IdUprawnienia is declared NOT NULL without IDENTITY,
	/// and Nazwa is NvarChar rather than VarChar.
	/// </summary>
	public class getuprUprawnienieResult
	{
		
		private int _IdUprawnienia;
		
		private string _Nazwa;
		
		public getuprUprawnienieResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUprawnienia", Storage="_IdUprawnienia", DbType="Int NOT NULL")]
		public int IdUprawnienia
		{
			get
			{
				return this._IdUprawnienia;
			}
			set
			{
				if ((this._IdUprawnienia != value))
				{
					this._IdUprawnienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="NvarChar(50)")]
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
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Eight mapped columns. Only IdUzytkownika is non-nullable; the string, Binary and date
	/// members can all come back null when their columns are NULL.
	/// </summary>
	public class getuprUzytkownikResult
	{
		
		private int _IdUzytkownika;
		
		private string _Nazwa;
		
		private string _Haslo;
		
		private string _Login;
		
		private string _Opis;
		
		/// <summary>
		/// Binary is the LINQ to SQL wrapper for VarBinary data and is null when the column is
		/// NULL.
		/// </summary>
		private System.Data.Linq.Binary _HasloHash;
		
		/// <summary>
		/// Nullable because the DateTime column allows NULL; check HasValue before using Value.
		/// </summary>
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		public getuprUzytkownikResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int NOT NULL IDENTITY")]
		public int IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="NvarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Haslo", Storage="_Haslo", DbType="NvarChar(50)")]
		public string Haslo
		{
			get
			{
				return this._Haslo;
			}
			set
			{
				if ((this._Haslo != value))
				{
					this._Haslo = value;
				}
			}
		}
		
		/// <summary>
		/// Login is declared VarChar(20), while Nazwa and Haslo are NvarChar(50), so the declared
		/// widths and character types differ between these string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Login", Storage="_Login", DbType="VarChar(20)")]
		public string Login
		{
			get
			{
				return this._Login;
			}
			set
			{
				if ((this._Login != value))
				{
					this._Login = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)")]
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

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HasloHash", Storage="_HasloHash", DbType="VarBinary(50)")]
		public System.Data.Linq.Binary HasloHash
		{
			get
			{
				return this._HasloHash;
			}
			set
			{
				// Binary overloads != to compare byte contents, so an equal byte sequence in a new
				// Binary does not replace the stored one.
				if ((this._HasloHash != value))
				{
					this._HasloHash = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				// Lifted != on Nullable<DateTime> treats null and a value as different, and two
				// nulls as equal. Setting null over null skips the write, while setting any date
				// over null stores it.
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this._DataModyfikacji = value;
				}
			}
		}
	} 
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Row with one NOT NULL identifier and four nullable members.
	/// </summary>
	public class getuprWlasciwoscKontekstuResult
	{
		
		private int _IdWlasciwosci;
		
		/// <summary>
		/// IdKontekstu is nullable here but a plain int in getuprZestawDanychResult, so code moving
		/// values between the two has to handle the null case.
		/// </summary>
		private System.Nullable<int> _IdKontekstu;
		
		private string _Nazwa;
		
		/// <summary>
		/// FromSql and InUi are three-state values: true, false or null. GetValueOrDefault() turns
		/// null into false, which is a choice the caller makes, not something this class does.
		/// </summary>
		private System.Nullable<bool> _FromSql;
		
		private System.Nullable<bool> _InUi;
		
		public getuprWlasciwoscKontekstuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWlasciwosci", Storage="_IdWlasciwosci", DbType="Int NOT NULL IDENTITY")]
		public int IdWlasciwosci
		{
			get
			{
				return this._IdWlasciwosci;
			}
			set
			{
				if ((this._IdWlasciwosci != value))
				{
					this._IdWlasciwosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontekstu", Storage="_IdKontekstu", DbType="Int")]
		public System.Nullable<int> IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this._IdKontekstu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FromSql", Storage="_FromSql", DbType="Bit")]
		public System.Nullable<bool> FromSql
		{
			get
			{
				return this._FromSql;
			}
			set
			{
				if ((this._FromSql != value))
				{
					this._FromSql = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InUi", Storage="_InUi", DbType="Bit")]
		public System.Nullable<bool> InUi
		{
			get
			{
				return this._InUi;
			}
			set
			{
				if ((this._InUi != value))
				{
					this._InUi = value;
				}
			}
		}
	} 
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Row with two NOT NULL ints, IdWartosci and IdZestawuDanych, and five strings that may be
	/// null.
	/// </summary>
	public class getuprWartoscZestawuDanychResult
	{
		
		private int _IdWartosci;
		
		private string _Nazwa;
		
		private string _Wartosc;
		
		/// <summary>
		/// Same column name and NOT NULL int type as IdZestawuDanych in getuprZestawDanychResult.
		/// </summary>
		private int _IdZestawuDanych;
		
		private string _PermissionPropertyName;
		
		/// <summary>
		/// WartoscSql and Wartosc are held as separate VarChar(MAX) strings; neither is parsed or
		/// checked here.
		/// </summary>
		private string _WartoscSql;
		
		/// <summary>
		/// Guids is one VarChar(MAX) string; this class does not split it or parse it into Guid
		/// values.
		/// </summary>
		private string _Guids;
		
		public getuprWartoscZestawuDanychResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWartosci", Storage="_IdWartosci", DbType="Int NOT NULL IDENTITY")]
		public int IdWartosci
		{
			get
			{
				return this._IdWartosci;
			}
			set
			{
				if ((this._IdWartosci != value))
				{
					this._IdWartosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZestawuDanych", Storage="_IdZestawuDanych", DbType="Int NOT NULL")]
		public int IdZestawuDanych
		{
			get
			{
				return this._IdZestawuDanych;
			}
			set
			{
				if ((this._IdZestawuDanych != value))
				{
					this._IdZestawuDanych = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PermissionPropertyName", Storage="_PermissionPropertyName", DbType="VarChar(50)")]
		public string PermissionPropertyName
		{
			get
			{
				return this._PermissionPropertyName;
			}
			set
			{
				if ((this._PermissionPropertyName != value))
				{
					this._PermissionPropertyName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscSql", Storage="_WartoscSql", DbType="VarChar(MAX)")]
		public string WartoscSql
		{
			get
			{
				return this._WartoscSql;
			}
			set
			{
				if ((this._WartoscSql != value))
				{
					this._WartoscSql = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Guids", Storage="_Guids", DbType="VarChar(MAX)")]
		public string Guids
		{
			get
			{
				return this._Guids;
			}
			set
			{
				if ((this._Guids != value))
				{
					this._Guids = value;
				}
			}
		}
	} 
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Row with two NOT NULL ints and three nullable strings.
	/// </summary>
	public class getuprZestawDanychResult
	{
		
		private int _IdZestawuDanych;
		
		private int _IdKontekstu;
		
		private string _Nazwa;
		
		/// <summary>
		/// FormatZapytania and Filtr are plain text; nothing in this class formats, combines or
		/// validates them.
		/// </summary>
		private string _FormatZapytania;
		
		private string _Filtr;
		
		public getuprZestawDanychResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZestawuDanych", Storage="_IdZestawuDanych", DbType="Int NOT NULL IDENTITY")]
		public int IdZestawuDanych
		{
			get
			{
				return this._IdZestawuDanych;
			}
			set
			{
				if ((this._IdZestawuDanych != value))
				{
					this._IdZestawuDanych = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontekstu", Storage="_IdKontekstu", DbType="Int NOT NULL")]
		public int IdKontekstu
		{
			get
			{
				return this._IdKontekstu;
			}
			set
			{
				if ((this._IdKontekstu != value))
				{
					this._IdKontekstu = value;
				}
			}
		}
		
		/// <summary>
		/// Nazwa here is declared VarChar(200), wider than the Nazwa columns in the other result
		/// classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(200)")]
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
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FormatZapytania", Storage="_FormatZapytania", DbType="VarChar(MAX)")]
		public string FormatZapytania
		{
			get
			{
				return this._FormatZapytania;
			}
			set
			{
				if ((this._FormatZapytania != value))
				{
					this._FormatZapytania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Filtr", Storage="_Filtr", DbType="VarChar(MAX)")]
		public string Filtr
		{
			get
			{
				return this._Filtr;
			}
			set
			{
				if ((this._Filtr != value))
				{
					this._Filtr = value;
				}
			}
		}
	} 
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Row whose two flags are nullable bits and whose AppVars is a single VarChar(200) string, not
	/// parsed here.
	/// </summary>
	public class getdepFunkcjonalnoscResult
	{
		
		private int _IdFunkcjonalnosci;
		
		private string _Nazwa;
		
		private System.Nullable<bool> _CzyAktywna;
		
		/// <summary>
		/// As with the other nullable bools, null is a third state distinct from false.
		/// </summary>
		private System.Nullable<bool> _StopniowanieDostepu;
		
		private string _AppVars;
		
		public getdepFunkcjonalnoscResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFunkcjonalnosci", Storage="_IdFunkcjonalnosci", DbType="Int NOT NULL IDENTITY")]
		public int IdFunkcjonalnosci
		{
			get
			{
				return this._IdFunkcjonalnosci;
			}
			set
			{
				if ((this._IdFunkcjonalnosci != value))
				{
					this._IdFunkcjonalnosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywna", Storage="_CzyAktywna", DbType="Bit")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StopniowanieDostepu", Storage="_StopniowanieDostepu", DbType="Bit")]
		public System.Nullable<bool> StopniowanieDostepu
		{
			get
			{
				return this._StopniowanieDostepu;
			}
			set
			{
				if ((this._StopniowanieDostepu != value))
				{
					this._StopniowanieDostepu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AppVars", Storage="_AppVars", DbType="VarChar(200)")]
		public string AppVars
		{
			get
			{
				return this._AppVars;
			}
			set
			{
				if ((this._AppVars != value))
				{
					this._AppVars = value;
				}
			}
		}
	} 
} 
namespace SELTENIX.ERP.Uprawnienia.BO.DAL
{
	using System.Data.Linq;

	/// <summary>
	/// Link row whose identifier is a BigInt while its three reference columns are nullable ints.
	/// </summary>
	public class getuprFunkcjonalnoscRoliResult
	{
		
		private long _Id;
		
		private System.Nullable<int> _IdRoli;
		
		private System.Nullable<int> _IdFunkcjonalnosci;
		
		private System.Nullable<int> _IdTypuZabronienia;
		
		public getuprFunkcjonalnoscRoliResult()
		{
		}
		
		/// <summary>
		/// BigInt maps to long; narrowing Id to int in calling code overflows for values above
		/// 2,147,483,647, such as 3,000,000,000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", DbType="BigInt NOT NULL IDENTITY")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// IdRoli, IdFunkcjonalnosci and IdTypuZabronienia are all nullable, so a row can come back
		/// with any of them missing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRoli", Storage="_IdRoli", DbType="Int")]
		public System.Nullable<int> IdRoli
		{
			get
			{
				return this._IdRoli;
			}
			set
			{
				if ((this._IdRoli != value))
				{
					this._IdRoli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdFunkcjonalnosci", Storage="_IdFunkcjonalnosci", DbType="Int")]
		public System.Nullable<int> IdFunkcjonalnosci
		{
			get
			{
				return this._IdFunkcjonalnosci;
			}
			set
			{
				if ((this._IdFunkcjonalnosci != value))
				{
					this._IdFunkcjonalnosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuZabronienia", Storage="_IdTypuZabronienia", DbType="Int")]
		public System.Nullable<int> IdTypuZabronienia
		{
			get
			{
				return this._IdTypuZabronienia;
			}
			set
			{
				// Same lifted comparison as the other nullable setters: changing between null and
				// a number always writes, null over null does not.
				if ((this._IdTypuZabronienia != value))
				{
					this._IdTypuZabronienia = value;
				}
			}
		}
	} 
} 
