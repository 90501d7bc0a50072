/*
 * Holds one row of four columns: an identity Id, a start date DataOd, a table id IdTabeli and a
 * rate Stopa, which LINQ to SQL fills through the Storage-named backing fields.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	public class getfinOdsetkiKarneResult
	{
		private int _Id;

		private System.DateTime _DataOd;

		private int _IdTabeli;

		private decimal _Stopa;

		public getfinOdsetkiKarneResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL IDENTITY")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOd", DbType="DateTime")]
		public System.DateTime DataOd
		{
			get
			{
				return this._DataOd;
			}
			set
			{
				if ((this._DataOd != value))
				{
					this._DataOd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTabeli", DbType="Int NOT NULL")]
		public int IdTabeli
		{
			get
			{
				return this._IdTabeli;
			}
			set
			{
				if ((this._IdTabeli != value))
				{
					this._IdTabeli = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,4) NOT NULL gives a plain decimal with four digits on each side of the point,
		/// such as 13.2500; it is 0 until filled and is never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stopa", DbType="Decimal(8,4) NOT NULL")]
		public decimal Stopa
		{
			get
			{
				return this._Stopa;
			}
			set
			{
				if ((this._Stopa != value))
				{
					this._Stopa = value;
				}
			}
		}
	}
}
