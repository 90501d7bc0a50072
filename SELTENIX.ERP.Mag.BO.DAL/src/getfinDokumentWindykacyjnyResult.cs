/*
 * Holds one row of a query result with thirty columns, in a plain class that LINQ to SQL fills by
 * matching result column names to the properties marked with ColumnAttribute. Each property has a
 * private backing field named in its Storage setting, which lets the materializer write the field
 * directly instead of going through the setter. Nothing here reads the database, validates or
 * computes anything. The field types only mirror the declared SQL types: NOT NULL columns become
 * plain value types, and nullable integer and decimal columns become Nullable<T>.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	/// <summary>
	/// The class carries no TableAttribute and raises no change notifications, so a DataContext
	/// does not track edits to an instance; setting a property changes only this object and writes
	/// nothing back.
	/// </summary>
	public class getfinDokumentWindykacyjnyResult
	{
		/// <summary>
		/// Backing field for IdDokumentu; the Storage string in its attribute names this field, so
		/// renaming the field without changing that string breaks the mapping at run time.
		/// </summary>
		private long _IdDokumentu;

		private int _IdTypuDokumentu;

		private string _Numer;

		/// <summary>
		/// Plain DateTime rather than DateTime?, so an instance made with the empty constructor
		/// holds DateTime.MinValue here until it is filled.
		/// </summary>
		private System.DateTime _DataWystawienia;

		private string _MiejsceWystawienia;

		/// <summary>
		/// Nullable&lt;long&gt;: null stands for a NULL column value, so callers test HasValue
		/// before reading Value, which throws on null.
		/// </summary>
		private
		System.Nullable<long>
			_IdKontrahenta;

		private System.Nullable<int> _IdStopnia;

		private string _TekstNaglowka;

		private string _Tekst1;

		private string _Tekst2;

		private string _NazwaKontrahenta;

		private string _NipKontrahenta;

		private string _UlicaLokalKontrahenta;

		private string _MiejscowoscKontrahenta;

		private string _KodPocztowyKontrahenta;

		private string _WojewodztwoKontrahenta;

		private string _KodKrajuKontrahenta;

		/// <summary>
		/// Decimal(18,2) NOT NULL becomes a plain decimal that is 0 until filled; the column allows
		/// sixteen integer and two fractional digits, so its largest value is 9999999999999999.99.
		/// </summary>
		private decimal _RazemKwota;

		private decimal _RazemSaldo;

		private decimal _RazemOdsetki;

		private decimal _RazemDoZaplaty;

		private System.Nullable<int> _TypOdsetek;

		/// <summary>
		/// Decimal(8,4) leaves four digits before and four after the point, so 12.3456 fits and
		/// 9999.9999 is the largest magnitude; the field is null when the column is NULL.
		/// </summary>
		private
		System.Nullable<decimal>
			_IndywidualnaStopRoczna;

		private
		System.Nullable<System.DateTime>
			_TerminPlatnosci;

		private
		System.Nullable<long>
			_IdRachunkuBankowego;

		private string _Wystawil;

		private string _Uwagi;

		private
		System.Nullable<int>
			_IdTabeliOdsetek;

		/// <summary>
		/// Non-nullable int from an Int NOT NULL column; 0 is both the unfilled default and a
		/// possible real code, so this field alone cannot tell the two apart.
		/// </summary>
		private int _TypIdentVATKontrahenta;

		private System.Nullable<int> _IdWaluty;

		/// <summary>
		/// Leaves every field at its default (0, null or DateTime.MinValue); LINQ to SQL creates
		/// result objects through this parameterless constructor and then fills the fields.
		/// </summary>
		public getfinDokumentWindykacyjnyResult()
		{
		}
		/// <summary>
		/// IDENTITY in DbType only describes the source column; no member here generates or checks
		/// the value, which arrives with the row like any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// Assigns only when the value differs; because no change event is raised either
				// way, skipping an equal value has no effect a caller can observe.
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="VarChar(50)")]
		public string Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				// For strings != compares content, not references, so an equal copy is skipped,
				// while null and an empty string count as different values.
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia", DbType="DateTime")]
		public System.DateTime DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				if ((this._DataWystawienia != value))
				{
					this._DataWystawienia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejsceWystawienia", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", DbType="BigInt")]
		public
			System.Nullable<long>
			IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				// On Nullable<long> the comparison is lifted: two nulls are equal and null versus
				// 5 is unequal, so clearing a set value to null does assign.
				if ((this._IdKontrahenta != value))
				{
					this._IdKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStopnia", DbType="Int")]
		public System.Nullable<int> IdStopnia
		{
			get
			{
				return this._IdStopnia;
			}
			set
			{
				if ((this._IdStopnia != value))
				{
					this._IdStopnia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TekstNaglowka", DbType="VarChar(100)")]
		public string TekstNaglowka
		{
			get
			{
				return this._TekstNaglowka;
			}
			set
			{
				if ((this._TekstNaglowka != value))
				{
					this._TekstNaglowka = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) removes the column's length limit up to SQL Server's 2 GB ceiling, while
		/// the bounded text columns here range from VarChar(20) to VarChar(2000); the property
		/// itself checks no length in either case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst1", DbType="VarChar(MAX)")]
		public string Tekst1
		{
			get
			{
				return this._Tekst1;
			}
			set
			{
				if ((this._Tekst1 != value))
				{
					this._Tekst1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst2", DbType="VarChar(MAX)")]
		public string Tekst2
		{
			get
			{
				return this._Tekst2;
			}
			set
			{
				if ((this._Tekst2 != value))
				{
					this._Tekst2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaKontrahenta", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NipKontrahenta", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UlicaLokalKontrahenta", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiejscowoscKontrahenta", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodPocztowyKontrahenta", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WojewodztwoKontrahenta", DbType="VarChar(100)")]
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
					this._WojewodztwoKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKrajuKontrahenta", DbType="VarChar(50)")]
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
					this._KodKrajuKontrahenta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemKwota", DbType="Decimal(18,2) NOT NULL")]
		public decimal RazemKwota
		{
			get
			{
				return this._RazemKwota;
			}
			set
			{
				if ((this._RazemKwota != value))
				{
					this._RazemKwota = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,2) NOT NULL shape as RazemKwota; nothing here checks how the four Razem
		/// amounts relate, so any total is exactly what the query returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemSaldo", DbType="Decimal(18,2) NOT NULL")]
		public decimal RazemSaldo
		{
			get
			{
				return this._RazemSaldo;
			}
			set
			{
				if ((this._RazemSaldo != value))
				{
					this._RazemSaldo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemOdsetki", DbType="Decimal(18,2) NOT NULL")]
		public decimal RazemOdsetki
		{
			get
			{
				return this._RazemOdsetki;
			}
			set
			{
				if ((this._RazemOdsetki != value))
				{
					this._RazemOdsetki = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazemDoZaplaty", DbType="Decimal(18,2) NOT NULL")]
		public decimal RazemDoZaplaty
		{
			get
			{
				return this._RazemDoZaplaty;
			}
			set
			{
				if ((this._RazemDoZaplaty != value))
				{
					this._RazemDoZaplaty = value;
				}
			}
		}
		
		/// <summary>
		/// Integer code kept as a raw nullable int with no enum or range check; null when the
		/// column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypOdsetek", DbType="Int")]
		public System.Nullable<int> TypOdsetek
		{
			get
			{
				return this._TypOdsetek;
			}
			set
			{
				if ((this._TypOdsetek != value))
				{
					this._TypOdsetek = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndywidualnaStopRoczna", DbType="Decimal(8,4)")]
		public
			System.Nullable<decimal>
			IndywidualnaStopRoczna
		{
			get
			{
				return this._IndywidualnaStopRoczna;
			}
			set
			{
				if ((this._IndywidualnaStopRoczna != value))
				{
					this._IndywidualnaStopRoczna = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike DataWystawienia this is DateTime?, so a missing date reads as null rather than
		/// DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminPlatnosci", DbType="DateTime")]
		public
			System.Nullable<System.DateTime>
			TerminPlatnosci
		{
			get
			{
				return this._TerminPlatnosci;
			}
			set
			{
				if ((this._TerminPlatnosci != value))
				{
					this._TerminPlatnosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRachunkuBankowego", DbType="BigInt")]
		public
			System.Nullable<long>
			IdRachunkuBankowego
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
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wystawil", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// VarChar(2000) is the widest bounded text column in this row; the setter accepts strings
		/// of any length, since the length appears only in the DbType text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(2000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeliOdsetek", DbType="Int")]
		public
			System.Nullable<int>
			IdTabeliOdsetek
		{
			get
			{
				return this._IdTabeliOdsetek;
			}
			set
			{
				if ((this._IdTabeliOdsetek != value))
				{
					this._IdTabeliOdsetek = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypIdentVATKontrahenta", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdWaluty", DbType="Int")]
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
	}
}
