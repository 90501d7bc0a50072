namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanPozycjaZamowieniaRealizacja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanPozycjaZamowieniaRealizacja : IhanPozycjaZamowieniaRealizacjaDal
	{
		IhanPozycjaZamowienia hanPozycjaZamowienia { get; set; }
	}
}
