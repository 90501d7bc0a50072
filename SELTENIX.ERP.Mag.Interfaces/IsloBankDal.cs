using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloBank] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloBankDal
	{
		long IdBanku { get; }
		string NrRozliczeniowy { get; set; }
		string Nazwa { get; set; }
		System.Nullable<long> IdAdresu { get; set; }
		System.Nullable<long> IdBankuDoKursow { get; set; }
		bool CzyCentralaDoKursow { get; set; }
	}
}
