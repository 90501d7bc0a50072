/*
 * Holds one row of a query result with three columns: a BigInt identity key as a plain long and
 * two nullable BigInt ids. LINQ to SQL matches each property to its column by the ColumnAttribute
 * Name and writes straight into the field named as Storage.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	
	public class getfinRaportKasowyPozycjaResult
	{
		
		/// <summary>
		/// Reads 0 in a new instance until the IdPozycji column is loaded into it.
		/// </summary>
		private long _IdPozycji;
		
		private System.Nullable<long> _IdRaportu;
		
		private System.Nullable<long> _IdDokumentu;
		
		public getfinRaportKasowyPozycjaResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdRaportu", Storage="_IdRaportu", DbType="BigInt")]
		public System.Nullable<long> IdRaportu
		{
			get
			{
				return this._IdRaportu;
			}
			set
			{
				// Lifted compare: null against null counts as equal and writes nothing, while null
				// against a value writes.
				if ((this._IdRaportu != value))
				{
					this._IdRaportu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdDokumentu", Storage="_IdDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					this._IdDokumentu = value;
				}
			}
		}
	}
}
