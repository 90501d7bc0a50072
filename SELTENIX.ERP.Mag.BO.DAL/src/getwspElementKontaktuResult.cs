/*
 * Holds one row of a LINQ to SQL result with an identity key, two required int columns, an
 * optional BigInt and a VarChar(100) string. LINQ to SQL writes the Storage fields directly when
 * reading rows, so the setters serve only later assignments.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	public class getwspElementKontaktuResult
	{
		
		private long _IdElementu;
		
		/// <summary>
		/// IdTypu and IdPodtypu are plain ints because their columns are NOT NULL, so they cannot
		/// hold null, and a new instance starts at 0.
		/// </summary>
		private int _IdTypu;
		
		private int _IdPodtypu;
		
		private System.Nullable<long> _IdPodmiotu;
		
		private string _Wartosc;
		
		public getwspElementKontaktuResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdElementu", DbType="BigInt NOT NULL IDENTITY")]
		public long IdElementu
		{
			get
			{
				return this._IdElementu;
			}
			set
			{
				if ((this._IdElementu != value))
				{
					this._IdElementu = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodtypu", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPodmiotu", DbType="BigInt")]
		public System.Nullable<long> IdPodmiotu
		{
			get
			{
				return this._IdPodmiotu;
			}
			set
			{
				if ((this._IdPodmiotu != value))
				{
					this._IdPodmiotu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(100)")]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				// Strings are compared by value, so setting equal text does nothing; the
				// 100-character limit is not checked here.
				if ((this._Wartosc != value))
				{
					this._Wartosc = value;
				}
			}
		}
	}
}
