/*
 * Holds one row of eighteen columns that LINQ to SQL materializes through the Storage-named
 * backing fields, with IdPozycji as the row's identity and IdDokumentu as a required BigInt. Among
 * the amounts, only Odsetki and Saldo are NOT NULL and so are plain decimals. Every other amount,
 * each date and the day count IloscDniZwloki are Nullable<T> and read as null when the column is
 * NULL. No member computes or checks a value, so relations such as DataDo falling after DataOd
 * hold only if the query makes them hold.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	public class getfinPozycjaDokumentuWindykacyjnegoResult
	{
		/// <summary>
		/// Backing field named in the Storage setting of IdPozycji; the field and that string must
		/// change together or the mapping breaks.
		/// </summary>
		private long _IdPozycji;

		/// <summary>
		/// Non-nullable long, so an instance made with the empty constructor holds 0 here, which
		/// looks the same as a real id of 0.
		/// </summary>
		private long _IdDokumentu;

		private string _NumerRozrachunku;

		private
		System.Nullable<System.DateTime>
			_DataRozrachunku;

		private
		System.Nullable<decimal>
			_KwotaRozrachunku;

		private
		System.Nullable<System.DateTime>
			_TerminPlatnosci;

		private string _NumerDokumentuWplaty;

		private
		System.Nullable<System.DateTime>
			_DataWplaty;

		private System.Nullable<decimal> _KwotaWplaty;

		/// <summary>
		/// DataOd and DataDo are independent nullable dates with no ordering check; either end may
		/// be null on its own.
		/// </summary>
		private System.Nullable<System.DateTime> _DataOd;

		private System.Nullable<System.DateTime> _DataDo;

		/// <summary>
		/// Decimal(18,2) NOT NULL, so 0 both before filling and when the column is 0.
		/// </summary>
		private decimal _Odsetki;

		/// <summary>
		/// Nullable Decimal(8,4), unlike the NOT NULL Stopa in getfinOdsetkiKarneResult, so copying
		/// this rate into that one needs an explicit Value or a default when it is null.
		/// </summary>
		private System.Nullable<decimal> _Stopa;

		private decimal _Saldo;

		/// <summary>
		/// Nullable int with no sign or range check; a negative day count passes through unchanged.
		/// </summary>
		private System.Nullable<int> _IloscDniZwloki;

		private
		System.Nullable<decimal>
			_SaldoRozrachunku;

		private
		System.Nullable<long>
			_IdRozrachunku;

		/// <summary>
		/// A separate nullable Decimal(18,2) from Saldo and SaldoRozrachunku; nothing here keeps
		/// the three in step.
		/// </summary>
		private
		System.Nullable<decimal>
			_SaldoDoObliczen;

		/// <summary>
		/// Leaves each field at its default until LINQ to SQL fills the row: 0 for the NOT NULL ids
		/// and amounts, and null for the rest.
		/// </summary>
		public getfinPozycjaDokumentuWindykacyjnegoResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL")]
		public long IdDokumentu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerRozrachunku", DbType="VarChar(50)")]
		public string NumerRozrachunku
		{
			get
			{
				return this._NumerRozrachunku;
			}
			set
			{
				if ((this._NumerRozrachunku != value))
				{
					this._NumerRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRozrachunku", DbType="DateTime")]
		public
			System.Nullable<System.DateTime>
			DataRozrachunku
		{
			get
			{
				return this._DataRozrachunku;
			}
			set
			{
				if ((this._DataRozrachunku != value))
				{
					this._DataRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaRozrachunku", DbType="Decimal(18,2)")]
		public
			System.Nullable<decimal>
			KwotaRozrachunku
		{
			get
			{
				return this._KwotaRozrachunku;
			}
			set
			{
				// The lifted decimal comparison ignores scale: 1.0m and 1.00m are equal, so
				// assigning 1.00m over 1.0m is skipped and the old scale stays; null versus any
				// value counts as different.
				if ((this._KwotaRozrachunku != value))
				{
					this._KwotaRozrachunku = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerDokumentuWplaty", DbType="VarChar(50)")]
		public string NumerDokumentuWplaty
		{
			get
			{
				return this._NumerDokumentuWplaty;
			}
			set
			{
				if ((this._NumerDokumentuWplaty != value))
				{
					this._NumerDokumentuWplaty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWplaty", DbType="DateTime")]
		public
			System.Nullable<System.DateTime>
			DataWplaty
		{
			get
			{
				return this._DataWplaty;
			}
			set
			{
				if ((this._DataWplaty != value))
				{
					this._DataWplaty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaWplaty", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KwotaWplaty
		{
			get
			{
				return this._KwotaWplaty;
			}
			set
			{
				if ((this._KwotaWplaty != value))
				{
					this._KwotaWplaty = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odsetki", DbType="Decimal(18,2) NOT NULL")]
		public decimal Odsetki
		{
			get
			{
				return this._Odsetki;
			}
			set
			{
				if ((this._Odsetki != value))
				{
					this._Odsetki = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stopa", DbType="Decimal(8,4)")]
		public System.Nullable<decimal> Stopa
		{
			get
			{
				return this._Stopa;
			}
			set
			{
				if ((this._Stopa != value))
				{
					this._Stopa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo", DbType="Decimal(18,2) NOT NULL")]
		public decimal Saldo
		{
			get
			{
				return this._Saldo;
			}
			set
			{
				if ((this._Saldo != value))
				{
					this._Saldo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscDniZwloki", DbType="Int")]
		public System.Nullable<int> IloscDniZwloki
		{
			get
			{
				return this._IloscDniZwloki;
			}
			set
			{
				if ((this._IloscDniZwloki != value))
				{
					this._IloscDniZwloki = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaldoRozrachunku", DbType="Decimal(18,2)")]
		public
			System.Nullable<decimal>
			SaldoRozrachunku
		{
			get
			{
				return this._SaldoRozrachunku;
			}
			set
			{
				if ((this._SaldoRozrachunku != value))
				{
					this._SaldoRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku", DbType="BigInt")]
		public
			System.Nullable<long>
			IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				if ((this._IdRozrachunku != value))
				{
					this._IdRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaldoDoObliczen", DbType="Decimal(18,2)")]
		public
			System.Nullable<decimal>
			SaldoDoObliczen
		{
			get
			{
				return this._SaldoDoObliczen;
			}
			set
			{
				// Assigning null to a set SaldoDoObliczen clears it, while null over null is
				// skipped by the lifted comparison.
				if ((this._SaldoDoObliczen != value))
				{
					this._SaldoDoObliczen = value;
				}
			}
		}
	}
}
