namespace SELTENIX.ERP.Sys.BO.DAL
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row returned by [dbo].[GeneratedsysModulGet]: the columns of one sysModul row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsysModulResult
	{
		[Column(Name="IdModulu", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid IdModulu { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(200)")]
		public string Nazwa { get; set; }

		[Column(Name="Wersja", DbType="VarChar(50)")]
		public string Wersja { get; set; }

		[Column(Name="DataInstalacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInstalacji { get; set; }

		[Column(Name="Major", DbType="Int NOT NULL")]
		public int Major { get; set; }

		[Column(Name="Minor", DbType="Int NOT NULL")]
		public int Minor { get; set; }

		[Column(Name="Build", DbType="Int NOT NULL")]
		public int Build { get; set; }

		[Column(Name="Revision", DbType="Int NOT NULL")]
		public int Revision { get; set; }
	}
}
