using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspPodtypElementuKontaktu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspPodtypElementuKontaktuDal
	{
		int IdPodtypu { get; }
		int IdTypu { get; set; }
		string Nazwa { get; set; }
	}
}
