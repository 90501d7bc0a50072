using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	/// <summary>
	/// Columns of the [dbo].[konKontrahent] row that the e-shop jobs of SELTENIX.ERP.Int.BO query by: names, tax id, e-mail.
	/// </summary>
	public partial class konKontrahent
	{
		[Column(Name="Nazwa", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa { get; set; }

		[Column(Name="NazwaKrotka", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
		public string NazwaKrotka { get; set; }

		[Column(Name="NIP", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string NIP { get; set; }

		[Column(Name="AdresEmail", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AdresEmail { get; set; }
	}
}
