/*
 * Holds one row of a result set as plain fields, each exposed through a property whose
 * ColumnAttribute maps a result column to its backing field by Storage name. LINQ to SQL creates
 * instances with the parameterless constructor and writes column values straight into the named
 * fields, so the setters run only when other code assigns values. Apart from the identity key,
 * every member is nullable, so a column returned as null leaves the member null rather than zero
 * or empty. The class holds no state beyond its fields and performs no validation, so the lengths
 * and precisions given in DbType are not enforced here.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	/// <summary>
	/// Several members hold keys of related records as bare numbers; nothing in this class loads,
	/// joins or checks those records.
	/// </summary>
	public class getmagPartiaResult
	{
		/// <summary>
		/// A long cannot be null, so this stays 0 on a new instance until the identity column is
		/// read into it.
		/// </summary>
		private long _IdPartii;
		
		private System.Nullable<long> _IdPozycjiDokumentuMagazynowego;
		
		private System.Nullable<long> _IdTowaru;
		
		/// <summary>
		/// Declared as int to match the Int column type, while the other keys are long; values
		/// above Int32.MaxValue cannot be held here.
		/// </summary>
		private System.Nullable<int> _IdJednostkiMiary;
		
		private System.Nullable<long> _IdKontrahenta;
		
        /// <summary>
        /// Waga jednostki miarowej
        /// </summary>
		private System.Nullable<decimal> _Waga;
		
        /// <summary>
        /// Wysokość jednostki miarowej
        /// </summary>
		private System.Nullable<decimal> _Wysokosc;
		
        /// <summary>
        /// Szerokość jednostki miarowej
        /// </summary>
		private System.Nullable<decimal> _Szerokosc;
		
        /// <summary>
        /// Głębokość jednostki miarowej
        /// </summary>
		private System.Nullable<decimal> _Glebokosc;
		
		/// <summary>
		/// Null when the column is null; no default date is substituted.
		/// </summary>
		private System.Nullable<System.DateTime> _DataWaznosci;
		
		/// <summary>
		/// The mapping says VarChar(50), but the setter accepts a string of any length, including
		/// null or empty.
		/// </summary>
		private string _NumerPartii;
		
		private System.Nullable<long> _IdDokumentuMagazynowego;
		
		private System.Nullable<long> _IdPozycjiDokumentuHandlowego;
		
		private System.Nullable<long> _IdDokumentuHandlowego;
		
		private System.Nullable<long> _IdPozycjiRemanentu;
		
        /// <summary>
        /// Cena zakupu netto
        /// </summary>
		private System.Nullable<decimal> _CenaNettoZakupu;
		
        /// <summary>
        /// Cena zakupu brutto
        /// </summary>
		private System.Nullable<decimal> _CenaBruttoZakupu;
		
        /// <summary>
        /// Dodatkowy koszt jednostkowy netto
        /// </summary>
		private System.Nullable<decimal> _DodatkowyKosztNetto;
		
        /// <summary>
        /// Dodatkowy koszt jednostkowy brutto
        /// </summary>
		private System.Nullable<decimal> _DodatkowyKosztBrutto;
		
		private string _Tekst1;
		
		private string _Tekst2;
		
		private System.Nullable<System.DateTime> _Data1;
		
		private System.Nullable<System.DateTime> _Data2;
		
        /// <summary>
        /// Kod kreskowy
        /// </summary>
		private string _KodKreskowy;
		
        /// <summary>
        /// Id Kodu
        /// </summary>
		private System.Nullable<long> _IdKodu;
		
		/// <summary>
		/// Parameterless constructor lets LINQ to SQL create the instance before writing column
		/// values into its fields.
		/// </summary>
		public getmagPartiaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii", Name="IdPartii", DbType="BigInt NOT NULL IDENTITY")]
		public long IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
                // Writes only when the value differs and raises no change notification, so the
                // check merely skips redundant writes.
                if ((this._IdPartii != value))
                {
                    this._IdPartii = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentuMagazynowego", Name="IdPozycjiDokumentuMagazynowego", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentuMagazynowego
		{
			get
			{
				return this._IdPozycjiDokumentuMagazynowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuMagazynowego != value))
				{
					this._IdPozycjiDokumentuMagazynowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru", Name="IdTowaru", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdJednostkiMiary", Name="IdJednostkiMiary", DbType="Int")]
		public System.Nullable<int> IdJednostkiMiary
		{
			get
			{
				return this._IdJednostkiMiary;
			}
			set
			{
				if ((this._IdJednostkiMiary != value))
				{
					this._IdJednostkiMiary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahenta", Name="IdKontrahenta", DbType="BigInt")]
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
		/// Decimal(18,4) limits the column to four fractional digits, but the property holds any
		/// decimal, so 1.23456m assigned here keeps all five digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waga", Name="Waga", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Waga
		{
			get
			{
				return this._Waga;
			}
			set
			{
				// Null and null compare equal through the lifted != operator, so assigning null to
				// a null field performs no write; null and 0 differ, so 0 is written.
				if ((this._Waga != value))
				{
					this._Waga = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wysokosc", Name="Wysokosc", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Wysokosc
		{
			get
			{
				return this._Wysokosc;
			}
			set
			{
				if ((this._Wysokosc != value))
				{
					this._Wysokosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Szerokosc", Name="Szerokosc", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Szerokosc
		{
			get
			{
				return this._Szerokosc;
			}
			set
			{
				if ((this._Szerokosc != value))
				{
					this._Szerokosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Glebokosc", Name="Glebokosc", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Glebokosc
		{
			get
			{
				return this._Glebokosc;
			}
			set
			{
				if ((this._Glebokosc != value))
				{
					this._Glebokosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaznosci", Name="DataWaznosci", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWaznosci
		{
			get
			{
				return this._DataWaznosci;
			}
			set
			{
				if ((this._DataWaznosci != value))
				{
					this._DataWaznosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPartii", Name="NumerPartii", DbType="VarChar(50)")]
		public string NumerPartii
		{
			get
			{
				return this._NumerPartii;
			}
			set
			{
				// String != compares by content, so assigning an equal string held in a different
				// instance keeps the current one.
				if ((this._NumerPartii != value))
				{
					this._NumerPartii = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuMagazynowego", Name="IdDokumentuMagazynowego", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiDokumentuHandlowego", Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiDokumentuHandlowego
		{
			get
			{
				return this._IdPozycjiDokumentuHandlowego;
			}
			set
			{
				if ((this._IdPozycjiDokumentuHandlowego != value))
				{
					this._IdPozycjiDokumentuHandlowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentuHandlowego", Name="IdDokumentuHandlowego", DbType="BigInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycjiRemanentu", Name="IdPozycjiRemanentu", DbType="BigInt")]
		public System.Nullable<long> IdPozycjiRemanentu
		{
			get
			{
				return this._IdPozycjiRemanentu;
			}
			set
			{
				if ((this._IdPozycjiRemanentu != value))
				{
					this._IdPozycjiRemanentu = value;
				}
			}
		}
		
		/// <summary>
		/// The purchase price and extra-cost columns use six decimal places; the class keeps the
		/// net and gross values as separate fields and derives neither from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaNettoZakupu", Name="CenaNettoZakupu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNettoZakupu
		{
			get
			{
				return this._CenaNettoZakupu;
			}
			set
			{
				// Because decimal equality ignores trailing zeros, with the field at 10.5m
				// assigning 10.50m counts as equal and the field keeps 10.5m.
				if ((this._CenaNettoZakupu != value))
				{
					this._CenaNettoZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenaBruttoZakupu", Name="CenaBruttoZakupu", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBruttoZakupu
		{
			get
			{
				return this._CenaBruttoZakupu;
			}
			set
			{
				if ((this._CenaBruttoZakupu != value))
				{
					this._CenaBruttoZakupu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DodatkowyKosztNetto", Name="DodatkowyKosztNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> DodatkowyKosztNetto
		{
			get
			{
				return this._DodatkowyKosztNetto;
			}
			set
			{
				if ((this._DodatkowyKosztNetto != value))
				{
					this._DodatkowyKosztNetto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DodatkowyKosztBrutto", Name="DodatkowyKosztBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> DodatkowyKosztBrutto
		{
			get
			{
				return this._DodatkowyKosztBrutto;
			}
			set
			{
				if ((this._DodatkowyKosztBrutto != value))
				{
					this._DodatkowyKosztBrutto = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped as VarChar(100); the setter stores any string unchanged, whatever its length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst1", Name="Tekst1", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst2", Name="Tekst2", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data1", Name="Data1", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data1
		{
			get
			{
				return this._Data1;
			}
			set
			{
				// DateTime equality compares ticks only, so a value differing only in Kind counts
				// as equal and the field keeps its old Kind.
				if ((this._Data1 != value))
				{
					this._Data1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data2", Name="Data2", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data2
		{
			get
			{
				return this._Data2;
			}
			set
			{
				if ((this._Data2 != value))
				{
					this._Data2 = value;
				}
			}
		}
		
		/// <summary>
		/// The mapping allows 20 characters; a longer string is stored here unchanged, since the
		/// setter only checks for equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKreskowy", Name="KodKreskowy", DbType="VarChar(20)")]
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
		
		/// <summary>
		/// Nullable like every key here except IdPartii, so a row whose column is null yields null
		/// rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKodu", Name="IdKodu", DbType="BigInt")]
		public System.Nullable<long> IdKodu
		{
			get
			{
				return this._IdKodu;
			}
			set
			{
				if ((this._IdKodu != value))
				{
					this._IdKodu = value;
				}
			}
		}
    }
}
