/*
 * Holds one row of a LINQ to SQL result keyed by a BigInt identity, with string columns, raw
 * bytes, a date and a decimal. The attribute on each property points LINQ to SQL at the private
 * field to fill, and the parameterless constructor lets it create instances. No member reads or
 * changes another.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class getwspPlikResult
	{
		
		private long _IdPliku;
		
		private System.Nullable<int> _TypObiektu;
		
		private System.Nullable<long> _IdObiektu;
		
		private string _Nazwa;
		
		private string _Typ;
		
		private string _Opis;
		
		private string _Sciezka;
		
		/// <summary>
		/// Binary holds the whole VarBinary(MAX) value in memory once read, and it is null when the
		/// column is NULL.
		/// </summary>
		private System.Data.Linq.Binary _Dane;
		
		private System.Nullable<System.DateTime> _DataDodania;
		
		private System.Nullable<decimal> _Rozmiar;
		
		/// <summary>
		/// Public and parameterless because LINQ to SQL must create the object before writing its
		/// fields.
		/// </summary>
		public getwspPlikResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPliku", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPliku
		{
			get
			{
				return this._IdPliku;
			}
			set
			{
				if ((this._IdPliku != value))
				{
					this._IdPliku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypObiektu", DbType="Int")]
		public System.Nullable<int> TypObiektu
		{
			get
			{
				return this._TypObiektu;
			}
			set
			{
				if ((this._TypObiektu != value))
				{
					this._TypObiektu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdObiektu", DbType="BigInt")]
		public System.Nullable<long> IdObiektu
		{
			get
			{
				return this._IdObiektu;
			}
			set
			{
				if ((this._IdObiektu != value))
				{
					this._IdObiektu = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(50)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this._Typ = value;
				}
			}
		}
		
		/// <summary>
		/// Opis and Sciezka share VarChar(1000), Nazwa has 100 and Typ has 50; this class checks
		/// none of these limits.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sciezka", DbType="VarChar(1000)")]
		public string Sciezka
		{
			get
			{
				return this._Sciezka;
			}
			set
			{
				if ((this._Sciezka != value))
				{
					this._Sciezka = value;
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
				// Binary's != operator compares the wrapped bytes, so replacing the value with an
				// equal copy leaves the field as it was.
				if ((this._Dane != value))
				{
					this._Dane = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDodania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDodania
		{
			get
			{
				return this._DataDodania;
			}
			set
			{
				if ((this._DataDodania != value))
				{
					this._DataDodania = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) allows 18 digits with 4 after the point, so the largest magnitude is
		/// 99999999999999.9999; nothing here rounds a value assigned with more places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rozmiar", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Rozmiar
		{
			get
			{
				return this._Rozmiar;
			}
			set
			{
				if ((this._Rozmiar != value))
				{
					this._Rozmiar = value;
				}
			}
		}
	}
}
