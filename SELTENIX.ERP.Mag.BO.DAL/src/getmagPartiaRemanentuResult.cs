/*
 * Holds one row of a result set as plain fields, each exposed through a property whose
 * ColumnAttribute ties a result column name to its backing field. Because Storage names the
 * private field, LINQ to SQL writes column values straight into the fields, so the setters run
 * only when other code assigns values afterwards. Only the identity column is non-nullable; every
 * other column may come back as null.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public class getmagPartiaRemanentuResult
	{
		private long _IdPozycjiPartiiRemanentu;
		
		private System.Nullable<long> _IdPozycji;
		
		private System.Nullable<long> _IdPartii;
		
		private System.Nullable<decimal> _IloscWedlugSystemu;
		
		private System.Nullable<decimal> _IloscStwierdzona;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create an instance before it fills
		/// the fields.
		/// </summary>
		public getmagPartiaRemanentuResult()
		{
		}
		
		/// <summary>
		/// NOT NULL IDENTITY is why this is a plain long rather than a nullable one, so a new
		/// instance holds 0 until the column is read into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiPartiiRemanentu", Name="IdPozycjiPartiiRemanentu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPozycjiPartiiRemanentu
		{
			get
			{
				return this._IdPozycjiPartiiRemanentu;
			}
			set
			{
                // Assigns only when the value differs and raises no change notification, so
                // assigning an equal value leaves the field as it was.
                if ((this._IdPozycjiPartiiRemanentu != value))
                {
                    this._IdPozycjiPartiiRemanentu = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji", Name="IdPozycji", DbType="BigInt")]
		public System.Nullable<long> IdPozycji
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", Name="IdPartii", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWedlugSystemu", Name="IloscWedlugSystemu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscWedlugSystemu
		{
			get
			{
				return this._IloscWedlugSystemu;
			}
			set
			{
				// Decimal equality ignores scale: with the field at 2.5m, assigning 2.500m
				// compares equal and the field keeps 2.5m. Null compared with null is also equal
				// through the lifted operator, so no write happens then either.
				if ((this._IloscWedlugSystemu != value))
				{
					this._IloscWedlugSystemu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscStwierdzona", Name="IloscStwierdzona", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscStwierdzona
		{
			get
			{
				return this._IloscStwierdzona;
			}
			set
			{
				if ((this._IloscStwierdzona != value))
				{
					this._IloscStwierdzona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", Name="CenaNetto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", Name="CenaBrutto", DbType="Decimal(18,6)")]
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
    }
}
