/*
 * Defines five plain result classes that LINQ to SQL fills from database rows, one object per row,
 * copying each column into the private field named by the Storage of its ColumnAttribute. The
 * classes share no state and call nothing on each other; each is only a typed container that the
 * code running the query reads. Materialization needs the empty public constructor and then writes
 * straight into the fields, so the property setters run only when calling code assigns values
 * itself. NOT NULL columns map to plain value types, and every other column maps to Nullable<T> or
 * to a reference type that may hold null.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    #region functions

	/// <summary>
	/// Row shape with thirteen columns. It has no TableAttribute, so it is not a mapped table. Only
	/// IdDruku is a non-nullable value type; every other value-type column is nullable, and each
	/// string column may come back as null.
	/// </summary>
	public class getfinDrukBankowyResult
	{
		/// <summary>
		/// LINQ to SQL writes this field directly through Storage="_IdDruku", so renaming the field
		/// without changing the attribute makes the mapping fail.
		/// </summary>
		private long _IdDruku;
		private System.Nullable<long> _IdKontrahentaOd;
		private System.Nullable<long> _IdRachunkuOd;
		private string _Nazwa;
		private string _NazwaOd;
		private string _AdresOd;
		private System.Nullable<long> _IdKontrahentaDo;
		private System.Nullable<long> _IdRachunkuDo;
		private string _NazwaDo;
		private string _AdresDo;
		private System.Nullable<decimal> _Kwota;
		private string _Tytul;
		private System.Nullable<int> _IdTypuDruku;

		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create one instance per row
		/// before filling its fields; removing it or giving it required parameters stops
		/// materialization.
		/// </summary>
		public getfinDrukBankowyResult()
		{
		}

		/// <summary>
		/// Name ties the property to the result-set column of that name. NOT NULL in DbType is why
		/// the CLR type is a plain long, so a NULL in this column cannot be stored and makes the
		/// read fail instead of yielding a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDruku", Storage="_IdDruku", DbType="BigInt NOT NULL IDENTITY")]
		public long IdDruku
		{
			get
			{
				return this._IdDruku;
			}
			set
			{
				// Comparing before assigning only skips a same-value write; with no change
				// notification in this class, the outcome is the same as a plain assignment.
				if ((this._IdDruku != value))
				{
					this._IdDruku = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahentaOd", Storage="_IdKontrahentaOd", DbType="BigInt")]
		public System.Nullable<long> IdKontrahentaOd
		{
			get
			{
				return this._IdKontrahentaOd;
			}
			set
			{
				// The lifted != on Nullable<long> treats null and a value as different and two
				// nulls as equal, so setting null over 5 assigns, while setting null over null is
				// skipped.
				if ((this._IdKontrahentaOd != value))
				{
					this._IdKontrahentaOd = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunkuOd", Storage="_IdRachunkuOd", DbType="BigInt")]
		public System.Nullable<long> IdRachunkuOd
		{
			get
			{
				return this._IdRachunkuOd;
			}
			set
			{
				if ((this._IdRachunkuOd != value))
				{
					this._IdRachunkuOd = value;
				}
			}
		}

		/// <summary>
		/// VarChar(255) is declared only in the attribute; the setter does not check length, so a
		/// longer string is kept in memory as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(255)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String != compares contents, not references, so an equal but separate string
				// instance is not assigned; null and "abc" count as different.
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaOd", Storage="_NazwaOd", DbType="VarChar(255)")]
		public string NazwaOd
		{
			get
			{
				return this._NazwaOd;
			}
			set
			{
				if ((this._NazwaOd != value))
				{
					this._NazwaOd = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AdresOd", Storage="_AdresOd", DbType="VarChar(255)")]
		public string AdresOd
		{
			get
			{
				return this._AdresOd;
			}
			set
			{
				if ((this._AdresOd != value))
				{
					this._AdresOd = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKontrahentaDo", Storage="_IdKontrahentaDo", DbType="BigInt")]
		public System.Nullable<long> IdKontrahentaDo
		{
			get
			{
				return this._IdKontrahentaDo;
			}
			set
			{
				if ((this._IdKontrahentaDo != value))
				{
					this._IdKontrahentaDo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunkuDo", Storage="_IdRachunkuDo", DbType="BigInt")]
		public System.Nullable<long> IdRachunkuDo
		{
			get
			{
				return this._IdRachunkuDo;
			}
			set
			{
				if ((this._IdRachunkuDo != value))
				{
					this._IdRachunkuDo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaDo", Storage="_NazwaDo", DbType="VarChar(255)")]
		public string NazwaDo
		{
			get
			{
				return this._NazwaDo;
			}
			set
			{
				if ((this._NazwaDo != value))
				{
					this._NazwaDo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AdresDo", Storage="_AdresDo", DbType="VarChar(255)")]
		public string AdresDo
		{
			get
			{
				return this._AdresDo;
			}
			set
			{
				if ((this._AdresDo != value))
				{
					this._AdresDo = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,6) keeps six digits after the point and at most twelve before it, so a stored
		/// 1234.5 reads back as 1234.500000, which still equals 1234.5 as a C# decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Kwota", Storage="_Kwota", DbType="Decimal(18,6)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tytul", Storage="_Tytul", DbType="VarChar(255)")]
		public string Tytul
		{
			get
			{
				return this._Tytul;
			}
			set
			{
				if ((this._Tytul != value))
				{
					this._Tytul = value;
				}
			}
		}

		/// <summary>
		/// An Int column maps to int, narrower than the long identifiers above; the same name is a
		/// non-nullable int in getfinTypDrukuBankowegoResult, so matching the two needs a null
		/// check on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDruku", Storage="_IdTypuDruku", DbType="Int")]
		public System.Nullable<int> IdTypuDruku
		{
			get
			{
				return this._IdTypuDruku;
			}
			set
			{
				if ((this._IdTypuDruku != value))
				{
					this._IdTypuDruku = value;
				}
			}
		}
	}

	/// <summary>
	/// Row shape with eighteen columns; only IdKasy, Wartosc and MetodaRozchoduWaluty are NOT NULL
	/// and so are plain value types, while every other column accepts null.
	/// </summary>
	public class getfinKasaResult
	{
		private long _IdKasy;
		private System.Nullable<int> _IdTypuKasy;
		private string _Symbol;
		private string _Nazwa;
		private string _Opis;
		private System.Nullable<long> _IdRachunku;
		private System.Nullable<int> _IdWaluty;
		private System.Nullable<long> _IdNadkasy;
		private decimal _Wartosc;
		private System.Nullable<decimal> _KwotaBO;
		private string _SciezkaDrzewka;
		private System.Nullable<bool> _CzyUtworzycRozrachunekDlaKontrahenta;
		private System.Nullable<long> _IdKontrahenta;
		/// <summary>
		/// Binary from System.Data.Linq wraps a byte array; a rowversion column arrives as eight
		/// bytes.
		/// </summary>
		private Binary _WersjaRekordu;
		private byte _MetodaRozchoduWaluty;
		private string _MetodaPlatnosci;
		private System.Nullable<int> _TypPlatnosci;
		private System.Nullable<long> _IdLokalizacjiHandlowej;

		public getfinKasaResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt NOT NULL IDENTITY")]
		public long IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					this._IdKasy = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuKasy", Storage="_IdTypuKasy", DbType="Int")]
		public System.Nullable<int> IdTypuKasy
		{
			get
			{
				return this._IdTypuKasy;
			}
			set
			{
				if ((this._IdTypuKasy != value))
				{
					this._IdTypuKasy = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Symbol", Storage="_Symbol", DbType="VarChar(10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(500)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunku", Storage="_IdRachunku", DbType="BigInt")]
		public System.Nullable<long> IdRachunku
		{
			get
			{
				return this._IdRachunku;
			}
			set
			{
				if ((this._IdRachunku != value))
				{
					this._IdRachunku = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNadkasy", Storage="_IdNadkasy", DbType="BigInt")]
		public System.Nullable<long> IdNadkasy
		{
			get
			{
				return this._IdNadkasy;
			}
			set
			{
				if ((this._IdNadkasy != value))
				{
					this._IdNadkasy = value;
				}
			}
		}

		/// <summary>
		/// Unlike KwotaBO, this column is NOT NULL, so a NULL here makes the read fail rather than
		/// produce null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="Decimal(18,6) NOT NULL")]
		public decimal Wartosc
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KwotaBO", Storage="_KwotaBO", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KwotaBO
		{
			get
			{
				return this._KwotaBO;
			}
			set
			{
				if ((this._KwotaBO != value))
				{
					this._KwotaBO = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SciezkaDrzewka", Storage="_SciezkaDrzewka", DbType="VarChar(900)")]
		public string SciezkaDrzewka
		{
			get
			{
				return this._SciezkaDrzewka;
			}
			set
			{
				if ((this._SciezkaDrzewka != value))
				{
					this._SciezkaDrzewka = value;
				}
			}
		}

		/// <summary>
		/// A Bit column maps to bool?: SQL 1 becomes true, 0 becomes false and NULL becomes null,
		/// so callers must handle null separately from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyUtworzycRozrachunekDlaKontrahenta", Storage="_CzyUtworzycRozrachunekDlaKontrahenta", DbType="Bit")]
		public System.Nullable<bool> CzyUtworzycRozrachunekDlaKontrahenta
		{
			get
			{
				return this._CzyUtworzycRozrachunekDlaKontrahenta;
			}
			set
			{
				if ((this._CzyUtworzycRozrachunekDlaKontrahenta != value))
				{
					this._CzyUtworzycRozrachunekDlaKontrahenta = value;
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

		/// <summary>
		/// SQL Server fills a rowversion on every change to the row. This attribute has no
		/// IsVersion, so here the value is only read and plays no part in concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", DbType="rowversion")]
		public Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				// Binary overloads != to compare byte contents, so two instances holding the same
				// eight bytes count as equal and the assignment is skipped.
				if ((this._WersjaRekordu != value))
				{
					this._WersjaRekordu = value;
				}
			}
		}

		/// <summary>
		/// TinyInt NOT NULL maps to byte, so values run from 0 to 255 and a NULL makes the read
		/// fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MetodaRozchoduWaluty", Storage="_MetodaRozchoduWaluty", DbType="TinyInt NOT NULL")]
		public byte MetodaRozchoduWaluty
		{
			get
			{
				return this._MetodaRozchoduWaluty;
			}
			set
			{
				if ((this._MetodaRozchoduWaluty != value))
				{
					this._MetodaRozchoduWaluty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MetodaPlatnosci", Storage="_MetodaPlatnosci", DbType="VarChar(100)")]
		public string MetodaPlatnosci
		{
			get
			{
				return this._MetodaPlatnosci;
			}
			set
			{
				if ((this._MetodaPlatnosci != value))
				{
					this._MetodaPlatnosci = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TypPlatnosci", Storage="_TypPlatnosci", DbType="Int")]
		public System.Nullable<int> TypPlatnosci
		{
			get
			{
				return this._TypPlatnosci;
			}
			set
			{
				if ((this._TypPlatnosci != value))
				{
					this._TypPlatnosci = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdLokalizacjiHandlowej", Storage="_IdLokalizacjiHandlowej", DbType="BigInt")]
		public System.Nullable<long> IdLokalizacjiHandlowej
		{
			get
			{
				return this._IdLokalizacjiHandlowej;
			}
			set
			{
				if ((this._IdLokalizacjiHandlowej != value))
				{
					this._IdLokalizacjiHandlowej = value;
				}
			}
		}
	}

	/// <summary>
	/// Row shape with seven columns, of which only IdRachunku is NOT NULL. Its long type matches
	/// IdRachunku in getfinKasaResult and IdRachunkuOd and IdRachunkuDo in getfinDrukBankowyResult,
	/// where those are nullable.
	/// </summary>
	public class getfinRachunekBankowyResult
	{
		private long _IdRachunku;
		private System.Nullable<long> _IdPodmiotu;
		private string _NazwaOddzialuBanku;
		private string _NumerKonta;
		private System.Nullable<bool> _CzyIBAN;
		private Binary _WersjaRekordu;
		private string _SWIFT;

		public getfinRachunekBankowyResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRachunku", Storage="_IdRachunku", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRachunku
		{
			get
			{
				return this._IdRachunku;
			}
			set
			{
				if ((this._IdRachunku != value))
				{
					this._IdRachunku = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPodmiotu", Storage="_IdPodmiotu", DbType="BigInt")]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					this._IdPodmiotu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaOddzialuBanku", Storage="_NazwaOddzialuBanku", DbType="VarChar(200)")]
		public string NazwaOddzialuBanku
		{
			get
			{
				return this._NazwaOddzialuBanku;
			}
			set
			{
				if ((this._NazwaOddzialuBanku != value))
				{
					this._NazwaOddzialuBanku = value;
				}
			}
		}

		/// <summary>
		/// VarChar(50) can hold a full IBAN, which is at most 34 characters, as well as longer
		/// account numbers; the class applies no format check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerKonta", Storage="_NumerKonta", DbType="VarChar(50)")]
		public string NumerKonta
		{
			get
			{
				return this._NumerKonta;
			}
			set
			{
				if ((this._NumerKonta != value))
				{
					this._NumerKonta = value;
				}
			}
		}

		/// <summary>
		/// Same Bit-to-bool? mapping as in getfinKasaResult, so null, false and true are three
		/// distinct states here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyIBAN", Storage="_CzyIBAN", DbType="Bit")]
		public System.Nullable<bool> CzyIBAN
		{
			get
			{
				return this._CzyIBAN;
			}
			set
			{
				if ((this._CzyIBAN != value))
				{
					this._CzyIBAN = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WersjaRekordu", Storage="_WersjaRekordu", DbType="rowversion")]
		public Binary WersjaRekordu
		{
			get
			{
				return this._WersjaRekordu;
			}
			set
			{
				if ((this._WersjaRekordu != value))
				{
					this._WersjaRekordu = value;
				}
			}
		}

		/// <summary>
		/// VarChar(11) fits a SWIFT/BIC code, which is 8 or 11 characters long; nothing in the
		/// class enforces either length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SWIFT", Storage="_SWIFT", DbType="VarChar(11)")]
		public string SWIFT
		{
			get
			{
				return this._SWIFT;
			}
			set
			{
				if ((this._SWIFT != value))
				{
					this._SWIFT = value;
				}
			}
		}
	}

	/// <summary>
	/// Smallest shape here: an int key that cannot be null and a Nazwa that can be null, limited to
	/// 50 characters in the column.
	/// </summary>
	public class getfinTypDrukuBankowegoResult
	{
		private int _IdTypuDruku;
		private string _Nazwa;

		public getfinTypDrukuBankowegoResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDruku", Storage="_IdTypuDruku", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuDruku
		{
			get
			{
				return this._IdTypuDruku;
			}
			set
			{
				if ((this._IdTypuDruku != value))
				{
					this._IdTypuDruku = value;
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
	}

	/// <summary>
	/// Same pattern as the previous class plus a Symbol column. Its int key matches the nullable
	/// IdTypuKasy of getfinKasaResult, and Symbol is VarChar(50) here but VarChar(10) there.
	/// </summary>
	public class getfinTypKasyResult
	{
		private int _IdTypuKasy;
		private string _Nazwa;
		private string _Symbol;

		public getfinTypKasyResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuKasy", Storage="_IdTypuKasy", DbType="Int NOT NULL IDENTITY")]
		public int IdTypuKasy
		{
			get
			{
				return this._IdTypuKasy;
			}
			set
			{
				if ((this._IdTypuKasy != value))
				{
					this._IdTypuKasy = value;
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

		/// <summary>
		/// The column allows 50 characters, but getfinKasaResult declares its own Symbol as
		/// VarChar(10); the classes never copy one into the other, so nothing checks that
		/// difference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Symbol", Storage="_Symbol", DbType="VarChar(50)")]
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
	}
    #endregion
}
