using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanStatusRealizacjiZamowienia] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanStatusRealizacjiZamowieniaDal
	{
		int IdStatusuRealizacji { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		bool CzyDorealizacji { get; set; }
	}
}
