using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Columns of the [dbo].[konfRepozytorium] row that the data layer shows under another type than its own.
	/// </summary>
	public interface IkonfRepozytoriumDal
	{
		byte[] Element { get; set; }
		byte[] ZnacznikModyfikacji { get; set; }
	}
}
