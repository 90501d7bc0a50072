using System.Collections.Generic;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// A parameter as a business object, with its category, table and type, its dictionary entries, record values and exclusions.
	/// </summary>
	public interface IparParametr : IparParametrDal
	{
		IparKategoria parKategoria { get; set; }
		IparTabela parTabela { get; set; }
		IparTypParametru parTypParametru { get; set; }
		IList<IparInterParametrKategoriaWykluczenie> parInterParametrKategoriaWykluczenies { get; set; }
		IList<IparInterRekordSlownik> parInterRekordSlowniks { get; set; }
		IList<IparSlownik> parSlowniks { get; set; }
	}
}
