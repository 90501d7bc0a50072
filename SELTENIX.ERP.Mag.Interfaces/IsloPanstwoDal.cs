using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloPanstwo] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloPanstwoDal
	{
		int IdPanstwa { get; }
		string Kod { get; set; }
		string Nazwa { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		bool CzyUE { get; set; }
	}
}
