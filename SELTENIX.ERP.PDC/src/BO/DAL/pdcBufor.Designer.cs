#pragma warning disable 1591

namespace SELTENIX.ERP.PDC.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class getpdcBuforNaglowekResult
	{
		
		private long _IdNaglowka;
		
		private int _Status;
		
		private string _Numer;
		private System.Nullable<System.DateTime> _Data;

		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<int> _IdKolektora;
		
		private string _NazwaTerminala;
		
		private System.Nullable<int> _IdUzytkownika;

		public getpdcBuforNaglowekResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNaglowka", Storage="_IdNaglowka", DbType="BigInt NOT NULL IDENTITY")]
		public long IdNaglowka
		{
			get
			{
				return this._IdNaglowka;
			}
			set
			{
				if ((this._IdNaglowka != value))
				{
					this._IdNaglowka = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data", DbType="DateTime")]
		public System.DateTime Data
		{
			get
			{
				return this._Data.GetValueOrDefault();
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDokumentu", Storage="_DataDokumentu", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				if ((this._DataDokumentu != value))
				{
					this._DataDokumentu = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKolektora", Storage="_IdKolektora", DbType="Int")]
		public System.Nullable<int> IdKolektora
		{
			get
			{
				return this._IdKolektora;
			}
			set
			{
				if ((this._IdKolektora != value))
				{
					this._IdKolektora = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaTerminala", Storage="_NazwaTerminala", DbType="VarChar(100)")]
		public string NazwaTerminala
		{
			get
			{
				return this._NazwaTerminala;
			}
			set
			{
				if ((this._NazwaTerminala != value))
				{
					this._NazwaTerminala = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdUzytkownika", Storage="_IdUzytkownika", DbType="Int")]
		public System.Nullable<int> IdUzytkownika
		{
			get
			{
				return this._IdUzytkownika;
			}
			set
			{
				if ((this._IdUzytkownika != value))
				{
					this._IdUzytkownika = value;
				}
			}
		}
	}
	
	public partial class getpdcBuforPozycjaResult
	{
		
		private long _IdPozycji;
		
		private int _Status;
		
		private long _IdNaglowka;
		
		private string _KodKreskowy;
		
		private System.Nullable<decimal> _Ilosc;
		
		private System.Nullable<decimal> _IloscDoRealizacji;
		
		private System.Nullable<decimal> _CenaNetto;
		
		private System.Nullable<decimal> _CenaBrutto;
		
		private System.Nullable<long> _IdTowaru;
		
		private System.Nullable<long> _IdJednostki;
		
		private string _Indeks;

		public getpdcBuforPozycjaResult()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdNaglowka", Storage="_IdNaglowka", DbType="BigInt NOT NULL")]
		public long IdNaglowka
		{
			get
			{
				return this._IdNaglowka;
			}
			set
			{
				if ((this._IdNaglowka != value))
				{
					this._IdNaglowka = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodKreskowy", Storage="_KodKreskowy", DbType="VarChar(20)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ilosc", Storage="_Ilosc", DbType="Decimal(18,6)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IloscDoRealizacji", Storage="_IloscDoRealizacji", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> IloscDoRealizacji
		{
			get
			{
				return this._IloscDoRealizacji;
			}
			set
			{
				if ((this._IloscDoRealizacji != value))
				{
					this._IloscDoRealizacji = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaNetto", Storage="_CenaNetto", DbType="Decimal(18,6)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CenaBrutto", Storage="_CenaBrutto", DbType="Decimal(18,6)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTowaru", Storage="_IdTowaru", DbType="BigInt")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdJednostki", Storage="_IdJednostki", DbType="BigInt")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indeks", Storage="_Indeks", DbType="VarChar(50)")]
		public string Indeks
		{
			get
			{
				return this._Indeks;
			}
			set
			{
				if ((this._Indeks != value))
				{
					this._Indeks = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
