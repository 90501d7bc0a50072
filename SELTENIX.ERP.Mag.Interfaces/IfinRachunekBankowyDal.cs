using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finRachunekBankowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinRachunekBankowyDal
	{
		long IdRachunku { get; }
		System.Nullable<long> IdPodmiotu { get; set; }
		string NazwaOddzialuBanku { get; set; }
		string NumerKonta { get; set; }
		System.Nullable<bool> CzyIBAN { get; set; }
		byte[] WersjaRekordu { get; set; }
		string SWIFT { get; set; }
	}
}
