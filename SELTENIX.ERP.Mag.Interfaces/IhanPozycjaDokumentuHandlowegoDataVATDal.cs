using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanPozycjaDokumentuHandlowegoDataVAT] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanPozycjaDokumentuHandlowegoDataVATDal
	{
		long IdPozycji { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<decimal> Kurs { get; set; }
	}
}
