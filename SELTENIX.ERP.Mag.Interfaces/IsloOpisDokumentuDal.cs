using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloOpisDokumentu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloOpisDokumentuDal
	{
		int IdOpisu { get; }
		int IdTypuDokumentu { get; set; }
		string Tresc { get; set; }
		bool Domyslny { get; set; }
		string Nazwa { get; set; }
		System.Nullable<int> Typ { get; set; }
	}
}
