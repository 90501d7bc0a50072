/*
 * Holds one result row of thirteen columns. Five are non-nullable: a BigInt identity key, three
 * more BigInt NOT NULL ids and a NOT NULL Decimal(18,6) quantity. The other eight are nullable:
 * two dates, a VarChar(50) text, three decimals, an Int and a BigInt. LINQ to SQL reads each
 * column named in a ColumnAttribute straight into its Storage field, so a loaded instance does not
 * pass through the setters.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	
	public class getprdPlanPozycjaResult
	{
		
		private long _IdPozycji;
		
		/// <summary>
		/// Plain long like IdPozycji because the column is NOT NULL; a new instance reads 0 until
		/// filled.
		/// </summary>
		private long _IdPlanu;
		
		private long _IdProduktu;
		
		private long _IdReceptury;
		
		/// <summary>
		/// Non-nullable decimal, the only amount here that cannot be null; it defaults to 0 in a
		/// new instance.
		/// </summary>
		private decimal _Ilosc;
		
		private System.Nullable<System.DateTime> _DataWaznosci;
		
		/// <summary>
		/// VarChar(50) limits the stored text to 50 non-Unicode characters. Unlike the value-type
		/// columns, a string needs no Nullable wrapper to hold NULL.
		/// </summary>
		private string _NumerPartii;
		
		private System.Nullable<decimal> _KosztDodatkowy;
		
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<decimal> _IloscWJednostcePodstawowej;
		
		/// <summary>
		/// Przelicznik and IloscWJednostcePodstawowej are only stored and never computed from Ilosc
		/// here, and each may be null on its own.
		/// </summary>
		private System.Nullable<decimal> _Przelicznik;
		
		private System.Nullable<long> _IdKoduKreskowego;
		
		private System.Nullable<System.DateTime> _PlanowanaDataProdukcji;
		
		public getprdPlanPozycjaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycji", Storage="_IdPozycji", DbType="BigInt NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPlanu", Storage="_IdPlanu", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdProduktu", Storage="_IdProduktu", DbType="BigInt NOT NULL")]
		public long IdProduktu
		{
			get
			{
				return this._IdProduktu;
			}
			set
			{
				if ((this._IdProduktu != value))
				{
					this._IdProduktu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdReceptury", Storage="_IdReceptury", DbType="BigInt NOT NULL")]
		public long IdReceptury
		{
			get
			{
				return this._IdReceptury;
			}
			set
			{
				if ((this._IdReceptury != value))
				{
					this._IdReceptury = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Decimal(18,6) allows up to 12 integer and 6 fractional digits, so 2.1234567 is
		/// stored as 2.123457 after SQL Server rounds it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6) NOT NULL")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				// Decimal comparison ignores trailing zeros, so assigning 10.0 when the field
				// holds 10.000000 is skipped and the six-place scale stays.
				if ((this._Ilosc != value))
				{
					this._Ilosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataWaznosci", Storage="_DataWaznosci", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWaznosci
		{
			get
			{
				return this._DataWaznosci;
			}
			set
			{
				// Lifted compare on DateTime?: two nulls are equal and skip the write. Otherwise
				// the dates must match down to the tick for the write to be skipped.
				if ((this._DataWaznosci != value))
				{
					this._DataWaznosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NumerPartii", Storage="_NumerPartii", DbType="VarChar(50)")]
		public string NumerPartii
		{
			get
			{
				return this._NumerPartii;
			}
			set
			{
				if ((this._NumerPartii != value))
				{
					this._NumerPartii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KosztDodatkowy", Storage="_KosztDodatkowy", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KosztDodatkowy
		{
			get
			{
				return this._KosztDodatkowy;
			}
			set
			{
				if ((this._KosztDodatkowy != value))
				{
					this._KosztDodatkowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostkiMiary", Storage="_IdJednostkiMiary", DbType="Int")]
		public System.Nullable<int> IdJednostkiMiary
		{
			get
			{
				return this._IdJednostkiMiary;
			}
			set
			{
				// Int column, so this is int? rather than the long used for the other ids.
				if ((this._IdJednostkiMiary != value))
				{
					this._IdJednostkiMiary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscWJednostcePodstawowej", Storage="_IloscWJednostcePodstawowej", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get
			{
				return this._IloscWJednostcePodstawowej;
			}
			set
			{
				if ((this._IloscWJednostcePodstawowej != value))
				{
					this._IloscWJednostcePodstawowej = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Przelicznik", Storage="_Przelicznik", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Przelicznik
		{
			get
			{
				return this._Przelicznik;
			}
			set
			{
				if ((this._Przelicznik != value))
				{
					this._Przelicznik = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKoduKreskowego", Storage="_IdKoduKreskowego", DbType="BigInt")]
		public System.Nullable<long> IdKoduKreskowego
		{
			get
			{
				return this._IdKoduKreskowego;
			}
			set
			{
				if ((this._IdKoduKreskowego != value))
				{
					this._IdKoduKreskowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PlanowanaDataProdukcji", Storage="_PlanowanaDataProdukcji", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanowanaDataProdukcji
		{
			get
			{
				return this._PlanowanaDataProdukcji;
			}
			set
			{
				if ((this._PlanowanaDataProdukcji != value))
				{
					this._PlanowanaDataProdukcji = value;
				}
			}
		}
	}
}
