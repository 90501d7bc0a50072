using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towKategoria] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowKategoria : ItowKategoriaDal
	{
		ItowKategoria artNadKategoria { get; set; }
		IList<ItowKategoria> towKategorias { get; set; }
		IList<ItowTowarKategoria> towTowarKategorias { get; set; }
	}
}
