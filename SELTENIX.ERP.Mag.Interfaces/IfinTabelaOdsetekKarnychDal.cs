using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finTabelaOdsetekKarnych] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinTabelaOdsetekKarnychDal
	{
		int IdTabeliOdsetek { get; }
		string Nazwa { get; set; }
		System.Nullable<int> Typ { get; set; }
	}
}
