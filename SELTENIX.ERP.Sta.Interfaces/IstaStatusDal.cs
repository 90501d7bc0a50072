using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[staStatus] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IstaStatusDal
	{
		long IdStatusu { get; }
		System.Nullable<long> IdTabeli { get; set; }
		string KodStatusu { get; set; }
		bool CzySystemowy { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		bool CzyPropozycja { get; set; }
		System.Nullable<int> Kolor { get; set; }
		System.Nullable<int> KolorTla { get; set; }
	}
}
