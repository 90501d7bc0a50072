/*
 * Holds one parameter-value row as a plain LINQ to SQL result object. The row has an identity key,
 * a name, a VarChar(MAX) value, a location string of up to 200 characters, optional value-list and
 * user ids, and a required UseValue flag. Each ColumnAttribute names the result column and the
 * backing field that is filled while reading.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class getkonfWartoscParametruResult
	{
		
		private int _IdWartosciParametru;
		
		private string _Nazwa;
		
		/// <summary>
		/// Wartosc is kept as text up to VarChar(MAX), and this class does not convert it to any
		/// other type.
		/// </summary>
		private string _Wartosc;
		
		private string _MiejsceWSystemie;
		
		/// <summary>
		/// IdListyWartosci and IdUzytkownika are nullable ints, so null marks a NULL column rather
		/// than 0.
		/// </summary>
		private System.Nullable<int> _IdListyWartosci;
		
		private System.Nullable<int> _IdUzytkownika;
		
		private bool _UseValue;

		public getkonfWartoscParametruResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdWartosciParametru", Storage="_IdWartosciParametru", DbType="Int NOT NULL IDENTITY")]
		public int IdWartosciParametru
		{
			get
			{
				return this._IdWartosciParametru;
			}
			set
			{
				if ((this._IdWartosciParametru != value))
				{
					this._IdWartosciParametru = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Wartosc", Storage="_Wartosc", DbType="VarChar(MAX)")]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MiejsceWSystemie", Storage="_MiejsceWSystemie", DbType="VarChar(200)")]
		public string MiejsceWSystemie
		{
			get
			{
				return this._MiejsceWSystemie;
			}
			set
			{
				if ((this._MiejsceWSystemie != value))
				{
					this._MiejsceWSystemie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdListyWartosci", Storage="_IdListyWartosci", DbType="Int")]
		public System.Nullable<int> IdListyWartosci
		{
			get
			{
				return this._IdListyWartosci;
			}
			set
			{
				if ((this._IdListyWartosci != value))
				{
					this._IdListyWartosci = value;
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
		
		/// <summary>
		/// UseValue is the only Bit column in this class, and it is declared NOT NULL, so it maps
		/// to a plain bool that is false until a row is read. The Bit flags in the other result
		/// classes are nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UseValue", Storage="_UseValue", DbType="Bit NOT NULL")]
		public bool UseValue
		{
			get
			{
				return this._UseValue;
			}
			set
			{
				if ((this._UseValue != value))
				{
					this._UseValue = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
