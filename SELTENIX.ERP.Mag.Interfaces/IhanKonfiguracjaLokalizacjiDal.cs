using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanKonfiguracjaLokalizacji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanKonfiguracjaLokalizacjiDal
	{
		long IdKonfiguracji { get; }
		System.Nullable<long> IdLokalizacji { get; set; }
		string NaglowekNaDokumentach { get; set; }
		string StopkaNaDokumentach { get; set; }
		byte[] LogoGraficzne { get; set; }
	}
}
