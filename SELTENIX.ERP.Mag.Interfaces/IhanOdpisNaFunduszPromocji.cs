namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanOdpisNaFunduszPromocji] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanOdpisNaFunduszPromocji : IhanOdpisNaFunduszPromocjiDal
	{
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IsloFunduszPromocji sloFunduszPromocji { get; set; }
	}
}
