/*
 * Holds one row of a query result that LINQ to SQL materializes from a database call into plain
 * CLR values. Each public property carries a ColumnAttribute whose Name ties it to a result column
 * and whose Storage names the private field behind it, so the mapper can write the field directly
 * instead of going through the setter. The class only stores values: it has no Table attribute, no
 * change notification and no logic beyond the guarded setters.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	/// <summary>
	/// Instances are filled once per returned row and then read by callers; nothing links one
	/// instance to another, so each row object is independent.
	/// </summary>
	public class getmagRozliczenieOpakowanResult
	{

		/// <summary>
		/// Backing fields are named in the Storage values below; renaming a field without updating
		/// the matching attribute breaks the mapping for that column.
		/// </summary>
		private long _IdDokumentu;

		private string _Numer;

		/// <summary>
		/// Nullable value types here mirror columns whose DbType lacks NOT NULL, so a database NULL
		/// arrives as null rather than as a default such as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _DataWystawienia;

		private string _MiejsceWystawienia;

		private System.Nullable<int> _IdTypuDokumentu;

		private System.Nullable<long> _IdKontrahenta;

		private System.Nullable<long> _IdDokumentuMagazynowego;

		private System.Nullable<long> _IdDokumentuHandlowego;

		private System.Nullable<decimal> _WartoscKaucji;

		private string _Wystawil;

		private string _Zatwierdzil;

		private System.Nullable<long> _IdLokalizacji;

		private string _NazwaKontrahenta;

		private string _NipKontrahenta;

		private string _UlicaLokalKontrahenta;

		private string _MiejscowoscKontrahenta;

		private string _KodPocztowyKontrahenta;

		private string _WojewodztwoKontrahenta;

		private string _KodKrajuKontrahenta;

		private string _Uwagi;

		/// <summary>
		/// Non-nullable like _IdDokumentu because its column is declared NOT NULL; a missing value
		/// would otherwise read as 0.
		/// </summary>
		private int _TypIdentVATKontrahenta;

		/// <summary>
		/// The parameterless constructor lets the mapper create an empty object before assigning
		/// column values to it.
		/// </summary>
		public getmagRozliczenieOpakowanResult()
		{
		}

		/// <summary>
		/// DbType is metadata describing the column; the getter and setter do not check it, and a
		/// value set in code is not validated against IDENTITY or NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				// The setter assigns only when the value differs; with no notification or side
				// effect, skipping an equal value changes nothing observable.
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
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
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}

		/// <summary>
		/// DateTime maps to the SQL DateTime type, whose range and precision are narrower than the
		/// CLR type's; values read from the column already fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWystawienia", Storage="_DataWystawienia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get
			{
				return this._DataWystawienia;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: null against null counts as equal and
				// skips the assignment, while null against a date counts as different and assigns.
				if ((this._DataWystawienia != value))
				{
					this._DataWystawienia = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWystawienia", Storage="_MiejsceWystawienia", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuMagazynowego", Storage="_IdDokumentuMagazynowego", DbType="BigInt")]
		public System.Nullable<long> IdDokumentuMagazynowego
		{
			get
			{
				return this._IdDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdDokumentuMagazynowego != value))
				{
					this._IdDokumentuMagazynowego = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuHandlowego", Storage="_IdDokumentuHandlowego", DbType="BigInt")]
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
					this._IdDokumentuHandlowego = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,6) keeps six digits after the point, so a stored 12.5 comes back as
		/// 12.500000; the CLR decimal holds every value this column can return.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WartoscKaucji", Storage="_WartoscKaucji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscKaucji
		{
			get
			{
				return this._WartoscKaucji;
			}
			set
			{
				// Nullable<decimal> equality compares numeric value, so 12.5 and 12.500000 count
				// as equal and the field keeps its existing scale.
				if ((this._WartoscKaucji != value))
				{
					this._WartoscKaucji = value;
				}
			}
		}

		/// <summary>
		/// String properties compare with the string inequality operator, which is ordinal and
		/// case-sensitive; "abc" replacing "ABC" is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wystawil", Storage="_Wystawil", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zatwierdzil", Storage="_Zatwierdzil", DbType="VarChar(100)")]
		public string Zatwierdzil
		{
			get
			{
				return this._Zatwierdzil;
			}
			set
			{
				if ((this._Zatwierdzil != value))
				{
					this._Zatwierdzil = value;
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

		/// <summary>
		/// VarChar lengths in DbType are not enforced on assignment: a 300-character name set in
		/// code is stored whole, since this class never truncates or rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKontrahenta", Storage="_NazwaKontrahenta", DbType="VarChar(200)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UlicaLokalKontrahenta", Storage="_UlicaLokalKontrahenta", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejscowoscKontrahenta", Storage="_MiejscowoscKontrahenta", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WojewodztwoKontrahenta", Storage="_WojewodztwoKontrahenta", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKrajuKontrahenta", Storage="_KodKrajuKontrahenta", DbType="VarChar(50)")]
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

		/// <summary>
		/// Uwagi is the widest text column here at 2000 characters; like the others it may be null
		/// when the row has no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Uwagi", Storage="_Uwagi", DbType="VarChar(2000)")]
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
		/// Declared NOT NULL and mapped to int, so unlike the nullable identifiers above every row
		/// carries a number, 0 when the object is built in code and never set.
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
				// Same guarded assignment as the other setters; for a plain int the comparison is
				// a simple value check.
				if ((this._TypIdentVATKontrahenta != value))
				{
					this._TypIdentVATKontrahenta = value;
				}
			}
		}
	}
}
