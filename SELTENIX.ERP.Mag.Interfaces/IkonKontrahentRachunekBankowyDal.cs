using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konKontrahentRachunekBankowy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonKontrahentRachunekBankowyDal
	{
		long IdKontrahenta { get; set; }
		long IdRachunku { get; set; }
		bool CzyPodstawowy { get; set; }
	}
}
