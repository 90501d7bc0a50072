/*
 * Holds one result row of eleven columns: a BigInt identity key, a nullable long id, a nullable
 * Int id and eight nullable Decimal(18,6) amounts in two groups of four. In the second group the
 * names end in Bazowy or Bazowe. No arithmetic links the amounts here, and each property only
 * stores what the mapper or a caller puts in. LINQ to SQL fills the fields named in Storage
 * directly, bypassing the setters.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	
	public class getfinRaportKasowySaldoResult
	{
		
		/// <summary>
		/// Non-nullable long mapped to the identity column; it reads 0 in a new instance until
		/// filled.
		/// </summary>
		private long _IdSalda;
		
		private System.Nullable<long> _IdRaportu;
		
		/// <summary>
		/// Mapped from an Int column, so it is int? unlike the long ids beside it.
		/// </summary>
		private System.Nullable<int> _IdWaluty;
		
		/// <summary>
		/// Every amount is decimal?, so a NULL column loads as null rather than 0. A caller summing
		/// them must handle that, since null plus 5m gives null.
		/// </summary>
		private System.Nullable<decimal> _StanPoczatkowy;
		
		private System.Nullable<decimal> _Wplaty;
		
		private System.Nullable<decimal> _Wyplaty;
		
		private System.Nullable<decimal> _StanKoncowy;
		
		/// <summary>
		/// These four share the type and Decimal(18,6) column shape of the four amounts above. The
		/// code keeps no rule tying each pair together.
		/// </summary>
		private System.Nullable<decimal> _StanPoczatkowyBazowy;
		
		private System.Nullable<decimal> _WplatyBazowe;
		
		private System.Nullable<decimal> _WyplatyBazowe;
		
		private System.Nullable<decimal> _StanKoncowyBazowy;
		
		public getfinRaportKasowySaldoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdSalda", Storage="_IdSalda", DbType="BigInt NOT NULL IDENTITY")]
		public long IdSalda
		{
			get
			{
				return this._IdSalda;
			}
			set
			{
				if ((this._IdSalda != value))
				{
					this._IdSalda = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRaportu", Storage="_IdRaportu", DbType="BigInt")]
		public System.Nullable<long> IdRaportu
		{
			get
			{
				return this._IdRaportu;
			}
			set
			{
				if ((this._IdRaportu != value))
				{
					this._IdRaportu = value;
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
		/// Decimal(18,6) allows 12 digits before the point and 6 after, so a value such as
		/// 123.4567891 is rounded by SQL Server to 123.456789 when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StanPoczatkowy", Storage="_StanPoczatkowy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StanPoczatkowy
		{
			get
			{
				return this._StanPoczatkowy;
			}
			set
			{
				// Decimal equality ignores scale. With 1.50 stored, assigning 1.5 compares equal,
				// so the field keeps 1.50 and ToString still gives "1.50".
				if ((this._StanPoczatkowy != value))
				{
					this._StanPoczatkowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wplaty", Storage="_Wplaty", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Wplaty
		{
			get
			{
				return this._Wplaty;
			}
			set
			{
				if ((this._Wplaty != value))
				{
					this._Wplaty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wyplaty", Storage="_Wyplaty", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Wyplaty
		{
			get
			{
				return this._Wyplaty;
			}
			set
			{
				if ((this._Wyplaty != value))
				{
					this._Wyplaty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StanKoncowy", Storage="_StanKoncowy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StanKoncowy
		{
			get
			{
				return this._StanKoncowy;
			}
			set
			{
				if ((this._StanKoncowy != value))
				{
					this._StanKoncowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StanPoczatkowyBazowy", Storage="_StanPoczatkowyBazowy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StanPoczatkowyBazowy
		{
			get
			{
				return this._StanPoczatkowyBazowy;
			}
			set
			{
				if ((this._StanPoczatkowyBazowy != value))
				{
					this._StanPoczatkowyBazowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WplatyBazowe", Storage="_WplatyBazowe", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WplatyBazowe
		{
			get
			{
				return this._WplatyBazowe;
			}
			set
			{
				if ((this._WplatyBazowe != value))
				{
					this._WplatyBazowe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WyplatyBazowe", Storage="_WyplatyBazowe", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WyplatyBazowe
		{
			get
			{
				return this._WyplatyBazowe;
			}
			set
			{
				if ((this._WyplatyBazowe != value))
				{
					this._WyplatyBazowe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StanKoncowyBazowy", Storage="_StanKoncowyBazowy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StanKoncowyBazowy
		{
			get
			{
				return this._StanKoncowyBazowy;
			}
			set
			{
				if ((this._StanKoncowyBazowy != value))
				{
					this._StanKoncowyBazowy = value;
				}
			}
		}
	}
}
