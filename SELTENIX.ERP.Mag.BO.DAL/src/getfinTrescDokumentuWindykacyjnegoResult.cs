/*
 * Holds one row of three columns, filled by LINQ to SQL through the Storage-named backing fields:
 * a required identity IdTresci, a VarChar(50) name and a VarChar(MAX) text.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	public class getfinTrescDokumentuWindykacyjnegoResult
	{
		private int _IdTresci;

		private string _Nazwa;

		private string _Tresc;

		public getfinTrescDokumentuWindykacyjnegoResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTresci", DbType="Int NOT NULL IDENTITY")]
		public int IdTresci
		{
			get
			{
				return this._IdTresci;
			}
			set
			{
				if ((this._IdTresci != value))
				{
					this._IdTresci = value;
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
		/// VarChar(MAX) lets Tresc be very long; the string setter compares content, so assigning
		/// an equal copy of a large text still walks both strings before skipping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tresc", DbType="VarChar(MAX)")]
		public string Tresc
		{
			get
			{
				return this._Tresc;
			}
			set
			{
				if ((this._Tresc != value))
				{
					this._Tresc = value;
				}
			}
		}
	}
}
