/*
 * Declares two row-shape classes for LINQ to SQL, each pairing private backing fields with public
 * properties tagged by ColumnAttribute. When results are materialised, System.Data.Linq matches
 * result columns to properties by the Name in each attribute. It writes the field given in Storage
 * rather than calling the setter. Both classes hold only data: they have no keys, associations or
 * change notification, and nothing is shared between the two types. Columns declared NOT NULL map
 * to plain value types, while every other value column maps to Nullable<T>.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// Holds one result row of four columns: an Int identity, two VarChar texts and a Bit flag.
	/// </summary>
	public class gethanStatusRealizacjiZamowieniaResult
	{
		
		/// <summary>
		/// Written directly by LINQ to SQL during materialisation, because the Storage setting on
		/// IdStatusuRealizacji names this field.
		/// </summary>
		private int _IdStatusuRealizacji;
		
		private string _Nazwa;
		
		private string _Opis;
		
		/// <summary>
		/// A non-nullable bool, which matches the Bit NOT NULL column, so a database NULL has no
		/// representation here.
		/// </summary>
		private bool _CzyDorealizacji;
		
		/// <summary>
		/// An explicit public parameterless constructor lets LINQ to SQL create instances before it
		/// fills the fields; it sets nothing, so every field starts at its default.
		/// </summary>
		public gethanStatusRealizacjiZamowieniaResult()
		{
		}
		
		/// <summary>
		/// The DbType text, including IDENTITY, describes the source column for the mapping only;
		/// assigning this property in code generates no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdStatusuRealizacji", Storage="_IdStatusuRealizacji", DbType="Int NOT NULL IDENTITY")]
		public int IdStatusuRealizacji
		{
			get
			{
				return this._IdStatusuRealizacji;
			}
			set
			{
				// The comparison only skips a write of an equal value; no event or other side
				// effect follows in either branch, so the stored result is the same.
				if ((this._IdStatusuRealizacji != value))
				{
					this._IdStatusuRealizacji = value;
				}
			}
		}
		
		/// <summary>
		/// The VarChar(100) limit is not enforced here; a longer string assigned in code is stored
		/// as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(100)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// The string != operator compares text by value, so assigning an equal string held
				// in a different instance leaves the field untouched; null compared with null also
				// counts as equal.
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(1000)")]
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
		
		/// <summary>
		/// Bit NOT NULL maps to CzyDorealizacji as false or true; a freshly constructed object
		/// reads false until a value is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyDorealizacji", Storage="_CzyDorealizacji", DbType="Bit NOT NULL")]
		public bool CzyDorealizacji
		{
			get
			{
				return this._CzyDorealizacji;
			}
			set
			{
				if ((this._CzyDorealizacji != value))
				{
					this._CzyDorealizacji = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Holds one result row of eighteen columns: a BigInt identity plus seventeen nullable ids,
	/// amounts, balances, a date and an exchange rate.
	/// </summary>
	public class gethanTransakcjaResult
	{
		
		/// <summary>
		/// The only non-nullable field in this class, matching the BigInt NOT NULL IDENTITY column.
		/// </summary>
		private long _IdTransakcji;
		
		/// <summary>
		/// Nullable because the column permits NULL; the property reports HasValue false when the
		/// row carries no value.
		/// </summary>
		private System.Nullable<long> _IdRozrachunku;
		
		private System.Nullable<long> _Z_IdRozrachunku;
		
		private System.Nullable<long> _DoIdRozrachunku;
		
		private System.Nullable<long> _IdKontrahenta;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private System.Nullable<long> _IdDokumentuFinansowego;
		
		private System.Nullable<long> _IdPozycjiDokumentuFinansowego;
		
		/// <summary>
		/// Decimal(18,6) allows 18 digits with 6 after the point, so a value such as 1234.5 arrives
		/// as 1234.500000 and the largest magnitude is 999999999999.999999.
		/// </summary>
		private System.Nullable<decimal> _Kwota;
		
		private System.Nullable<long> _IdKasy;
		
		private System.Nullable<decimal> _SaldoRozrachunkuPoTransakcji;
		
		private System.Nullable<decimal> _SaldoKasyPoTransakcji;
		
		/// <summary>
		/// Mapped from a SQL DateTime column; a NULL in the row becomes a Nullable&lt;DateTime&gt;
		/// without a value.
		/// </summary>
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _IdWaluty;
		
		private System.Nullable<decimal> _KursWaluty;
		
		private System.Nullable<decimal> _KwotaBazowa;
		
		private System.Nullable<decimal> _SaldoBazoweRozrachunkuPoTransakcji;
		
		private System.Nullable<decimal> _SaldoBazoweKasyPoTransakcji;
		
		public gethanTransakcjaResult()
		{
		}
		
		/// <summary>
		/// Materialisation fills _IdTransakcji directly, so the setter below does not run while a
		/// row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTransakcji", Storage="_IdTransakcji", DbType="BigInt NOT NULL IDENTITY")]
		public long IdTransakcji
		{
			get
			{
				return this._IdTransakcji;
			}
			set
			{
				if ((this._IdTransakcji != value))
				{
					this._IdTransakcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRozrachunku", Storage="_IdRozrachunku", DbType="BigInt")]
		public System.Nullable<long> IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				// Lifted != on Nullable<long> treats two nulls as equal and a null against any
				// number as different. For example, null then 5 writes the field, while null then
				// null does not.
				if ((this._IdRozrachunku != value))
				{
					this._IdRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Z_IdRozrachunku", Storage="_Z_IdRozrachunku", DbType="BigInt")]
		public System.Nullable<long> Z_IdRozrachunku
		{
			get
			{
				return this._Z_IdRozrachunku;
			}
			set
			{
				if ((this._Z_IdRozrachunku != value))
				{
					this._Z_IdRozrachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DoIdRozrachunku", Storage="_DoIdRozrachunku", DbType="BigInt")]
		public System.Nullable<long> DoIdRozrachunku
		{
			get
			{
				return this._DoIdRozrachunku;
			}
			set
			{
				if ((this._DoIdRozrachunku != value))
				{
					this._DoIdRozrachunku = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentuFinansowego", Storage="_IdDokumentuFinansowego", DbType="BigInt")]
		public System.Nullable<long> IdDokumentuFinansowego
		{
			get
			{
				return this._IdDokumentuFinansowego;
			}
			set
			{
				if ((this._IdDokumentuFinansowego != value))
				{
					this._IdDokumentuFinansowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdPozycjiDokumentuFinansowego", Storage="_IdPozycjiDokumentuFinansowego", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentuFinansowego
		{
			get
			{
				return this._IdPozycjiDokumentuFinansowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuFinansowego != value))
				{
					this._IdPozycjiDokumentuFinansowego = value;
				}
			}
		}
		
		/// <summary>
		/// Kwota shares the Decimal(18,6) shape with the balance, rate and base columns below, and
		/// each is read into Nullable&lt;decimal&gt;.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt")]
		public System.Nullable<long> IdKasy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoRozrachunkuPoTransakcji", Storage="_SaldoRozrachunkuPoTransakcji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> SaldoRozrachunkuPoTransakcji
		{
			get
			{
				return this._SaldoRozrachunkuPoTransakcji;
			}
			set
			{
				if ((this._SaldoRozrachunkuPoTransakcji != value))
				{
					this._SaldoRozrachunkuPoTransakcji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoKasyPoTransakcji", Storage="_SaldoKasyPoTransakcji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> SaldoKasyPoTransakcji
		{
			get
			{
				return this._SaldoKasyPoTransakcji;
			}
			set
			{
				if ((this._SaldoKasyPoTransakcji != value))
				{
					this._SaldoKasyPoTransakcji = value;
				}
			}
		}
		
		/// <summary>
		/// The single date column in the row; its value is carried through unchanged, with no time
		/// zone conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		/// <summary>
		/// IdWaluty maps a plain Int column, so it uses Nullable&lt;int&gt; rather than the
		/// Nullable&lt;long&gt; used by the BigInt ids.
		/// </summary>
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
		/// KursWaluty is stored as returned, and nothing here computes KwotaBazowa from Kwota and
		/// this rate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KursWaluty", Storage="_KursWaluty", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				if ((this._KursWaluty != value))
				{
					this._KursWaluty = value;
				}
			}
		}
		
		/// <summary>
		/// Each of the three base-amount columns is an independent nullable field, so any of them
		/// can be empty while Kwota has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KwotaBazowa", Storage="_KwotaBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KwotaBazowa
		{
			get
			{
				return this._KwotaBazowa;
			}
			set
			{
				if ((this._KwotaBazowa != value))
				{
					this._KwotaBazowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoBazoweRozrachunkuPoTransakcji", Storage="_SaldoBazoweRozrachunkuPoTransakcji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> SaldoBazoweRozrachunkuPoTransakcji
		{
			get
			{
				return this._SaldoBazoweRozrachunkuPoTransakcji;
			}
			set
			{
				if ((this._SaldoBazoweRozrachunkuPoTransakcji != value))
				{
					this._SaldoBazoweRozrachunkuPoTransakcji = value;
				}
			}
		}
		
		/// <summary>
		/// The last mapped column of the class, following the same Storage and Decimal(18,6)
		/// pattern as SaldoKasyPoTransakcji.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SaldoBazoweKasyPoTransakcji", Storage="_SaldoBazoweKasyPoTransakcji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> SaldoBazoweKasyPoTransakcji
		{
			get
			{
				return this._SaldoBazoweKasyPoTransakcji;
			}
			set
			{
				// The equality check matches the pattern of every setter in both classes, skipping
				// only writes of an equal value.
				if ((this._SaldoBazoweKasyPoTransakcji != value))
				{
					this._SaldoBazoweKasyPoTransakcji = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
