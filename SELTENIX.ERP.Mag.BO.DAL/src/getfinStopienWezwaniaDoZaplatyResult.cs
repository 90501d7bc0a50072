/*
 * Holds one row of six columns, filled by LINQ to SQL through the Storage-named backing fields: a
 * required identity IdStopnia, a name, a required int Stopien, two nullable int ids and a
 * VarChar(100) text.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System;

	public class getfinStopienWezwaniaDoZaplatyResult
	{
		/// <summary>
		/// Plain int here, whereas getfinDokumentWindykacyjnyResult declares its IdStopnia as int?,
		/// so moving a value from that class into this one needs a null check.
		/// </summary>
		private int _IdStopnia;

		private string _Nazwa;

		/// <summary>
		/// Int NOT NULL with no range check; any int, including 0 and negatives, is stored as
		/// given.
		/// </summary>
		private int _Stopien;

		/// <summary>
		/// IdTresciNad and IdTresciPod are separate nullable ids; nothing here requires either one
		/// to be set or links them to another row.
		/// </summary>
		private System.Nullable<int> _IdTresciNad;

		private System.Nullable<int> _IdTresciPod;

		private string _TrescNaglowka;

		public getfinStopienWezwaniaDoZaplatyResult()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStopnia", DbType="Int NOT NULL IDENTITY")]
		public int IdStopnia
		{
			get
			{
				return this._IdStopnia;
			}
			set
			{
				if ((this._IdStopnia != value))
				{
					this._IdStopnia = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stopien", DbType="Int NOT NULL")]
		public int Stopien
		{
			get
			{
				return this._Stopien;
			}
			set
			{
				if ((this._Stopien != value))
				{
					this._Stopien = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTresciNad", DbType="Int")]
		public System.Nullable<int> IdTresciNad
		{
			get
			{
				return this._IdTresciNad;
			}
			set
			{
				if ((this._IdTresciNad != value))
				{
					this._IdTresciNad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTresciPod", DbType="Int")]
		public System.Nullable<int> IdTresciPod
		{
			get
			{
				return this._IdTresciPod;
			}
			set
			{
				if ((this._IdTresciPod != value))
				{
					this._IdTresciPod = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrescNaglowka", DbType="VarChar(100)")]
		public string TrescNaglowka
		{
			get
			{
				return this._TrescNaglowka;
			}
			set
			{
				if ((this._TrescNaglowka != value))
				{
					this._TrescNaglowka = value;
				}
			}
		}
	}
}
