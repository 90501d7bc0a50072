/*
 * Defines plain row classes that LINQ to SQL fills from returned result sets, with one class per
 * result shape. Each column is bound through a ColumnAttribute to a private backing field. None of
 * the classes carries a TableAttribute, so they describe rows that are read rather than tables the
 * context can insert into or update. While reading a row, LINQ to SQL writes straight into the
 * field named by Storage, so the property setters run only when other code assigns values
 * afterwards. The classes share no state, do not refer to one another, and raise no change
 * notifications.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Row shape with two GUID columns, a VarBinary(MAX) payload, a nullable Bit flag, three
	/// nullable BigInt columns, a Decimal(18,6) amount and a BigInt identity. Only
	/// UIDPozycjiDokumentu and IdRekordu map to non-nullable CLR types, so a NULL arriving in
	/// either column cannot be placed into this class.
	/// </summary>
	public class getwspPozycjaDokumentuEdytowanegoResult
	{
		/// <summary>
		/// The column is UniqueIdentifier NOT NULL, hence a plain Guid; an instance created in code
		/// holds Guid.Empty until assigned.
		/// </summary>
		private System.Guid _UIDPozycjiDokumentu;
		
		private System.Nullable<System.Guid> _UIDDokumentu;
		
		/// <summary>
		/// Binary is a reference type, so this field stays null when the column is NULL or when the
		/// instance is built by hand.
		/// </summary>
		private System.Data.Linq.Binary _Dane;
		
		private System.Nullable<bool> _CzyUsunieta;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdPartii;
		
		/// <summary>
		/// Decimal(18,6) allows at most 12 digits before the point and 6 after, e.g.
		/// 123456789012.123456; a CLR decimal can hold values outside that range and nothing here
		/// checks it.
		/// </summary>
		private System.Nullable<decimal> _Ilosc;
		
		/// <summary>
		/// IDENTITY marks a database-generated value that arrives with the row; an instance created
		/// in code holds 0 until set.
		/// </summary>
		private long _IdRekordu;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row object before
		/// writing its fields.
		/// </summary>
		public getwspPozycjaDokumentuEdytowanegoResult()
		{
		}
		
		/// <summary>
		/// Storage names the field LINQ to SQL writes directly while reading a row, so the check in
		/// this setter applies only to later assignments made by other code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDPozycjiDokumentu", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UIDPozycjiDokumentu
		{
			get
			{
				return this._UIDPozycjiDokumentu;
			}
			set
			{
				// The value is stored only when it differs; since the setter does nothing else,
				// skipping an equal value has the same effect as a plain assignment.
				if ((this._UIDPozycjiDokumentu != value))
				{
					this._UIDPozycjiDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDDokumentu", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UIDDokumentu
		{
			get
			{
				return this._UIDDokumentu;
			}
			set
			{
				if ((this._UIDDokumentu != value))
				{
					this._UIDDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dane", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Dane
		{
			get
			{
				return this._Dane;
			}
			set
			{
				// This comparison uses Binary's equality operator, which compares the wrapped
				// bytes, so assigning a new Binary with identical contents keeps the instance
				// already held.
				if ((this._Dane != value))
				{
					this._Dane = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsunieta", DbType="Bit")]
		public System.Nullable<bool> CzyUsunieta
		{
			get
			{
				return this._CzyUsunieta;
			}
			set
			{
				if ((this._CzyUsunieta != value))
				{
					this._CzyUsunieta = value;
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
				// The lifted != on Nullable<long> treats null and null as equal but null and 0 as
				// different, so assigning null over 0 does replace the value.
				if ((this._IdLokalizacji != value))
				{
					this._IdLokalizacji = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", DbType="BigInt")]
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
					this._IdPartii = value;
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
				// decimal equality ignores scale, so assigning 2.5m while the field holds 2.50m
				// counts as equal and the field keeps 2.50m with two decimal places.
				if ((this._Ilosc != value))
				{
					this._Ilosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				if ((this._IdRekordu != value))
				{
					this._IdRekordu = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape with a BigInt identity, a nullable BigInt, two nullable GUIDs, four nullable
	/// DateTime and two nullable Int columns, a VarChar(40) string and a Bit NOT NULL flag.
	/// </summary>
	public class getwspPrzedmiotResult
	{
		private long _IdPrzedmiotu;
		
		private System.Nullable<long> _IdTypuPrzedmiotu;
		
		private System.Nullable<System.Guid> _UID;
		
		/// <summary>
		/// This GUID and the two DateTime columns after it are each nullable on their own; nothing
		/// in this class requires them to be set together or in any order.
		/// </summary>
		private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
		
		private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
		
		private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		
		private System.Nullable<int> _KtoWprowadzil;
		
		private System.Nullable<int> _KtoZmodyfikowal;
		
		/// <summary>
		/// VarChar(40) caps the database value at 40 characters; the CLR string here has no such
		/// limit and no check.
		/// </summary>
		private string _IdS;
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so an instance built in code reads false here until
		/// assigned.
		/// </summary>
		private bool _CzyUsuniety;
		
		public getwspPrzedmiotResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPrzedmiotu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPrzedmiotu
		{
			get
			{
				return this._IdPrzedmiotu;
			}
			set
			{
				if ((this._IdPrzedmiotu != value))
				{
					this._IdPrzedmiotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuPrzedmiotu", DbType="BigInt")]
		public System.Nullable<long> IdTypuPrzedmiotu
		{
			get
			{
				return this._IdTypuPrzedmiotu;
			}
			set
			{
				if ((this._IdTypuPrzedmiotu != value))
				{
					this._IdTypuPrzedmiotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this._UID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UIDSesjiZakladaSemafor
		{
			get
			{
				return this._UIDSesjiZakladaSemafor;
			}
			set
			{
				if ((this._UIDSesjiZakladaSemafor != value))
				{
					this._UIDSesjiZakladaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZakladaniaSemafor", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataZakladaniaSemafor
		{
			get
			{
				return this._DataZakladaniaSemafor;
			}
			set
			{
				if ((this._DataZakladaniaSemafor != value))
				{
					this._DataZakladaniaSemafor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWygasnieciaSemafor", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWygasnieciaSemafor
		{
			get
			{
				return this._DataWygasnieciaSemafor;
			}
			set
			{
				if ((this._DataWygasnieciaSemafor != value))
				{
					this._DataWygasnieciaSemafor = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstatniejModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return this._DataOstatniejModyfikacji;
			}
			set
			{
				if ((this._DataOstatniejModyfikacji != value))
				{
					this._DataOstatniejModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoWprowadzil", DbType="Int")]
		public System.Nullable<int> KtoWprowadzil
		{
			get
			{
				return this._KtoWprowadzil;
			}
			set
			{
				if ((this._KtoWprowadzil != value))
				{
					this._KtoWprowadzil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtoZmodyfikowal", DbType="Int")]
		public System.Nullable<int> KtoZmodyfikowal
		{
			get
			{
				return this._KtoZmodyfikowal;
			}
			set
			{
				if ((this._KtoZmodyfikowal != value))
				{
					this._KtoZmodyfikowal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdS", DbType="VarChar(40)")]
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				// string != compares content ordinally, so "abc" and "ABC" count as different and
				// replace each other, while an equal string from another source is not stored.
				if ((this._IdS != value))
				{
					this._IdS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzyUsuniety", DbType="Bit NOT NULL")]
		public bool CzyUsuniety
		{
			get
			{
				return this._CzyUsuniety;
			}
			set
			{
				if ((this._CzyUsuniety != value))
				{
					this._CzyUsuniety = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape with an Int NOT NULL key, two VarChar columns, two nullable Int columns, several
	/// Bit NOT NULL flags as bool, two nullable Bit flags as bool?, and two TinyInt columns.
	/// </summary>
	public class getwspTypDokumentuResult
	{
		private int _IdTypuDokumentu;
		
		private string _Nazwa;
		
		private string _Symbol;
		
		private System.Nullable<int> _KodKategorii;
		
		private System.Nullable<int> _Kierunek;
		
		private bool _Korekta;
		
		private bool _Faktura;
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, range 0 to 255; this class defines no meaning for the
		/// individual numbers.
		/// </summary>
		private byte _SposobWyliczaniaDokumentu;
		
		private bool _CzySystemowy;
		
		/// <summary>
		/// Nullable TinyInt keeps null apart from 0, so a missing value cannot be mistaken for the
		/// number 0.
		/// </summary>
		private System.Nullable<byte> _WplywNaMagazyn;
		
		private bool _Zaliczka;
		
		private bool _Zagraniczny;
		
		private bool _Marza;
		
		private System.Nullable<bool> _Archiwalny;
		
		private System.Nullable<bool> _Rolniczy;
		
		public getwspTypDokumentuResult()
		{
		}
		
		/// <summary>
		/// The key is Int NOT NULL without the IDENTITY marker that the keys of several other
		/// classes here carry.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(50)")]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this._Symbol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKategorii", DbType="Int")]
		public System.Nullable<int> KodKategorii
		{
			get
			{
				return this._KodKategorii;
			}
			set
			{
				if ((this._KodKategorii != value))
				{
					this._KodKategorii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kierunek", DbType="Int")]
		public System.Nullable<int> Kierunek
		{
			get
			{
				return this._Kierunek;
			}
			set
			{
				if ((this._Kierunek != value))
				{
					this._Kierunek = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Korekta", DbType="Bit NOT NULL")]
		public bool Korekta
		{
			get
			{
				return this._Korekta;
			}
			set
			{
				if ((this._Korekta != value))
				{
					this._Korekta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Faktura", DbType="Bit NOT NULL")]
		public bool Faktura
		{
			get
			{
				return this._Faktura;
			}
			set
			{
				if ((this._Faktura != value))
				{
					this._Faktura = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SposobWyliczaniaDokumentu", DbType="TinyInt NOT NULL")]
		public byte SposobWyliczaniaDokumentu
		{
			get
			{
				return this._SposobWyliczaniaDokumentu;
			}
			set
			{
				// Two bytes are compared by value, e.g. 3 against 3 skips the store, 3 against 4
				// replaces it.
				if ((this._SposobWyliczaniaDokumentu != value))
				{
					this._SposobWyliczaniaDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzySystemowy", DbType="Bit NOT NULL")]
		public bool CzySystemowy
		{
			get
			{
				return this._CzySystemowy;
			}
			set
			{
				if ((this._CzySystemowy != value))
				{
					this._CzySystemowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WplywNaMagazyn", DbType="TinyInt")]
		public System.Nullable<byte> WplywNaMagazyn
		{
			get
			{
				return this._WplywNaMagazyn;
			}
			set
			{
				if ((this._WplywNaMagazyn != value))
				{
					this._WplywNaMagazyn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zaliczka", DbType="Bit NOT NULL")]
		public bool Zaliczka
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zagraniczny", DbType="Bit NOT NULL")]
		public bool Zagraniczny
		{
			get
			{
				return this._Zagraniczny;
			}
			set
			{
				if ((this._Zagraniczny != value))
				{
					this._Zagraniczny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marza", DbType="Bit NOT NULL")]
		public bool Marza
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
		
		/// <summary>
		/// A nullable Bit has three states, so callers must choose how null behaves: Archiwalny ==
		/// true yields false for null, while Archiwalny != true yields true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archiwalny", DbType="Bit")]
		public System.Nullable<bool> Archiwalny
		{
			get
			{
				return this._Archiwalny;
			}
			set
			{
				if ((this._Archiwalny != value))
				{
					this._Archiwalny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rolniczy", DbType="Bit")]
		public System.Nullable<bool> Rolniczy
		{
			get
			{
				return this._Rolniczy;
			}
			set
			{
				if ((this._Rolniczy != value))
				{
					// Same rule as the other nullable flags: null over false counts as a change
					// and is stored.
					this._Rolniczy = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Two-column row: an Int identity key and a VarChar(50) string.
	/// </summary>
	public class getwspTypElementuKontaktuResult
	{
		private int _IdTypu;
		
		private string _Nazwa;
		
		public getwspTypElementuKontaktuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL IDENTITY")]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					this._IdTypu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)")]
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
	/// Two-column row shaped like the previous one, but its Int key has no IDENTITY marker and its
	/// string is VarChar(30).
	/// </summary>
	public class getwspTypUrzeduResult
	{
		private int _IdTypuUrzedu;
		
		private string _Nazwa;
		
		public getwspTypUrzeduResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuUrzedu", DbType="Int NOT NULL")]
		public int IdTypuUrzedu
		{
			get
			{
				return this._IdTypuUrzedu;
			}
			set
			{
				if ((this._IdTypuUrzedu != value))
				{
					this._IdTypuUrzedu = value;
				}
			}
		}
		
		/// <summary>
		/// Although the property name and CLR type match the previous class, the database limit
		/// here is 30 characters rather than 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(30)")]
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
	/// Row shape with a BigInt identity, a nullable BigInt, two VarChar(MAX) texts and a
	/// VarBinary(MAX) payload.
	/// </summary>
	public class gethanKonfiguracjaLokalizacjiResult
	{
		private long _IdKonfiguracji;
		
		private System.Nullable<long> _IdLokalizacji;
		
		private string _NaglowekNaDokumentach;
		
		private string _StopkaNaDokumentach;
		
		/// <summary>
		/// A VarBinary(MAX) value can reach about 2 GB on the server, and the whole content is held
		/// in memory in this Binary once the row is read.
		/// </summary>
		private System.Data.Linq.Binary _LogoGraficzne;
		
		public gethanKonfiguracjaLokalizacjiResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKonfiguracji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKonfiguracji
		{
			get
			{
				return this._IdKonfiguracji;
			}
			set
			{
				if ((this._IdKonfiguracji != value))
				{
					this._IdKonfiguracji = value;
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
		
		/// <summary>
		/// VarChar(MAX) has no fixed length limit, so the full text is read into this string with
		/// each row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaglowekNaDokumentach", DbType="VarChar(MAX)")]
		public string NaglowekNaDokumentach
		{
			get
			{
				return this._NaglowekNaDokumentach;
			}
			set
			{
				if ((this._NaglowekNaDokumentach != value))
				{
					this._NaglowekNaDokumentach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StopkaNaDokumentach", DbType="VarChar(MAX)")]
		public string StopkaNaDokumentach
		{
			get
			{
				return this._StopkaNaDokumentach;
			}
			set
			{
				if ((this._StopkaNaDokumentach != value))
				{
					this._StopkaNaDokumentach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoGraficzne", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary LogoGraficzne
		{
			get
			{
				return this._LogoGraficzne;
			}
			set
			{
				if ((this._LogoGraficzne != value))
				{
					this._LogoGraficzne = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape with a BigInt identity, a DateTime, nullable BigInt and Int references, a
	/// Decimal(18,6) amount and several bounded VarChar columns.
	/// </summary>
	public class gethanLogFiskalizacjiResult
	{
		private long _IdLogu;
		
		/// <summary>
		/// An instance created in code holds DateTime.MinValue here until assigned.
		/// </summary>
		private System.DateTime _Data;
		
		private System.Nullable<long> _IdDokumentu;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		private string _NumerDokumentu;
		
		private System.Nullable<decimal> _Kwota;
		
		private string _Status;
		
		private string _KodBledu;
		
		private string _OpisBledu;
		
		private string _Uzytkownik;
		
		public gethanLogFiskalizacjiResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLogu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdLogu
		{
			get
			{
				return this._IdLogu;
			}
			set
			{
				if ((this._IdLogu != value))
				{
					this._IdLogu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// DateTime equality compares ticks only, so two values with the same ticks but
				// different Kind count as equal and the stored Kind is kept.
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int")]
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
					this._IdTypuDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerDokumentu", DbType="VarChar(50)")]
		public string NumerDokumentu
		{
			get
			{
				return this._NumerDokumentu;
			}
			set
			{
				if ((this._NumerDokumentu != value))
				{
					this._NumerDokumentu = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,6) bounds as Ilosc above: 12 integer digits and 6 fractional digits at
		/// most.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kwota", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this._Kwota = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) limits the stored text to 10 characters; longer strings are not checked in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(10)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}
		
		/// <summary>
		/// Also VarChar(10); the CLR property accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodBledu", DbType="VarChar(10)")]
		public string KodBledu
		{
			get
			{
				return this._KodBledu;
			}
			set
			{
				if ((this._KodBledu != value))
				{
					this._KodBledu = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(2000) allows considerably longer text than the two preceding 10-character
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpisBledu", DbType="VarChar(2000)")]
		public string OpisBledu
		{
			get
			{
				return this._OpisBledu;
			}
			set
			{
				if ((this._OpisBledu != value))
				{
					this._OpisBledu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uzytkownik", DbType="VarChar(50)")]
		public string Uzytkownik
		{
			get
			{
				return this._Uzytkownik;
			}
			set
			{
				if ((this._Uzytkownik != value))
				{
					this._Uzytkownik = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Three-column row: an Int identity key and two strings limited to 200 and 1000 characters.
	/// </summary>
	public class getsloPrzyczynaKorektyResult
	{
		private int _IdPrzyczynyKorekty;
		
		private string _Nazwa;
		
		private string _Opis;
		
		public getsloPrzyczynaKorektyResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPrzyczynyKorekty", DbType="Int NOT NULL IDENTITY")]
		public int IdPrzyczynyKorekty
		{
			get
			{
				return this._IdPrzyczynyKorekty;
			}
			set
			{
				if ((this._IdPrzyczynyKorekty != value))
				{
					this._IdPrzyczynyKorekty = value;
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
				// null and "" count as different here, so assigning "" over null stores the empty
				// string.
				if ((this._Opis != value))
				{
					this._Opis = value;
				}
			}
		}
	}
}
