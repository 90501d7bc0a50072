using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloSposobDostawy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloSposobDostawyDal
	{
		int IdSposobu { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
	}
}
