/*
 * Holds one result row for LINQ to SQL, filled through the Storage field named in each
 * ColumnAttribute. There is no TableAttribute and no change event, so a DataContext does not track
 * instances for updates; they are plain read-side records. IdDokumentu ties each row to a document
 * id, the same key the header result type in this namespace carries. Every setter assigns only
 * when the new value differs and has no other effect.
 */
namespace SELTENIX.ERP.EDI.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class getediDokumentHandlowyPozycjaResult
	{
		
		private long _IdPozycji;
		
		private long _IdDokumentu;
		
		private System.Nullable<int> _NrLinii;
		
		private string _KodKreskowy;
		
		private string _NazwaProduktu;
		
		private System.Nullable<decimal> _Ilosc;
		
		private string _JednostkaMiary;
		
		private System.Nullable<decimal> _StawkaVat;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private string _Uwagi;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdJednostki;
		
		private string _IndeksProduktu;
		
		private System.Nullable<decimal> _Rabat;

		private System.Nullable<decimal> _RabatDokumentu;

		private System.Nullable<decimal> _CenaNettoPoRabacie;
		
		private System.Nullable<decimal> _CenaBruttoPoRabacie;
		
		public getediDokumentHandlowyPozycjaResult()
		{
		}
		
		/// <summary>
		/// DbType names an IDENTITY column, but without IsPrimaryKey or IsDbGenerated the attribute
		/// only describes the source type. The value arrives with the row like any other field.
		/// </summary>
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
		
		/// <summary>
		/// Nullable columns map to Nullable&lt;T&gt;, and the != check uses lifted comparison. Null
		/// over null counts as no change, while null to 3 or 3 to null stores the new value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrLinii", DbType="Int")]
		public System.Nullable<int> NrLinii
		{
			get
			{
				return this._NrLinii;
			}
			set
			{
				if ((this._NrLinii != value))
				{
					this._NrLinii = value;
				}
			}
		}
		
		/// <summary>
		/// DbType widths are not enforced in C#, so this setter accepts a string longer than 20
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKreskowy", DbType="VarChar(20)")]
		public string KodKreskowy
		{
			get
			{
				return this._KodKreskowy;
			}
			set
			{
				if ((this._KodKreskowy != value))
				{
					this._KodKreskowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaProduktu", DbType="VarChar(200)")]
		public string NazwaProduktu
		{
			get
			{
				return this._NazwaProduktu;
			}
			set
			{
				if ((this._NazwaProduktu != value))
				{
					this._NazwaProduktu = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,6) allows up to 12 digits before the point and 6 after. A value of 1.5 read
		/// from this column arrives as 1.500000 with scale 6, and because decimal keeps its scale,
		/// ToString prints the trailing zeros.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				if ((this._Ilosc != value))
				{
					this._Ilosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JednostkaMiary", DbType="VarChar(10)")]
		public string JednostkaMiary
		{
			get
			{
				return this._JednostkaMiary;
			}
			set
			{
				if ((this._JednostkaMiary != value))
				{
					this._JednostkaMiary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StawkaVat", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> StawkaVat
		{
			get
			{
				return this._StawkaVat;
			}
			set
			{
				if ((this._StawkaVat != value))
				{
					this._StawkaVat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNetto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBrutto", DbType="Decimal(18,6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(1000)")]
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
		/// IdTowaru and IdJednostki are nullable, unlike IdPozycji and IdDokumentu above, so code
		/// reading them must handle HasValue being false.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostki", DbType="BigInt")]
		public System.Nullable<long> IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				if ((this._IdJednostki != value))
				{
					this._IdJednostki = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndeksProduktu", DbType="VarChar(50)")]
		public string IndeksProduktu
		{
			get
			{
				return this._IndeksProduktu;
			}
			set
			{
				if ((this._IndeksProduktu != value))
				{
					this._IndeksProduktu = value;
				}
			}
		}
		
		/// <summary>
		/// Rabat, RabatDokumentu and the two PoRabacie prices arrive as separate columns. Nothing
		/// in this type derives one from another, so they stay exactly as the query returned them,
		/// nulls included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rabat", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Rabat
		{
			get
			{
				return this._Rabat;
			}
			set
			{
				if ((this._Rabat != value))
				{
					this._Rabat = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RabatDokumentu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> RabatDokumentu
		{
			get
			{
				return this._RabatDokumentu;
			}
			set
			{
				if ((this._RabatDokumentu != value))
				{
					this._RabatDokumentu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoPoRabacie", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNettoPoRabacie
		{
			get
			{
				return this._CenaNettoPoRabacie;
			}
			set
			{
				if ((this._CenaNettoPoRabacie != value))
				{
					this._CenaNettoPoRabacie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoPoRabacie", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBruttoPoRabacie
		{
			get
			{
				return this._CenaBruttoPoRabacie;
			}
			set
			{
				if ((this._CenaBruttoPoRabacie != value))
				{
					this._CenaBruttoPoRabacie = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
