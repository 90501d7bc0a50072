namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPozycjaDokumentuHandlowegoDataVAT] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPozycjaDokumentuHandlowegoDataVAT : IhanPozycjaDokumentuHandlowegoDataVATDal
	{
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego { get; set; }
	}
}
