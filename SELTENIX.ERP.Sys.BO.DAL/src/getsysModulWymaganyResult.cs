namespace SELTENIX.ERP.Sys.BO.DAL
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row returned by [dbo].[GeneratedsysModulWymaganyGet]: the columns of one sysModulWymagany
	/// row, matched by the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsysModulWymaganyResult
	{
		[Column(Name="IdModulu", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid IdModulu { get; set; }

		[Column(Name="IdModuluWymaganego", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid IdModuluWymaganego { get; set; }

		[Column(Name="WersjaModuluWymaganego", DbType="VarChar(50)")]
		public string WersjaModuluWymaganego { get; set; }
	}
}
