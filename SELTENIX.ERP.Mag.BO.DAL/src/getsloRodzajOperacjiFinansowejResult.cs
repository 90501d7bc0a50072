/*
 * Holds one row of three columns, filled by LINQ to SQL through the Storage-named backing fields:
 * a VarChar(100) name, a required IdTypuDokumentu and an identity IdRodzajuOperacji.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	public class getsloRodzajOperacjiFinansowejResult
	{
		private string _Nazwa;

		private int _IdTypuDokumentu;

		private int _IdRodzajuOperacji;

		/// <summary>
		/// Leaves both ints at 0 and Nazwa null until the row is filled.
		/// </summary>
		public getsloRodzajOperacjiFinansowejResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int NOT NULL")]
		public int IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this._IdTypuDokumentu = value;
				}
			}
		}
		
		/// <summary>
		/// The identity column comes last here, and that order has no effect, because LINQ to SQL
		/// matches result columns to members by name, not by position.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRodzajuOperacji", DbType="Int NOT NULL IDENTITY")]
		public int IdRodzajuOperacji
		{
			get
			{
				return this._IdRodzajuOperacji;
			}
			set
			{
				if ((this._IdRodzajuOperacji != value))
				{
					this._IdRodzajuOperacji = value;
				}
			}
		}
	}
}
