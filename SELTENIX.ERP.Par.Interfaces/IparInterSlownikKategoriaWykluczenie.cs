namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Exclusion of a dictionary entry from a category, with both ends.
	/// </summary>
	public interface IparInterSlownikKategoriaWykluczenie : IparInterSlownikKategoriaWykluczenieDal
	{
		IparKategoria parKategoria { get; set; }
		IparSlownik parSlownik { get; set; }
	}
}
