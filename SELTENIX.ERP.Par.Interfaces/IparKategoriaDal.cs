using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parKategoria] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparKategoriaDal
	{
		long IdKategorii { get; }
		int IdTabeli { get; set; }
		string Nazwa { get; set; }
		System.Nullable<long> IdNadKategorii { get; set; }
		string Sciezka { get; set; }
		int Poziom { get; set; }
		decimal Kolejnosc { get; set; }
	}
}
