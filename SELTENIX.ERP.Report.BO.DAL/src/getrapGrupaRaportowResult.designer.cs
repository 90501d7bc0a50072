#pragma warning disable 1591

namespace SELTENIX.ERP.Report.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	public class getrapGrupaRaportowResult
	{
		
		private long _IdGrupyRaportow;
		
		private string _Nazwa;
		
		public getrapGrupaRaportowResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupyRaportow", DbType="BigInt NOT NULL IDENTITY")]
		public long IdGrupyRaportow
		{
			get
			{
				return this._IdGrupyRaportow;
			}
			set
			{
				if ((this._IdGrupyRaportow != value))
				{
					this._IdGrupyRaportow = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(150)")]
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
	}
}
#pragma warning restore 1591
