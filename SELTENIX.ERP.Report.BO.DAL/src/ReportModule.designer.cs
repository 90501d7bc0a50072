#pragma warning disable 1591

namespace SELTENIX.ERP.Report.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class getrapModulResult
	{
		
		private long _IdModulu;
		
		private string _Nazwa;

		public getrapModulResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdModulu", Storage="_IdModulu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdModulu
		{
			get
			{
				return this._IdModulu;
			}
			set
			{
				if ((this._IdModulu != value))
				{
					this._IdModulu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(150)")]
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
	}
	
	public class getrapRaportResult
	{
		
		private long _IdRaportu;
		
		private long _IdWidokuDanych;
		
		private string _DefinicjaRaportu;
		
		private long _IdTypuRaportu;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private long _IdGrupyRaportow;
		
		private long _IdModulu;
		
		private string _Parametry;
		
		private string _KonfiguracjaWywolania;
		
		private string _KonfiguracjaPowiazanDokumentow;
		
		private byte _CzyAktywny;
		
		private string _Klucz;
		
		private System.Nullable<int> _IdRodzajuWygladuRaportu;
		
		private string _Aplikacje;
		
		private string _KodModuluBiznesowego;
		
		private System.Nullable<bool> _Zmodyfikowany;
		
		private System.Nullable<bool> _Systemowy;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private string _Funkcjonalnosci;
		
		private System.Nullable<System.Guid> _Guid;

		public getrapRaportResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRaportu", Storage="_IdRaportu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRaportu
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWidokuDanych", Storage="_IdWidokuDanych", DbType="BigInt NOT NULL")]
		public long IdWidokuDanych
		{
			get
			{
				return this._IdWidokuDanych;
			}
			set
			{
				if ((this._IdWidokuDanych != value))
				{
					this._IdWidokuDanych = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DefinicjaRaportu", Storage="_DefinicjaRaportu", DbType="VarChar(MAX)")]
		public string DefinicjaRaportu
		{
			get
			{
				return this._DefinicjaRaportu;
			}
			set
			{
				if ((this._DefinicjaRaportu != value))
				{
					this._DefinicjaRaportu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuRaportu", Storage="_IdTypuRaportu", DbType="BigInt NOT NULL")]
		public long IdTypuRaportu
		{
			get
			{
				return this._IdTypuRaportu;
			}
			set
			{
				if ((this._IdTypuRaportu != value))
				{
					this._IdTypuRaportu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupyRaportow", Storage="_IdGrupyRaportow", DbType="BigInt NOT NULL")]
		public long IdGrupyRaportow
		{
			get
			{
				return this._IdGrupyRaportow;
			}
			set
			{
				if ((this._IdGrupyRaportow != value))
				{
					this._IdGrupyRaportow = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdModulu", Storage="_IdModulu", DbType="BigInt NOT NULL")]
		public long IdModulu
		{
			get
			{
				return this._IdModulu;
			}
			set
			{
				if ((this._IdModulu != value))
				{
					this._IdModulu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Parametry", Storage="_Parametry", DbType="VarChar(MAX)")]
		public string Parametry
		{
			get
			{
				return this._Parametry;
			}
			set
			{
				if ((this._Parametry != value))
				{
					this._Parametry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KonfiguracjaWywolania", Storage="_KonfiguracjaWywolania", DbType="VarChar(MAX)")]
		public string KonfiguracjaWywolania
		{
			get
			{
				return this._KonfiguracjaWywolania;
			}
			set
			{
				if ((this._KonfiguracjaWywolania != value))
				{
					this._KonfiguracjaWywolania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KonfiguracjaPowiazanDokumentow", Storage="_KonfiguracjaPowiazanDokumentow", DbType="VarChar(MAX)")]
		public string KonfiguracjaPowiazanDokumentow
		{
			get
			{
				return this._KonfiguracjaPowiazanDokumentow;
			}
			set
			{
				if ((this._KonfiguracjaPowiazanDokumentow != value))
				{
					this._KonfiguracjaPowiazanDokumentow = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywny", Storage="_CzyAktywny", DbType="TinyInt NOT NULL")]
		public byte CzyAktywny
		{
			get
			{
				return this._CzyAktywny;
			}
			set
			{
				if ((this._CzyAktywny != value))
				{
					this._CzyAktywny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Klucz", Storage="_Klucz", DbType="VarChar(100)")]
		public string Klucz
		{
			get
			{
				return this._Klucz;
			}
			set
			{
				if ((this._Klucz != value))
				{
					this._Klucz = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRodzajuWygladuRaportu", Storage="_IdRodzajuWygladuRaportu", DbType="Int")]
		public System.Nullable<int> IdRodzajuWygladuRaportu
		{
			get
			{
				return this._IdRodzajuWygladuRaportu;
			}
			set
			{
				if ((this._IdRodzajuWygladuRaportu != value))
				{
					this._IdRodzajuWygladuRaportu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aplikacje", Storage="_Aplikacje", DbType="VarChar(100)")]
		public string Aplikacje
		{
			get
			{
				return this._Aplikacje;
			}
			set
			{
				if ((this._Aplikacje != value))
				{
					this._Aplikacje = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodModuluBiznesowego", Storage="_KodModuluBiznesowego", DbType="VarChar(20)")]
		public string KodModuluBiznesowego
		{
			get
			{
				return this._KodModuluBiznesowego;
			}
			set
			{
				if ((this._KodModuluBiznesowego != value))
				{
					this._KodModuluBiznesowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zmodyfikowany", Storage="_Zmodyfikowany", DbType="Bit")]
		public System.Nullable<bool> Zmodyfikowany
		{
			get
			{
				return this._Zmodyfikowany;
			}
			set
			{
				if ((this._Zmodyfikowany != value))
				{
					this._Zmodyfikowany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Systemowy", Storage="_Systemowy", DbType="Bit")]
		public System.Nullable<bool> Systemowy
		{
			get
			{
				return this._Systemowy;
			}
			set
			{
				if ((this._Systemowy != value))
				{
					this._Systemowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this._DataModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Funkcjonalnosci", Storage="_Funkcjonalnosci", DbType="VarChar(100)")]
		public string Funkcjonalnosci
		{
			get
			{
				return this._Funkcjonalnosci;
			}
			set
			{
				if ((this._Funkcjonalnosci != value))
				{
					this._Funkcjonalnosci = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Guid", Storage="_Guid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this._Guid = value;
				}
			}
		}
	}
	
	public class getrapRodzajWygladuRaportuResult
	{
		
		private int _IdRodzajuWygladuRaportu;
		
		private string _Nazwa;

		public getrapRodzajWygladuRaportuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRodzajuWygladuRaportu", Storage="_IdRodzajuWygladuRaportu", DbType="Int NOT NULL")]
		public int IdRodzajuWygladuRaportu
		{
			get
			{
				return this._IdRodzajuWygladuRaportu;
			}
			set
			{
				if ((this._IdRodzajuWygladuRaportu != value))
				{
					this._IdRodzajuWygladuRaportu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)")]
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
	}
	
	public class getrapTypRaportuResult
	{
		
		private long _IdTypuRaportu;
		
		private string _Nazwa;

		public getrapTypRaportuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuRaportu", Storage="_IdTypuRaportu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdTypuRaportu
		{
			get
			{
				return this._IdTypuRaportu;
			}
			set
			{
				if ((this._IdTypuRaportu != value))
				{
					this._IdTypuRaportu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(150)")]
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
	}
	
	public class getrapWidokDanychResult
	{
		
		private long _IdWidokuDanych;
		
		private string _Nazwa;
		
		private string _Query;
		
		private string _Schema;
		
		private string _Parametry;
		
		private string _KonfiguracjaZrodlaDanych;
		
		private string _Aplikacje;
		
		private string _KodModuluBiznesowego;
		
		private System.Nullable<bool> _Zmodyfikowany;
		
		private System.Nullable<bool> _Systemowy;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private System.Nullable<int> _IdZapytania;
		
		private System.Nullable<System.Guid> _Guid;

		public getrapWidokDanychResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWidokuDanych", Storage="_IdWidokuDanych", DbType="BigInt NOT NULL IDENTITY")]
		public long IdWidokuDanych
		{
			get
			{
				return this._IdWidokuDanych;
			}
			set
			{
				if ((this._IdWidokuDanych != value))
				{
					this._IdWidokuDanych = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Query", Storage="_Query", DbType="VarChar(MAX)")]
		public string Query
		{
			get
			{
				return this._Query;
			}
			set
			{
				if ((this._Query != value))
				{
					this._Query = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Schema", Storage="_Schema", DbType="VarChar(MAX)")]
		public string Schema
		{
			get
			{
				return this._Schema;
			}
			set
			{
				if ((this._Schema != value))
				{
					this._Schema = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Parametry", Storage="_Parametry", DbType="VarChar(MAX)")]
		public string Parametry
		{
			get
			{
				return this._Parametry;
			}
			set
			{
				if ((this._Parametry != value))
				{
					this._Parametry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KonfiguracjaZrodlaDanych", Storage="_KonfiguracjaZrodlaDanych", DbType="VarChar(MAX)")]
		public string KonfiguracjaZrodlaDanych
		{
			get
			{
				return this._KonfiguracjaZrodlaDanych;
			}
			set
			{
				if ((this._KonfiguracjaZrodlaDanych != value))
				{
					this._KonfiguracjaZrodlaDanych = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aplikacje", Storage="_Aplikacje", DbType="VarChar(100)")]
		public string Aplikacje
		{
			get
			{
				return this._Aplikacje;
			}
			set
			{
				if ((this._Aplikacje != value))
				{
					this._Aplikacje = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodModuluBiznesowego", Storage="_KodModuluBiznesowego", DbType="VarChar(20)")]
		public string KodModuluBiznesowego
		{
			get
			{
				return this._KodModuluBiznesowego;
			}
			set
			{
				if ((this._KodModuluBiznesowego != value))
				{
					this._KodModuluBiznesowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zmodyfikowany", Storage="_Zmodyfikowany", DbType="Bit")]
		public System.Nullable<bool> Zmodyfikowany
		{
			get
			{
				return this._Zmodyfikowany;
			}
			set
			{
				if ((this._Zmodyfikowany != value))
				{
					this._Zmodyfikowany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Systemowy", Storage="_Systemowy", DbType="Bit")]
		public System.Nullable<bool> Systemowy
		{
			get
			{
				return this._Systemowy;
			}
			set
			{
				if ((this._Systemowy != value))
				{
					this._Systemowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this._DataModyfikacji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZapytania", Storage="_IdZapytania", DbType="Int")]
		public System.Nullable<int> IdZapytania
		{
			get
			{
				return this._IdZapytania;
			}
			set
			{
				if ((this._IdZapytania != value))
				{
					this._IdZapytania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Guid", Storage="_Guid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this._Guid = value;
				}
			}
		}
	}
	
	public class getrapZapytanieResult
	{
		
		private int _IdZapytania;
		
		private string _Nazwa;
		
		private string _Query;
		
		private string _Schema;
		
		private string _Aplikacje;
		
		private string _KodModuluBiznesowego;
		
		private System.Nullable<bool> _Zmodyfikowany;
		
		private System.Nullable<bool> _Systemowy;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;

		public getrapZapytanieResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdZapytania", Storage="_IdZapytania", DbType="Int NOT NULL IDENTITY")]
		public int IdZapytania
		{
			get
			{
				return this._IdZapytania;
			}
			set
			{
				if ((this._IdZapytania != value))
				{
					this._IdZapytania = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Query", Storage="_Query", DbType="VarChar(MAX)")]
		public string Query
		{
			get
			{
				return this._Query;
			}
			set
			{
				if ((this._Query != value))
				{
					this._Query = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Schema", Storage="_Schema", DbType="VarChar(MAX)")]
		public string Schema
		{
			get
			{
				return this._Schema;
			}
			set
			{
				if ((this._Schema != value))
				{
					this._Schema = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aplikacje", Storage="_Aplikacje", DbType="VarChar(100)")]
		public string Aplikacje
		{
			get
			{
				return this._Aplikacje;
			}
			set
			{
				if ((this._Aplikacje != value))
				{
					this._Aplikacje = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KodModuluBiznesowego", Storage="_KodModuluBiznesowego", DbType="VarChar(20)")]
		public string KodModuluBiznesowego
		{
			get
			{
				return this._KodModuluBiznesowego;
			}
			set
			{
				if ((this._KodModuluBiznesowego != value))
				{
					this._KodModuluBiznesowego = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zmodyfikowany", Storage="_Zmodyfikowany", DbType="Bit")]
		public System.Nullable<bool> Zmodyfikowany
		{
			get
			{
				return this._Zmodyfikowany;
			}
			set
			{
				if ((this._Zmodyfikowany != value))
				{
					this._Zmodyfikowany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Systemowy", Storage="_Systemowy", DbType="Bit")]
		public System.Nullable<bool> Systemowy
		{
			get
			{
				return this._Systemowy;
			}
			set
			{
				if ((this._Systemowy != value))
				{
					this._Systemowy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataUtworzenia", Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this._DataUtworzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataModyfikacji", Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this._DataModyfikacji = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
