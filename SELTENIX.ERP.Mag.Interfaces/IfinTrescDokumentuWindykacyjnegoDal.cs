using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finTrescDokumentuWindykacyjnego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinTrescDokumentuWindykacyjnegoDal
	{
		int IdTresci { get; }
		string Nazwa { get; set; }
		string Tresc { get; set; }
	}
}
