namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Exclusion of a parameter from a category, with both ends.
	/// </summary>
	public interface IparInterParametrKategoriaWykluczenie : IparInterParametrKategoriaWykluczenieDal
	{
		IparKategoria parKategoria { get; set; }
		IparParametr parParametr { get; set; }
	}
}
