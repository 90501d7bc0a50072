/*
 * Holds one row describing a solution as a plain LINQ to SQL result object. The row has a BigInt
 * identity key, an optional Guid, names, dates, a creator, type, version, an activity flag and
 * three VarChar(MAX) configuration texts. Each ColumnAttribute ties a property to a result column
 * by Name and to its backing field by Storage, and LINQ to SQL fills that field when reading. The
 * setters replace a field only when the new value differs, and they raise no notifications.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class getextRozwiazanieResult
	{
		
		/// <summary>
		/// A non-nullable long because the column is BigInt NOT NULL; until a row is read it is 0.
		/// </summary>
		private long _IdRozwiazania;
		
		/// <summary>
		/// Nullable because the UniqueIdentifier column allows NULL.
		/// </summary>
		private System.Nullable<System.Guid> _Guid;
		
		private string _Nazwa;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private string _Tworca;
		
		private string _Typ;
		
		private string _Konfiguracja;
		
		private string _Opis;
		
		private System.Nullable<bool> _CzyAktywne;
		
		private string _Wersja;
		
		private string _NazwaKodowa;

		private string _KonfiguracjaClient;

		private string _KonfiguracjaServer;

		public getextRozwiazanieResult()
		{
		}
		
		/// <summary>
		/// IDENTITY is descriptive metadata only; the value is read from the result set, not
		/// generated by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRozwiazania", Storage="_IdRozwiazania", DbType="BigInt NOT NULL IDENTITY")]
		public long IdRozwiazania
		{
			get
			{
				return this._IdRozwiazania;
			}
			set
			{
				if ((this._IdRozwiazania != value))
				{
					this._IdRozwiazania = value;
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
		
		/// <summary>
		/// Declared VarChar(50) here but VarChar(80) in the element result; neither setter checks
		/// the limit.
		/// </summary>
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
		
		/// <summary>
		/// DataModyfikacji is only a stored value; the setter does not update it when other
		/// properties change.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tworca", Storage="_Tworca", DbType="VarChar(50)")]
		public string Tworca
		{
			get
			{
				return this._Tworca;
			}
			set
			{
				if ((this._Tworca != value))
				{
					this._Tworca = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Typ", Storage="_Typ", DbType="VarChar(20)")]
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
		/// Konfiguracja, KonfiguracjaClient and KonfiguracjaServer are three independent
		/// VarChar(MAX) strings, and this class neither combines nor parses them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Konfiguracja", Storage="_Konfiguracja", DbType="VarChar(MAX)")]
		public string Konfiguracja
		{
			get
			{
				return this._Konfiguracja;
			}
			set
			{
				if ((this._Konfiguracja != value))
				{
					this._Konfiguracja = value;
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
		
		/// <summary>
		/// Named CzyAktywne here but CzyAktywny in getextElementRozwiazaniaResult. Each Name value
		/// has to match the column name of its own result set, so the two spellings cannot be
		/// aligned without changing the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CzyAktywne", Storage="_CzyAktywne", DbType="Bit")]
		public System.Nullable<bool> CzyAktywne
		{
			get
			{
				return this._CzyAktywne;
			}
			set
			{
				if ((this._CzyAktywne != value))
				{
					this._CzyAktywne = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wersja", Storage="_Wersja", DbType="VarChar(15)")]
		public string Wersja
		{
			get
			{
				return this._Wersja;
			}
			set
			{
				if ((this._Wersja != value))
				{
					this._Wersja = value;
				}
			}
		}
		
		/// <summary>
		/// NazwaKodowa is a separate VarChar(50) column from Nazwa; nothing here derives one from
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NazwaKodowa", Storage="_NazwaKodowa", DbType="VarChar(50)")]
		public string NazwaKodowa
		{
			get
			{
				return this._NazwaKodowa;
			}
			set
			{
				if ((this._NazwaKodowa != value))
				{
					this._NazwaKodowa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KonfiguracjaClient", Storage="_KonfiguracjaClient", DbType="VarChar(MAX)")]
		public string KonfiguracjaClient
		{
			get
			{
				return this._KonfiguracjaClient;
			}
			set
			{
				if ((this._KonfiguracjaClient != value))
				{
					this._KonfiguracjaClient = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KonfiguracjaServer", Storage="_KonfiguracjaServer", DbType="VarChar(MAX)")]
		public string KonfiguracjaServer
		{
			get
			{
				return this._KonfiguracjaServer;
			}
			set
			{
				if ((this._KonfiguracjaServer != value))
				{
					this._KonfiguracjaServer = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
