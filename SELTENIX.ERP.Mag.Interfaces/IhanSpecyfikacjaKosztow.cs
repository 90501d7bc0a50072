namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanSpecyfikacjaKosztow] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanSpecyfikacjaKosztow : IhanSpecyfikacjaKosztowDal
	{
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego { get; set; }
		IhanPozycjaDokumentuHandlowego hanPozycjaPartii { get; set; }
	}
}
