namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finRaportKasowySaldo] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinRaportKasowySaldo : IfinRaportKasowySaldoDal
	{
		IfinRaportKasowy finRaportKasowy { get; set; }
		IfinWaluta finWaluta { get; set; }
	}
}
