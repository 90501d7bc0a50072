namespace SELTENIX.ERP.Sys.BO.DAL
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row returned by [dbo].[GeneratedsysAktywnaSesjaGet]: the columns of one sysAktywnaSesja row,
	/// matched by the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsysAktywnaSesjaResult
	{
		[Column(Name="IdSesji", DbType="BigInt NOT NULL")]
		public long IdSesji { get; set; }

		[Column(Name="UIDSesji", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UIDSesji { get; set; }

		[Column(Name="LoginUzytkownika", DbType="VarChar(200)")]
		public string LoginUzytkownika { get; set; }

		[Column(Name="DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia { get; set; }

		[Column(Name="DataOstatniejAktywnosci", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstatniejAktywnosci { get; set; }

		[Column(Name="Klient", DbType="VarChar(100)")]
		public string Klient { get; set; }
	}
}
