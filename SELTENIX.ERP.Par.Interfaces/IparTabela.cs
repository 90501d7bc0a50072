using System.Collections.Generic;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// A table with parameters, as a business object, with its record values, categories, parameters and dictionary entries.
	/// </summary>
	public interface IparTabela : IparTabelaDal
	{
		IList<IparInterRekordSlownik> parInterRekordSlowniks { get; set; }
		IList<IparKategoria> parKategorias { get; set; }
		IList<IparParametr> parParametrs { get; set; }
		IList<IparSlownik> parSlowniks { get; set; }
	}
}
