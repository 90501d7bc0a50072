/*
 * Holds one row of three columns, which LINQ to SQL fills through the Storage-named backing
 * fields: a required identity IdTabeliOdsetek, a VarChar(50) name and a nullable int Typ.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	public class getfinTabelaOdsetekKarnychResult
	{
		private int _IdTabeliOdsetek;

		private string _Nazwa;

		private System.Nullable<int> _Typ;

		public getfinTabelaOdsetekKarnychResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeliOdsetek", DbType="Int NOT NULL IDENTITY")]
		public int IdTabeliOdsetek
		{
			get
			{
				return this._IdTabeliOdsetek;
			}
			set
			{
				if ((this._IdTabeliOdsetek != value))
				{
					this._IdTabeliOdsetek = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Typ is a raw nullable int with no enum or range check; it reads null when the column is
		/// NULL, and the setter skips null over null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="Int")]
		public System.Nullable<int> Typ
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
	}
}
