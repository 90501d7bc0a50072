namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// A record's dictionary value, with its parameter, its dictionary entry and its table.
	/// </summary>
	public interface IparInterRekordSlownik : IparInterRekordSlownikDal
	{
		IparParametr parParametr { get; set; }
		IparSlownik parSlownik { get; set; }
		IparTabela parTabela { get; set; }
	}
}
