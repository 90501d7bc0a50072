using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konKontakt] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonKontaktDal
	{
		long IdKontaktu { get; }
		System.Nullable<long> IdPodmiotu { get; set; }
		string Nazwa { get; set; }
		string Imie { get; set; }
		string Nazwisko { get; set; }
		byte[] Zdjecie { get; set; }
		string Stanowisko { get; set; }
		string Dzial { get; set; }
		string Uwagi { get; set; }
		string IdS { get; set; }
	}
}
