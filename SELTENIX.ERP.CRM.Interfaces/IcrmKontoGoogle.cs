using System.Collections.Generic;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// A Google account as a business object, with the calendars tied to it.
	/// </summary>
	public interface IcrmKontoGoogle : IcrmKontoGoogleDal
	{
		IEnumerable<IcrmKalendarz> crmKalendarzs { get; set; }
	}
}
