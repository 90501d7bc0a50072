/*
 * Carries one result row of eight columns: a BigInt identity key, a nullable long id, two VarChar
 * texts, three nullable DateTime values and a nullable Int. LINQ to SQL matches each property to
 * its column by the Name in its ColumnAttribute and writes the value into the field given as
 * Storage. The setters below therefore run only when other code assigns a property, and they never
 * raise any change event.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	
	public class getfinRaportKasowyResult
	{
		
		private long _IdRaportu;
		
		private System.Nullable<long> _IdKasy;
		
		/// <summary>
		/// Mapped as VarChar(50), so the column holds at most 50 non-Unicode characters, and a NULL
		/// column leaves this field null.
		/// </summary>
		private string _Numer;
		
		/// <summary>
		/// All three dates are nullable, so a row with any of them NULL still loads, with HasValue
		/// false for that date.
		/// </summary>
		private System.Nullable<System.DateTime> _DataSporzadzenia;
		
		private System.Nullable<System.DateTime> _DataPoczatkowa;
		
		private System.Nullable<System.DateTime> _DataKoncowa;
		
		private string _Sporzadzil;
		
		private System.Nullable<int> _IdTypuDokumentu;
		
		public getfinRaportKasowyResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdKasy", Storage="_IdKasy", DbType="BigInt")]
		public System.Nullable<long> IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				if ((this._IdKasy != value))
				{
					this._IdKasy = value;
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
				// String != compares by ordinal value, so null and an empty string count as
				// different, and assigning "" over null does write.
				if ((this._Numer != value))
				{
					this._Numer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataSporzadzenia", Storage="_DataSporzadzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataSporzadzenia
		{
			get
			{
				return this._DataSporzadzenia;
			}
			set
			{
				if ((this._DataSporzadzenia != value))
				{
					this._DataSporzadzenia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataPoczatkowa", Storage="_DataPoczatkowa", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataPoczatkowa
		{
			get
			{
				return this._DataPoczatkowa;
			}
			set
			{
				if ((this._DataPoczatkowa != value))
				{
					this._DataPoczatkowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataKoncowa", Storage="_DataKoncowa", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataKoncowa
		{
			get
			{
				return this._DataKoncowa;
			}
			set
			{
				if ((this._DataKoncowa != value))
				{
					this._DataKoncowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sporzadzil", Storage="_Sporzadzil", DbType="VarChar(100)")]
		public string Sporzadzil
		{
			get
			{
				return this._Sporzadzil;
			}
			set
			{
				if ((this._Sporzadzil != value))
				{
					this._Sporzadzil = value;
				}
			}
		}
		
		/// <summary>
		/// Int column, so this is int? while the two ids above are long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdTypuDokumentu", Storage="_IdTypuDokumentu", DbType="Int")]
		public System.Nullable<int> IdTypuDokumentu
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
	}
}
