namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPodsumowaniaVatDokumentuHandlowego] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPodsumowaniaVatDokumentuHandlowego : IhanPodsumowaniaVatDokumentuHandlowegoDal
	{
		IhanDokumentHandlowy hanDokumentHandlowy { get; set; }
		IsloStawkaVat sloStawkaVat { get; set; }
	}
}
