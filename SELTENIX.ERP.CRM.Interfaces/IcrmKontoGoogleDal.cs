using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmKontoGoogle] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmKontoGoogleDal
	{
		int IdKonta { get; }
		string NazwaKonta { get; set; }
		string Haslo { get; set; }
	}
}
