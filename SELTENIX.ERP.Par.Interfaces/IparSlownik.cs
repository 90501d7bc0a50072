using System.Collections.Generic;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// A dictionary entry as a business object, with its parameter and table, the record values that use it and its exclusions.
	/// </summary>
	public interface IparSlownik : IparSlownikDal
	{
		IparParametr parParametr { get; set; }
		IparTabela parTabela { get; set; }
		IList<IparInterRekordSlownik> parInterRekordSlowniks { get; set; }
		IList<IparInterSlownikKategoriaWykluczenie> parInterSlownikKategoriaWykluczenies { get; set; }
	}
}
