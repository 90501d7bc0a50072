using System.Collections.Generic;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// A parameter category as a business object, with its parent category, its table, its subcategories, its parameters and its exclusions.
	/// </summary>
	public interface IparKategoria : IparKategoriaDal
	{
		IparKategoria NadKategoria { get; set; }
		IparTabela parTabela { get; set; }
		IList<IparInterParametrKategoriaWykluczenie> parInterParametrKategoriaWykluczenies { get; set; }
		IList<IparInterSlownikKategoriaWykluczenie> parInterSlownikKategoriaWykluczenies { get; set; }
		IList<IparKategoria> parKategorias { get; set; }
		IList<IparParametr> parParametrs { get; set; }
	}
}
