namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[prdInterKosztPozycjiZlecenia] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IprdInterKosztPozycjiZlecenia : IprdInterKosztPozycjiZleceniaDal
	{
		IprdZleceniePozycja prdZleceniePozycja { get; set; }
		ItowRecepturaPozycja towRecepturaPozycja { get; set; }
	}
}
