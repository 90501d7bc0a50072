/*
 * Holds one row of a LINQ to SQL result with an int identity key, a required int and an optional
 * VarChar(50) name, filled by LINQ to SQL through the Storage fields.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class getwspPodtypElementuKontaktuResult
	{
		
		private int _IdPodtypu;
		
		private int _IdTypu;
		
		private string _Nazwa;
		
		public getwspPodtypElementuKontaktuResult()
		{
		}
		
		/// <summary>
		/// Int NOT NULL IDENTITY maps to a plain int, so values stop at 2147483647 and a new
		/// instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodtypu", DbType="Int NOT NULL IDENTITY")]
		public int IdPodtypu
		{
			get
			{
				return this._IdPodtypu;
			}
			set
			{
				if ((this._IdPodtypu != value))
				{
					this._IdPodtypu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypu", DbType="Int NOT NULL")]
		public int IdTypu
		{
			get
			{
				return this._IdTypu;
			}
			set
			{
				if ((this._IdTypu != value))
				{
					this._IdTypu = value;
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
				// Strings are compared by value, so equal text leaves the field unchanged; the
				// 50-character limit is not checked here.
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
				}
			}
		}
	}
}
